/*
 * Looks up localized strings by key across several resource sets embedded in this assembly,
 * searched in a fixed order so that the first set containing the key wins. A single lazily created
 * instance holds one ResourceManager per set. The static GetString overloads all lead to the
 * culture-and-arguments version, which turns a missing key into an empty string and formats only
 * when arguments are given.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace Infragistics.Web.UI.jQuery.Design
{
	internal sealed class SR
	{
		private SR(){
			string resToLoad = "Infragistics.Web.UI.jQuery.Design.Resources.FileUploadStrings;"  +
				"Infragistics.Web.UI.jQuery.Design.Resources.VideoPlayerStrings;" +
                "Infragistics.Web.UI.jQuery.Design.Resources.FxStrings;" +
                "Infragistics.Web.UI.jQuery.Design.Resources.DesignerStrings;" +
                "Infragistics.Web.UI.jQuery.Design.Resources.ClientSideEvents;";

			// The trailing separator leaves an empty last entry; counting skips it, so the array
			// holds exactly five managers.
			string[] rlist = resToLoad.Split(new char[] {';'});
			int rcnt = 0;
			foreach(string s in rlist)
			{
				if(s != null && s.Length > 0)
				{
					rcnt++;
				}
			}
			resources = new ResourceManager[rcnt];
			System.Reflection.Assembly ms = GetType().Assembly;
			int i = 0;
			foreach(string s in rlist)
			{
				if(s != null && s.Length > 0)
				{
					// We do not catch exceptions here as it's fine
					// for the integration code to throw exceptions if
					// it detects a data setup issue
					resources[i++] = new ResourceManager(s, ms);
				}
			}
		}

		private static SR loader;
         	
		private ResourceManager[] resources = new ResourceManager[0];

		private static SR GetLoader(){
			if (loader == null) 
			{
				Type sr = typeof(SR);
				// Double-checked locking on the SR type object means concurrent first calls build
				// only one loader.
				Monitor.Enter(sr);
				try 
				{
					if (loader == null) 
					{
						loader = new SR();
					}
				}
				finally 
				{
					Monitor.Exit(sr);
				}
			}

			return loader;
		}

		public static string GetString(string name) 
		{
			return GetString((CultureInfo)null,name);
		}

		public static string GetString(string name, params object[] args) 
		{
			return GetString((CultureInfo) null, name, args);
		}

		public static string GetString(CultureInfo culture, string name) 
		{
			return GetString(culture, name, (object[]) null);
		}
        
		public static string GetString(CultureInfo culture, string name, params object[] args) 
		{ 
			SR sys = GetLoader(); 

			if (sys == null) 
			{
				return string.Empty;
			}

			string res = sys.GetString(name, culture); 
			
			if (res == null) 
			{
				res = string.Empty;
			}

			// Formatting is skipped for texts of two characters or fewer, and a format error is
			// swallowed, leaving the unformatted text.
			if (args != null && args.Length > 0 && res.Length > 2) 
			{
				try 
				{
					res = string.Format(null, res, args);
				}
				catch 
				{
				}
			}

			return res;
		}

		/// <summary>
		/// A null culture makes ResourceManager use the current UI culture.
		/// </summary>
		private string GetString(string name, CultureInfo culture) 
		{
			if (resources != null) 
			{
				for(int i = 0; i < resources.Length; i++)
				{
					string s = resources[i].GetString(name,culture);
					if (s != null)
					{
						return s;
					}
				}
			}
			return null; 
		}
	} 
}
