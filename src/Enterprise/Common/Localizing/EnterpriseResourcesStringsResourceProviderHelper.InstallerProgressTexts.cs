/*
 * Reads string resources stored under keys that begin with Installer_ProgressText, exposing each
 * one as an extension method on IResourceProvider. Each method rejects a null provider with
 * ArgumentNullException, calls GetResource with a key equal to its own name minus the GetString_
 * prefix, and casts the result to string. Because of that cast, a null value comes back as null
 * and a value of another type throws InvalidCastException. The methods share no state and need no
 * call order, so everything beyond the fixed key lives in the provider. Most keys exist in a plain
 * and a Template form, which are fetched independently, and the regions are sorted by key ignoring
 * case, so RemoveShortcuts comes before RMCCPSearch, which comes before Rollback.
 */
using System;

namespace Enterprise.Common.Localizing
{
    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        #region GetString_Installer_ProgressTextAppSearchTemplate

        /// <summary>
        /// Fetches the AppSearchTemplate entry. This file has no plain AppSearch counterpart, so
        /// this Template key is the only AppSearch lookup here, and its literal must match the
        /// stored entry name exactly because nothing checks it at compile time.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextAppSearchTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            // Being an extension method, a call like provider.GetString_...() on a null variable
            // still enters the method, so this check is what turns that case into an
            // ArgumentNullException instead of a NullReferenceException inside GetResource.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The reference cast passes a null result through unchanged, so callers must handle
            // null themselves. A stored value of another type throws InvalidCastException here
            // instead of reaching the caller.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextAppSearchTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextAppSearchTemplate
        #region GetString_Installer_ProgressTextBindImage

        /// <summary>
        /// Returns the plain BindImage text. Its Template sibling below is a separate key and a
        /// separate GetResource call, so reading one never loads or checks the other.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextBindImage(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key literal mirrors the method name without its GetString_ prefix. Renaming the
            // stored entry means editing this literal, or the lookup silently asks for a name that
            // no longer exists.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextBindImage");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextBindImage
        #region GetString_Installer_ProgressTextBindImageTemplate

        /// <summary>
        /// Template form of BindImage. It keeps the same null check and cast as its plain pair, so
        /// swapping one call for the other changes only which key the provider receives.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextBindImageTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // No formatting happens after the lookup: the caller gets exactly the provider's
            // stored value, null included, and the second cast on return acts on a value already
            // typed as string.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextBindImageTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextBindImageTemplate
        #region GetString_Installer_ProgressTextCCPSearch

        /// <summary>
        /// Fetches CCPSearch, which has no Template counterpart in this file. The null check runs
        /// before the provider is touched, so no lookup happens for a null receiver.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextCCPSearch(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The result is only cast, never trimmed or defaulted, so an empty stored string comes
            // back empty and a missing value comes back however GetResource reports it.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextCCPSearch");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextCCPSearch
        #region GetString_Installer_ProgressTextCostFinalize

        /// <summary>
        /// Single-form key: CostFinalize has no Template entry in this file. The method is static
        /// and stateless, so concurrent calls depend only on how the provider itself behaves.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextCostFinalize(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The literal must stay spelled exactly as Installer_ProgressTextCostFinalize; the
            // order of the regions follows these keys ignoring case, which places CostFinalize
            // before CostInitialize.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextCostFinalize");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextCostFinalize
        #region GetString_Installer_ProgressTextCostInitialize

        /// <summary>
        /// CostInitialize is another key with no Template partner here. Like its neighbours it
        /// throws ArgumentNullException for a null provider before any other work.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextCostInitialize(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Whatever object GetResource returns is cast to string on this line, which is where a
            // non-string stored value would surface as InvalidCastException.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextCostInitialize");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextCostInitialize
        #region GetString_Installer_ProgressTextCreateFolders

        /// <summary>
        /// Plain CreateFolders text. The Template variant that follows uses its own key, so a
        /// caller needing both must make two calls, each with its own null check.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextCreateFolders(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key equals the method name minus GetString_. Keeping that match is what lets a
            // maintainer find the entry for any method by stripping the prefix.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextCreateFolders");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextCreateFolders
        #region GetString_Installer_ProgressTextCreateFoldersTemplate

