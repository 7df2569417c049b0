/*
 * Creates one shared ResourceManager over this assembly's string table when it is first needed,
 * then looks up strings by key and formats them when arguments are given.
 */
namespace Infragistics.WebUI.WebDialog {
	using System.Reflection;
    using System.Globalization;
    using System.Resources;
	using System.Runtime.CompilerServices;

	internal sealed class SR {
		private static SR loader = null;

		private ResourceManager resources;

		private SR() {
			string resource = "Infragistics.WebUI.WebSchedule.Strings";
			// We really need our own assembly to look for our resources.
			resources = new ResourceManager(resource, GetType().Assembly);
		}

		private static SR GetLoader() {
			if (loader == null) {
				// Double-checked lock: the second null test keeps two threads that both saw null
				// from each building a loader.
				lock (typeof(SR)) {
					if (loader == null) {
						loader = new SR();
					}
				}
			}


			return loader;
		}
 
		public static string GetString(string name) {
			return SR.GetString(null, name);
		}

		public static string GetString(string name, params object[] args) {
			return SR.GetString(null, name, args);
		}

		public static string GetString(CultureInfo culture, string name) {
			return SR.GetString(culture, name, (object[])null);
		}

		public static string GetString(CultureInfo culture, string name, params object[] args) {
			SR sys = SR.GetLoader();
			if (sys == null) return null;

			// A null culture makes the ResourceManager use the current UI culture.
			string res = sys.resources.GetString(name, culture);
			if (args != null && args.Length > 0) {
				return string.Format(res, args);
			}
			else {
				
				// A missing key falls back to the key itself, so GetString("X") returns "X".
				if ( res == null)
					return name;

				return res;
			}
		}

	}
}
