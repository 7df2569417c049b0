/*
 * Holds compile-time string constants for versioning that are shared across assemblies. Because
 * they are const, each value is copied into every assembly that references it when that assembly
 * is compiled.
 */
namespace Infragistics.Shared
{
	using System;
	
	/// <summary>
	/// Contains constant definitions for assembly versioning-related functionality which is global to all
	/// assemblies.
	/// </summary>
	internal sealed class AssemblyVersion
	{
		#region General Assembly Definitions 
		
		public const string MajorMinor			= "11.1";
		public const string Build					= "20111";
		public const string Revision				= "2238";
		/// <summary>
		/// Joined with dots at compile time, which gives "11.1.20111.2238".
		/// </summary>
		public const string Version				= MajorMinor+"."+Build+"."+Revision;
		public const string ToolBoxBitmapFolder	= "ToolboxBitmaps.CLR2.";
		public const string CompanyName			= "Infragistics Inc.";
		public const string EndCopyrightYear		= "2011";
		public const string SatelliteContractVersion = "11.1.0.0";
		public const string Configuration			= "Release";

		#endregion // General Assembly Definitions

		/// <summary>
		/// The private constructor stops instances from being created, so the class only supplies
		/// its constants.
		/// </summary>
		private AssemblyVersion()
		{
		}
	}
}
