/*
 * Holds compile-time version constants for the assembly. Version is built from MajorMinor, Build
 * and Revision, and ConfigSettings uses MajorMinor to choose its registry subkey.
 */
using System;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
    public class AssemblyVersionJQuery
    {
        public const string EndCopyrightYear = "2011";
        public const string SatelliteContractVersion = "11.1" + ".0.0";

        public const string MajorMinor = "11.1";
        public const string Build = "20111";
        public const string Revision = "2238";
        internal const string PublicKeyToken = "7dd5c3163f2cd0cb";

        /// <summary>
        /// Concatenation gives "11.1.20111.2238". DesignerAssemblyName repeats these parts as a
        /// literal, so both must be changed together.
        /// </summary>
        public const string Version = MajorMinor + "." + Build + "." + Revision;

        private const string DesignerAssemblyVersionString = "Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        public const string CLRID = "4";

        public const string DesignerAssemblyName = "Fensarix.Web.jQuery.Design.v11.1" + ", Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    }

    
}
