using Enterprise.Common.Logging;

namespace Enterprise.Common
{
  /// <summary>
  /// Represents empty component logger.
  /// </summary>
  public sealed class EmptyComponentLogger : IComponentIdAwareComponentLogger
  {
    /// <summary>
    /// Initializes EmptyComponentLogger instance.
    /// </summary>
    public EmptyComponentLogger()
    {
      // ComponentId is set to an empty string rather than left null, so callers can read it
      // without null checks.
      ComponentId = string.Empty;
    }

    #region IComponentIdAwareComponentLogger Members

    /// <summary>
    /// Writes message into logger/
    /// </summary>
    public void Write(EventSeverity severity, string eventMessage)
    {
    }

    public string ComponentId
    {
      get;
      private set;
    }

    #endregion
  }

  /// <summary>
  /// Represents empty component logger.
  /// </summary>
  public class EmptyComponentLogger<T> : IComponentIdAwareComponentLogger<T> where T : struct
  {
    #region IComponentIdAwareComponentLogger Members

    /// <summary>
    /// Writes message into logger/
    /// </summary>
    public void Write(string eventMessage, T eventType)
    {
    }

    /// <summary>
    /// Writes message into logger/
    /// </summary>
    public void Write(EventSeverity severity, string eventMessage)
    {
    }

    /// <summary>
    /// Unlike the non-generic logger, ComponentId here starts null and can be set by callers.
    /// </summary>
    public string ComponentId { get; set; }

    #endregion
  }
}
