// Stands in for the absent web menu control: the settings of each depth of items.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// A level per depth; a level asked for past the end is made (with the levels before it).
	/// </summary>
	public class Levels : Collection<Level>
	{
		public new Level this[int index]
		{
			get
			{
				while (this.Count <= index)
					this.Add(new Level());
				return base[index];
			}
		}
	}
}
