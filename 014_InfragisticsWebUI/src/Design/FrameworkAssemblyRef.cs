namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// This class implements functionality required to allow detection of the control's presence based
	/// on registry keys that are added when the control is installed. The implementation of this type
	/// is specific to each control and assembly and cannot be derived from a base class. However the
	/// easiest way to detect is to locate another implementation for a meaningful type in the same
	/// project and copy it into the project for the control for which you are implementing the design-time
	/// functionality.
	/// </summary>
	internal class FrameworkAssemblyRef
    {
        /// <summary>
        /// Registry key checked at design time to find out whether the product is installed; the
        /// backslashes are escaped in the C# string.
        /// </summary>
        public const string naKeyString = "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x";
	}
}
