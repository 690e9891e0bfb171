/*
 * Describes the update state of one database type: whether the last update succeeded, consistency,
 * last result code, update and issue dates, and record count. The nullable members let a status
 * omit values that are unknown. The parameterless constructor leaves those null and both flags
 * false.
 */
using System;
using Enterprise.Configuration.Subsets.Updates;

namespace Common.Dashboard
{
  public class DatabaseUpdateStatus
  {
    public DatabaseUpdateStatus()
    {
    }

    public DatabaseUpdateStatus(DatabaseType type,
      bool lastUpdateSucceeded, bool isConsistent, UpdateResultCode? lastUpdateResultCode,
      DateTime? dateOfLastUpdate, DateTime? issueDate, int? recordsCount)
    {
      Type = type;
      LastUpdateSucceeded = lastUpdateSucceeded;
      LastUpdateResultCode = lastUpdateResultCode;
      DateOfLastUpdate = dateOfLastUpdate;
      IssueDate = issueDate;
      RecordsCount = recordsCount;
      IsConsistent = isConsistent;
    }

    public DatabaseType Type { get; set; }
    public bool LastUpdateSucceeded { get; set; }
    public bool IsConsistent { get; set; }
    public UpdateResultCode? LastUpdateResultCode { get; set; }
    public DateTime? DateOfLastUpdate { get; set; }
    public DateTime? IssueDate { get; set; }
    public int? RecordsCount { get; set; }
  }
}