        /// <summary>
        /// Template form of CreateFolders. It returns the stored value as-is; any later use of it
        /// as a template is left to the caller, since nothing here substitutes values into it.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextCreateFoldersTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A null result passes through both casts unchanged, so this method can return null
            // even though the provider argument itself was checked.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextCreateFoldersTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextCreateFoldersTemplate
        #region GetString_Installer_ProgressTextCreateShortcuts

        /// <summary>
        /// Plain CreateShortcuts entry. It is independent of the Template lookup below: a missing
        /// Template entry has no effect on this call.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextCreateShortcuts(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The provider receives only the key string; any culture or fallback choice is made
            // inside GetResource, since this method passes nothing else.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextCreateShortcuts");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextCreateShortcuts
        #region GetString_Installer_ProgressTextCreateShortcutsTemplate

        /// <summary>
        /// CreateShortcuts Template variant. Same shape as every method here: guard, single
        /// GetResource call, cast, return, with no caching between calls.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextCreateShortcutsTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Because no result is cached, each call goes back to the provider, so changes the
            // provider makes to its stored values show up on the next call.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextCreateShortcutsTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextCreateShortcutsTemplate
        #region GetString_Installer_ProgressTextDeleteServices

        /// <summary>
        /// Plain DeleteServices text. Passing a null provider throws ArgumentNullException before
        /// the key is ever used.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextDeleteServices(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name; the Template sibling differs only by the Template
            // suffix on this literal.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextDeleteServices");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextDeleteServices
        #region GetString_Installer_ProgressTextDeleteServicesTemplate

        /// <summary>
        /// DeleteServices Template variant, fetched through its own key. The order within the pair
        /// is plain first, then Template, which follows from sorting the keys.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextDeleteServicesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast here is the only type check on the stored value; nothing verifies its
            // content or length.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextDeleteServicesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextDeleteServicesTemplate
        #region GetString_Installer_ProgressTextDuplicateFiles

        /// <summary>
        /// Plain DuplicateFiles entry. Note that RemoveDuplicateFiles further down is a different
        /// key with its own pair of methods.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextDuplicateFiles(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Only this exact literal is looked up; similar names such as
            // Installer_ProgressTextRemoveDuplicateFiles are not tried as fallbacks.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextDuplicateFiles");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextDuplicateFiles
        #region GetString_Installer_ProgressTextDuplicateFilesTemplate

        /// <summary>
        /// DuplicateFiles Template variant. A null provider throws before the Template key is
        /// looked up, just as in the plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextDuplicateFilesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The stored value is returned without modification, so whatever placeholders or text
            // it holds reach the caller untouched.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextDuplicateFilesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextDuplicateFilesTemplate
        #region GetString_Installer_ProgressTextFileCost

        /// <summary>
        /// FileCost has no Template form in this file, so this is its only accessor here.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextFileCost(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A non-string value stored under Installer_ProgressTextFileCost would throw
            // InvalidCastException on this line rather than being converted with ToString.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextFileCost");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextFileCost
        #region GetString_Installer_ProgressTextFindRelatedProducts

        /// <summary>
        /// Plain FindRelatedProducts text, paired with the Template method that follows; each reads
        /// only its own key.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextFindRelatedProducts(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The literal must match the stored entry name exactly as written, including case,
            // unless the provider chooses to ignore case, which this code does not control.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextFindRelatedProducts");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextFindRelatedProducts
        #region GetString_Installer_ProgressTextFindRelatedProductsTemplate

        /// <summary>
        /// FindRelatedProducts Template variant. Being an extension method, it can be called on any
        /// IResourceProvider instance without a wrapper.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextFindRelatedProductsTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // One GetResource call per invocation; the Template and plain strings are never
            // fetched together.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextFindRelatedProductsTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextFindRelatedProductsTemplate
        #region GetString_Installer_ProgressTextGenerateScript

