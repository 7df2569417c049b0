// Stands in for the licensing system: the licence a component holds once validated.
using System.ComponentModel;

namespace Infragistics.Shared
{
	/// <summary>
	/// A component's licence: the component's name and the product that licenses it.
	/// </summary>
	public class UltraLicense : License
	{
		private readonly string componentName;
		private readonly UltraProductInfoBase productInfo;
		private readonly string licenseKey;

		internal UltraLicense(string componentName, UltraProductInfoBase productInfo, string licenseKey)
		{
			this.componentName = componentName;
			this.productInfo = productInfo;
			this.licenseKey = licenseKey;
		}

		public string ComponentName
		{
			get { return this.componentName; }
		}

		public UltraProductInfoBase ProductInfo
		{
			get { return this.productInfo; }
		}

		public override string LicenseKey
		{
			get { return this.licenseKey; }
		}

		public override void Dispose()
		{
		}
	}
}
