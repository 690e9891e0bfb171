namespace ClusterAwareness
{
    /// <summary>
    /// Represents the method that will handle the Notify event of a <see cref="NotifyCollector"/>.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="NotifyEventArgs"/> that contain the event data.</param>
    public delegate void NotifyEventHandler( object sender, NotifyEventArgs e );
}
