namespace Enterprise.Common.Services.Dcom
{
    using System;
    using Enterprise.Common.Localizing;
    using Threading;

    /// <summary>
    /// Auto reconnecting service wrapper.
    /// </summary>
    [Concurrent]
    public sealed class DcomReconnectingOnCallRemoteWrapper : RemoteWrapper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DcomReconnectingOnCallRemoteWrapper" /> class.
        /// </summary>
        /// <param name="getRemoteTarget">The get remote target.</param>
        /// <param name="serverName"></param>
        /// <param name="resourceProvider"></param>
        public DcomReconnectingOnCallRemoteWrapper(Func<object> getRemoteTarget, string serverName, IResourceProvider resourceProvider)
            : base(new DcomRemoteServiceManager(getRemoteTarget, serverName, resourceProvider))
        {
        }

        /// <summary>
        /// Invokes the specified method on a remote server
        /// </summary>
        /// <param name="invokeAction"></param>
        /// <returns></returns>
        public override object Invoke(Func<object, object> invokeAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { invokeAction });
            return RecursiveInvoke(invokeAction, MaxTries);
        }

        private object RecursiveInvoke(Func<object, object> invokeAction, int triesLeft)
        {
            triesLeft--;

            object result;
            
            try
            {
                result = ServiceManager.Invoke(invokeAction);
            }
            catch(RemoteServiceAccessException)
            {
                // With MaxTries = 2 there is one retry; the second failure is rethrown with its
                // original stack, because there is no fallback here.
                if (triesLeft > 0)
                    result = RecursiveInvoke(invokeAction, triesLeft);
                else
                    throw;
            }
            
            return result;
        }
    }
}
