// Stands in for the WinForms control suite's shared library: the strings an application puts in place of an assembly's own.
using System.Collections.Generic;

namespace Infragistics.Shared
{
	public class ResourceCustomizer
	{
		private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		public void SetCustomizedString(string name, string customizedText)
		{
			if (customizedText == null)
				this.strings.Remove(name);
			else
				this.strings[name] = customizedText;
		}

		/// <summary>
		/// The string set for name, or null when it is not customized.
		/// </summary>
		public string GetCustomizedString(string name)
		{
			string s;
			return name != null && this.strings.TryGetValue(name, out s) ? s : null;
		}
	}
}
