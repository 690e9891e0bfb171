using System.Runtime.InteropServices;

namespace Common.Statistics
{
    /// <summary>
    /// Represents report generation task runner contract.
    /// </summary>
    [ComVisible( true )]
    [Guid( "A2469961-671E-43C5-8A00-7BE939C11076" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    public interface IReportGenerationTaskRunner
    {
        /// <summary>
        /// Runs the report generation task with the specified identifier.
        /// </summary>
        /// <param name="taskId">Task identifier.</param>
        /// <returns>A path to the report file.</returns>
        string Run( string taskId );
    }
}
