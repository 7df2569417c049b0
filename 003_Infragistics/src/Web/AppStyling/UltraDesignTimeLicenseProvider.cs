using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// The program's licence provider: asks UltraLicenseProvider with a design-time context,
	/// whatever the caller's context is (the program is a design tool).
	/// </summary>
	[ComVisible(false)]
	internal sealed class UltraDesignTimeLicenseProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			LicenseContext designTimeContext = new DesigntimeLicenseContext();
			LicenseProvider provider = new Infragistics.Shared.UltraLicenseProvider();
			return provider.GetLicense(designTimeContext, type, instance, allowExceptions);
		}
	}
}
