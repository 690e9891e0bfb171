namespace AopAlliance.Intercept
{
    /// <summary>
    /// This interface represents a generic runtime invocation and is inherited
    /// by more specific invocation types such as <see cref="IMethodInvocation"/>
    /// and <see cref="IConstructorInvocation"/>.
    /// </summary>
    /// <since>1.2</version>
    public interface IInvocation : IJoinpoint
    {
        /// <returns>
        /// the arguments to use for the invocation.
        /// <p><em>Modifying the array does not change the arguments!</em></p>
        /// </returns>
        object[] Arguments { get; }
    }

}
