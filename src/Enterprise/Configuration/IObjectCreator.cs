using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Using object creator is independent from what kind of validation is used or how it's done internally.
    /// </summary>
    public interface IObjectCreator
    {
        /// <summary>
        /// Create object from given interface. 
        /// </summary>
        /// <typeparam name="T">Interface type.</typeparam>
        T CreateObject<T>() where T : class;

        /// <summary>
        /// Create object from given interface. 
        /// </summary>
        /// <param name="subsetInterface">Interface type.</param>
        object CreateObject(Type subsetInterface);

        /// <summary>
        /// Create object from given interface with default values set. 
        /// </summary>
        /// <typeparam name="T">Interface type.</typeparam>
        T CreateObjectWithDefaultValues<T>() where T : class;

        /// <summary>
        /// Clone object.
        /// </summary>
        /// <typeparam name="T">Interface type.</typeparam>
        /// <param name="prototype">Prototype object.</param>
        T CloneObject<T>(T prototype) where T : class;
    }
}
