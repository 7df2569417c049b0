// Stands in for the licensing system's provider: it looks for an installed key of each product in the type's table and refuses.
using System;
using System.ComponentModel;

namespace Infragistics.Shared
{
	/// <summary>
	/// Validates a component against the products of its [UltraLicense] table. No key can be
	/// verified here, so every component is refused.
	/// </summary>
	public class UltraLicenseProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			UltraLicenseBaseAttribute table = (UltraLicenseBaseAttribute)Attribute.GetCustomAttribute(type, typeof(UltraLicenseBaseAttribute), true);
			return Refuse(type, instance, table == null ? null : table.GetLicensedWithProducts(), allowExceptions);
		}

		/// <summary>
		/// Looks up each product's installed key, then refuses: a LicenseException when allowed, else null.
		/// </summary>
		internal static License Refuse(Type type, object instance, UltraProductInfoBase[] products, bool allowExceptions)
		{
			bool keyFound = false;
			foreach (UltraProductInfoBase product in products ?? new UltraProductInfoBase[0])
			{
				product.LookForInstalledKey();
				keyFound |= product.Status == LicenseStatus.CdKeyInvalid;
			}
			if (allowExceptions)
				throw new LicenseException(type, instance, keyFound
					? "The installed key for " + type.Name + " could not be verified."
					: "No installed licence key was found for " + type.Name + ".");
			return null;
		}
	}
}