        /// <summary>
        /// Plain GenerateScript entry. Its guard message and behavior match every other method
        /// here, so a null provider gives the same exception throughout.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextGenerateScript(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name minus GetString_; adding a new entry follows the same
            // pattern of a key literal and a region sorted into place.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextGenerateScript");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextGenerateScript
        #region GetString_Installer_ProgressTextGenerateScriptTemplate

        /// <summary>
        /// GenerateScript Template variant, read from its own key and returned uncast beyond the
        /// string conversion.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextGenerateScriptTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Null from the provider stays null after this cast; only a non-string object makes it
            // fail.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextGenerateScriptTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextGenerateScriptTemplate
        #region GetString_Installer_ProgressTextInstallAdminPackage

        /// <summary>
        /// Plain InstallAdminPackage text. The method keeps no state, so calling it repeatedly has
        /// no effect beyond repeated lookups.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallAdminPackage(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The exact key is Installer_ProgressTextInstallAdminPackage; the Template method
            // appends Template to the same stem.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallAdminPackage");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallAdminPackage
        #region GetString_Installer_ProgressTextInstallAdminPackageTemplate

        /// <summary>
        /// InstallAdminPackage Template variant. Behavior on null provider, null value and
        /// non-string value matches the plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallAdminPackageTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The result is handed back directly, so any empty or whitespace value stored for this
            // key is what the caller sees.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallAdminPackageTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallAdminPackageTemplate
        #region GetString_Installer_ProgressTextInstallFiles

        /// <summary>
        /// Plain InstallFiles entry. It shares nothing with InstallFilesTemplate except the naming
        /// stem.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallFiles(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The lookup happens only after the null guard, so GetResource is never reached with a
            // null receiver.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallFiles");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallFiles
        #region GetString_Installer_ProgressTextInstallFilesTemplate

        /// <summary>
        /// InstallFiles Template variant, one of the keys that exist in both plain and Template
        /// forms here.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallFilesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast on this line is what restricts the stored value to strings; another type
            // throws InvalidCastException.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallFilesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallFilesTemplate
        #region GetString_Installer_ProgressTextInstallODBC

        /// <summary>
        /// InstallODBC has no Template form in this file. RemoveODBC and SetODBCFolders are
        /// separate keys with their own methods.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallODBC(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key literal mirrors the name exactly, including the capitalised ODBC stem.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallODBC");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallODBC
        #region GetString_Installer_ProgressTextInstallServices

        /// <summary>
        /// Plain InstallServices text, paired with the Template method below; StartServices,
        /// StopServices and DeleteServices are other keys.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallServices(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Each call sends this single fixed key to the provider and returns what it gives
            // back, cast to string.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallServices");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallServices
        #region GetString_Installer_ProgressTextInstallServicesTemplate

        /// <summary>
        /// InstallServices Template variant. A null provider throws ArgumentNullException before
        /// this key is used.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallServicesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The value is not cached or altered, so successive calls can differ if the provider's
            // stored value changes.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallServicesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallServicesTemplate
        #region GetString_Installer_ProgressTextInstallSFPCatalogFile

        /// <summary>
        /// Plain InstallSFPCatalogFile entry. The key keeps the SFP letters as written, and the
        /// literal must stay identical to the stored name.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallSFPCatalogFile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A null stored value comes back as null; the double cast never substitutes an empty
            // string.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallSFPCatalogFile");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallSFPCatalogFile
        #region GetString_Installer_ProgressTextInstallSFPCatalogFileTemplate

        /// <summary>
        /// InstallSFPCatalogFile Template variant, fetched independently of the plain entry above.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallSFPCatalogFileTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // One lookup, one cast, one return: the method adds no fallback if this Template key
            // is absent.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallSFPCatalogFileTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallSFPCatalogFileTemplate
        #region GetString_Installer_ProgressTextInstallValidate

        /// <summary>
        /// InstallValidate has no Template form in this file, so only this plain key is read for
        /// it.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextInstallValidate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The stored value must be a string or null, since anything else fails the cast here.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextInstallValidate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextInstallValidate
        #region GetString_Installer_ProgressTextLaunchConditions

