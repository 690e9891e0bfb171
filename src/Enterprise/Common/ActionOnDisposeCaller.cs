using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common
{
    /// <summary>Use to defer invocation of passed <see cref="Action"/>. Put using clause to executing block and perform action inside.
    /// Example:
    ///   using( new ActionOnDisposeCaller( forceBiggerProcess.Dispose ) )
    ///      BigAction();
    /// </summary>
    public sealed class ActionOnDisposeCaller : IDisposable
    {
        #region constructors
        /// <summary>Initialize instance with <paramref name="disposer"/> <see cref="Action"/> delegate.</summary>
        /// <param name="disposer"><see cref="Action"/> delegate to execute when instance is being disposing</param>
        public ActionOnDisposeCaller( Action disposer )
        {
            // A null action is rejected here, so Dispose never has to check for it.
            _disposer = Guard.GetNotNull( disposer, "disposer" );
        }
        #endregion constructors

        #region private data
        private readonly Action _disposer;
        /// <summary>
        /// Ensures the action runs at most once even if Dispose is called repeatedly.
        /// </summary>
        private readonly OnceDoer _onceDoer = new OnceDoer();
        #endregion private data

        #region IDisposable implementation
        public void Dispose()
        {
            _onceDoer.DoOnce( _disposer );
        }
        #endregion
    }
}
