using System;

namespace Enterprise.Configuration.DefaultValues
{
    /// <summary>
    /// Builds and fills <typeparamref name="T"/> object with default values.
    /// </summary>
    /// <typeparam name="T">Value type.</typeparam>
    public abstract class SubsetBuilderBase<T> where T : class
    {
        /// <summary>
        /// Subset creator should be external depended object that able to create subset object.
        /// </summary>
        public IObjectCreator SubsetCreator { get; set; }

        /// <summary>
        /// Creates and fills new instance of subset object.
        /// </summary>
        /// <returns>Configuration subset object.</returns>
        /// <exception cref="InvalidOperationException"><see cref="SubsetCreator"/> is not set or SubsetCreator returned <c>null</c> value.</exception>
        public object Build()
        {
            // SubsetCreator is resolved at call time, so it can be set after construction but must
            // be set before Build.
            var subsetCreator = Enterprise.Common.Guard.GetNotNull(SubsetCreator, () => new InvalidOperationException("SubsetCreator not set"));
            var instance = subsetCreator.CreateObject<T>();
            Enterprise.Common.Guard.CheckTrue<InvalidOperationException>(instance != null, () => new InvalidOperationException("SubsetCreator returned null value"));
            // BuildCode receives only a non-null instance, so overrides need no null check.
            BuildCode(instance);

            return instance;
        }

        /// <summary>
        /// Fills default values into submitted object.
        /// </summary>
        /// <param name="blankInstance">Blank instance.</param>
        protected abstract void BuildCode(T blankInstance);
    }
}