        /// <summary>
        /// LaunchConditions is another single-form key with no Template counterpart in this file.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextLaunchConditions(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key literal follows the name-minus-prefix rule shared by all methods here, which
            // keeps the mapping predictable.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextLaunchConditions");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextLaunchConditions
        #region GetString_Installer_ProgressTextMigrateFeatureStates

        /// <summary>
        /// Plain MigrateFeatureStates text; the Template method after it uses the same stem with a
        /// Template suffix.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMigrateFeatureStates(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Nothing beyond the key is passed to GetResource, so the result depends entirely on
            // the provider's current state.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMigrateFeatureStates");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMigrateFeatureStates
        #region GetString_Installer_ProgressTextMigrateFeatureStatesTemplate

        /// <summary>
        /// MigrateFeatureStates Template variant. Its null guard runs first, so a null receiver
        /// never reaches the lookup.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMigrateFeatureStatesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The returned string is exactly what the provider stored; this method neither formats
            // nor validates it.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMigrateFeatureStatesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMigrateFeatureStatesTemplate
        #region GetString_Installer_ProgressTextMoveFiles

        /// <summary>
        /// Plain MoveFiles entry. UnmoveFiles near the end is a different key with its own pair of
        /// methods.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMoveFiles(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name; the region order puts MoveFiles before
            // MsiPublishAssemblies when sorted ignoring case.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMoveFiles");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMoveFiles
        #region GetString_Installer_ProgressTextMoveFilesTemplate

        /// <summary>
        /// MoveFiles Template variant, read through its own GetResource call.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMoveFilesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A non-string value under this key surfaces as InvalidCastException here, not later
            // at the caller.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMoveFilesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMoveFilesTemplate
        #region GetString_Installer_ProgressTextMsiPublishAssemblies

        /// <summary>
        /// Plain MsiPublishAssemblies text, paired with its Template method; MsiUnpublishAssemblies
        /// is a separate pair.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMsiPublishAssemblies(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key literal is exact; the Publish and Unpublish keys differ only by the Un
            // prefix in this stem.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMsiPublishAssemblies");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMsiPublishAssemblies
        #region GetString_Installer_ProgressTextMsiPublishAssembliesTemplate

        /// <summary>
        /// MsiPublishAssemblies Template variant, with the same null guard and cast as its plain
        /// form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMsiPublishAssembliesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The value passes through unchanged, so an empty stored string comes back empty
            // rather than null.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMsiPublishAssembliesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMsiPublishAssembliesTemplate
        #region GetString_Installer_ProgressTextMsiUnpublishAssemblies

        /// <summary>
        /// Plain MsiUnpublishAssemblies entry. It is independent of the Publish keys above.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMsiUnpublishAssemblies(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Only this exact key is sent to the provider; no Publish key is tried if this one is
            // missing.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMsiUnpublishAssemblies");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMsiUnpublishAssemblies
        #region GetString_Installer_ProgressTextMsiUnpublishAssembliesTemplate

        /// <summary>
        /// MsiUnpublishAssemblies Template variant, fetched on its own.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextMsiUnpublishAssembliesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Null from the provider is returned as null; callers that format this value must
            // check for it.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextMsiUnpublishAssembliesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextMsiUnpublishAssembliesTemplate
        #region GetString_Installer_ProgressTextPatchFiles

        /// <summary>
        /// Plain PatchFiles text, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextPatchFiles(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name without GetString_, keeping the lookup easy to trace
            // back to the stored entry.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextPatchFiles");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextPatchFiles
        #region GetString_Installer_ProgressTextPatchFilesTemplate

        /// <summary>
        /// PatchFiles Template variant. It throws ArgumentNullException for a null provider, as
        /// every method here does.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextPatchFilesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast is the only check on the returned value; its content is not inspected.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextPatchFilesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextPatchFilesTemplate
        #region GetString_Installer_ProgressTextProcessComponents

