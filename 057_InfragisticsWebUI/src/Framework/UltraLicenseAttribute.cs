using System;
using Infragistics.WebUI.Shared;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Names a control for its licence check. The products whose installed licence covers it are
	/// the web suites of the web licence table.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class UltraLicenseAttribute : UltraLicenseAttributeBase
	{
		public UltraLicenseAttribute(string componentName)
			: base(componentName)
		{
		}

		public override UltraProductInfoBase[] LicensedWithProducts
		{
			get { return new Infragistics.WebUI.Shared.UltraLicenseAttribute(this.ComponentName).LicensedWithProducts; }
		}
	}
}
