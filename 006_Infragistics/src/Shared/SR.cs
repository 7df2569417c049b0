using System;
using System.Reflection;
using System.Resources;
using System.Globalization;

using Infragistics.Win.AppStyling.Runtime;


namespace Infragistics.Shared
{
	/// <summary>
	/// Resource manager specific helper class (use it to simplify fetching resources from satellite assemblies)
	/// </summary>
	internal sealed class SR
	{
		// lazy instance
		private static SR loader = null;

		// array of resource managers
		private ResourceManager[] resources;



		//  Constructor
		//
		private SR()
		{
			// The list is split on ';'. Empty entries are skipped here and in the fill loop below,
			// so both passes must use the same filter. Otherwise the array would be left with null
			// slots or overflow. With this single name, one resource manager is created.
			string strResourceList			= "Infragistics.Win.AppStyling.RunTime.strings";

			string[] strList				= strResourceList.Split( ';' );

			int nCount						= 0;

			foreach ( string str in strList )
				if ( str != null								&& 
					 str.Length > 0 )
				{
					nCount					++;
				}

			resources						= new ResourceManager[ nCount ];

            // Every resource manager reads from this assembly, so each base name must match a
            // resource embedded in it.
            Assembly assembly               = this.GetType().Assembly;
            
            {
				int nIdx					= 0;

				foreach ( string str in strList )
					if ( str != null								&& 
						str.Length > 0 )
					{
						resources [ nIdx ++ ]	= new ResourceManager( str, assembly );
					}
			}
		}


		// lazy instance
		private static SR GetLoader()
		{
			// The outer test skips the lock once the instance exists. The inner test stops two
			// threads that both saw null from each building an instance.
			if ( loader == null ) 
			{
				lock ( typeof( SR ) )
				{
					if ( loader == null )
						loader = new SR();
				}
			}

			return loader;
		}

		/// <summary>
		/// Gets resource string
		/// </summary>
		/// <param name="name">Name of string resource</param>
		/// <returns>Resource String</returns>
		public static String GetString( String name )
		{
			return GetString( (CultureInfo) null, name );
		}


		/// <summary>
		/// Either gets resource string is it exits as is, if it not tries to get string with
		/// corresponding name has format for reseting extra args to string
		/// </summary>
		/// <param name="name">Name of string resource</param>
		/// <param name="args">params list for additional string parameters</param>
		/// <returns>Resource string</returns>
		public static String GetString( String name, params object[] args )
		{
			return GetString( (CultureInfo) null, name, args );
		}


		/// <summary>
		/// Gets resource string based from culture
		/// </summary>
		/// <param name="culture">Culture info</param>
		/// <param name="name">Name of string resource </param>
		/// <returns>Resource string</returns>
		public static String GetString( CultureInfo culture, String name )
		{
			return GetString( culture, name, null );
		}


		/// <summary>
		/// Either gets resource string is it exists as is, if it not tries to get string with
		/// corresponding name has format for reseting extra args to string
		/// </summary>
		/// <param name="culture">Culture info</param>
		/// <param name="name">Name of string resource</param>
		/// <param name="args">List for additionlal parameters</param>
		/// <returns> Resource string</returns>
		public static String GetString( CultureInfo culture, String name, params object[] args )
		{
			// true lets the customizer supply the string before the embedded resources are
			// searched.
			return GetStringHelper( true, culture, name, args );
		}


		/// <summary>
		/// Gets string resource as UNCUSTOMIZED ie. without allowing ResourceCustomizer to override the string.
		/// Although a ResourceCustomizer should never effect the ability to find a string, this method can be 
		/// used when it is important for the behavior of a method to be consistent regardless of what is done in 
		/// a ResourceCustomizer
		/// </summary>
		/// <param name="name">Name of string resource</param>
		/// <returns>Resource string</returns>
		public static string GetUncustomizedString( string name )
		{
			return GetUncustomizedString( (CultureInfo) null, name );
		}


