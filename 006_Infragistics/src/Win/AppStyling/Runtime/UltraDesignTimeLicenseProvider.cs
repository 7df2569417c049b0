/*
 * License provider that ignores the context it is given and always queries UltraLicenseProvider
 * under a freshly created design-time license context.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Infragistics.Win.AppStyling.Runtime
{
	[ComVisible(false)]
	internal sealed class UltraDesignTimeLicenseProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			// A new design-time context is used even when the caller passes a runtime context.
			LicenseContext designTimeContext = new DesigntimeLicenseContext();
			LicenseProvider provider = new Infragistics.Shared.UltraLicenseProvider();
			return provider.GetLicense(designTimeContext, type, instance, allowExceptions);
		}
	}
}
