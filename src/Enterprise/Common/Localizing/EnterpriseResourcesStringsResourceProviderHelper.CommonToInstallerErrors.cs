/*
 * Exposes one extension method per resource key on IResourceProvider, each returning the text
 * stored under a fixed key as a string. Every method follows the same path: reject a null provider
 * with ArgumentNullException, pass a verbatim key literal to GetResource, cast the returned object
 * to string and return it unchanged. No state is shared and nothing is cached, so each call
 * reaches the provider again and the methods can be called in any order. Each key is the method
 * name without its GetString_ prefix, and the methods are ordered by that key as text.
 */
using System;
using System.Resources;

namespace Enterprise.Common.Localizing
{
    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Because this is an extension method,
        /// provider.GetString_Common_NotAValidWebServiceAddress() compiles to a static call that
        /// still runs when provider is null. The guard below therefore turns a null receiver into
        /// ArgumentNullException instead of a NullReferenceException at the GetResource call.
        /// </summary>
        public static string GetString_Common_NotAValidWebServiceAddress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                // The string given here becomes the exception's parameter name, not its message,
                // and it is the same literal in every accessor of this class.
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The key is a verbatim literal that must match the resource name exactly. The
            // explicit cast throws InvalidCastException if the provider returns a non-string
            // object, while a null result passes through the cast and is returned as null.
            string result = (string)resourceProvider.GetResource(@"Common_NotAValidWebServiceAddress");
            return result;
        }
        /// <summary>
        /// Lookup for key Common_Ok. Like every method here, it does no formatting or trimming, so
        /// callers get exactly the object the provider holds, typed as string.
        /// </summary>
        public static string GetString_Common_Ok(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Ok");
            return result;
        }
        /// <summary>
        /// Each call queries the provider again and nothing is cached here, so if the provider's
        /// data changes between calls, successive calls for Common_OnlyNumericInputAllowed can
        /// return different text.
        /// </summary>
        public static string GetString_Common_OnlyNumericInputAllowed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_OnlyNumericInputAllowed");
            return result;
        }
        /// <summary>
        /// Returns the text under Common_Password. The key is fixed at compile time, so a renamed
        /// resource entry leaves this method asking for a key the provider no longer holds.
        /// </summary>
        public static string GetString_Common_Password(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Password");
            return result;
        }
        /// <summary>
        /// Trace: given a provider whose GetResource("Common_Properties") returns the string "X",
        /// the null check passes, the cast succeeds and "X" is returned unchanged.
        /// </summary>
        public static string GetString_Common_Properties(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Properties");
            return result;
        }
        /// <summary>
        /// Common_Refresh lookup. The null check runs before any provider call, so a null receiver
        /// never reaches GetResource.
        /// </summary>
        public static string GetString_Common_Refresh(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Refresh");
            return result;
        }
        /// <summary>
        /// Method name and key correspond one to one: dropping the GetString_ prefix from this
        /// method's name gives the key Common_ReloadingData that it passes below.
        /// </summary>
        public static string GetString_Common_ReloadingData(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_ReloadingData");
            return result;
        }
        /// <summary>
        /// Exceptions from GetResource itself are not caught here, so any failure inside the
        /// provider propagates unchanged to the caller of this accessor.
        /// </summary>
        public static string GetString_Common_Remove(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Remove");
            return result;
        }
        /// <summary>
        /// Common_Save and Header_Save are separate keys with separate accessors, so the provider
        /// may return different text for each, and changing one entry does not affect the other.
        /// </summary>
        public static string GetString_Common_Save(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Save");
            return result;
        }
        /// <summary>
        /// Static and stateless: the only input is the provider argument. Concurrent calls share
        /// nothing in this class, and any thread-safety depends on the provider alone.
        /// </summary>
        public static string GetString_Common_SavingResultPaneDataCaption(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_SavingResultPaneDataCaption");
            return result;
        }
        /// <summary>
        /// If the provider has no entry for Common_Schedule, the result is whatever GetResource
        /// returns in that case. This method adds no fallback text or default.
        /// </summary>
        public static string GetString_Common_Schedule(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Schedule");
            return result;
        }
        public static string GetString_Common_Sec(this IResourceProvider resourceProvider)
        {
            // Checking for null before the call means the failure points at the argument rather
            // than surfacing later inside the lookup.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Sec");
            return result;
        }
        public static string GetString_Common_Tb(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The cast is a reference conversion from object, so the cast itself makes no copy of
            // the string it returns.
            string result = (string)resourceProvider.GetResource(@"Common_Tb");
            return result;
        }
        /// <summary>
        /// Returns the Common_Test text. Calling it on a null provider, as in
        /// ((IResourceProvider)null).GetString_Common_Test(), throws ArgumentNullException from the
        /// check below rather than failing later.
        /// </summary>
        public static string GetString_Common_Test(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Test");
            return result;
        }
        public static string GetString_Common_UserName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // A boxed non-string value stored under Common_UserName, such as an int, would make
            // this cast throw InvalidCastException. Only string or null values come back normally.
            string result = (string)resourceProvider.GetResource(@"Common_UserName");
            return result;
        }
        /// <summary>
        /// Returns the stored text for Common_UtcInBraces as it is. This method inserts nothing
        /// into it, so any combining with other values is left to the caller.
        /// </summary>
        public static string GetString_Common_UtcInBraces(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_UtcInBraces");
            return result;
        }
        public static string GetString_Common_ValidationError(this IResourceProvider resourceProvider)
        {
            // This is a comparison with null only. An existing provider passes it whatever it
            // holds, and only GetResource decides what is then returned.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_ValidationError");
            return result;
        }
        /// <summary>
        /// Common_WordProperty is followed in key order by Common_WordValue. Each has its own key
        /// and lookup, so the two strings come from independent provider calls.
        /// </summary>
        public static string GetString_Common_WordProperty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_WordProperty");
            return result;
        }
        public static string GetString_Common_WordValue(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // No trimming, case change or validation is applied to the value for Common_WordValue;
            // the caller receives it exactly as cast.
            string result = (string)resourceProvider.GetResource(@"Common_WordValue");
            return result;
        }
        /// <summary>
        /// Last of the Common_ keys in text order. A new Common_ accessor sorting after Yes would
        /// go between this method and the Configuration_ group.
        /// </summary>
        public static string GetString_Common_Yes(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Common_Yes");
            return result;
        }
        /// <summary>
        /// First of the Configuration_ keys. The lookup passes the whole string, prefix included,
        /// as a single key, and the prefix has no separate meaning to this code.
        /// </summary>
        public static string GetString_Configuration_ConfigurationIsCorrupted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Configuration_ConfigurationIsCorrupted");
            return result;
        }
        public static string GetString_Configuration_IntRangeValidatorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Whatever the text for Configuration_IntRangeValidatorMessage contains is returned
            // raw. This accessor calls no formatting method on it.
            string result = (string)resourceProvider.GetResource(@"Configuration_IntRangeValidatorMessage");
            return result;
        }
        /// <summary>
        /// Same single-lookup path as the accessor above: guard, GetResource with the fixed key,
        /// cast, return. There is no shared helper, so each method repeats these steps in its own
        /// body.
        /// </summary>
        public static string GetString_Configuration_PeriodicalScheduleValidatorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Configuration_PeriodicalScheduleValidatorMessage");
            return result;
        }
        /// <summary>
        /// Three Emailing_ accessors follow in key order: Failed, Running and Successfully. Each is
        /// independent, and calling one neither requires nor affects the others.
        /// </summary>
        public static string GetString_Emailing_TrySendTestEmailFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Emailing_TrySendTestEmailFailed");
            return result;
        }
        public static string GetString_Emailing_TrySendTestEmailRunning(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Trace with a null provider: the check throws before this line, so GetResource is not
            // called and no key is looked up.
            string result = (string)resourceProvider.GetResource(@"Emailing_TrySendTestEmailRunning");
            return result;
        }
        /// <summary>
        /// Returns the provider's entry for Emailing_TrySendTestEmailSuccessfully typed as string.
        /// An InvalidCastException here would mean the entry holds a non-string object.
        /// </summary>
        public static string GetString_Emailing_TrySendTestEmailSuccessfully(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Emailing_TrySendTestEmailSuccessfully");
            return result;
        }
        /// <summary>
        /// EmptyPane_Header sorts before the Error_ keys because the text comparison goes letter by
        /// letter and m precedes r at the second character.
        /// </summary>
        public static string GetString_EmptyPane_Header(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"EmptyPane_Header");
            return result;
        }
        public static string GetString_Error_ConnectionFailedSuggestedUserActionsMessage(this IResourceProvider resourceProvider)
        {
            // The guard comes first so that the argument is validated before the key literal is
            // used. Moving the lookup above it would turn a null provider into a
            // NullReferenceException.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Error_ConnectionFailedSuggestedUserActionsMessage");
            return result;
        }
        /// <summary>
        /// Long keys such as Error_ConnectionUnauthorizedAccessSuggestedUserActionsMessage are
        /// handled exactly like short ones such as Common_Ok: the literal is passed unchanged and
        /// must match the provider's key character for character.
        /// </summary>
        public static string GetString_Error_ConnectionUnauthorizedAccessSuggestedUserActionsMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Error_ConnectionUnauthorizedAccessSuggestedUserActionsMessage");
            return result;
        }
        public static string GetString_Error_ExtendedDbExceptionMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The accessor only fetches the text under Error_ExtendedDbExceptionMessage. It takes
            // no exception or data argument, so nothing from a caller's error is merged into the
            // result here.
            string result = (string)resourceProvider.GetResource(@"Error_ExtendedDbExceptionMessage");
            return result;
        }
        /// <summary>
        /// Returns text for Error_ProductIsCorrupted. This key and
        /// Configuration_ConfigurationIsCorrupted are distinct entries, looked up separately.
        /// </summary>
        public static string GetString_Error_ProductIsCorrupted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Error_ProductIsCorrupted");
            return result;
        }
        public static string GetString_Error_ProductShouldBeReinstalled(this IResourceProvider resourceProvider)
        {
            // A null provider is reported as ArgumentNullException carrying the same
            // parameter-name literal as every other accessor. The exception alone therefore does
            // not say which key was requested; the stack trace names the method.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Error_ProductShouldBeReinstalled");
            return result;
        }
        /// <summary>
        /// In the sort these methods follow, keys starting with Error_ come before
        /// ErrorPane_Header, so the underscore ranks ahead of letters in that order.
        /// </summary>
        public static string GetString_ErrorPane_Header(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"ErrorPane_Header");
            return result;
        }
        public static string GetString_Header_Cancel(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Header_Cancel is fetched with a fresh GetResource call each time; keeping the
            // returned string is up to the caller.
            string result = (string)resourceProvider.GetResource(@"Header_Cancel");
            return result;
        }
        /// <summary>
        /// Distinct from GetString_Common_Save: the two accessors pass different keys, so using one
        /// in place of the other changes which entry is read.
        /// </summary>
        public static string GetString_Header_Save(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Header_Save");
            return result;
        }
        /// <summary>
        /// Reads ImportExportConfiguration_ConfigurationIsInvalid. The method checks nothing about
        /// any configuration; it only retrieves the text stored under that key.
        /// </summary>
        public static string GetString_ImportExportConfiguration_ConfigurationIsInvalid(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"ImportExportConfiguration_ConfigurationIsInvalid");
            return result;
        }
        public static string GetString_ImportExportConfiguration_ConfigurationVersionIsIncompatible(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Like the accessor above, this lookup depends only on the key literal. No version
            // value is read or compared in this method.
            string result = (string)resourceProvider.GetResource(@"ImportExportConfiguration_ConfigurationVersionIsIncompatible");
            return result;
        }
        /// <summary>
        /// Start of the Installer_ keys. Four AccountShouldHave accessors follow in text order
        /// (ControlDboSchema, CreateDatabase, CreateTable, CreateXmlSchemaCollection), each reading
        /// its own entry.
        /// </summary>
        public static string GetString_Installer_AccountShouldHaveControlDboSchemaPermission(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_AccountShouldHaveControlDboSchemaPermission");
            return result;
        }
        public static string GetString_Installer_AccountShouldHaveCreateDatabasePermission(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Key Installer_AccountShouldHaveCreateDatabasePermission. A misspelled literal would
            // not be caught by the compiler, since the key is only a string until the provider
            // resolves it.
            string result = (string)resourceProvider.GetResource(@"Installer_AccountShouldHaveCreateDatabasePermission");
            return result;
        }
        /// <summary>
        /// This accessor performs no permission check of its own. It reads the entry for
        /// Installer_AccountShouldHaveCreateTablePermission and returns it.
        /// </summary>
        public static string GetString_Installer_AccountShouldHaveCreateTablePermission(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_AccountShouldHaveCreateTablePermission");
            return result;
        }
        public static string GetString_Installer_AccountShouldHaveCreateXmlSchemaCollectionPermission(this IResourceProvider resourceProvider)
        {
            // The guard throws rather than returning null or an empty string, so a return without
            // an exception means the provider was actually consulted.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_AccountShouldHaveCreateXmlSchemaCollectionPermission");
            return result;
        }
        /// <summary>
        /// Returns the entry for Installer_BackupDatabaseNameLabel typed as string. A caller that
        /// needs another object type from the provider must call GetResource directly.
        /// </summary>
        public static string GetString_Installer_BackupDatabaseNameLabel(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_BackupDatabaseNameLabel");
            return result;
        }
        public static string GetString_Installer_BadResultFromSelectSystemUser(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The value is obtained first and then converted, so an InvalidCastException here
            // happens only after the provider call has completed.
            string result = (string)resourceProvider.GetResource(@"Installer_BadResultFromSelectSystemUser");
            return result;
        }
        /// <summary>
        /// Text lookup for Installer_CannotUseSystemDatabase. The method makes no decision about
        /// databases; it only returns the stored text.
        /// </summary>
        public static string GetString_Installer_CannotUseSystemDatabase(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_CannotUseSystemDatabase");
            return result;
        }
        /// <summary>
        /// The two CheckSqlConnectionErrorDlg accessors, IconTooltip and Text, read separate keys,
        /// so either can be changed in the resources without touching the other.
        /// </summary>
        public static string GetString_Installer_CheckSqlConnectionErrorDlgIconTooltip(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_CheckSqlConnectionErrorDlgIconTooltip");
            return result;
        }
        public static string GetString_Installer_CheckSqlConnectionErrorDlgText(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_CheckSqlConnectionErrorDlgText");
            return result;
        }
        /// <summary>
        /// Reads Installer_CheckSqlPermissionErrorMessage. The method has a single return path, so
        /// apart from the guard's throw, a failed cast or a provider error, it returns the lookup
        /// result.
        /// </summary>
        public static string GetString_Installer_CheckSqlPermissionErrorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_CheckSqlPermissionErrorMessage");
            return result;
        }
        /// <summary>
        /// The key Installer_DatabaseNameCannotBeEmpry is spelled exactly as in the method name.
        /// The literal must match the provider's entry name as written, so changing the spelling in
        /// only one place breaks the lookup.
        /// </summary>
        public static string GetString_Installer_DatabaseNameCannotBeEmpry(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_DatabaseNameCannotBeEmpry");
            return result;
        }
        public static string GetString_Installer_EmptyDomainName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Three Installer_Empty keys follow: DomainName, SqlConnectionString and UserName.
            // Each accessor takes no value to test; it only fetches the message text.
            string result = (string)resourceProvider.GetResource(@"Installer_EmptyDomainName");
            return result;
        }
        /// <summary>
        /// Returns the text under Installer_EmptySqlConnectionString. No connection string is
        /// inspected or built by this method.
        /// </summary>
        public static string GetString_Installer_EmptySqlConnectionString(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_EmptySqlConnectionString");
            return result;
        }
        /// <summary>
        /// Installer_EmptyUserName and Common_UserName are separate keys, and this accessor reads
        /// only the Installer_ one.
        /// </summary>
        public static string GetString_Installer_EmptyUserName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_EmptyUserName");
            return result;
        }
        /// <summary>
        /// Start of the numbered Installer_Error keys. The number is part of the key text only, and
        /// this code gives it no further meaning.
        /// </summary>
        public static string GetString_Installer_Error0(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error0");
            return result;
        }
        /// <summary>
        /// Numbered keys follow text order, not numeric order: Error1 is followed by Error10,
        /// Error11 and Error1101 before Error12 appears.
        /// </summary>
        public static string GetString_Installer_Error1(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1");
            return result;
        }
        public static string GetString_Installer_Error10(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The number is fixed inside the literal, and no accessor here takes a number as a
            // parameter. Each numbered key is therefore reachable only through its own method or a
            // direct GetResource call.
            string result = (string)resourceProvider.GetResource(@"Installer_Error10");
            return result;
        }
        /// <summary>
        /// Installer_Error11 comes before Installer_Error1101 because the strings match through 11
        /// and the shorter one sorts first.
        /// </summary>
        public static string GetString_Installer_Error11(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error11");
            return result;
        }
        /// <summary>
        /// Installer_Error1101 sits between Error11 and Error12 in text order; a numeric sort would
        /// place it after Error16.
        /// </summary>
        public static string GetString_Installer_Error1101(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1101");
            return result;
        }
        public static string GetString_Installer_Error12(this IResourceProvider resourceProvider)
        {
            // The guard tests the provider value, not its type, so any non-null IResourceProvider
            // implementation passes.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error12");
            return result;
        }
        /// <summary>
        /// Installer_Error13 is followed by the run Error1301 to Error1336: thirty-six consecutive
        /// keys, each with its own accessor.
        /// </summary>
        public static string GetString_Installer_Error13(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error13");
            return result;
        }
        public static string GetString_Installer_Error1301(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The provider is asked for Installer_Error1301 exactly, not for Installer_Error13
            // plus a suffix, so the two entries are wholly separate.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1301");
            return result;
        }
        /// <summary>
        /// Each accessor in the Error13xx run differs only in its key literal, so renumbering an
        /// entry in the resources means editing the literal here too.
        /// </summary>
        public static string GetString_Installer_Error1302(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1302");
            return result;
        }
        public static string GetString_Installer_Error1303(this IResourceProvider resourceProvider)
        {
            // The null check sits inside the method rather than relying on callers, since
            // extension syntax lets a null reference invoke this method without any error at the
            // call site.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1303");
            return result;
        }
        /// <summary>
        /// Returns the entry for Installer_Error1304 as string, with the same failure cases as
        /// every accessor: ArgumentNullException for a null provider and InvalidCastException for a
        /// non-string value.
        /// </summary>
        public static string GetString_Installer_Error1304(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1304");
            return result;
        }
        public static string GetString_Installer_Error1305(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The result local adds no logic; the value returned is exactly the cast result of the
            // GetResource call for Installer_Error1305.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1305");
            return result;
        }
        /// <summary>
        /// Stateless lookup for Installer_Error1306. Calling it repeatedly issues one GetResource
        /// call per invocation.
        /// </summary>
        public static string GetString_Installer_Error1306(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1306");
            return result;
        }
        public static string GetString_Installer_Error1307(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // If GetResource returns null for Installer_Error1307, the cast succeeds and null is
            // returned, so callers that format or display the text may need their own null
            // handling.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1307");
            return result;
        }
        /// <summary>
        /// Reads Installer_Error1308. Nothing in this method ties the number to any other value; it
        /// is only part of the key.
        /// </summary>
        public static string GetString_Installer_Error1308(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1308");
            return result;
        }
        public static string GetString_Installer_Error1309(this IResourceProvider resourceProvider)
        {
            // Rejecting null here keeps the failure at the accessor boundary, naming the argument
            // rather than raising an object reference error from inside the lookup.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1309");
            return result;
        }
        /// <summary>
        /// Installer_Error1310 follows Error1309. Within the Error13xx run, text order and numeric
        /// order agree because all the keys have the same digit count.
        /// </summary>
        public static string GetString_Installer_Error1310(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1310");
            return result;
        }
        public static string GetString_Installer_Error1311(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The provider receives only the key. No culture or fallback argument is passed, so
            // any choice of language is made inside the provider.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1311");
            return result;
        }
        /// <summary>
        /// Returns the Installer_Error1312 text. It can be called as
        /// provider.GetString_Installer_Error1312() or as a static call on this class with the
        /// provider passed explicitly.
        /// </summary>
        public static string GetString_Installer_Error1312(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1312");
            return result;
        }
        public static string GetString_Installer_Error1313(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Key literal Installer_Error1313 is verbatim (the @ prefix), but it contains no
            // backslashes or quotes, so it would read the same without the prefix.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1313");
            return result;
        }
        /// <summary>
        /// Lookup for Installer_Error1314. Adding a sibling key means adding a method of the same
        /// shape at its sorted position.
        /// </summary>
        public static string GetString_Installer_Error1314(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1314");
            return result;
        }
        public static string GetString_Installer_Error1315(this IResourceProvider resourceProvider)
        {
            // A null provider fails here on every call. This class holds no default provider to
            // fall back on.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1315");
            return result;
        }
        /// <summary>
        /// Installer_Error1316 text is fetched fresh on each call, so callers that need it several
        /// times can keep the returned string.
        /// </summary>
        public static string GetString_Installer_Error1316(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1316");
            return result;
        }
        public static string GetString_Installer_Error1317(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Using the (string) cast rather than an as-cast means a value of the wrong type fails
            // with InvalidCastException instead of quietly becoming null.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1317");
            return result;
        }
        /// <summary>
        /// Reads Installer_Error1318. The key shares the Installer_ prefix with the account,
        /// database and empty-value messages above, but the provider resolves it independently.
        /// </summary>
        public static string GetString_Installer_Error1318(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1318");
            return result;
        }
        public static string GetString_Installer_Error1319(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Example: a provider mapping Installer_Error1319 to the string S returns S here,
            // while one mapping it to an int makes this line throw.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1319");
            return result;
        }
        /// <summary>
        /// Installer_Error1320, like its neighbours, takes no arguments beyond the provider, so any
        /// placeholder text stored in the entry is returned unfilled.
        /// </summary>
        public static string GetString_Installer_Error1320(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1320");
            return result;
        }
        public static string GetString_Installer_Error1321(this IResourceProvider resourceProvider)
        {
            // The check happens before the key is read, so a null provider produces the same
            // exception whichever numbered accessor is called.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1321");
            return result;
        }
        /// <summary>
        /// Returns the entry for Installer_Error1322. The method body has no branching beyond the
        /// null guard.
        /// </summary>
        public static string GetString_Installer_Error1322(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1322");
            return result;
        }
        public static string GetString_Installer_Error1323(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Installer_Error1323 is resolved at call time, so the provider passed in each call
            // decides which text is returned.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1323");
            return result;
        }
        /// <summary>
        /// Reads Installer_Error1324. The receiver is declared as the IResourceProvider interface,
        /// so any implementation of it can be passed.
        /// </summary>
        public static string GetString_Installer_Error1324(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1324");
            return result;
        }
        public static string GetString_Installer_Error1325(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Installer_Error1325 is fetched and returned with no logging or other side effect in
            // this method.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1325");
            return result;
        }
        /// <summary>
        /// Accessor for Installer_Error1326. Its number sorts with the other four-digit 13xx keys,
        /// all of which lie between Error13 and Error14.
        /// </summary>
        public static string GetString_Installer_Error1326(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1326");
            return result;
        }
        public static string GetString_Installer_Error1327(this IResourceProvider resourceProvider)
        {
            // Because this throws, the method never returns null for lack of a provider; a null
            // return can only come from the provider's own result.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1327");
            return result;
        }
        /// <summary>
        /// Returns Installer_Error1328. As with each numbered accessor, its only variable part is
        /// the digits in the key literal.
        /// </summary>
        public static string GetString_Installer_Error1328(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1328");
            return result;
        }
        public static string GetString_Installer_Error1329(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // An exception thrown inside GetResource for Installer_Error1329 is not wrapped, so
            // its type and message reach the caller as the provider raised them.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1329");
            return result;
        }
        /// <summary>
        /// Lookup for Installer_Error1330. The key literal is a compile-time constant, so the
        /// method always asks for the same entry.
        /// </summary>
        public static string GetString_Installer_Error1330(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1330");
            return result;
        }
        public static string GetString_Installer_Error1331(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // For Installer_Error1331 the method returns a string reference as given; it does not
            // check for empty or whitespace-only text from the provider.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1331");
            return result;
        }
        /// <summary>
        /// Reads the Installer_Error1332 text. The accessor is public and static, so any code that
        /// imports this namespace can call it on a provider.
        /// </summary>
        public static string GetString_Installer_Error1332(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1332");
            return result;
        }
        public static string GetString_Installer_Error1333(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Like the others in this run, Installer_Error1333 is requested by its full key. There
            // is no prefix-based or numeric-range lookup.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1333");
            return result;
        }
        /// <summary>
        /// Accessor for Installer_Error1334. The three methods after it are Error1335, Error1336
        /// and Error14, continuing the text order.
        /// </summary>
        public static string GetString_Installer_Error1334(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1334");
            return result;
        }
        public static string GetString_Installer_Error1335(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The cast yields either the provider's string for Installer_Error1335 or null; no
            // other value is possible on a normal return.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1335");
            return result;
        }
        /// <summary>
        /// Last of the Error13xx run. Installer_Error14 follows directly because 14 sorts after
        /// every key beginning with 13.
        /// </summary>
        public static string GetString_Installer_Error1336(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1336");
            return result;
        }
        /// <summary>
        /// Installer_Error14 precedes its own run, Error1401 to Error1410, just as Error13 precedes
        /// the 13xx keys.
        /// </summary>
        public static string GetString_Installer_Error14(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error14");
            return result;
        }
        public static string GetString_Installer_Error1401(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Key Installer_Error1401 is the first of ten consecutive Error14xx entries; none of
            // them shares a key or a result with another.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1401");
            return result;
        }
        /// <summary>
        /// Returns Installer_Error1402. Nothing links it to Installer_Error1302 except similar
        /// spelling, so the two entries are unrelated as far as this code is concerned.
        /// </summary>
        public static string GetString_Installer_Error1402(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1402");
            return result;
        }
        public static string GetString_Installer_Error1403(this IResourceProvider resourceProvider)
        {
            // The variable's static type is an interface, so == here is a reference comparison and
            // no overloaded operator of an implementing class is used.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1403");
            return result;
        }
        /// <summary>
        /// Accessor for Installer_Error1404. The content of the returned string is entirely under
        /// the provider's control.
        /// </summary>
        public static string GetString_Installer_Error1404(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1404");
            return result;
        }
        public static string GetString_Installer_Error1405(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Installer_Error1405 is looked up once per call, so calling this in a loop repeats
            // the provider lookup on every iteration.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1405");
            return result;
        }
        /// <summary>
        /// Reads Installer_Error1406. The method needs no ordering with other accessors and can be
        /// called before or after any of them.
        /// </summary>
        public static string GetString_Installer_Error1406(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1406");
            return result;
        }
        public static string GetString_Installer_Error1407(this IResourceProvider resourceProvider)
        {
            // Validation happens on every entry. There is no once-only initialisation that could
            // be skipped, so the first call and later calls behave the same.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1407");
            return result;
        }
        /// <summary>
        /// Installer_Error1408: this method offers no Try variant, so callers that must not throw
        /// have to check the provider for null before calling.
        /// </summary>
        public static string GetString_Installer_Error1408(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1408");
            return result;
        }
        public static string GetString_Installer_Error1409(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // The returned reference for Installer_Error1409 is not stored anywhere, since this
            // class declares no fields.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1409");
            return result;
        }
        /// <summary>
        /// Installer_Error1410 closes the 14xx run. Text order then moves to Installer_Error15,
        /// since 15 sorts after every key beginning with 14.
        /// </summary>
        public static string GetString_Installer_Error1410(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1410");
            return result;
        }
        /// <summary>
        /// Installer_Error15 precedes the four keys Error1500 to Error1503; unlike the 13xx and
        /// 14xx runs, this run starts at 1500.
        /// </summary>
        public static string GetString_Installer_Error15(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error15");
            return result;
        }
        public static string GetString_Installer_Error1500(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Key Installer_Error1500 is passed as a whole; the trailing 00 is just characters of
            // the literal.
            string result = (string)resourceProvider.GetResource(@"Installer_Error1500");
            return result;
        }
        /// <summary>
        /// Reads Installer_Error1501. A provider lacking this entry affects only this accessor, not
        /// the others in the run.
        /// </summary>
        public static string GetString_Installer_Error1501(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1501");
            return result;
        }
        public static string GetString_Installer_Error1502(this IResourceProvider resourceProvider)
        {
            // A null provider stops the method at this point, before any work on
            // Installer_Error1502 begins.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1502");
            return result;
        }
        /// <summary>
        /// Last of the four 15xx accessors; Installer_Error16 follows in text order.
        /// </summary>
        public static string GetString_Installer_Error1503(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1503");
            return result;
        }
        public static string GetString_Installer_Error16(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            // Installer_Error16 is requested by its own key; it is not derived from Error1601 or
            // any other entry.
            string result = (string)resourceProvider.GetResource(@"Installer_Error16");
            return result;
        }
        /// <summary>
        /// Installer_Error1601 is the last accessor in this class, so a key sorting after it in
        /// text order would be placed below this method.
        /// </summary>
        public static string GetString_Installer_Error1601(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException(@"resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource(@"Installer_Error1601");
            return result;
        }
    }
}
