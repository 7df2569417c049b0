namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A rule of a style sheet: the class name and its declarations ("color:red; ...").
	/// </summary>
	public class ParsedStyle
	{
		public ParsedStyle(string name, string value)
		{
			this.Name = name;
			this.Value = value;
		}

		public string Name { get; private set; }

		public string Value { get; private set; }
	}
}
