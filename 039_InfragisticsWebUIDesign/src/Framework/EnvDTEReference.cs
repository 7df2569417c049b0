using System;

namespace Infragistics.Web.UI.Framework.Design
{
	/// <summary>
	/// The Visual Studio automation object the Web.UI designers reach: the one part 007 keeps.
	/// </summary>
	public class EnvDTEReference : Infragistics.Web.UI.jQuery.Design.EnvDTEReference
	{
	}
}
