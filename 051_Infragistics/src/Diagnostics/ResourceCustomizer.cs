/*
 * Routes this assembly's resource lookups to the shared SR tables and keeps one ResourceCustomizer
 * for the process, reached through Resources.Customizer.
 */
[assembly: System.CLSCompliant(true)]
#pragma warning disable 1591

internal class ResourceCustomizerLocator
{
    public ResourceCustomizerLocator()
    {
    }
    /// <summary>
    /// Created once, on first use of ResourceCustomizerLocator, so every caller of
    /// Resources.Customizer gets the same instance.
    /// </summary>
    internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
}
#pragma warning restore 1591
namespace Infragistics.Diagnostics
{

	#region InfragisticsSharedResources
	/// <summary>
	/// Class to access the resources of InfragisticsSharedResources.
	/// </summary>
	internal class Resources
	{
		#region CToC

		/// <summary>
		/// Private, so the class is used only through its static members.
		/// </summary>
		private Resources()
		{
		}

		#endregion CToC

        #region Customizer

        internal static Infragistics.Shared.ResourceCustomizer Customizer
        {
            get { return ResourceCustomizerLocator.Customizer; }
        }

        #endregion //Customizer

		internal static string GetString(string name, params object[] args)
		{
			// Forwards name and args unchanged to Shared.SR; no lookup happens here.
			return Shared.SR.GetString(name, args);
		}

		internal static string GetString(string name)
		{
            return Shared.SR.GetString(name);
		}

		internal static object GetObject(string name)
		{
            return Shared.SR.GetObject(name);
		}
	}
	#endregion InfragisticsSharedResources

}
