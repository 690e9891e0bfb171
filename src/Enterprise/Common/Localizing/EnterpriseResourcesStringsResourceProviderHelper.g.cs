using System;
namespace Enterprise.Common.Localizing
{
	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{
		public static string GetString_Server_GeneralLicense(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_GeneralLicense");
			return result;
		}
		
		public static string GetString_Server_GeneralProductFolder(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_GeneralProductFolder");
			return result;
		}
		
		public static string GetString_Server_GeneralServerName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_GeneralServerName");
			return result;
		}
		
		public static string GetString_Server_GeneralStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_GeneralStatus");
			return result;
		}
		
		public static string GetString_Server_GeneralVersion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_GeneralVersion");
			return result;
		}
		
		public static string GetString_Server_InvalidHostName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_InvalidHostName");
			return result;
		}
		
		public static string GetString_Server_LicenseBackupKeyInfo(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseBackupKeyInfo");
			return result;
		}
		
		public static string GetString_Server_LicenseCount(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseCount");
			return result;
		}
		
		public static string GetString_Server_LicenseCurrentKeyInfo(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseCurrentKeyInfo");
			return result;
		}
		
		public static string GetString_Server_LicenseCurrentOwner(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseCurrentOwner");
			return result;
		}
		
		public static string GetString_Server_LicenseCurrentStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseCurrentStatus");
			return result;
		}
		
		public static string GetString_Server_LicenseCurrentType(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseCurrentType");
			return result;
		}
		
		public static string GetString_Server_LicenseExpiration(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseExpiration");
			return result;
		}
		
		public static string GetString_Server_LicenseNotify(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseNotify");
			return result;
		}
		
		public static string GetString_Server_LicenseRemove(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseRemove");
			return result;
		}
		
		public static string GetString_Server_LicenseSerial(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseSerial");
			return result;
		}
		
		public static string GetString_Server_LicenseStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LicenseStatus");
			return result;
		}
		
		public static string GetString_Server_LogCustom(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogCustom");
			return result;
		}
		
		public static string GetString_Server_LogDaily(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogDaily");
			return result;
		}
		
		public static string GetString_Server_LogFolder(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogFolder");
			return result;
		}
		
		public static string GetString_Server_LogHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogHeader");
			return result;
		}
		
		public static string GetString_Server_LogLevel(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogLevel");
			return result;
		}
		
		public static string GetString_Server_LogMinimum(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogMinimum");
			return result;
		}
		
		public static string GetString_Server_LogMonthly(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogMonthly");
			return result;
		}
		
		public static string GetString_Server_LogNewSchedule(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogNewSchedule");
			return result;
		}
		
		public static string GetString_Server_LogSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogSettings");
			return result;
		}
		
		public static string GetString_Server_LogSettings_SendErrorMessages(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogSettings_SendErrorMessages");
			return result;
		}
		
		public static string GetString_Server_LogSizeMb(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogSizeMb");
			return result;
		}
		
		public static string GetString_Server_LogSizeReaches(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogSizeReaches");
			return result;
		}
		
		public static string GetString_Server_LogWeekly(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_LogWeekly");
			return result;
		}
		
		public static string GetString_Server_MaximumFileSize(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_MaximumFileSize");
			return result;
		}
		
		public static string GetString_Server_NotificationAddress(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_NotificationAddress");
			return result;
		}
		
		public static string GetString_Server_NotificationHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_NotificationHeader");
			return result;
		}
		
		public static string GetString_Server_NotificationUrl(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Server_NotificationUrl");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_FileAccessError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_FileAccessError");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_FileNotFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_FileNotFound");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_FileStoreInitFailed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_FileStoreInitFailed");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_FileStoreInitSucceeded(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_FileStoreInitSucceeded");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_MemoryAccessError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_MemoryAccessError");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_MemoryStoreInitCreated(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_MemoryStoreInitCreated");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_MemoryStoreInitFailed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_MemoryStoreInitFailed");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_MemoryStoreInitOpened(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_MemoryStoreInitOpened");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_MemoryStoreNotEnoughMemory(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_MemoryStoreNotEnoughMemory");
			return result;
		}
		
		public static string GetString_Service_ObjectStore_OutOfDiskSpace(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_ObjectStore_OutOfDiskSpace");
			return result;
		}
		
		public static string GetString_Service_Statistics_CannotAddStats(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_CannotAddStats");
			return result;
		}
		
		public static string GetString_Service_Statistics_CannotregisterRequests(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_CannotregisterRequests");
			return result;
		}
		
		public static string GetString_Service_Statistics_CannotRegisterStats(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_CannotRegisterStats");
			return result;
		}
		
		public static string GetString_Service_Statistics_DbClearFinish(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_DbClearFinish");
			return result;
		}
		
		public static string GetString_Service_Statistics_DbClearStart(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_DbClearStart");
			return result;
		}
		
		public static string GetString_Service_Statistics_DbError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_DbError");
			return result;
		}
		
		public static string GetString_Service_Statistics_LogicError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_LogicError");
			return result;
		}
		
		public static string GetString_Service_Statistics_RequestFailed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_RequestFailed");
			return result;
		}
		
		public static string GetString_Service_Statistics_SqLiteError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_SqLiteError");
			return result;
		}
		
		public static string GetString_Service_Statistics_StatsRegistered(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Statistics_StatsRegistered");
			return result;
		}
		
		public static string GetString_Service_Watchdog_NoSuchImplementationInContainer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Watchdog_NoSuchImplementationInContainer");
			return result;
		}
		
		public static string GetString_Service_Watchdog_NoSuchObjectInContainer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Watchdog_NoSuchObjectInContainer");
			return result;
		}
		
		public static string GetString_Service_Watchdog_ServiceMustBeImplemented(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Watchdog_ServiceMustBeImplemented");
			return result;
		}
		
		public static string GetString_Service_Watchdog_ServiceMustBeImplementedOnce(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Service_Watchdog_ServiceMustBeImplementedOnce");
			return result;
		}
		
		public static string GetString_Settings_SubsystemName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Settings_SubsystemName");
			return result;
		}
		
		public static string GetString_Stats_ReportNodeName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Stats_ReportNodeName");
			return result;
		}
		
		public static string GetString_UnhandledExceptionFilterLogMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("UnhandledExceptionFilterLogMessage");
			return result;
		}
		
		public static string GetString_Update_Abort(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Abort");
			return result;
		}
		
		public static string GetString_Update_AsBasesOutdated(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_AsBasesOutdated");
			return result;
		}
		
		public static string GetString_Update_AsBasesUpdates(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_AsBasesUpdates");
			return result;
		}
		
		public static string GetString_Update_At(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_At");
			return result;
		}
		
		public static string GetString_Update_AtSpecifiedDay(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_AtSpecifiedDay");
			return result;
		}
		
		public static string GetString_Update_AvBasesOutdated(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_AvBasesOutdated");
			return result;
		}
		
		public static string GetString_Update_AvBasesUpdates(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_AvBasesUpdates");
			return result;
		}
		
		public static string GetString_Update_BasesCreated(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_BasesCreated");
			return result;
		}
		
		public static string GetString_Update_CanceledByUser(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_CanceledByUser");
			return result;
		}
		
		public static string GetString_Update_ConnectionSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_ConnectionSettings");
			return result;
		}
		
		public static string GetString_Update_ConnectionTimeout(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_ConnectionTimeout");
			return result;
		}
		
		public static string GetString_Update_CorruptedBasesDate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_CorruptedBasesDate");
			return result;
		}
		
		public static string GetString_Update_DistributedStorageSource(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_DistributedStorageSource");
			return result;
		}
		
		public static string GetString_Update_Error(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Error");
			return result;
		}
		
		public static string GetString_Update_ErrorRequestingUpdate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_ErrorRequestingUpdate");
			return result;
		}
		
		public static string GetString_Update_Every(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Every");
			return result;
		}
		
		public static string GetString_Update_EveryDay(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_EveryDay");
			return result;
		}
		
		public static string GetString_Update_HasNotBeenRun(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_HasNotBeenRun");
			return result;
		}
		
		public static string GetString_Update_IntervalDay(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_IntervalDay");
			return result;
		}
		
		public static string GetString_Update_IntervalHour(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_IntervalHour");
			return result;
		}
		
		public static string GetString_Update_IntervalMinute(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_IntervalMinute");
			return result;
		}
		
		public static string GetString_Update_IntranetSource(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_IntranetSource");
			return result;
		}
		
		public static string GetString_Update_IssueDateBasesCorrupted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_IssueDateBasesCorrupted");
			return result;
		}
		
		public static string GetString_Update_LastUpdateResult(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_LastUpdateResult");
			return result;
		}
		
		public static string GetString_Update_LogSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_LogSettings");
			return result;
		}
		
		public static string GetString_Update_Manually(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Manually");
			return result;
		}
		
		public static string GetString_Update_Monthly(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Monthly");
			return result;
		}
		
		public static string GetString_Update_Not_Registered_Update_Source(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Not_Registered_Update_Source");
			return result;
		}
		
		public static string GetString_Update_NotPerformed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_NotPerformed");
			return result;
		}
		
		public static string GetString_Update_Ok(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Ok");
			return result;
		}
		
		public static string GetString_Update_OnFriday(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_OnFriday");
			return result;
		}
		
		public static string GetString_Update_OnMonday(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_OnMonday");
			return result;
		}
		
		public static string GetString_Update_OnSaturday(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_OnSaturday");
			return result;
		}
		
		public static string GetString_Update_OnSunday(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_OnSunday");
			return result;
		}
		
		public static string GetString_Update_OnThursday(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_OnThursday");
			return result;
		}
		
		public static string GetString_Update_OnTuesday(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_OnTuesday");
			return result;
		}
		
		public static string GetString_Update_OnWednesday(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_OnWednesday");
			return result;
		}
		
		public static string GetString_Update_Periodically(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Periodically");
			return result;
		}
		
		public static string GetString_Update_ProxyAddress(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_ProxyAddress");
			return result;
		}
		
		public static string GetString_Update_ProxyPort(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_ProxyPort");
			return result;
		}
		
		public static string GetString_Update_ProxyServerAddressMustBeSpecified(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_ProxyServerAddressMustBeSpecified");
			return result;
		}
		
		public static string GetString_Update_RecordNumber(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_RecordNumber");
			return result;
		}
		
		public static string GetString_Update_RecordsCountBasesCorrupted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_RecordsCountBasesCorrupted");
			return result;
		}
		
		public static string GetString_Update_RequestingUpdate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_RequestingUpdate");
			return result;
		}
		
		public static string GetString_Update_Schedule(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Schedule");
			return result;
		}
		
		public static string GetString_Update_Source(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_Source");
			return result;
		}
		
		public static string GetString_Update_SourceIncorrect(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_SourceIncorrect");
			return result;
		}
		
		public static string GetString_Update_State(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_State");
			return result;
		}
		
		public static string GetString_Update_SubsystemName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
			
			var result = (string)resourceProvider.GetResource("Update_SubsystemName");
			return result;
		}
	}
}
