namespace Common.Configuration
{
    /// <summary>
    /// Defines functionality of object returning server profile status.
    /// </summary>
    public interface IServerProfileStatusProvider
    {
        /// <summary>
        /// Gets server profile status.
        /// </summary>
        /// <returns>Status of server profile.</returns>
        ServerProfileStatus GetServerProfileStatus();
    }
}
