/*
 * Gives IResourceProvider one extension method per installer message, each returning the localized
 * text stored under a fixed key. Every accessor runs the same three steps: it rejects a null
 * provider with ArgumentNullException, passes its literal key to GetResource, and casts the result
 * to string before returning it unchanged. The methods keep no state and never call one another,
 * so callers may use them in any order and as often as they like. All lookup behaviour, such as
 * what happens for an unknown key or which culture is used, belongs to the provider.
 */
namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Called as provider.GetString_Installer_Error1602(). Nothing is cached in this class, so
        /// every call makes a fresh GetResource lookup instead of reusing an earlier result.
        /// </summary>
        public static string GetString_Installer_Error1602(this IResourceProvider resourceProvider)
        {
            // An extension method can be invoked on a null receiver, so without this guard the
            // null would reach GetResource and fail there with a NullReferenceException. The guard
            // raises an ArgumentNullException at the entry point instead.
            if (resourceProvider == null)
            {
                // The single string argument of this ArgumentNullException constructor becomes the
                // exception's ParamName. Any handler that filters on ParamName must therefore
                // match this literal exactly as written.
                throw new ArgumentNullException("resourceProviders!");
            }

            // The (string) cast lets a null result through as null. It throws InvalidCastException
            // if the value stored under the key is any other non-string object, so this resource
            // must be stored as text.
            string result = (string)resourceProvider.GetResource("Installer_Error1602");
            // The text is returned exactly as the provider produced it: no trimming, no formatting
            // and no substitution of an empty string for null.
            return result;
        }

        /// <summary>
        /// The method suffix and the key literal are kept in step by hand. Calling
        /// GetString_Installer_Error1603 looks up "Installer_Error1603" only because the literal
        /// below says so, and a typo in that literal still compiles.
        /// </summary>
        public static string GetString_Installer_Error1603(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // GetResource receives the whole literal as the lookup name. Nothing in this method
            // adds a prefix, suffix or culture tag to it.
            string result = (string)resourceProvider.GetResource("Installer_Error1603");
            return result;
        }

        /// <summary>
        /// To add a message, copy one block and change both the method suffix and the key. Leaving
        /// the old key in the copy would quietly return the neighbouring message's text.
        /// </summary>
        public static string GetString_Installer_Error1604(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // If the provider returns null here, the caller receives null and not "". Code that
            // shows the text should test with string.IsNullOrEmpty, which treats both outcomes the
            // same way.
            string result = (string)resourceProvider.GetResource("Installer_Error1604");
            return result;
        }

        /// <summary>
        /// The extension syntax works only where Enterprise.Common.Localizing is imported.
        /// Elsewhere the same call must be written
        /// EnterpriseResourcesStringsResourceProviderHelper.GetString_Installer_Error1605(provider).
        /// </summary>
        public static string GetString_Installer_Error1605(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast succeeds only when the value stored for "Installer_Error1605" is a string
            // or null. The method does not check the type first.
            string result = (string)resourceProvider.GetResource("Installer_Error1605");
            return result;
        }

        /// <summary>
        /// The class is static, so its methods cannot be overridden. Tests that need other text
        /// must substitute a different IResourceProvider, since the provider argument carries all
        /// context for the lookup.
        /// </summary>
        public static string GetString_Installer_Error1606(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1606");
            return result;
        }

        /// <summary>
        /// A rename breaks in two different ways. Callers bind to the method name at compile time,
        /// while the provider is matched against the key only at run time, so a wrong key shows up
        /// first as wrong or missing text.
        /// </summary>
        public static string GetString_Installer_Error1607(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // result is a local variable, so concurrent calls do not share anything through this
            // method. Any state that is shared lives inside the provider.
            string result = (string)resourceProvider.GetResource("Installer_Error1607");
            return result;
        }

        /// <summary>
        /// No try/catch surrounds the lookup. Any exception that GetResource throws for
        /// "Installer_Error1608" reaches the caller unchanged.
        /// </summary>
        public static string GetString_Installer_Error1608(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1608");
            return result;
        }

        /// <summary>
        /// Error17 comes right after Error1609 because the methods are arranged by their key text,
        /// not by numeric value. At the first differing position, "Installer_Error16..." has '6'
        /// and "Installer_Error17" has '7', so the 16xx keys sort first.
        /// </summary>
        public static string GetString_Installer_Error1609(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1609");
            return result;
        }

        /// <summary>
        /// "Installer_Error17" is a separate key from "Installer_Error1701" and the keys that
        /// follow it. GetResource is given the full literal, so 17 does not act as a prefix or
        /// group lookup.
        /// </summary>
        public static string GetString_Installer_Error17(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                // ArgumentNullException derives from ArgumentException. A caller that catches
                // ArgumentException therefore also catches this null-provider failure.
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error17");
            return result;
        }

        /// <summary>
        /// These are ordinary static methods, so one can serve as a delegate. For example,
        /// Func&lt;IResourceProvider, string&gt; f =
        /// EnterpriseResourcesStringsResourceProviderHelper.GetString_Installer_Error1701; then
        /// calls this method for any provider passed to f.
        /// </summary>
        public static string GetString_Installer_Error1701(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1701");
            return result;
        }

        /// <summary>
        /// Only the provider is taken as input, so any values the stored text expects must be
        /// inserted by the caller. If the result is null and is then used as the format string,
        /// string.Format throws ArgumentNullException.
        /// </summary>
        public static string GetString_Installer_Error1702(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1702");
            return result;
        }

        /// <summary>
        /// Calling this accessor twice makes two GetResource calls with the same key. A loop that
        /// shows the same message repeatedly can read it once and keep the returned string.
        /// </summary>
        public static string GetString_Installer_Error1703(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1703");
            return result;
        }

        /// <summary>
        /// A caller that needs a default applies it itself, for example
        /// provider.GetString_Installer_Error1704() ?? fallback, because this method never replaces
        /// a null result.
        /// </summary>
        public static string GetString_Installer_Error1704(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1704");
            return result;
        }

        /// <summary>
        /// The provider is the only input this method checks. Once the check passes, a call can
        /// fail only inside GetResource or at the cast.
        /// </summary>
        public static string GetString_Installer_Error1705(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1705");
            return result;
        }

        /// <summary>
        /// With interface-typed operands, == null is a reference comparison. An == operator
        /// overloaded on the provider's concrete class therefore cannot change how this check
        /// behaves.
        /// </summary>
        public static string GetString_Installer_Error1706(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1706");
            return result;
        }

        /// <summary>
        /// The method name is always "GetString_" followed by the key. For example, key
        /// "Installer_Error1707" gives GetString_Installer_Error1707, which lets you find a key's
        /// accessor by searching for the key text.
        /// </summary>
        public static string GetString_Installer_Error1707(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1707");
            return result;
        }

        /// <summary>
        /// The same key can give different text with different providers, because this method adds
        /// nothing of its own. Two providers for two languages would return two translations of
        /// "Installer_Error1709".
        /// </summary>
        public static string GetString_Installer_Error1709(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1709");
            return result;
        }

        /// <summary>
        /// No lock is taken here. If one provider is shared across threads, its GetResource must
        /// handle concurrent calls by itself.
        /// </summary>
        public static string GetString_Installer_Error1710(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1710");
            return result;
        }

        public static string GetString_Installer_Error1711(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1711");
            return result;
        }

        /// <summary>
        /// Using the result in string interpolation, as in
        /// $"{provider.GetString_Installer_Error1712()}", turns a null result into empty text
        /// instead of throwing.
        /// </summary>
        public static string GetString_Installer_Error1712(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1712");
            return result;
        }

        public static string GetString_Installer_Error1713(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1713");
            return result;
        }

        /// <summary>
        /// A stored empty string comes back as "" and is not treated as a missing resource. Only
        /// the provider decides which keys count as present.
        /// </summary>
        public static string GetString_Installer_Error1714(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1714");
            return result;
        }

        public static string GetString_Installer_Error1715(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1715");
            return result;
        }

        /// <summary>
        /// The method is public on a public class, so other assemblies may call it. Removing or
        /// renaming it breaks those callers when they are next built against this class.
        /// </summary>
        public static string GetString_Installer_Error1716(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1716");
            return result;
        }

        public static string GetString_Installer_Error1717(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1717");
            return result;
        }

        public static string GetString_Installer_Error1718(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1718");
            return result;
        }

        /// <summary>
        /// The throw ends the method before GetResource is called, so a null provider never causes
        /// a lookup and no value is returned.
        /// </summary>
        public static string GetString_Installer_Error1719(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1719");
            return result;
        }

        public static string GetString_Installer_Error1720(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1720");
            return result;
        }

        public static string GetString_Installer_Error1721(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1721");
            return result;
        }

        /// <summary>
        /// The conditional call provider?.GetString_Installer_Error1722() skips this method when
        /// provider is null and gives null. A plain call throws ArgumentNullException instead.
        /// </summary>
        public static string GetString_Installer_Error1722(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1722");
            return result;
        }

        public static string GetString_Installer_Error1723(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1723");
            return result;
        }

        public static string GetString_Installer_Error1724(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1724");
            return result;
        }

        public static string GetString_Installer_Error1725(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1725");
            return result;
        }

        /// <summary>
        /// The key is passed as written, including its casing. Whether "Installer_Error1726" would
        /// also match a differently cased entry depends on the provider alone.
        /// </summary>
        public static string GetString_Installer_Error1726(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1726");
            return result;
        }

        public static string GetString_Installer_Error1727(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1727");
            return result;
        }

        public static string GetString_Installer_Error1728(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1728");
            return result;
        }

        public static string GetString_Installer_Error1729(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1729");
            return result;
        }

        /// <summary>
        /// In a query such as providers.Select(p =&gt; p.GetString_Installer_Error1730()), a null
        /// element throws ArgumentNullException when that element is reached, and results already
        /// yielded are unaffected.
        /// </summary>
        public static string GetString_Installer_Error1730(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1730");
            return result;
        }

        public static string GetString_Installer_Error1731(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1731");
            return result;
        }

        public static string GetString_Installer_Error1732(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1732");
            return result;
        }

        /// <summary>
        /// "Installer_Error18" is placed after "Installer_Error1732" by text order. At the first
        /// differing character, '8' comes after '7', so the whole 17xx run sorts ahead of it.
        /// </summary>
        public static string GetString_Installer_Error18(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error18");
            return result;
        }

        /// <summary>
        /// The 18xx run uses the same pattern. Concatenating the result with + also treats a null
        /// result as empty text, just as interpolation does.
        /// </summary>
        public static string GetString_Installer_Error1801(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1801");
            return result;
        }

        public static string GetString_Installer_Error1802(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1802");
            return result;
        }

        public static string GetString_Installer_Error1803(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1803");
            return result;
        }

        public static string GetString_Installer_Error1804(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1804");
            return result;
        }

        public static string GetString_Installer_Error1805(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1805");
            return result;
        }

        public static string GetString_Installer_Error1806(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1806");
            return result;
        }

        public static string GetString_Installer_Error1807(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1807");
            return result;
        }

        /// <summary>
        /// "Installer_Error19" and "Installer_Error1901" through "Installer_Error1938" are
        /// unrelated lookups. Sharing leading digits has no effect, because GetResource receives
        /// the full literal.
        /// </summary>
        public static string GetString_Installer_Error19(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error19");
            return result;
        }

        public static string GetString_Installer_Error1901(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1901");
            return result;
        }

        public static string GetString_Installer_Error1902(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1902");
            return result;
        }

        public static string GetString_Installer_Error1903(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1903");
            return result;
        }

        public static string GetString_Installer_Error1904(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1904");
            return result;
        }

        public static string GetString_Installer_Error1905(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1905");
            return result;
        }

        /// <summary>
        /// Nothing is logged here. A failed or empty lookup shows up only as an exception, a null,
        /// or whatever text the provider returns.
        /// </summary>
        public static string GetString_Installer_Error1906(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1906");
            return result;
        }

        public static string GetString_Installer_Error1907(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1907");
            return result;
        }

        public static string GetString_Installer_Error1908(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1908");
            return result;
        }

        public static string GetString_Installer_Error1909(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1909");
            return result;
        }

        public static string GetString_Installer_Error1910(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1910");
            return result;
        }

        public static string GetString_Installer_Error1911(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1911");
            return result;
        }

        public static string GetString_Installer_Error1912(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1912");
            return result;
        }

        public static string GetString_Installer_Error1913(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1913");
            return result;
        }

        /// <summary>
        /// Because each key has its own method, a misspelt method name fails at compile time, while
        /// a misspelt key literal appears only at run time.
        /// </summary>
        public static string GetString_Installer_Error1914(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1914");
            return result;
        }

        public static string GetString_Installer_Error1915(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1915");
            return result;
        }

        public static string GetString_Installer_Error1916(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1916");
            return result;
        }

        public static string GetString_Installer_Error1917(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1917");
            return result;
        }

        public static string GetString_Installer_Error1918(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1918");
            return result;
        }

        public static string GetString_Installer_Error1919(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1919");
            return result;
        }

        public static string GetString_Installer_Error1920(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1920");
            return result;
        }

        public static string GetString_Installer_Error1921(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1921");
            return result;
        }

        /// <summary>
        /// Exceptions leave in a fixed order: the ArgumentNullException from the guard comes first,
        /// then anything from GetResource, then an InvalidCastException from the cast.
        /// </summary>
        public static string GetString_Installer_Error1922(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1922");
            return result;
        }

        public static string GetString_Installer_Error1923(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1923");
            return result;
        }

        public static string GetString_Installer_Error1924(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1924");
            return result;
        }

        public static string GetString_Installer_Error1925(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1925");
            return result;
        }

        public static string GetString_Installer_Error1926(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1926");
            return result;
        }

        public static string GetString_Installer_Error1927(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1927");
            return result;
        }

        public static string GetString_Installer_Error1928(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1928");
            return result;
        }

        public static string GetString_Installer_Error1929(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1929");
            return result;
        }

        /// <summary>
        /// Keeping the methods in key order makes a new key's place easy to find. For example,
        /// "Installer_Error1939" would go after Error1938 and before Error2.
        /// </summary>
        public static string GetString_Installer_Error1930(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1930");
            return result;
        }

        public static string GetString_Installer_Error1931(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1931");
            return result;
        }

        public static string GetString_Installer_Error1932(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1932");
            return result;
        }

        public static string GetString_Installer_Error1933(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1933");
            return result;
        }

        public static string GetString_Installer_Error1934(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1934");
            return result;
        }

        public static string GetString_Installer_Error1935(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1935");
            return result;
        }

        public static string GetString_Installer_Error1936(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1936");
            return result;
        }

        public static string GetString_Installer_Error1937(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1937");
            return result;
        }

        public static string GetString_Installer_Error1938(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1938");
            return result;
        }

        /// <summary>
        /// "Installer_Error2" comes after "Installer_Error1938" because '2' follows '1' at the
        /// first differing position. It also comes before "Installer_Error20" because it is a
        /// prefix of that key, yet the two are separate lookups.
        /// </summary>
        public static string GetString_Installer_Error2(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error2");
            return result;
        }

        public static string GetString_Installer_Error20(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error20");
            return result;
        }

        public static string GetString_Installer_Error21(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error21");
            return result;
        }

        public static string GetString_Installer_Error22(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error22");
            return result;
        }

        public static string GetString_Installer_Error23(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error23");
            return result;
        }

        /// <summary>
        /// "Installer_Error32" comes after "Installer_Error23" because '3' follows '2' at the first
        /// differing position. Numeric size plays no part in where a method sits.
        /// </summary>
        public static string GetString_Installer_Error32(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error32");
            return result;
        }

        public static string GetString_Installer_Error33(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error33");
            return result;
        }

        /// <summary>
        /// "Installer_Error4" comes after "Installer_Error33" for the same text-order reason: '4'
        /// follows '3', even though 4 is the smaller number.
        /// </summary>
        public static string GetString_Installer_Error4(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error4");
            return result;
        }

        public static string GetString_Installer_Error5(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error5");
            return result;
        }

        public static string GetString_Installer_Error7(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error7");
            return result;
        }

        public static string GetString_Installer_Error8(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error8");
            return result;
        }

        public static string GetString_Installer_Error9(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error9");
            return result;
        }

        /// <summary>
        /// From here on the keys are names rather than numbers, but the lookup is the same. The
        /// method does not check credentials; it only fetches the text, and the caller decides when
        /// to show it.
        /// </summary>
        public static string GetString_Installer_InvalidCredentials(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_InvalidCredentials");
            return result;
        }

        public static string GetString_Installer_InvalidDomainName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_InvalidDomainName");
            return result;
        }

        /// <summary>
        /// As with every accessor here, the result is plain text. Any version values the message
        /// should show must be added by the caller after retrieval.
        /// </summary>
        public static string GetString_Installer_InvalidSqlServerVersion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_InvalidSqlServerVersion");
            return result;
        }

        /// <summary>
        /// The lower-case "msierr" keys sort before the "MsiRM" keys, which shows that the methods
        /// are ordered ignoring case: "msie" precedes "msir". The key literals themselves are
        /// passed with their original casing.
        /// </summary>
        public static string GetString_Installer_msierrSecureObjectsFailedCreateSD(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_msierrSecureObjectsFailedCreateSD");
            return result;
        }

        public static string GetString_Installer_msierrSecureObjectsFailedSet(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_msierrSecureObjectsFailedSet");
            return result;
        }

        public static string GetString_Installer_msierrSecureObjectsUnknownType(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_msierrSecureObjectsUnknownType");
            return result;
        }

        /// <summary>
        /// "Installer_MsiRMFilesInUse_Title" with an underscore and
        /// "Installer_MsiRMFilesInUseTitle" without one are two different keys with two accessors.
        /// Picking the wrong accessor returns the other key's text, if the provider has it.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUse_Title(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUse_Title");
            return result;
        }

        /// <summary>
        /// The "_Title" key sorts before "Description" because '_' comes before letters when case
        /// is ignored. This places the underscore key first in the MsiRMFilesInUse group.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseDescription");
            return result;
        }

        /// <summary>
        /// "Installer_MsiRMFilesInUseDontUseRM" ends with the same letters as
        /// "Installer_MsiRMFilesInUseUseRM". Because the whole literal is the lookup name, neither
        /// key can return the other's text.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseDontUseRM(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseDontUseRM");
            return result;
        }

        public static string GetString_Installer_MsiRMFilesInUseText(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseText");
            return result;
        }

        /// <summary>
        /// This is the Title key without an underscore; its pair is the accessor returning
        /// "Installer_MsiRMFilesInUse_Title". Check which key's text a caller means before
        /// switching between them.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseTitle");
            return result;
        }

        public static string GetString_Installer_MsiRMFilesInUseUseRM(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseUseRM");
            return result;
        }

        public static string GetString_Installer_ProgressTextAdvertise(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAdvertise");
            return result;
        }

        public static string GetString_Installer_ProgressTextAllocateRegistrySpace(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAllocateRegistrySpace");
            return result;
        }

        /// <summary>
        /// "Installer_ProgressTextAllocateRegistrySpaceTemplate" is a key of its own and is not
        /// built from the key without "Template". Each has its own entry and accessor, so changing
        /// one leaves the other untouched.
        /// </summary>
        public static string GetString_Installer_ProgressTextAllocateRegistrySpaceTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAllocateRegistrySpaceTemplate");
            return result;
        }

        /// <summary>
        /// "Installer_ProgressTextAppSearch" is last in key order. A new key that sorts after it,
        /// ignoring case, belongs below this method.
        /// </summary>
        public static string GetString_Installer_ProgressTextAppSearch(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAppSearch");
            return result;
        }
    }
}
