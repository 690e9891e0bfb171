namespace Enterprise.Configuration.Persistence;

using System;
using System.Reflection;
using Common;

/// <summary>
/// Holds the information about a managed <see cref="ISubset"/>.
/// </summary>
public sealed class SubsetInfo
{
    private readonly PropertyInfo _subsetProperty;
    /// <summary>
    /// Holds the pending update; it stays DoNothing until PreparePropertyForUpdate arms it and is
    /// reset after one run, so each prepared value is applied only once.
    /// </summary>
    private Action<object> _updatePropertyValue;


    /// <summary>
    /// Initializes a new instance of <see cref="SubsetInfo"/>.
    /// </summary>
    public SubsetInfo(PropertyInfo subsetProperty)
    {
        AdvancedGuard.CheckValuesNotNull(new { subsetProperty });

        _subsetProperty = subsetProperty;
        OnNewValueLoadedAction = Actions.DoNothing;
        SubsetHoldingPropertyType = _subsetProperty.PropertyType;
        _updatePropertyValue = Actions.DoNothing;
    }


    /// <summary>
    /// Gets the type of property that holds subset instance.
    /// </summary>
    public Type SubsetHoldingPropertyType { get; private set; }

    /// <summary>
    /// Gets the instance of the subset.
    /// </summary>
    public object SubsetInstance { get; private set; }


    /// <summary>
    /// Prepares the property value for update.
    /// </summary>
    /// <param name="newPropertyValue">The new property value to use.</param>
    /// <exception cref="ArgumentNullException">The <paramref name="newPropertyValue"/> is null.</exception>
    public void PreparePropertyForUpdate(object newPropertyValue)
    {
        AdvancedGuard.CheckValuesNotNull(new { newPropertyValue });

        // Only the latest prepared value is kept: preparing again before an update replaces the
        // earlier one.
        _updatePropertyValue = (propertyHolder) => {
            // IsModified is cleared before the setter runs, so a freshly loaded value does not
            // count as a change.
            IsModified = false;
            SubsetInstance = newPropertyValue;
            // GetSetMethod returns only a public setter; if the property has none, it returns null
            // and this call throws.
            _subsetProperty.GetSetMethod().Invoke(propertyHolder, new[] {newPropertyValue});

            OnNewValueLoadedAction();

            // Disarms itself so a second UpdatePersistedPropertyValue does nothing until a new
            // value is prepared.
            _updatePropertyValue = Actions.DoNothing;
        };
    }

    /// <summary>
    /// Gets or sets a value indicating whether instance has been modified after last persist/load.
    /// </summary>
    public bool IsModified { get; set; }

    /// <summary>
    /// Gets or sets the action to perform when a new value has been loaded.
    /// </summary>
    public Action OnNewValueLoadedAction { get; set; }

    /// <summary>
    /// Updates the value of the property holding the subset.
    /// </summary>
    /// <param name="propertyHolder">The property holder instance to update which holds the subset instance.</param>
    /// <exception cref="ArgumentNullException">The <paramref name="propertyHolder"/> is null.</exception>
    public void UpdatePersistedPropertyValue(object propertyHolder)
    {
        AdvancedGuard.CheckValuesNotNull(new { propertyHolder });

        // Does nothing unless a value has been prepared since the last update.
        _updatePropertyValue(propertyHolder);
    }
}
