/*
 * Holds the version parts as constants; Version joins them with dots into 11.1.20111.2238, which
 * AssemblyRef embeds in its assembly references.
 */
using System;
using System.Reflection;

namespace Infragistics.WebUI.Shared
{
	public class AssemblyVersion
	{
		public const string EndCopyrightYear = "2011";		
		public const string SatelliteContractVersion = "11.1.0.0";
		public const string MajorMinor = "11.1";
		public const string Build = "20111";
		public const string Revision = "2238";
		public const string Version = MajorMinor + "." + Build + "." + Revision;
		public const string CLR = "35"; 
	}
}
