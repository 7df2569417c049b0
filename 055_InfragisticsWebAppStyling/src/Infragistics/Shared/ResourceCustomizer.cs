/*
 * Resolves localized strings and objects for the assembly, and supplies attribute types that
 * localize category, description and property-page caption text. SR is a lazily created singleton
 * that holds one ResourceManager for each non-empty name in a semicolon-separated list and
 * searches them in order. String lookups first ask ResourceCustomizerLocator.Customizer for an
 * override, unless an uncustomized entry point is used. They then fall back to the managers and
 * finally to an empty string. Object lookups go only to the managers and return null when nothing
 * matches.
 */
using System;

namespace Infragistics.Shared
{
	internal sealed class SR
    {
		private static SR loader;
		private System.Resources.ResourceManager[] resources;
		
		private SR() 
		{
            // Only one base name is listed, so one manager is created; further names would be
            // separated by ';', and empty entries are skipped.
            string names = "Infragistics.Web.AppStyling.strings";

            string[] names2 = names.Split(';');

            // Counting first sizes the array exactly, so no slot is left null for the lookup
            // loops.
            int count = 0;
            foreach (string name in names2)
            {
                if (null != name && name.Length > 0)
                    count++;
            }

            resources = new System.Resources.ResourceManager[count];

			// Managers load their resources from the assembly that contains SR.
			System.Reflection.Assembly executingAssembly = this.GetType().Assembly;

            int index = 0;
			foreach(string name in names2)
			{
                if (null == name || name.Length <= 0)
                    continue;

                resources[index++] = new System.Resources.ResourceManager(name, executingAssembly);
            }

		}
		
		/// <summary>
		/// Double-checked lock on typeof(SR). The outer test avoids locking once the instance
		/// exists, and the inner test stops two threads that both saw null from building two
		/// instances.
		/// </summary>
		private static SR GetLoader() 
		{
			if (loader == null) 
			{
				System.Type type = typeof(SR);
				System.Threading.Monitor.Enter(type);
				try 
				{
					if (loader == null) 
					{
						loader = new SR();
					}
				}
				finally 
				{
					System.Threading.Monitor.Exit(type);
				}
			}
			return loader;
		}

		public static String GetString(string name) 
		{
			return GetString(null, name);			
		}

		public static String GetString(string name, params Object[] args) 
		{
			return GetString(null, name, args);			
		}
		
		public static String GetString(System.Globalization.CultureInfo culture, string name) 
		{
			return GetString(culture, name, null);			
		}

		public static String GetString(System.Globalization.CultureInfo culture, string name, params Object[] args) 
		{
			return GetStringHelper( true, culture, name, args );			
		}

		/// <summary>
		/// An override from the customizer wins over resource text, and a key found nowhere yields
		/// an empty string rather than null.
		/// </summary>
		private static String GetStringHelper(bool allowCustomizedStrings, System.Globalization.CultureInfo culture, string name, params Object[] args) 
		{
			String s = null;
			
			if ( allowCustomizedStrings )
				s = ResourceCustomizerLocator.Customizer.GetCustomizedString( name );

			if ( null == s )
			{
				SR sys = GetLoader();
				if (null == sys)
					return String.Empty;
			
				s = sys.GetString(name, culture);

				if (null == s)
					s = String.Empty;
			}

			// Formatting runs only with arguments and text longer than two characters, since the
			// shortest placeholder '{0}' has three. If String.Format throws, for instance when the
			// text uses {1} but only one argument is passed, the unformatted text is returned.
			if (args != null && args.Length > 0 && s.Length> 2)
			{
				try
				{
					s = String.Format(null, s, args);
				}
				catch
				{
				}
			}
			return s;
		}

		/// <summary>
		/// The first manager that has the key wins; the result is null if none of them does.
		/// </summary>
		private String GetString(string name, System.Globalization.CultureInfo culture) 
		{
			foreach(System.Resources.ResourceManager resource in resources)
			{
				string value = resource.GetString(name,culture);

				if (null != value)
					return value;
			}

			return null;
		}

		public static String GetUncustomizedString(string name) 
		{
			return GetUncustomizedString(null, name);			
		}

		public static String GetUncustomizedString(string name, params Object[] args) 
		{
			return GetUncustomizedString(null, name, args);			
		}

		public static String GetUncustomizedString(System.Globalization.CultureInfo culture, string name) 
		{
			return GetUncustomizedString(culture, name, null);			
		}

		public static String GetUncustomizedString(System.Globalization.CultureInfo culture, string name, params Object[] args) 
		{
			return GetStringHelper( false, culture, name, args );			
		}

		public static Object GetObject(string name) 
		{
			return GetObject(null, name);			
		}

		public static Object GetObject(System.Globalization.CultureInfo culture, string name) 
		{
			SR sys = GetLoader();
			if (null == sys)
				return null;
			
			return sys.GetObject(name, culture);
		}

		private Object GetObject(string name, System.Globalization.CultureInfo culture) 
		{
			foreach(System.Resources.ResourceManager resource in resources)
			{
				object value = resource.GetObject(name,culture);

				if (null != value)
					return value;
			}

			return null;
		}
	}




	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
	{
		public LocalizedCategoryAttribute( string category ) : base( category )
		{
		}

		/// <summary>
		/// The category text given to the constructor is used as a resource key and looked up
		/// without customization, so a missing key gives an empty string.
		/// </summary>
		protected override string GetLocalizedString( string value )
		{
			return SR.GetUncustomizedString( null, value );
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute
	{
		private bool loaded = false;

		public LocalizedDescriptionAttribute( string description ) : base( description )
		{
		}

		public override string  Description 
		{
			get
			{
				// Resolved once, on first read. The constructor text is replaced by the resource
				// it names, and later reads return the stored result.
				if ( !this.loaded )
				{
					this.loaded = true;
					this.DescriptionValue = SR.GetUncustomizedString( null, base.Description );
				}
				return base.Description;
			}
		}
	}
	
	
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] 
	internal sealed class LocalizedUltraPropertyPageAttribute : UltraPropertyPageAttribute
	{
		/// <summary>
		/// Create a UltraPropertyPageAttribute with the control type and Caption.
		/// </summary>
		/// <param name="tabCaption">Caption for the page.</param>
		/// <param name="ultraPropControlType">UltraPropertyPage control type</param>
		public LocalizedUltraPropertyPageAttribute(string tabCaption, Type ultraPropControlType) : base(tabCaption, ultraPropControlType)
		{
		}

		/// <summary>
		/// Create a UltraPropertyPageAttribute with the control type name and Caption.
		/// </summary>
		/// <param name="tabCaption">Caption for the page.</param>
		/// <param name="ultraPropControlType">UltraPropertyPage control type name</param>
		public LocalizedUltraPropertyPageAttribute(string tabCaption, string ultraPropControlType) : base(tabCaption, ultraPropControlType)
		{
		}


		/// <summary>
		/// Gets the Caption for the page
		/// </summary>
		public override string TabCaption 
		{
			// Looked up on every read, without caching, using the base caption as the resource
			// key.
			get
			{
				return SR.GetUncustomizedString( null, base.TabCaption );
			}
		}
	}
}
