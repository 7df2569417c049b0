// Stands in for the web controls' licensing: the base of a web component's licence table attribute.
using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Names a web component and the products whose licences cover it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public abstract class UltraLicenseAttributeBase : Attribute
	{
		private readonly string componentName;

		protected UltraLicenseAttributeBase(string componentName)
		{
			this.componentName = componentName;
		}

		public string ComponentName
		{
			get { return this.componentName; }
		}

		public abstract UltraProductInfoBase[] LicensedWithProducts { get; }
	}
}
