using System;
using System.Web;
using System.Resources;
using System.Threading;
using System.ComponentModel.Design;
using System.Globalization;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport.Design
{
	/// <summary>
	/// Generic way to get a string resource for the control.
	/// </summary>
	internal sealed class SR
	{
		/// <summary>
		/// Single lazily created instance shared by all static lookups.
		/// </summary>
		static SR	loader									= null;

		ResourceManager[]	resources;

		#region Constructor
		SR() 
		{
			string resourceNames = AssemblyRef.BaseResourceName;

			// Two passes over the split names: the first sizes the array so it holds no empty
			// slots, the second fills it. For example "A;;B" gives a count of 2.
			string[] names = resourceNames.Split(';');
			int	   count = 0;

			foreach (String name in names)
			{
				if (name != null && name.Length > 0)
					count++;
			}

			this.resources = new ResourceManager[count];

			{
				// Resources are looked up in the assembly that defines SR.
				System.Reflection.Assembly assm = this.GetType().Assembly;

				int index = 0;

				foreach (String name in names)
				{
					if (name != null && name.Length > 0)
						this.resources[index++] = new ResourceManager(name, assm);
				}
			}
		}

        #endregion // Constructor

        #region GetLoader
        private static SR GetLoader()
		{
			// Double-checked creation: the unlocked test avoids taking the lock once the loader
			// exists, and the second test inside the lock stops two threads from each creating
			// one.
			if (loader == null)
			{
				Type t = typeof(SR);

				Monitor.Enter(t);

				try
				{
					if (loader == null)
						loader = new SR();

				}
				finally
				{
					Monitor.Exit(t);
				}			
			}
			return loader;
		}

        #endregion // GetLoader

        #region GetString

        #region GetString(string name)

        /// <summary>
		/// Retrieves the String Value of the specified resource name.
		/// </summary>
		public static string GetString(string name)
		{
			return SR.GetString(null, name);
        }

        #endregion GetString(string name)

        #region GetString(string name, params object[] args)

        /// <summary>
		/// Retrieves and formats the String Value of the specified resource name.
		/// </summary>
        public static string GetString(string name, params object[] args)
		{
			return SR.GetString(null, name, args);
        }

        #endregion GetString(string name, params object[] args)

        #region GetString(CultureInfo culture, string name)

        /// <summary>
		/// Retrieves the String Value of the specified resource name.
		/// </summary>
		/// <param name="culture">CultureInfo for the loader to use</param>
		/// <param name="name">Resource Name</param>
		public static string GetString(CultureInfo culture, string name)
		{
			return SR.GetString(culture, name, null);
        }

        #endregion GetString(CultureInfo culture, string name)

        #region GetString(CultureInfo culture, string name, params object[] args)

        /// <summary>
		/// Retrieves and formats the String Value of the specified resource name.
		/// </summary>
		/// <param name="culture">CultureInfo for the loader to use</param>
        /// <param name="name">Resource Name</param>
		/// <param name="args">Optional parameters for formating the resulting string </param>
        public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			return SR.GetStringHelper(true, culture, name, args);
        }

        #endregion GetString(CultureInfo culture, string name, params object[] args)

        #region GetStringHelper(bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args)
        private static string GetStringHelper(bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args)
		{
			// resString always starts null, so the lookup block always runs;
			// allowCustomizedStrings does not change the result.
			String resString = null;

			if (resString == null)
			{				

				SR loader = SR.GetLoader();
				if (loader == null) 
					return String.Empty;

				resString = loader.GetString(name, culture);

				// A missing resource yields an empty string, never null, so callers can use the
				// result directly.
				if (resString == null)
					resString = String.Empty;
			}
				
			// Formatting is skipped when there are no arguments or the text has two characters or
			// fewer, since such text cannot hold a placeholder like "{0}". A string whose
			// placeholders do not fit the arguments is returned unformatted because the exception
			// is swallowed.
			if (args != null && args.Length > 0 && resString.Length > 2 )
			{
				try
				{
					resString = String.Format(null, resString, args);
				}
				catch {}
			}				
			

			return resString;
        }

        #endregion GetStringHelper(bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args)

        #region GetString(string name, CultureInfo culture)
        private string GetString(string name, CultureInfo culture)
		{
			// Managers are searched in the order their names were listed; the first one that has
			// the resource wins. A null culture means the current UI culture.
			for ( int i = 0; i < resources.Length; i++ )
			{
				string ret = resources[i].GetString(name, culture);

				if (ret != null)
					return ret;
			}

			return null;
        }
        #endregion GetString(string name, CultureInfo culture)

        #endregion GetString

        #region GetUncustomizedString

        #region GetUncustomizedString(string name)

        /// <summary>
        /// Retrieves the String Value of the specified resource name.
        /// </summary>
        public static string GetUncustomizedString(string name)
        {
            return SR.GetUncustomizedString(null, name);
        }

        #endregion GetUncustomizedString(string name)

        #region GetUncustomizedString(string name, params object[] args)

        /// <summary>
        /// Retrieves and formats the String Value of the specified resource name.
        /// </summary>
        public static string GetUncustomizedString(string name, params object[] args)
        {
            return SR.GetUncustomizedString(null, name, args);
        }

        #endregion GetUncustomizedString(string name, params object[] args)

        #region GetUncustomizedString(CultureInfo culture, string name)

        /// <summary>
        /// Retrieves the String Value of the specified resource name.
        /// </summary>
        /// <param name="culture">CultureInfo for the loader to use</param>
        /// <param name="name">Resource Name</param>
        public static string GetUncustomizedString(CultureInfo culture, string name)
        {
            return SR.GetUncustomizedString(culture, name, null);
        }

        #endregion GetUncustomizedString(CultureInfo culture, string name)

        #region GetUncustomizedString(CultureInfo culture, string name, params object[] args)

        /// <summary>
        /// Retrieves and formats the String Value of the specified resource name.
        /// </summary>
        /// <param name="culture">CultureInfo for the loader to use</param>
        /// <param name="name">Resource Name</param>
        /// <param name="args">Optional parameters for formating the resulting string </param>
        public static string GetUncustomizedString(CultureInfo culture, string name, params object[] args)
        {
            return SR.GetStringHelper(false, culture, name, args);
        }

        #endregion GetUncustomizedString(CultureInfo culture, string name, params object[] args)

        #endregion GetUncustomizedString

        #region GetObject

        #region GetObject(string name)

        /// <summary>
		/// Retrieves the Object Value of the specified resource name.
		/// </summary>
		public static Object GetObject(string name)
		{
			return SR.GetObject(null, name);
        }

        #endregion GetObject(string name)

        #region GetObject(CultureInfo culture, string name)

        /// <summary>
		/// Retrieves the Object Value of the specified resource name.
		/// </summary>
		/// <param name="culture">CultureInfo for the loader to use</param>
		/// <param name="name">Resource Name</param>
		public static Object GetObject(CultureInfo culture, string name)
		{
			SR loader = SR.GetLoader();
			if (loader == null)
				return null;
			else
				return loader.GetObject(name, culture);
        }

        #endregion GetObject(CultureInfo culture, string name)

        #region GetObject(string name, CultureInfo culture)

        /// <summary>
        /// Same first-match search as the string lookup; null when no manager has the resource.
        /// </summary>
        private object GetObject(string name, CultureInfo culture)
		{
			for ( int i = 0; i < resources.Length; i++ )
			{
				object ret = resources[i].GetObject(name, culture);

				if (ret != null)
					return ret;
			}

			return null;
        }

        #endregion GetObject(string name, CultureInfo culture)

        #endregion GetObject
    }
}
