using System.Web.UI;

namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// Reads and writes the tab control's string settings in a state bag, a default value being
	/// kept out of it.
	/// </summary>
	internal sealed class StyleHelper
	{
		private StyleHelper()
		{
		}

		/// <summary>
		/// The text, or "" for null.
		/// </summary>
		internal static string String0(string value)
		{
			return value == null ? string.Empty : value;
		}

		internal static string GetProp(StateBag bag, string key, string defaultValue)
		{
			string value = bag[key] as string;
			return value == null ? defaultValue : value;
		}

		/// <summary>
		/// Stores the value; the default (or null) removes it.
		/// </summary>
		internal static void SetProp(StateBag bag, string key, string value, string defaultValue)
		{
			if (value == null || value == defaultValue)
				bag.Remove(key);
			else
				bag[key] = value;
		}
	}
}
