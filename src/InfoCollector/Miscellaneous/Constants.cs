/*
 * Holds the assembly name, the resource name and the XPath that are used together to find an
 * element in an embedded XML resource, along with the namespace prefix pairing that the XPath
 * needs.
 */
using System.Collections.Generic;

namespace InfoCollector.Miscellaneous
{
    public static class Constants
    {
        #region public constants

        public const string AssemblyWithVersionInfoContainer = "Common";
        /// <summary>
        /// Composes to Common.Ioc.Config.IsdVersionInfo.xml: the assembly name followed by the
        /// resource path.
        /// </summary>
        public const string IsdVersionInfoContainerResourceName = AssemblyWithVersionInfoContainer + ".Ioc.Config.IsdVersionInfo.xml";

        // locates the element of 'isd/common/Ioc/Config/IsdVersionInfo.xml' that content is the '/isd/common/AssemblyInfo.cs'
        public const string IsdVersionXPathRequest = "/{0}:objects/{0}:object[@id='isdVersionInfo']/{0}:constructor-arg";

        public static readonly KeyValuePair<string, string> DefaultSpringNamespace = new KeyValuePair<string, string>(
            "spring",
            "http://www.springframework.net");

        #endregion
    }
}
