namespace Infragistics.WebUI.Design
{
	using System;

	/// <summary>
	/// The control designed has the type the designer designs by name, but from another
	/// assembly (another version loaded beside the designer's).
	/// </summary>
	public class DesignerTypeMismatchException : Exception
	{
		public DesignerTypeMismatchException()
			: base(SR.GetString("DesignerTypeMismatch"))
		{
		}
	}
}
