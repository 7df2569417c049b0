/*
 * Looks up localized text for the design-time code in this assembly's Strings resource table. One
 * SR instance, created on first use under a lock with a second null check, owns the
 * ResourceManager. Every GetString overload funnels into the culture-and-arguments one, and the
 * two attributes turn their resource keys into display text through GetString.
 */
using System;
using System.Resources;

namespace Infragistics.WebUI.WebScheduleDataProvider.Design 
{
	internal sealed class SR 
	{
		ResourceManager resources = null;
		SR() 
		{
			string resourceFileName = "Infragistics.WebUI.WebScheduleDataProvider.Design.Strings";

			resources = new ResourceManager(resourceFileName, GetType().Assembly);
		}

		static SR loader = null;
		private static SR GetLoader() 
		{
			if (loader == null) 
			{
				lock (typeof(SR)) 
				{
					if (loader == null) 
					{
						loader = new SR();
					}
				}
			}
		
			return loader;
		}

		public static string GetString(string name) 
		{
			return SR.GetString((System.Globalization.CultureInfo) null, name);
		}

		public static string GetString(string name, params object[] args) 
		{
			return SR.GetString((System.Globalization.CultureInfo) null, name, args);
		}

		public static string GetString(System.Globalization.CultureInfo culture, string name) 
		{
			return SR.GetString(culture, name, (object[]) null);
		}

		/// <summary>
		/// A null culture lets ResourceManager use the current UI culture. Arguments are formatted
		/// in only when some are given, and a missing key falls back to the key itself, e.g.
		/// GetString("Foo") with no Foo entry returns Foo.
		/// </summary>
		public static string GetString(System.Globalization.CultureInfo culture, string name, params object[] args) 
		{
			SR sys = SR.GetLoader();
			if (sys == null)
				return null;
			string res = sys.resources.GetString(name, culture);
			if (args != null && args.Length > 0) 
			{
				res = string.Format(res, args);
			}

			if (res == null)
				res = name;
			return res;
		}
	}


	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute 
	{
		public LocalizedCategoryAttribute(string category) : base(category) {}

		protected override string GetLocalizedString(string value) 
		{
			return SR.GetString(value);
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute 
	{
		private bool loaded = false;

		public LocalizedDescriptionAttribute(string description) : base(description) {}

		public override string Description 
		{
			get 
			{
				// Looks the key up once, on the first read, and keeps the text in DescriptionValue
				// for later reads.
				if (!loaded) 
				{
					loaded = true;
					DescriptionValue = SR.GetString(base.Description);
				}

				return base.Description;
			}
		}
	}
}
