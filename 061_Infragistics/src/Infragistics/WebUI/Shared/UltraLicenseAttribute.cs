/*
 * Supplies the list of product entries that a licensed component class can be licensed under,
 * built once when the type is first used. The static constructor fills the shared static array
 * with 28 entries, and every instance returns that same array through LicensedWithProducts. Each
 * entry pairs a product name, a backslash-separated path, a four-character code, a GUID, a true
 * flag, the product type and the major and minor version. The code is a fixed two-digit prefix
 * followed by a two-digit suffix taken from the version.
 */
using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Restricted to classes; AttributeUsage leaves AllowMultiple false, so a class carries at most
	/// one instance.
	/// </summary>
	[AttributeUsage(System.AttributeTargets.Class)]
	internal sealed class UltraLicenseAttribute : UltraLicenseAttributeBase
	{
		/// <summary>
		/// The static constructor is the only place the static readonly products field can be
		/// assigned, and it runs once before the first instance or static access.
		/// </summary>
		static UltraLicenseAttribute()
		{
			// Parsed from a fixed string, giving Major 12 and Minor 1.
			Version version = new Version("12.1.20121.2236");
			// The byte casts drop bits above 255; 12 and 1 pass through unchanged.
			byte major = (byte)version.Major;
			byte minor = (byte)version.Minor;
			// With major 12 and minor 1 this is 12 * 2 + 1 - 23 + 14 = 16.
			int currentVersion = major * 2 + minor - 23 + 14;
			// The "00" format pads to at least two digits, so 16 gives "16" and a value of 5 would
			// give "05".
			string currentSuffix = currentVersion.ToString("00");
			// Traced: 16 - 3 = 13, formatted as "13".
			int previousVersion = currentVersion - 3;
			string previousSuffix = previousVersion.ToString("00");
			// The same product type value is passed to every entry.
			ProductType productType = (ProductType)1;

			// Each product name has a current-suffix row and a previous-suffix row per path; both
			// rows share the path and GUID and differ only in the prefix, for example "91" + "16"
			// gives "9116" and "52" + "13" gives "5213". The ".NET" rows cover only two paths, so
			// that product has four entries instead of six.
			products = new UltraProductInfoBase[]
			{
				new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR2x", "91" + currentSuffix, new Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR3x", "91" + currentSuffix, new Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR4x", "91" + currentSuffix, new Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR2x", "52" + previousSuffix, new Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR3x", "52" + previousSuffix, new Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR4x", "52" + previousSuffix, new Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR2x", "47" + currentSuffix, new Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR3x", "47" + currentSuffix, new Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR4x", "47" + currentSuffix, new Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR2x", "26" + previousSuffix, new Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR3x", "26" + previousSuffix, new Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR4x", "26" + previousSuffix, new Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x", "92" + currentSuffix, new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x", "92" + currentSuffix, new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x", "53" + previousSuffix, new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x", "53" + previousSuffix, new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR2x", "93" + currentSuffix, new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR3x", "93" + currentSuffix, new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR4x", "93" + currentSuffix, new Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR2x", "54" + previousSuffix, new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR3x", "54" + previousSuffix, new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR4x", "54" + previousSuffix, new Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "94" + currentSuffix, new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "94" + currentSuffix, new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR4x", "94" + currentSuffix, new Guid("{A6864099-FAEB-4D9F-BE75-B88B4BF1423F}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "55" + previousSuffix, new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "55" + previousSuffix, new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, productType, major, minor),
				new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR4x", "55" + previousSuffix, new Guid("{A6864099-FAEB-4D9F-BE75-B88B4BF1423F}"), true, productType, major, minor)
			};
		}

		/// <summary>
		/// Internal, so only code in this assembly can apply or create the attribute; the name goes
		/// straight to the base class.
		/// </summary>
		internal UltraLicenseAttribute (string componentName)
			: base(componentName)
		{
		}

		/// <summary>
		/// Returns the one shared array built by the static constructor, not a per-call copy.
		/// </summary>
		public override UltraProductInfoBase[] LicensedWithProducts
		{
			get
			{
				return products;
			}
		}

		// Fields
		private static readonly Infragistics.WebUI.Shared.UltraProductInfoBase[] products;
	}

}
