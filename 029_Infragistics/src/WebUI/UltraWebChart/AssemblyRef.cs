/*
 * Builds assembly-qualified names for the two design-time assemblies by joining a shared name
 * prefix, each assembly's own name and one shared version, culture and public key string.
 */
using System;

namespace Infragistics.WebUI.UltraWebChart
{
	class AssemblyRef
	{
		internal const string AssemblyNamePrefix = "Pelvalio";
		/// <summary>
		/// Both design names below append this string, so changing it changes both.
		/// </summary>
		const string AssemblyVersionString = "Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		public const string CommonDesignDll = AssemblyNamePrefix + ".WebUI.Design.v11.1, " + AssemblyVersionString;
		public const string ChartDesignDll = AssemblyNamePrefix + ".WebUI.UltraChart.v11.1.Design, " + AssemblyVersionString;

	}
}