        /// <summary>
        /// ProcessComponents has no Template form in this file, unlike PublishComponents just
        /// below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextProcessComponents(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Single lookup with the exact literal; the method adds nothing to the provider's
            // result beyond the string cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextProcessComponents");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextProcessComponents
        #region GetString_Installer_ProgressTextPublishComponents

        /// <summary>
        /// Plain PublishComponents entry, distinct from ProcessComponents above despite the shared
        /// Components stem.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextPublishComponents(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The literal must stay spelled exactly as the stored key, since a near miss is not
            // detected at compile time.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextPublishComponents");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextPublishComponents
        #region GetString_Installer_ProgressTextPublishComponentsTemplate

        /// <summary>
        /// PublishComponents Template variant, read through its own key.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextPublishComponentsTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The value returned is whatever GetResource gave, cast to string, with null passed
            // through unchanged.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextPublishComponentsTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextPublishComponentsTemplate
        #region GetString_Installer_ProgressTextPublishFeatures

        /// <summary>
        /// Plain PublishFeatures text, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextPublishFeatures(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name; the same rule holds for every method in this file.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextPublishFeatures");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextPublishFeatures
        #region GetString_Installer_ProgressTextPublishFeaturesTemplate

        /// <summary>
        /// PublishFeatures Template variant; it shares only the naming stem with the plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextPublishFeaturesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A non-string stored value makes this cast throw InvalidCastException.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextPublishFeaturesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextPublishFeaturesTemplate
        #region GetString_Installer_ProgressTextPublishProduct

        /// <summary>
        /// PublishProduct has no Template counterpart in this file, unlike RegisterProduct further
        /// down.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextPublishProduct(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // One fixed key, one call; no caching means each call hits the provider again.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextPublishProduct");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextPublishProduct
        #region GetString_Installer_ProgressTextRegisterClassInfo

        /// <summary>
        /// Plain RegisterClassInfo entry, first of the Register pairs, which follow in key order
        /// ignoring case.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterClassInfo(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key literal must match the stored name exactly; nothing here checks that it
            // exists.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterClassInfo");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterClassInfo
        #region GetString_Installer_ProgressTextRegisterClassInfoTemplate

        /// <summary>
        /// RegisterClassInfo Template variant, fetched independently of the plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterClassInfoTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The string is returned as stored, with no substitution applied.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterClassInfoTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterClassInfoTemplate
        #region GetString_Installer_ProgressTextRegisterComPlus

        /// <summary>
        /// Plain RegisterComPlus text, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterComPlus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Null from the provider passes through this cast unchanged.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterComPlus");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterComPlus
        #region GetString_Installer_ProgressTextRegisterComPlusTemplate

        /// <summary>
        /// RegisterComPlus Template variant. A null provider is rejected before the key is sent.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterComPlusTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Only a string or null survives this cast; another stored type throws
            // InvalidCastException here.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterComPlusTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterComPlusTemplate
        #region GetString_Installer_ProgressTextRegisterExtensionInfo

        /// <summary>
        /// Plain RegisterExtensionInfo entry, paired with its Template method.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterExtensionInfo(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name without the GetString_ prefix.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterExtensionInfo");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterExtensionInfo
        #region GetString_Installer_ProgressTextRegisterExtensionInfoTemplate

        /// <summary>
        /// RegisterExtensionInfo Template variant, read through its own GetResource call.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterExtensionInfoTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // No formatting or fallback happens here; the caller receives the provider's value
            // as-is.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterExtensionInfoTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterExtensionInfoTemplate
        #region GetString_Installer_ProgressTextRegisterFonts

        /// <summary>
        /// Plain RegisterFonts text, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterFonts(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The exact literal is the only key tried for this method.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterFonts");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterFonts
        #region GetString_Installer_ProgressTextRegisterFontsTemplate

        /// <summary>
        /// RegisterFonts Template variant with the same guard and cast as the plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterFontsTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A null result returns as null, so callers must handle that case.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterFontsTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterFontsTemplate
        #region GetString_Installer_ProgressTextRegisterMIMEInfo

