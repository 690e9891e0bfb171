namespace Enterprise.Common
{
    using System;

    /// <summary>
    /// Shared no-op methods that can be passed as delegates in place of empty lambdas, for zero to
    /// three arguments of any type.
    /// </summary>
    public static class Actions
    {

        #region do-nothing delegates        

        /// <summary>
        /// Named optimization alternative to (Action)( () =&gt; {} ) for lambda
        /// </summary>
        public static void DoNothing()
        {
        }

        /// <summary>
        /// Named optimization alternative to (Action &lt;int&gt;)( i=&gt; {} ) for lambda
        /// </summary>
        /// <param name="param">Parameter that is ignored.</param>        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "  Unused agument of stub method")]
        public static void DoNothing<T>(T param)
        {
        }

        /// <summary>
        /// Named optimization alternative to (Action&lt;int, int&gt;)( ( i1, i2) =&gt; { } ) for lambda
        /// </summary>
        /// <param name="param1">Parameter that is ignored.</param>
        /// <param name="param2">Parameter that is ignored.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Not needed")]
        public static void DoNothing< T1, T2 >( T1 param1, T2 param2 )
        {
        }

        /// <summary>
        /// Ignores all three arguments; use where a three-parameter callback is required but
        /// nothing should happen.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Not needed")]
        public static void DoNothing<T1, T2, T3>(T1 param1, T2 param2, T3 param3)
        {
        }

        #endregion do-nothing delegates
    }
}
