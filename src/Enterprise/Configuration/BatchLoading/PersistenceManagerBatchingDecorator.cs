using System;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.BatchLoading
{
	/// <summary>
	/// Wraps Build and Load in batch start and end calls so listeners see one batched update.
	/// </summary>
	public sealed class PersistenceManagerBatchingDecorator : IBuildingPersistenceManager
	{
		public PersistenceManagerBatchingDecorator(IBuildingPersistenceManager decorated, IBatchLoadable batchLoadable, ISynchronizationContext synchronizationContext)
		{
			AdvancedGuard.CheckValuesNotNull(decorated, batchLoadable, synchronizationContext);

			this._decorated = decorated;
			this._batchLoadable = batchLoadable;
			this._synchronizationContext = synchronizationContext;

			// Subscriptions are never removed, so the decorated manager keeps this object alive.
			this._decorated.Modified += this.HandleModified;
			this._decorated.PropertyWasReset += this.HandleFileWasReset;
		}

		public object Build()
		{
			// Build is not marshalled through the synchronization context, unlike Load.
			this._batchLoadable.OnStartBatchLoading();
			object result;
			try
			{
				result = this._decorated.Build();
			}
			finally
			{
				// Runs even if Build throws, so the batch is always closed.
				this._batchLoadable.OnBatchLoaded();
			}

			return result;
		}

		public event Action<SubsetInfo> PropertyWasReset = Actions.DoNothing<SubsetInfo>; // use this instead of delegate.empty so we'll never have to be bothered with null-checkng
		public event EventHandler Modified = Actions.DoNothing<object, EventArgs>; // use this instead of delegate.empty so we'll never have to be bothered with null-checkng

		public bool IsModified
		{
			get { return this._decorated.IsModified; }
		}

		public void Load()
		{
			// Both batch calls go through Send so they run on the context thread; the end call
			// runs even if Load throws.
			this._synchronizationContext.Send(() => this._batchLoadable.OnStartBatchLoading());

			try
			{
				this._decorated.Load();
			}
			finally
			{
				this._synchronizationContext.Send(() => this._batchLoadable.OnBatchLoaded());
			}
		}

		public bool Validate()
		{
			return this._decorated.Validate();
		}

		public void Save()
		{
			this._decorated.Save();
		}

		// do not batch
		private void HandleModified(object sender, EventArgs _)
		{
			// Modified is passed on straight away and is not held until the batch ends.
			this.Modified(this, EventArgs.Empty);
		}

		private void HandleFileWasReset(SubsetInfo subsetInfo)
		{
			this.PropertyWasReset(subsetInfo); // decorated container is already in a batch context hence consequent updates will be batched

			// Closes the batch after listeners handle the reset.
			this._synchronizationContext.Send(() => this._batchLoadable.OnBatchLoaded());
		}

		private readonly IBuildingPersistenceManager _decorated;
		private readonly IBatchLoadable _batchLoadable;
		private readonly ISynchronizationContext _synchronizationContext;
	}
}
