// Stands in for the absent web menu control: its named styles.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// The menu's styles, each found by its class name.
	/// </summary>
	public class Styles : Collection<Infragistics.WebUI.Shared.Style>
	{
		/// <summary>
		/// The style of the class name; null where none has it.
		/// </summary>
		public Infragistics.WebUI.Shared.Style this[string cssClass]
		{
			get
			{
				foreach (Infragistics.WebUI.Shared.Style style in this)
					if (style.CssClass == cssClass)
						return style;
				return null;
			}
		}

		/// <summary>
		/// Removes the style of the class name.
		/// </summary>
		public void Remove(string cssClass)
		{
			Infragistics.WebUI.Shared.Style style = this[cssClass];
			if (style != null)
				this.Remove(style);
		}

		/// <summary>
		/// A class name made of the prefix and the first number no style has yet (Style1, Style2...).
		/// </summary>
		public string GetUniqueStyleName(string prefix)
		{
			int number = 1;
			while (this[prefix + number] != null)
				number++;
			return prefix + number;
		}
	}
}
