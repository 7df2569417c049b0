using System;

namespace Infragistics.Web.UI.jQuery.Design
{
	/// <summary>
	/// The programming language of the web project being designed.
	/// </summary>
	public enum Language
	{
		CSharp,
		VB,
	}
}
