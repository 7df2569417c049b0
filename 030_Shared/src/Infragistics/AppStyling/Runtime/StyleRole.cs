namespace Infragistics.AppStyling.Runtime
{
	/// <summary>
	/// A part of a control that a style set styles: the class its rules are written for.
	/// </summary>
	public class StyleRole
	{
		private readonly string className;

		public StyleRole(string className)
		{
			this.className = className;
		}

		public string ClassName
		{
			get { return this.className; }
		}
	}
}
