/*
 * Looks up localized strings and objects by name through one lazily created SR instance whose
 * ResourceManager array is built from a semicolon-separated list of resource base names.
 * Customized strings from ResourceCustomizerLocator.Customizer win over resource values unless a
 * GetUncustomizedString overload is used, as LocalizedCategoryAttribute does. Every public
 * overload funnels into GetStringHelper or the instance GetObject, with a null culture and null
 * args where the caller omits them.
 */
#pragma warning disable 1591

namespace Infragistics.Shared
{
	using System;
	using System.Reflection;

	/// <summary>
	///    A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	internal sealed class SR
	{
		/// <summary>
		/// Created on first use by GetLoader and shared by all static calls afterwards.
		/// </summary>
		private static SR loader = null;

		private System.Resources.ResourceManager[] resources;
		
		// private constructor to prevent creating instances of this class
		private SR()
		{
			string sharedResources = "Infragistics.Web.AppStyling.strings";
			// The literal holds no ';', so the split yields one name and one ResourceManager.
			string[] split = sharedResources.Split( new char[] { ';' } );
			int nonEmpty = 0;

			foreach ( string str in split )
			{
				if ( null != str && str.Length > 0 )
					nonEmpty++;
			}

			// Sized by a first pass that counts non-empty names, so the second pass fills every
			// slot with no null entries.
			this.resources = new System.Resources.ResourceManager[nonEmpty];            
			{
				Assembly asm = this.GetType().Assembly;
				int index = 0;
				foreach ( string str in split )
				{				
					if ( null != str && str.Length > 0 )
						this.resources[index++] = new System.Resources.ResourceManager( str, asm );            					
				}
			}
		}

		private static SR GetLoader()
		{
			if ( null == SR.loader )
			{
				lock ( typeof( SR ) )
				{
					// Checked again under the lock so two threads that both passed the outer check
					// do not each build an instance.
					if ( null == SR.loader )
						SR.loader = new SR( );
				}
			}

			return SR.loader;
		}

		#region GetString methods

		public static string GetString( string name )
		{
			return SR.GetString( null, name );
		}

		public static string GetString( string name, params object[] args )
		{
			return SR.GetString( null, name, args );
		}

		public static string GetString( System.Globalization.CultureInfo culture, string name )
		{
			return SR.GetString( culture, name, null );
		}

		public static string GetString( System.Globalization.CultureInfo culture, string name, params object[] args )
		{
			return GetStringHelper( true, culture, name, args );
		}

		private static string GetStringHelper( bool allowCustomizedStrings, System.Globalization.CultureInfo culture, string name, params object[] args )
		{
			string retValue = null;
			// A customized value, when present, replaces the resource lookup entirely.
			if ( allowCustomizedStrings )
				retValue = global::ResourceCustomizerLocator.Customizer.GetCustomizedString( name );

			if ( retValue == null )
			{
				SR sr = SR.GetLoader();
				if ( null == sr )
					return String.Empty;

				// A name found in no resource set yields an empty string, never null.
				retValue = sr.GetString( name, culture );
				if ( null == retValue )
					retValue = string.Empty;
			}

			// Formatting runs only with arguments and text of three or more characters; "{0}"
			// (length 3) with args {"x"} becomes "x".
			if ( null != args && args.Length > 0 && retValue.Length > 2 )
			{
				try
				{
					// If formatting throws, for example too few args for the placeholders, the
					// unformatted text is returned.
					retValue = string.Format( null, retValue, args );
				}
				catch{}
			}

			return retValue;
		}

		private string GetString( string name, System.Globalization.CultureInfo culture )
		{
			// Managers are tried in list order and the first non-null match is returned.
			foreach ( System.Resources.ResourceManager resource in this.resources )
			{
				string str = resource.GetString( name, culture );
				if ( null != str )
					return str;
			}
			return null;
		}
		#endregion GetString methods

		public static string GetUncustomizedString( string name )
		{
			return SR.GetUncustomizedString( null, name );
		}

		public static string GetUncustomizedString( string name, params object[] args )
		{
			return SR.GetUncustomizedString( null, name, args );
		}

		public static string GetUncustomizedString( System.Globalization.CultureInfo culture, string name )
		{
			return SR.GetUncustomizedString( culture, name, null );
		}

		public static string GetUncustomizedString( System.Globalization.CultureInfo culture, string name, params object[] args )
		{
			// Passing false skips the customizer, so only resource-file values are returned.
			return SR.GetStringHelper( false, culture, name, args );
		}

		public static object GetObject( string name )
		{
			return SR.GetObject( null, name );
		}

		public static object GetObject( System.Globalization.CultureInfo culture, string name )
		{
			SR sr = SR.GetLoader();
			if ( null == sr )
				return null;

			return sr.GetObject( name, culture );
		}

		private object GetObject( string name, System.Globalization.CultureInfo culture )
		{
			// Same first-match order as the string lookup, returning null when no manager has the
			// name.
			foreach ( System.Resources.ResourceManager resource in this.resources )
			{
				object str = resource.GetObject( name, culture );
				if ( null != str )
					return str;
			}
			return null;
		}
	}
}
