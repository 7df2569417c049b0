/*
 * Static shortcuts over SR. The string getters honor customizer overrides and return empty text
 * for a missing key, GetObject reads the resource managers directly, and Customizer exposes the
 * shared instance.
 */
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	internal class Resources
	{
		private Resources()
		{
		}

		#region Customizer Methods

		internal static ResourceCustomizer Customizer
		{
			get
			{ 
				return ResourceCustomizerLocator.Customizer;
			}
		}

		#endregion //Customizer Methods


		#region string getters

		internal static string GetString ( string name, params object[] args )
		{
			return SR.GetString( name, args );
		}

		internal static string GetString ( string name )
		{
			return SR.GetString( name );
		}

		internal static object GetObject ( string name )
		{
			return SR.GetObject( name );
		}
		#endregion
	}
}
