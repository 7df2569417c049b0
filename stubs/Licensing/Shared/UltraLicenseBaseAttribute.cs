// Stands in for the licensing system: the base of a component's licence table attribute.
using System;

namespace Infragistics.Shared
{
	/// <summary>
	/// Names a component and the products whose licences cover it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public abstract class UltraLicenseBaseAttribute : Attribute
	{
		private readonly string componentName;

		protected UltraLicenseBaseAttribute(string componentName)
		{
			this.componentName = componentName;
		}

		public string ComponentName
		{
			get { return this.componentName; }
		}

		public abstract UltraProductInfoBase[] GetLicensedWithProducts();
	}
}
