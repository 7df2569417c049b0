/*
 * Holds the assembly's version and build strings as compile-time constants in a class that cannot
 * be instantiated.
 */
namespace Infragistics.Shared 
{
	

	internal sealed class AssemblyVersion
	{
		private AssemblyVersion() { }

		public const string MajorMinor								= "11.1";
		public const string Build									= "20111";
		public const string Revision								= "2238";
		/// <summary>
		/// Version is MajorMinor, Build and Revision joined by dots, but it is typed as its own
		/// literal, so all four must be changed together.
		/// </summary>
		public const string Version									= "11.1.20111.2238";
		public const string ToolBoxBitmapFolder						= "ToolboxBitmaps.CLR2.";
		public const string CompanyName								= "Infragistics Inc.";
		public const string EndCopyrightYear						= "2011";
		public const string SatelliteContractVersion				= "11.1.0.0";
		public const string Configuration							= "Release";
	}
}