		/// <summary>
		/// Either gets resource string is it exits as is, if it not tries to get string with
		/// corresponding name has format for reseting extra args to string. This method
		/// differs from GetString in that the resulting string is the uncustomized one.
		/// </summary>
		/// <param name="name">Name of string resource</param>
		/// <param name="args">params list for additional string parameters</param>
		/// <returns>Resource string</returns>
		public static string GetUncustomizedString( string name, params object[] args )
		{
			return GetUncustomizedString( (CultureInfo) null, name, args );
		}


		/// <summary>
		/// Gets resource string based from culture
		/// </summary>
		/// <param name="culture">Culture info</param>
		/// <param name="name">Name of string resource </param>
		/// <returns>Resource string resulting from a search for the key that bypasses any string customization</returns>
		public static string GetUncustomizedString( CultureInfo culture, string name )
		{
			return GetUncustomizedString( culture, name, null );
		}


		/// <summary>
		/// Either gets resource string is it exists as is, if it not tries to get string with
		/// corresponding name has format for reseting extra args to string. This method
		/// differs from the regular GetString in that the resulting string is uncustomized.
		/// </summary>
		/// <param name="culture">Culture info</param>
		/// <param name="name">Name of string resource</param>
		/// <param name="args">List for additionlal parameters</param>
		/// <returns> Resource string resulting from a search for the key that bypasses any string customization</returns>
		public static string GetUncustomizedString( CultureInfo culture, string name, params object[] args )
		{
			// false skips the customizer, so only the embedded resources are searched.
			return GetStringHelper( false, culture, name, args );
		}


		/// <summary>
		/// A null from the customizer, or customizing being off, falls through to the resource
		/// search. A key found nowhere becomes an empty string, so this never returns null.
		/// </summary>
		private static string GetStringHelper( bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args )
		{
			string s						= null;

			if ( allowCustomizedStrings )
			{
				s							= global::ResourceCustomizerLocator.Customizer.GetCustomizedString( name );
			}

			if ( s == null )
			{
				SR sr						= GetLoader();

				if ( sr == null )
					return string.Empty;

				s							= sr.GetString( name, culture );

				if ( s == null )
					s						= string.Empty;
			}

			// Strings of two characters or fewer are not formatted, since the shortest placeholder
			// "{0}" is three. If the format is malformed or needs more arguments than given, the
			// exception is swallowed and the unformatted text is returned. A null provider formats
			// with the current culture.
			if ( args != null											&& 
				 args.Length > 0										&& 
				 s.Length > 2 )
			{
				try
				{
					s = string.Format( (IFormatProvider) null, s, args );
				}
				catch
				{
				}
			}

			return s;
		}



		private string GetString( string name, CultureInfo culture )
		{
			// Managers are searched in list order and the first non-null hit wins, so an earlier
			// base name shadows later ones for the same key. A null culture makes ResourceManager
			// use the current UI culture.
			foreach ( ResourceManager resource in resources )
			{
				string tmpStr				= resource.GetString( name, culture );

				if ( tmpStr != null )
					return tmpStr;
			}

			return null;
		}


		/// <summary>
		/// Gets an Object resource
		/// </summary>
		/// <param name="name">Object name</param>
		/// <returns></returns>
		public static Object GetObject( String name )
		{
			return GetObject( (CultureInfo) null, name );
		}

		
		/// <summary>
		/// Gets an Object, based on CultureInfo(culture)
		/// </summary>
		/// <param name="culture">Culture info</param>
		/// <param name="name">Resource name</param>
		/// <returns>Resource object</returns>
		public static Object GetObject( CultureInfo culture, String name )
		{
			SR sr						= GetLoader();

			if ( sr == null )
				return null;

			return sr.GetObject( name, culture );
		}


		private Object GetObject( string name, CultureInfo culture )
		{
			// The same first-hit search as for strings. The result is null when no manager has the
			// name.
			foreach ( ResourceManager resource in resources )
			{
				Object tmpObject		= resource.GetObject( name, culture );

				if ( tmpObject != null )
					return tmpObject;
			}

			return null;
		}
	}
}
