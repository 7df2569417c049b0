namespace Infragistics.Shared
{
   /// <summary>
   /// Defines assembly version string constants.
   /// </summary>
   internal sealed class AssemblyVersion
   {
      /// <summary>
      /// Private constructor stops instances being created; the class only groups constants, and as
      /// a sealed class it cannot be subclassed either.
      /// </summary>
      private AssemblyVersion() { }

      /// <summary>General product version.</summary>
      public const string MajorMinor = "12.1";

      /// <summary>Assembly file version. </summary>
      public const string Build = "20121";
      /// <summary>
      /// Build and Revision form the last two parts of Version, so changing either means updating
      /// Version to match.
      /// </summary>
      public const string Revision = "2119";

      /// <summary>Assembly full file version. </summary>
      public const string Version = "12.1.20121.2119";

      /// <summary>Assembly copyright company name. </summary>
      public const string CompanyName = "Infragistics Inc.";

      /// <summary>Assembly copyright end year. </summary>
      public const string EndCopyrightYear = "2011";

      /// <summary>Version used to redirect the satellite assemblies. </summary>
      public const string SatelliteContractVersion = "12.1.0.0";

      /// <summary>Assembly configuration.</summary>
      public const string Configuration = "Release";
   }
}
