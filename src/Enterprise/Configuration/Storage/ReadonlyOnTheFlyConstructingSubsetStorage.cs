namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Represents a subset storage which constructs settings on the fly with custom settings constructor and doesnt support settings saving.
    /// </summary>
    /// <typeparam name="TSubset">Setting subset type.</typeparam>
    public abstract class ReadonlyOnTheFlyConstructingSubsetStorage<TSubset> : ReadonlyPrototypeBasedSubsetStorage<TSubset>
        where TSubset : class
    {
        #region Methods

        protected abstract void ConstructSubset(TSubset subset);

        protected ReadonlyOnTheFlyConstructingSubsetStorage(IObjectCreator objectCreator)
        {
            ObjectCreator = objectCreator;
        }


        /// <summary>
        /// Sealed so every load builds a new object and fills it through ConstructSubset.
        /// </summary>
        public sealed override TSubset GetPrototype()
        {
            var result = ObjectCreator.CreateObject<TSubset>();
            ConstructSubset(result);
            return result;
        }

        #endregion

        #region Properties

        protected IObjectCreator ObjectCreator { get; private set; }

        #endregion
    }
}
