/*
 * Result codes of an update run, each tied by LocalizationId to the resource id of its message
 * text. IUpdateStatus.ResultCode holds one of these. The integer values are explicit and not
 * contiguous (3 is followed by 6, and 22 by 27), so a new member needs its own explicit number.
 * For example, an unnumbered member added after NothingToUpdate would get 11 and share its value
 * with NotAllComponentsAreUpdated.
 */
using Enterprise.Common.Localizing;

namespace Enterprise.Configuration.Subsets.Updates
{
	public enum UpdateResultCode
	{
		/// <summary>
		/// Zero is default(UpdateResultCode), so an uninitialised non-nullable variable reads as
		/// NoError; the nullable ResultCode in IUpdateStatus is null instead.
		/// </summary>
		[LocalizationId("Updater_NoError")]
		NoError = 0,
		[LocalizationId("Updater_FailedToCreateFolder")]
		FailedToCreateFolder = 1,
		[LocalizationId("Updater_NotEnoughPermissions")]
		NotEnoughPermissions = 2,
		[LocalizationId("Updater_NoSuchFileOrDirectory")]
		NoSuchFileOrDirectory = 3,
		[LocalizationId("Updater_NoSourceFile")]
		NoSourceFile = 6,
		[LocalizationId("Updater_UrlsExhausted")]
		UrlsExhausted = 9,
		[LocalizationId("Updater_NothingToUpdate")]
		NothingToUpdate = 10,
		[LocalizationId("Updater_NotAllComponentsAreUpdated")]
		NotAllComponentsAreUpdated = 11,
		[LocalizationId("Updater_WrongKey")]
		WrongKey = 14,
		[LocalizationId("Updater_InvalidSignature")]
		InvalidSignature = 17,
		[LocalizationId("Updater_GenericFileOperationFailure")]
		GenericFileOperationFailure = 18,
		[LocalizationId("Updater_Cancelled")]
		Cancelled = 19,
		[LocalizationId("Updater_CurrentVersionIsNewer")]
		CurrentVersionIsNewer = 20,
		[LocalizationId("Updater_NoReservedUpdateDescription")]
		NoReservedUpdateDescription = 21,
		[LocalizationId("Updater_UpdateDescriptionDamaged")]
		UpdateDescriptionDamaged = 22,
		[LocalizationId("Updater_InternalError")]
		InternalError = 27,
		[LocalizationId("Updater_DownloadError")]
		DownloadError = 28,
		[LocalizationId("Updater_RemoteHostHasClosedConnection")]
		RemoteHostHasClosedConnection = 29,
		[LocalizationId("Updater_DownloadTimeout")]
		DownloadTimeout = 30,
		[LocalizationId("Updater_FtpAuthorizationError")]
		FtpAuthorizationError = 31,
		[LocalizationId("Updater_ProxyAuthorizationError")]
		ProxyAuthorizationError = 32,
		[LocalizationId("Updater_DnsCantResolveName")]
		DnsCantResolveName = 33,
		[LocalizationId("Updater_CantConnectAdminServer")]
		CantConnectAdminServer = 34,
		[LocalizationId("Updater_RetranslationSuccessful")]
		RetranslationSuccessful = 35,
		[LocalizationId("Updater_NoOperationRequested")]
		NoOperationRequested = 36,
		[LocalizationId("Updater_UpdateSuccessfulRetranslationFailed")]
		UpdateSuccessfulRetranslationFailed = 37,
		[LocalizationId("Updater_CantConnectInetServer")]
		CantConnectInetServer = 38,
		[LocalizationId("Updater_BasesCheckFailed")]
		BasesCheckFailed = 39,
		[LocalizationId("Updater_ServerAuthentificationError")]
		ServerAuthentificationError = 40,
		[LocalizationId("Updater_CantConnectToProxy")]
		CantConnectToProxy = 41,
		[LocalizationId("Updater_DnsCantResolveProxy")]
		DnsCantResolveProxy = 42,
		[LocalizationId("Updater_BasesNotConsistentAfterUpdate")]
		BasesNotConsistentAfterUpdate = 53,
		[LocalizationId("Updater_LicenseExpired")]
		LicenseViolation = 54,
		/// <summary>
		/// This is the highest value, so an unnumbered member appended after it would get 56.
		/// </summary>
		[LocalizationId("Updater_BasesUpdateFailed")]
		BasesUpdateFailed = 55,
	}
}
