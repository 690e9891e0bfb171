namespace Enterprise.Configuration;

using Common;
using Common.Threading;
using Persistence;
using UpdateNotifications;
using Validation;
using ClientHolder.Interfaces;

/// <summary>
/// Client interface for <see cref="ISubset"/> persistence.
/// </summary>
public sealed class SyncPersistenceManager : PersistenceManager
{
    /// <summary>
    /// Creates a new instance of <see cref="SyncPersistenceManager"/>.
    /// </summary>
    /// <param name="context">The synchronization context to work in.</param>
    /// <param name="subsetTypeManager">The type manager to use.</param>
    /// <param name="validator">The validator to use for validating subset properties.</param>
    /// <param name="storage">The configuration store to persist/load instance.</param>
    /// <param name="subsetStatusEventSource">The event source for subset status changes.</param>
    /// <param name="instance">The <see cref="ISubset"/> instance to manage.</param>
    /// <param name="persistedPaths">The paths to use for persistence. If null is passed,
    /// all <see cref="ISubset"/> properties will be persisted.</param>
    /// <exception cref="ArgumentNullException">Thrown when any of the parameters is null.</exception>
    public SyncPersistenceManager(ISynchronizationContext context, ISubsetTypeManager subsetTypeManager,
        IValidator validator, IConfigurationManager storage, ISubsetUpdatedEventSource subsetStatusEventSource,
        object instance, string[] persistedPaths)
        : base(subsetTypeManager, validator, storage, subsetStatusEventSource, instance, persistedPaths)
    {
        // The base constructor runs before this line, so Context is still null while the base
        // constructor executes; any virtual override it calls that uses Context would fail.
        SetContext(context);
    }

    /// <summary>
    /// Creates a new instance of <see cref="SyncPersistenceManager"/>.
    /// </summary>
    /// <param name="context">The synchronization context to work in.</param>
    /// <param name="subsetTypeManager">The type manager to use.</param>
    /// <param name="validator">The validator to use for validating subset properties.</param>
    /// <param name="storage">The configuration store to persist/load instance.</param>
    /// <param name="subsetStatusEventSource">The event source for subset status changes.</param>
    /// <param name="instance">The <see cref="ISubset"/> instance to manage.</param>
    /// <param name="persistedPaths">The paths to use for persistence. If null is passed,
    /// all <see cref="ISubset"/> properties will be persisted.</param>
    /// <param name="comparerToUseForPersistedPropertiesReloading">Comparer to use when determining that two subsets are equal</param>
    /// <exception cref="ArgumentNullException">Thrown when any of the parameters is null.</exception>
    public SyncPersistenceManager(ISynchronizationContext context, ISubsetTypeManager subsetTypeManager,
        IValidator validator, IConfigurationManager storage, ISubsetUpdatedEventSource subsetStatusEventSource,
        object instance, string[] persistedPaths, ISubsetsComparer comparerToUseForPersistedPropertiesReloading)
        : base(subsetTypeManager, validator, storage, subsetStatusEventSource, instance, persistedPaths,
            comparerToUseForPersistedPropertiesReloading)
    {
        // Same ordering as the other constructors: the context is validated and stored only after
        // the base constructor has finished.
        SetContext(context);
    }

    /// <summary>
    /// Creates a new instance of <see cref="SyncPersistenceManager"/>. The managed
    /// <see cref="ISubset"/> instance is set to <see langword="null"/> by default. You can set it explicitly
    /// later by using <see cref="PersistenceManager.Instance"/> property.
    /// </summary>
    /// <param name="context">The synchronization context to work in.</param>
    /// <param name="subsetTypeManager">The type manager to use.</param>
    /// <param name="validator">The validator to use for validating subset properties.</param>
    /// <param name="storage">The configuration store to persist/load instance.</param>
    /// <param name="subsetStatusEventSource">The event source for subset status changes.</param>
    /// <exception cref="ArgumentNullException">Thrown when any of the parameters is null.</exception>
    public SyncPersistenceManager(ISynchronizationContext context, ISubsetTypeManager subsetTypeManager,
        IValidator validator, IConfigurationManager storage, ISubsetUpdatedEventSource subsetStatusEventSource)
        : base(subsetTypeManager, validator, storage, subsetStatusEventSource)
    {
        // With no instance passed, only the context is checked here; the managed instance can be
        // set later through Instance.
        SetContext(context);
    }

    /// <summary>
    /// Gets the <see cref="ISynchronizationContext"/> instance that is used for synchronizing operations.
    /// </summary>
    public ISynchronizationContext Context { get; private set; }

    /// <summary>
    /// Raises the <see cref="Modified"/> event asynchronously using the <see cref="Context"/> object.
    /// </summary>
    public override void RaiseModified()
    {
        // Post queues the event instead of raising it inline, so this returns before handlers run
        // and they execute on the context rather than on the caller's thread.
        Context.Post(BaseRaiseModified);
    }

    /// <summary>
    /// Uses <see cref="Context"/> synchronization context to load the value of persisted __subsets__.
    /// </summary>
    protected override void SetSubsets()
    {
        // Send blocks until the load has run on the context, so the persisted values are in place
        // when this returns.
        Context.Send(DoSetPersistedPropertiesValue);
    }

    /// <summary>
    /// Sets the subset in the synchronization context using the <see cref="Context"/> object.
    /// </summary>
    /// <param name="info">The subset info to set.</param>
    protected override void SetSubset(SubsetInfo info)
    {
        // Send is used here as well, so the subset is set before this returns; the lambda captures
        // info for the call on the context.
        Context.Send(() => BaseSetSubset(info));
    }

    /// <summary>
    /// Shared by every constructor so a null context raises ArgumentNullException before Context is
    /// assigned.
    /// </summary>
    private void SetContext(ISynchronizationContext context)
    {
        AdvancedGuard.CheckValuesNotNull(new { context });

        Context = context;
    }

    /// <summary>
    /// A method group cannot name base.RaiseModified directly when passing it to Post, so this
    /// wrapper reaches the base implementation without calling the override again.
    /// </summary>
    private void BaseRaiseModified()
    {
        base.RaiseModified();
    }

    /// <summary>
    /// Wraps the base call so the lambda in SetSubset runs the base logic rather than re-entering
    /// the override and sending again.
    /// </summary>
    private void BaseSetSubset(SubsetInfo info)
    {
        base.SetSubset(info);
    }
}
