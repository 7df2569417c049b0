/*
 * Looks up localized strings from the assembly's resource table named by
 * AssemblyRef.BaseResourceName. A single SR instance owning the ResourceManager is created lazily
 * on first use. Every GetString overload ends in the culture-and-arguments form, where a null
 * culture means the current UI culture and the text is passed through String.Format only when
 * arguments are given. The two attribute classes use it to localize property categories and
 * descriptions from resource keys.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebMenu.Design {
	
	/// <summary>
	/// Class used to retrieve string resources for an assembly.
	/// </summary>
	internal sealed class SR {
		
		#region Private Vars

		private ResourceManager resources = null;

		#endregion //Private Vars
		
		#region Constructor

		private SR()
		{
			string resource = AssemblyRef.BaseResourceName;
			resources = new ResourceManager( resource, this.GetType().Assembly );
		}

		#endregion //Constructor
		
		#region GetLoader
		
		/// <summary>
		/// Checks the field once without the lock and again after taking the lock on the SR type,
		/// so concurrent first calls create only one instance.
		/// </summary>
		private static SR GetLoader()
		{
			if( loader == null )
			{
				System.Type type = typeof( SR );
				System.Threading.Monitor.Enter( type );
				try
				{
					if( loader == null )
					{
						loader = new SR();
					}
				}
				finally
				{
					System.Threading.Monitor.Exit( type );
				}
			}

			return loader;
		}

		#endregion //GetLoader
		
		#region GetStringHelpers

		#region GetString( string name )
		public static string GetString( string name )
		{
			return GetString( null, name );
		}
		#endregion //GetString( string name )
		
		#region GetString( string name, params object[] args )
		public static string GetString( string name, params object[] args )
		{
			return GetString( null, name, args );
		}
		#endregion //GetString( string name, params object[] args )
		
		#region GetString( CultureInfo culture, string name )
		public static string GetString( CultureInfo culture, string name )
		{
			return GetString( culture, name, null );
		}
		#endregion //GetString( CultureInfo culture, string name )
		
		#region GetString( CultureInfo culture, string name, params object[] args

		public static string GetString( CultureInfo culture, string name, params object[] args )
		{
			SR sys = GetLoader();
			if( sys == null )
				return null;
			string res = sys.resources.GetString( name, culture );
			// Formatting is skipped for null or empty args, so a resource text containing braces
			// is returned as is in that case.
			if( args != null && args.Length > 0 )
			{
				res = String.Format( res, args );
			}

			return res;
		}

		#endregion //GetString( CultureInfo culture, string name, params object[] args
		
		#endregion //GetStringHelpers

		#region Variables

		private static SR loader = null;

		#endregion //Variables
	}


	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute {
	
		public LocalizedCategoryAttribute(string category) : base(category) {
		}
		
		/// <summary>
		/// The category given to the constructor is used as a resource key and replaced by its
		/// localized text.
		/// </summary>
		protected override string GetLocalizedString(string value) {
			return SR.GetString(value);
		}
	}
	
	
	
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute {
	
		private bool loaded = false;
		
		public LocalizedDescriptionAttribute(string description) : base(description) {
		}
		
		/// <summary>
		/// On the first read the description given to the constructor is used as a resource key and
		/// DescriptionValue is replaced by the localized text; the loaded flag makes later reads
		/// return that text without another lookup.
		/// </summary>
		public override string Description {

			get {
				if (!loaded) {
					loaded = true;
					DescriptionValue = SR.GetString(base.Description);
				}
				return base.Description;
			}

		}
	}
}