        /// <summary>
        /// Plain RegisterMIMEInfo entry. The capitalised MIME in the key must match the stored
        /// name.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterMIMEInfo(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Each call performs a fresh lookup, since nothing is cached in this stateless class.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterMIMEInfo");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterMIMEInfo
        #region GetString_Installer_ProgressTextRegisterMIMEInfoTemplate

        /// <summary>
        /// RegisterMIMEInfo Template variant, fetched independently.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterMIMEInfoTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast here is the sole type check on the stored Template value.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterMIMEInfoTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterMIMEInfoTemplate
        #region GetString_Installer_ProgressTextRegisterProduct

        /// <summary>
        /// Plain RegisterProduct text, paired with its Template method; PublishProduct above has no
        /// Template form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterProduct(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name exactly.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterProduct");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterProduct
        #region GetString_Installer_ProgressTextRegisterProductTemplate

        /// <summary>
        /// RegisterProduct Template variant. A null provider throws ArgumentNullException before
        /// the lookup.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterProductTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The returned value is the provider's, unchanged apart from the string cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterProductTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterProductTemplate
        #region GetString_Installer_ProgressTextRegisterProgIdInfo

        /// <summary>
        /// Plain RegisterProgIdInfo entry, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterProgIdInfo(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The mixed-case ProgId stem in this literal must match the stored key as written.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterProgIdInfo");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterProgIdInfo
        #region GetString_Installer_ProgressTextRegisterProgIdInfoTemplate

        /// <summary>
        /// RegisterProgIdInfo Template variant, read through its own key.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterProgIdInfoTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A non-string stored value fails this cast with InvalidCastException.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterProgIdInfoTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterProgIdInfoTemplate
        #region GetString_Installer_ProgressTextRegisterTypeLibraries

        /// <summary>
        /// Plain RegisterTypeLibraries text, paired with its Template method.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterTypeLibraries(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // One lookup per call; the plain and Template strings are never fetched together.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterTypeLibraries");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterTypeLibraries
        #region GetString_Installer_ProgressTextRegisterTypeLibrariesTemplate

        /// <summary>
        /// RegisterTypeLibraries Template variant with the shared guard-then-lookup order.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterTypeLibrariesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Null passes through the cast; an empty string stays empty.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterTypeLibrariesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterTypeLibrariesTemplate
        #region GetString_Installer_ProgressTextRegisterUser

        /// <summary>
        /// Plain RegisterUser entry, last of the Register pairs in key order.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterUser(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name minus GetString_.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterUser");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterUser
        #region GetString_Installer_ProgressTextRegisterUserTemplate

        /// <summary>
        /// RegisterUser Template variant, fetched independently of the plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRegisterUserTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The stored value is returned without formatting or validation.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRegisterUserTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRegisterUserTemplate
        #region GetString_Installer_ProgressTextRemoveDuplicateFiles

        /// <summary>
        /// Plain RemoveDuplicateFiles text, a different key from DuplicateFiles despite the shared
        /// stem.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveDuplicateFiles(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Only this exact literal is looked up; no related key is tried on failure.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveDuplicateFiles");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveDuplicateFiles
        #region GetString_Installer_ProgressTextRemoveDuplicateFilesTemplate

        /// <summary>
        /// RemoveDuplicateFiles Template variant, read through its own call.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveDuplicateFilesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A null stored value is returned as null after the cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveDuplicateFilesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveDuplicateFilesTemplate
        #region GetString_Installer_ProgressTextRemoveEnvironmentStrings

        /// <summary>
        /// Plain RemoveEnvironmentStrings entry, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveEnvironmentStrings(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key literal must match the stored entry exactly.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveEnvironmentStrings");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveEnvironmentStrings
        #region GetString_Installer_ProgressTextRemoveEnvironmentStringsTemplate

        /// <summary>
        /// RemoveEnvironmentStrings Template variant. A null provider is rejected before lookup.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveEnvironmentStringsTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast on this line is the only restriction on the stored value's type.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveEnvironmentStringsTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveEnvironmentStringsTemplate
        #region GetString_Installer_ProgressTextRemoveExistingProducts

