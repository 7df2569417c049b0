using System.Globalization;
using System.Resources;

namespace ToolboxUtility.ResourcesManager
{
	/// <summary>
	/// The Toolbox Utility's strings (SR.resx), by key
	/// </summary>
	public sealed class SR
	{
		static readonly ResourceManager resources = new ResourceManager( "ToolboxUtility.ResourcesManager.SR", typeof( SR ).Assembly );

		SR( )
		{
		}

		/// <summary>
		/// The string of a key, formatted with the arguments given; null when there is no such key
		/// </summary>
		public static string GetString( string name, params object[] args )
		{
			string value = resources.GetString( name, CultureInfo.CurrentUICulture );
			if ( value == null || args == null || args.Length == 0 )
				return value;
			return string.Format( CultureInfo.CurrentCulture, value, args );
		}
	}
}
