/*
 * An exclusion item counts as verified exactly when its ItemGuid is not Guid.Empty.
 */
using System;

namespace Configuration.SecurityForExchange.ScanExcludedItem
{
	public static class ScanExcludedItemHelper
	{
		public static bool IsAdVerified(this IScanExcludedItem item)
		{
			return !item.ItemGuid.Equals(Guid.Empty);
		}
	}
}
