/*
 * Holds string constants that are combined at compile time into assembly and resource names for
 * the gauge library; the class only groups these constants.
 */
using System;
namespace Infragistics.Win.UltraWinGauge
{
    using System.ComponentModel.Design;
    class AssemblyRef
    {
        internal const string AssemblyPrefix = "Pelvalio";
        private const string AssemblyVersionString = "Version=11.1.20111.1006, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
        internal const string AssemblyProductString = AssemblyPrefix + ".Win.UltraWinGauge.v11.1";

        /// <summary>
        /// Joins the prefix, product name, ".Design" and the version string into one
        /// assembly-qualified name, "Pelvalio.Win.UltraWinGauge.v11.1.Design, Version=...".
        /// </summary>
        public const string GaugeDesignDll = AssemblyRef.AssemblyPrefix + ".Win.UltraWinGauge.v11.1" +
													".Design, " + AssemblyRef.AssemblyVersionString;

        public const string StringsResourceName = "Infragistics.Win.UltraWinGauge.Core.Strings";

        internal const string BuildConfig = "Release";
		internal const string BuildSuffix = "";

        /// <summary>
        /// The private constructor stops anyone from creating an instance, so the class is only
        /// used through its constants.
        /// </summary>
        private AssemblyRef()
        {
        }

    }
}
