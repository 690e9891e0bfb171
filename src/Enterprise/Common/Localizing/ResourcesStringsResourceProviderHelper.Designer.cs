namespace Enterprise.Common.Localizing
{
    using System;
    
    
    /// <summary>
    ///   Extension methods for enchent acessing the resources
    /// </summary>
    public static partial class ResourcesStringsResourceProviderHelper
    {
        
		/// <summary>
        ///   Looks up a localized string similar to Error reading the license file.
        /// </summary>
        public static string GetString_Installer_Error_3004(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3004")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error writing the license file.
        /// </summary>
        public static string GetString_Installer_Error_3005(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3005")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error deleting the license file.
        /// </summary>
        public static string GetString_Installer_Error_3006(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3006")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error creating copy of file &apos;[1]&apos;.
        /// </summary>
        public static string GetString_Installer_Error_3007(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3007")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error copying &apos;[1]&apos;.
        /// </summary>
        public static string GetString_Installer_Error_3008(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3008")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Specified directory has a trailing path backslash or is to long to append the application subpath.
        /// </summary>
        public static string GetString_Installer_Error_3009(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3009")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Specified directory is not empty; please choose a different directory..
        /// </summary>
        public static string GetString_Installer_Error_3010(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3010")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Specified directory is not writable for the current user or is not empty; please choose a different directory..
        /// </summary>
        public static string GetString_Installer_Error_3011(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3011")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error loading license file.
        /// </summary>
        public static string GetString_Installer_Error_3012(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3012")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error creating Enterprise configuration file.
        /// </summary>
        public static string GetString_Installer_Error_3013(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3013")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error loading Enterprise configuration file, make sure the file exists in the installation directory specified or run the Configurator tool to locate and validate installation directory..
        /// </summary>
        public static string GetString_Installer_Error_3014(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3014")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error loading setup configuration file..
        /// </summary>
        public static string GetString_Installer_Error_3015(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3015")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error detected during setup configuration file validation..
        /// </summary>
        public static string GetString_Installer_Error_3016(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3016")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error locating executable file to be run during setup..
        /// </summary>
        public static string GetString_Installer_Error_3017(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3017")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error running the [SETUPEXENAME] executable..
        /// </summary>
        public static string GetString_Installer_Error_3018(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3018")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error starting Post Wizard from setup directory..
        /// </summary>
        public static string GetString_Installer_Error_3019(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3019")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to The SQL authentication login entered is not a valid SQL server login. Please verify the SQL username and password and click Try Again..
        /// </summary>
        public static string GetString_Installer_Error_3020(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error_3020")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to A newer version of [ProductName] is already installed..
        /// </summary>
        public static string GetString_Installer_Error1708(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_Error1708")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to System Requirements.
        /// </summary>
        public static string GetString_Installer_ErrorDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ErrorDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string GetString_Installer_ErrorDlgErrorIconTooltip(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ErrorDlgErrorIconTooltip")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to An error has occured due to the following reason(s):.
        /// </summary>
        public static string GetString_Installer_ErrorDlgErrorText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ErrorDlgErrorText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Exception Details.
        /// </summary>
        public static string GetString_Installer_ExceptionMessageBoxHeader(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ExceptionMessageBoxHeader")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Run [ProductName] Post Wizard when [ExitDialog_ClickOKButton].
        /// </summary>
        public static string GetString_Installer_ExitDialog_StartPostWizardCheckBox(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ExitDialog_StartPostWizardCheckBox")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to [UtilityFullName] Setup completed.
        /// </summary>
        public static string GetString_Installer_ExitDialog_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ExitDialog_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Click [BackButton_Text] to confirm the configurations selected. Click [Close_Text] to cancel the setup..
        /// </summary>
        public static string GetString_Installer_ExitDialogDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ExitDialogDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Confirm Installation Settings.
        /// </summary>
        public static string GetString_Installer_ExitDialogTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ExitDialogTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to [UtilityFullName] Setup Fatal Error.
        /// </summary>
        public static string GetString_Installer_FatalError_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FatalError_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to [UtilityFullName] Setup ended prematurely due to an error. 
        ///
        ///Click Finish to exit Setup..
        /// </summary>
        public static string GetString_Installer_FatalErrorDescription1(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FatalErrorDescription1")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to  
        ///You can find more information in the log file [SETUPLOGFILEDIR]SetupLog.txt located in the destination drive..
        /// </summary>
        public static string GetString_Installer_FatalErrorDescription2(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FatalErrorDescription2")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to [ProductName] Setup Error.
        /// </summary>
        public static string GetString_Installer_FatalErrorTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FatalErrorTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Provides all the management components needed by the system administrator..
        /// </summary>
        public static string GetString_Installer_FeatureDescAdminConsole(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureDescAdminConsole")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Allows the importation of SNPW antispam into the Security Service. This will allow scanning of the emails that are sent to the mailbox..
        /// </summary>
        public static string GetString_Installer_FeatureDescAntispam(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureDescAntispam")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to The SOAP service used by Enterprise Security for Microsoft Exchange Transport..
        /// </summary>
        public static string GetString_Installer_FeatureDescAvTransport(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureDescAvTransport")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to The SOAP service used by Enterprise Security for Microsoft Exchange Vsapi..
        /// </summary>
        public static string GetString_Installer_FeatureDescAvVsapi(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureDescAvVsapi")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Security Service device driver and auxiliary files..
        /// </summary>
        public static string GetString_Installer_FeatureDescSecurityServer(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureDescSecurityServer")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Service that will distribute the anti-virus databases to all the clients and that will automatically update the local copy from the replication server..
        /// </summary>
        public static string GetString_Installer_FeatureDescService(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureDescService")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Administration Console.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAdminConsole(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureTitleAdminConsole")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to All Features.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAllFeatures(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureTitleAllFeatures")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Antispam.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAntispam(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureTitleAntispam")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Antivirus Transport.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAvTransport(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureTitleAvTransport")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Antivirus Vsapi.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAvVsapi(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureTitleAvVsapi")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Security Server.
        /// </summary>
        public static string GetString_Installer_FeatureTitleSecurityServer(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureTitleSecurityServer")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Windows Service.
        /// </summary>
        public static string GetString_Installer_FeatureTitleService(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FeatureTitleService")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Files in Use.
        /// </summary>
        public static string GetString_Installer_FilesInUse_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FilesInUse_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Some files that need to be updated are currently in use..
        /// </summary>
        public static string GetString_Installer_FilesInUseDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FilesInUseDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Exit setup and close [ProductName] applications that are running, or click Try Again button to try again.
        ///When done simply click Try Again to continue..
        /// </summary>
        public static string GetString_Installer_FilesInUseExit(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FilesInUseExit")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to The following applications are using files that need to be updated by Setup. Close these applications and click Try Again to continue..
        /// </summary>
        public static string GetString_Installer_FilesInUseText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FilesInUseText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Files used by the following applications need to be updated by Setup. Please close these applications and retry, or click Exit to cancel installation..
        /// </summary>
        public static string GetString_Installer_FilesInUseTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_FilesInUseTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Destination Folder.
        /// </summary>
        public static string GetString_Installer_InstallDirDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_InstallDirDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Browse to an existing directory..
        /// </summary>
        public static string GetString_Installer_InstallDirDlgBrowse(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_InstallDirDlgBrowse")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Select the destination folder to install [ProductName] Setup will install [ProductName] in the following folder..
        /// </summary>
        public static string GetString_Installer_InstallDirDlgDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_InstallDirDlgDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to &amp;Folder:.
        /// </summary>
        public static string GetString_Installer_InstallDirDlgFolderLabel(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_InstallDirDlgFolderLabel")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Installation Folder.
        /// </summary>
        public static string GetString_Installer_InstallDirDlgTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_InstallDirDlgTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to The Installation can only be done on Windows NT4 SP6 (or later), Windows 2000 SP1 (or later), Windows XP and Windows 2003 Operating Systems..
        /// </summary>
        public static string GetString_Installer_InvalidOSVersion(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_InvalidOSVersion")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to LICENSE AGREEMENT
        ///
        ///IMPORTANT: READ CAREFULLY
        ///This End-User License Agreement (&quot;EULA&quot;), the Terms of Use (&quot;TOU&quot;), and the Components should all be carefully read before you download, install or use the Software (as these are such terms are defined below). The Components are (i) the Software, or (ii) the other software you are installing or using with Software, including but not limited to Software documentation (which includes the license and warranty therein, if any) (&quot;Documentation&quot;), or (iii) the content accessible via the [Software], such as content on the SecureWeb Candidate Pages (&quot;Content&quot;) or content within this software..
        /// </summary>
        public static string GetString_Installer_LicenseAgreement(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_LicenseAgreement")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to License Agreement.
        /// </summary>
        public static string GetString_Installer_LicenseAgreementDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_LicenseAgreementDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Please read the License Agreement and indicate your acceptance of the license agreement in order to continue with the setup..
        /// </summary>
        public static string GetString_Installer_LicenseAgreementDlgDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_LicenseAgreementDlgDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to I &amp;accept the terms in the License Agreement.
        /// </summary>
        public static string GetString_Installer_LicenseAgreementDlgLicenseAcceptedCheckBox(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_LicenseAgreementDlgLicenseAcceptedCheckBox")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to License Agreement.
        /// </summary>
        public static string GetString_Installer_LicenseAgreementDlgTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_LicenseAgreementDlgTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to On this [OSVersion] Machine, Microsoft Mailbox Role is not installed or not working; Please note that [ProductName] will not offer any protection to the emails within the users&apos; mailboxes..
        /// </summary>
        public static string GetString_Installer_MailboxAntivirusNotInstallMessage(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MailboxAntivirusNotInstallMessage")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Maintenance Type.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to &amp;Change.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeButton(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeButton")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Change current [ProductName] features..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeButtonTooltip(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeButtonTooltip")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to This option is disabled when using the command line install..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeDisabledText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeDisabledText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Change [ProductName] features, specifying if they are to be installed or removed..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangePhrase(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangePhrase")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Allows users to change the way Setup installs the current [ProductName] features. 
        ///This option will show the Custom Features dialog..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to &amp;Remove.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemoveButton(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemoveButton")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Removes [ProductName] from the local machine..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemoveButtonTooltip(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemoveButtonTooltip")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Remove the Anti-Virus Enterprise.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemovePhrase(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemovePhrase")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Removes all features that were installed by the [UtilityFullName] Setup..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemoveText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemoveText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to &amp;Repair.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairButton(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairButton")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Repairs missing or corrupt files, shortcuts and registry entries from the previous installation..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairButtonTooltip(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairButtonTooltip")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Repair [ProductName].
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairPhrase(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairPhrase")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Reinstalls all features that were installed by the [UtilityFullName] Setup..
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Select Maintenance Type.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceTypeDlgTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Setup will either repair, remove or allow changing the installed [ProductName] features..
        /// </summary>
        public static string GetString_Installer_MaintenanceWelcomeDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceWelcomeDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Select whether you want to change, repair or remove the installed [ProductName] features..
        /// </summary>
        public static string GetString_Installer_MaintenanceWelcomeDlgDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceWelcomeDlgDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Production Maintenance.
        /// </summary>
        public static string GetString_Installer_MaintenanceWelcomeDlgTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MaintenanceWelcomeDlgTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to The [ProductName] console (MMC plugin) could not be found in your system. Please install the Microsoft Management Console and try again..
        /// </summary>
        public static string GetString_Installer_MmcNotFound(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_MmcNotFound")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to  The [DOTNETNAME] is required to run this product;
        ///Please install [DOTNETNAME] and try again..
        /// </summary>
        public static string GetString_Installer_NetFrameworkNotFound(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_NetFrameworkNotFound")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Unable to delete Product Folder [1]. Reason: [2].
        /// </summary>
        public static string GetString_Installer_NotAbleToDeleteProductFolder(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_NotAbleToDeleteProductFolder")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Out Of Disk Space.
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfDiskDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Setup was unable to proceed due to insufficient free space on disk..
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlgDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfDiskDlgDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Setup was unable to proceed from the current setup type due to insufficient free space on disk. It is recommended that you select a different setup type (if available) or free disk space on the target drive, as listed below. Or, you can click Return to select a different folder..
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlgText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfDiskDlgText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Out of Disk Space.
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlgTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfDiskDlgTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Out Of Disk Space.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfRbDiskDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Setup was unable to proceed due to insufficient free space on disk..
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfRbDiskDlgDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to One or more of the volumes selected for install has insufficient disk space for the current install configuration.
        ///
        ///  If you want to use the current drive configuration, you can make room
        ///  by removing the files you selected from the list shown below,
        ///  or clicking on Browse to select another drive, and installing those files there.
        ///
        ///  Alternatively, you can free space on the selected disks by removing some of its files, and then
        ///  clicking Try Again.
        ///
        ///  Or you can simply click Exit to abort the installation..
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgText(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfRbDiskDlgText")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Only drives with sufficient disk space to hold the files are enabled.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgText2(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfRbDiskDlgText2")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Out Of Disk Space.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_OutOfRbDiskDlgTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Setup Status.
        /// </summary>
        public static string GetString_Installer_PrepareDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_PrepareDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to The Setup Wizard is preparing to guide to the installation process.
        ///
        ///This may take several minutes, depending upon the speed of your machine..
        /// </summary>
        public static string GetString_Installer_PrepareDlgDescription(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_PrepareDlgDescription")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Preparing to Install.
        /// </summary>
        public static string GetString_Installer_PrepareDlgTitle(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_PrepareDlgTitle")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Please uninstall previous versions of [ProductName] prior to proceeding with the [UtilityFullName] Setup..
        /// </summary>
        public static string GetString_Installer_PreviousVersionDetectedMessage(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_PreviousVersionDetectedMessage")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Anti-Virus Enterprise.
        /// </summary>
        public static string GetString_Installer_ProductName_CF1(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProductName_CF1")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Setup Progress.
        /// </summary>
        public static string GetString_Installer_ProgressDlg_Title(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlg_Title")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Progress Done.
        /// </summary>
        public static string GetString_Installer_ProgressDlgProgressBar(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgProgressBar")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Status:.
        /// </summary>
        public static string GetString_Installer_ProgressDlgStatusLabel(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgStatusLabel")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Please wait while Setup changes [ProductName].
        ///This may take several minutes.
        ///
        ///Status:.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextChanging(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgTextChanging")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Please wait while the Setup Wizard installs [UtilityFullName].
        ///This may take several minutes.
        ///
        ///Status:.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextInstalling(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgTextInstalling")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Please wait while the Setup Wizard removes [UtilityFullName].
        ///This may take several minutes.
        ///
        ///Status:.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextRemoving(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgTextRemoving")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Please wait while the Setup repairs [UtilityFullName].
        ///This may take several minutes.
        ///
        ///Status:.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextRepairing(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgTextRepairing")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Changing [ProductName].
        /// </summary>
        public static string GetString_Installer_ProgressDlgTitleChanging(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgTitleChanging")));
            
            return val;
        }

        
		/// <summary>
        ///   Looks up a localized string similar to Installing [ProductName].
        /// </summary>
        public static string GetString_Installer_ProgressDlgTitleInstalling(this IResourceProvider resourceProvider)
        {
			
			if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string val = ((string)(resourceProvider.GetResource("Installer_ProgressDlgTitleInstalling")));
            
            return val;
        }
    }
}
