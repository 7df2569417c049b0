/*
 * Supplies build and version details as compile-time constants, which AssemblyRef concatenates
 * into its assembly name; the private constructor prevents instances.
 */
namespace Infragistics.Shared {
    using System;
    using System.Runtime.CompilerServices;

    internal sealed class AssemblyVersion
    {
        // Fields
        public const string Build = "20111";
        public const string Configuration = "Release";
        public const string EndCopyrightYear = "2011";
        public const string MajorMinor = "11.1";
        public const string Revision = "1003";
        public const string SatelliteContractVersion = "11.1.0.0";
        public const string ToolBoxBitmapFolder = "ToolboxBitmaps.CLR2.";
        /// <summary>
        /// Version joins MajorMinor, Build and Revision, but as a separate literal it must be
        /// edited alongside them.
        /// </summary>
        public const string Version = "11.1.20111.1003";
        public const string CompanyName = "Infragistics Inc.";

        private AssemblyVersion()
        {
        }
    }
}
