using System;
using ClusterAwareness.Win32Imports;

namespace ClusterAwareness
{
    /// <summary>
    /// Carries the data of a cluster notification.
    /// </summary>
    public class NotifyEventArgs : EventArgs
    {
        /// <summary>
        /// Both fields are set once in the constructor. Name holds the text the notification port
        /// wrote into its buffer along with this notification.
        /// </summary>
        private readonly NotifyPort.Filter _filter;
        private readonly string _name;

        #region Public interface        
     
        /// <summary>
        /// Creates the notification arguments.
        /// </summary>
        public NotifyEventArgs(NotifyPort.Filter filter, string name)
        {
            _filter = filter;
            _name = name;
        }
        
        /// <summary>
        /// The cluster resource's name.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// The cluster notification type.
        /// </summary>
        public NotifyPort.Filter Filter
        {
            get { return _filter; }
        }
        #endregion
    }
}
