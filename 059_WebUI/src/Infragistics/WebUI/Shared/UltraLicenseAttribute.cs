using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Infragistics.Licensing;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// This is the attribute that we use to relate components to their 'parent' product
	/// This will be used during load and run time for license checking. This is internal
	/// because we now will have one product. ONLY the installer should deal with the new
	/// ability to products within products.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	internal sealed class UltraLicenseAttribute : UltraLicenseAttributeBase
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every instance; LicensedWithProducts
		/// returns this same array, not a copy.
		/// </summary>
		private static readonly UltraProductInfoBase[] products = null;
		internal UltraLicenseAttribute( string componentName )
			: base( componentName )
		{
		}
        
		#region Licensed Products


		#region NetAdvWeb

		/// <summary>
		/// Builds the product table once per AppDomain, before the first use of the attribute.
		/// </summary>
		static UltraLicenseAttribute()
		{
            // System.Version.ToString returns Major.Minor and then if it is built it returns buildNumber or else revisionNumber
            // To get around this we just parse out the same things so the version is the same as the other products.

            System.Version version = new System.Version(AssemblyVersion.Number);

            // The casts to byte keep only the low eight bits of each part, so a major or minor
            // above 255 would wrap silently.
            byte ver1 = (byte)version.Major;
            byte ver2 = (byte)version.Minor;
            // For example, a major of 10 and a minor of 2 give 10*3 + 2 - 31 = 1.
            int    keyShift=(int)ver1*3 + ver2-31;

            // The "00" format pads to at least two digits, so 1 becomes "01"; a negative value
            // keeps its minus sign, as in "-10".
            string shift11 = keyShift.ToString("00");
            // The second suffix is always eleven below the first; with the example above it drops
            // from 1 to -10.
            keyShift -=11;
            string shift56 = keyShift.ToString("00");

            // Every entry below gets the same product type and the same two version bytes.
            ProductType netwebtype = ProductType.Developer;
            
			// Each product appears once per registry path and once per key suffix, so the same
			// Guid is listed with both the shift11 and the shift56 prefixes.
			products = new UltraProductInfo[]
			{
				// WinForms
				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWin,      @"Infragistics\NetAdvantage\Net\CLR2x", 
					"92" + shift11,
                    new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, netwebtype, ver1, ver2),
				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWin,      @"Infragistics\NetAdvantage\Net\CLR3x", 
					"92" + shift11,
					new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, netwebtype, ver1, ver2),

				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWin,      @"Infragistics\NetAdvantage\Net\CLR2x", 
					"53" + shift56,
					new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, netwebtype, ver1, ver2),
				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWin,      @"Infragistics\NetAdvantage\Net\CLR3x", 
					"53" + shift56,
					new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, netwebtype, ver1, ver2),

				// WinForms Select
				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWinSel,  @"Infragistics\NetAdvantage\Net\Full\CLR2x", 
					"93" + shift11,
					new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, netwebtype, ver1, ver2),
				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWinSel,  @"Infragistics\NetAdvantage\Net\Full\CLR3x", 
					"93" + shift11,
					new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, netwebtype, ver1, ver2),

				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWinSel,  @"Infragistics\NetAdvantage\Net\Full\CLR2x", 
					"54" + shift56,
                    new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, netwebtype, ver1, ver2),
				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWinSel,  @"Infragistics\NetAdvantage\Net\Full\CLR3x", 
					"54" + shift56,
					new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, netwebtype, ver1, ver2),

				// ASP.NET
				new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWeb,      @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2x", 
					"94" + shift11,
                    new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, netwebtype, ver1, ver2),
                new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWeb,      @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3x", 
					"94" + shift11,
                    new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, netwebtype, ver1, ver2),

                new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWeb,      @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2x", 
					"55" + shift56,
                    new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, netwebtype, ver1, ver2),
                new UltraProductInfo(UltraLicenseAttributeBase.NetAdvWeb,      @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3x", 
					"55" + shift56,
                    new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, netwebtype, ver1, ver2)
			};
		}

		#endregion //NetAdvWeb

		/// <summary>
		/// Every instance of the attribute reports the same shared table, whichever component name
		/// it was given.
		/// </summary>
		public override UltraProductInfoBase[] LicensedWithProducts
		{
			get
			{
				return products;
			}
		}

		#endregion // Licensed Products
	}
}
