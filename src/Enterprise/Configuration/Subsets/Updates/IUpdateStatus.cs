/*
 * Shared update status fields. The dates and the result code are nullable and stay null until set,
 * while Status and IsConsistent declare defaults of NoUpdatePerformed and true.
 */
using System;

namespace Enterprise.Configuration.Subsets.Updates
{
	public interface IUpdateStatus
	{
		DateTime? IssueDate { get; set; }
		DateTime? DateOfLastUpdate { get; set; }
		UpdateResultCode? ResultCode { get; set; }
		[DefaultPropertyValue(LastUpdateState.NoUpdatePerformed)]
		LastUpdateState Status { get; set; }
		[DefaultPropertyValue(true)]
		bool IsConsistent { get; set; }
	}
}