        /// <summary>
        /// Plain RemoveExistingProducts text, paired with its Template method.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveExistingProducts(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Each call sends this fixed key and returns the result unchanged apart from the cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveExistingProducts");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveExistingProducts
        #region GetString_Installer_ProgressTextRemoveExistingProductsTemplate

        /// <summary>
        /// RemoveExistingProducts Template variant, fetched on its own.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveExistingProductsTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A non-string value under this key throws InvalidCastException here.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveExistingProductsTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveExistingProductsTemplate
        #region GetString_Installer_ProgressTextRemoveFiles

        /// <summary>
        /// Plain RemoveFiles entry, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveFiles(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name without GetString_.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveFiles");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveFiles
        #region GetString_Installer_ProgressTextRemoveFilesTemplate

        /// <summary>
        /// RemoveFiles Template variant with the same null guard as the plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveFilesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The value reaches the caller exactly as stored, null included.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveFilesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveFilesTemplate
        #region GetString_Installer_ProgressTextRemoveFolders

        /// <summary>
        /// Plain RemoveFolders text, paired with its Template method.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveFolders(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Only this literal is tried; no fallback key exists in this method.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveFolders");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveFolders
        #region GetString_Installer_ProgressTextRemoveFoldersTemplate

        /// <summary>
        /// RemoveFolders Template variant, read independently.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveFoldersTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The stored string passes through unaltered.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveFoldersTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveFoldersTemplate
        #region GetString_Installer_ProgressTextRemoveIniValues

        /// <summary>
        /// Plain RemoveIniValues entry, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveIniValues(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key's exact spelling, including Ini, must match the stored name.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveIniValues");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveIniValues
        #region GetString_Installer_ProgressTextRemoveIniValuesTemplate

        /// <summary>
        /// RemoveIniValues Template variant. A null provider throws before the lookup.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveIniValuesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Null from the provider comes back as null.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveIniValuesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveIniValuesTemplate
        #region GetString_Installer_ProgressTextRemoveODBC

        /// <summary>
        /// RemoveODBC has no Template form in this file, matching InstallODBC.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveODBC(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // One lookup with this exact literal, then the string cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveODBC");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveODBC
        #region GetString_Installer_ProgressTextRemoveRegistryValues

        /// <summary>
        /// Plain RemoveRegistryValues text, paired with its Template method.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveRegistryValues(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name minus the GetString_ prefix.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveRegistryValues");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveRegistryValues
        #region GetString_Installer_ProgressTextRemoveRegistryValuesTemplate

        /// <summary>
        /// RemoveRegistryValues Template variant, fetched on its own.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveRegistryValuesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A non-string stored value fails this cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveRegistryValuesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveRegistryValuesTemplate
        #region GetString_Installer_ProgressTextRemoveShortcuts

        /// <summary>
        /// Plain RemoveShortcuts entry, paired with the Template method below; CreateShortcuts is a
        /// separate pair.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveShortcuts(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The exact key is the only one sent to the provider.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveShortcuts");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveShortcuts
        #region GetString_Installer_ProgressTextRemoveShortcutsTemplate

        /// <summary>
        /// RemoveShortcuts Template variant, with the same guard and cast as its plain form.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRemoveShortcutsTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The returned value is not cached, so each call asks the provider again.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRemoveShortcutsTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRemoveShortcutsTemplate
        #region GetString_Installer_ProgressTextRMCCPSearch

        /// <summary>
        /// RMCCPSearch has no Template form here and sorts after RemoveShortcuts because the
        /// regions ignore case when ordering keys.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRMCCPSearch(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The uppercase RM prefix in this literal must match the stored key as written.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRMCCPSearch");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRMCCPSearch
        #region GetString_Installer_ProgressTextRollback

        /// <summary>
        /// Plain Rollback text. Its Template method comes after the RollbackCleanup pair because
        /// the keys are sorted.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRollback(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Only the Rollback key is looked up; RollbackCleanup is separate.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRollback");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRollback
        #region GetString_Installer_ProgressTextRollbackCleanup

