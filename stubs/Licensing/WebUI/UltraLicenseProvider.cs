// Stands in for the web controls' licence provider: it looks for an installed key of each product in the type's table and refuses.
using System;
using System.ComponentModel;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Validates a web component against the products of its [UltraLicense] table. No key can be
	/// verified here, so every component is refused.
	/// </summary>
	public class UltraLicenseProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			UltraLicenseAttributeBase table = (UltraLicenseAttributeBase)Attribute.GetCustomAttribute(type, typeof(UltraLicenseAttributeBase), true);
			return Infragistics.Shared.UltraLicenseProvider.Refuse(type, instance, table == null ? null : table.LicensedWithProducts, allowExceptions);
		}
	}
}
