/*
 * Looks up localized designer strings in the assembly's embedded resource set, optionally
 * formatting them with arguments. Every overload funnels into the culture-and-arguments version,
 * which gets the single lazily created loader and asks its ResourceManager for the name.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Security.Permissions;

namespace Infragistics.WebUI.WebSchedule.Design {
    internal sealed class SR {
        static SR loader = null;
        ResourceManager resources;

        SR() {
            string name = "Infragistics.WebUI.WebSchedule.Design.strings";
            resources = new ResourceManager(name, GetType().Assembly);
        }

        private static SR GetLoader() {
            if (loader == null) {
	            Type t = typeof(SR);
                // Checking again inside the lock keeps two threads from each creating a loader.
                lock(t) {
					if (loader == null) 
						loader = new SR();
				}
            }
            return loader;
        }

        public static string GetString(string name) {
            return GetString(null, name);
        }
        public static string GetString(string name, params object[] args) {
            return GetString(null, name, args);
        }
		public static string GetString(CultureInfo culture, string name) {
			return GetString(culture, name, (object[])null);
		}
		/// <summary>
		/// A null culture leaves the choice to ResourceManager's current UI culture. Formatting
		/// needs at least one argument, so "{0} items" comes back unchanged from GetString(name).
		/// </summary>
		public static string GetString(CultureInfo culture, string name,  params object[] args) {
			SR sys = GetLoader();
			if (sys == null)
				return null;
			string res = sys.resources.GetString(name, culture);

			if (args != null && args.Length > 0) {
				return String.Format(res, args);
			} else {
				return res;
			}
		}
    }
}