        /// <summary>
        /// Plain RollbackCleanup entry, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRollbackCleanup(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name without GetString_.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRollbackCleanup");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRollbackCleanup
        #region GetString_Installer_ProgressTextRollbackCleanupTemplate

        /// <summary>
        /// RollbackCleanup Template variant, fetched independently.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRollbackCleanupTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Null from the provider passes through the cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRollbackCleanupTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRollbackCleanupTemplate
        #region GetString_Installer_ProgressTextRollbackTemplate

        /// <summary>
        /// Rollback Template variant, placed after the RollbackCleanup pair in key order.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextRollbackTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The stored value is returned unchanged apart from the cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextRollbackTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextRollbackTemplate
        #region GetString_Installer_ProgressTextSelfRegModules

        /// <summary>
        /// Plain SelfRegModules text, paired with its Template method; SelfUnregModules is a
        /// separate pair.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextSelfRegModules(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The exact literal is the only key tried.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextSelfRegModules");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextSelfRegModules
        #region GetString_Installer_ProgressTextSelfRegModulesTemplate

        /// <summary>
        /// SelfRegModules Template variant. A null provider is rejected before lookup.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextSelfRegModulesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A non-string value under this key throws InvalidCastException here.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextSelfRegModulesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextSelfRegModulesTemplate
        #region GetString_Installer_ProgressTextSelfUnregModules

        /// <summary>
        /// Plain SelfUnregModules entry, distinct from SelfRegModules by the Unreg stem.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextSelfUnregModules(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name minus GetString_.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextSelfUnregModules");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextSelfUnregModules
        #region GetString_Installer_ProgressTextSelfUnregModulesTemplate

        /// <summary>
        /// SelfUnregModules Template variant, read through its own call.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextSelfUnregModulesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored, null included.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextSelfUnregModulesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextSelfUnregModulesTemplate
        #region GetString_Installer_ProgressTextSetODBCFolders

        /// <summary>
        /// SetODBCFolders has no Template form in this file.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextSetODBCFolders(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // One lookup with this fixed literal, then the cast.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextSetODBCFolders");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextSetODBCFolders
        #region GetString_Installer_ProgressTextStartServices

        /// <summary>
        /// Plain StartServices text, paired with its Template method; StopServices follows as a
        /// separate pair.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextStartServices(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key must match the stored entry exactly.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextStartServices");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextStartServices
        #region GetString_Installer_ProgressTextStartServicesTemplate

        /// <summary>
        /// StartServices Template variant, fetched independently.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextStartServicesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Null passes through the cast unchanged.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextStartServicesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextStartServicesTemplate
        #region GetString_Installer_ProgressTextStopServices

        /// <summary>
        /// Plain StopServices entry, paired with the Template method below.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextStopServices(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Key mirrors the method name without GetString_.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextStopServices");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextStopServices
        #region GetString_Installer_ProgressTextStopServicesTemplate

        /// <summary>
        /// StopServices Template variant with the same guard and cast.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextStopServicesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast is the only type check on the stored value.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextStopServicesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextStopServicesTemplate
        #region GetString_Installer_ProgressTextUnmoveFiles

        /// <summary>
        /// Plain UnmoveFiles text, last plain key in sort order and separate from MoveFiles.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextUnmoveFiles(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Only this exact literal is looked up.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextUnmoveFiles");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextUnmoveFiles
        #region GetString_Installer_ProgressTextUnmoveFilesTemplate

        /// <summary>
        /// UnmoveFiles Template variant, the final region in key order; a new key belongs in sorted
        /// position, and by this file's order any key sorting after UnmoveFilesTemplate ignoring
        /// case goes below this region.
        /// </summary>
        public static System.String GetString_Installer_ProgressTextUnmoveFilesTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The stored value comes back unchanged apart from the string cast, null included.
            System.String resourceResult = (System.String)resourceProvider.GetResource("Installer_ProgressTextUnmoveFilesTemplate");
            return (System.String)resourceResult;
        }

        #endregion GetString_Installer_ProgressTextUnmoveFilesTemplate
    }
}
