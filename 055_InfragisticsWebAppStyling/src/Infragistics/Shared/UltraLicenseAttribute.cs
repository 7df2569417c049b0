/*
 * Supplies the list of licensed product entries for any class marked with this attribute. A static
 * constructor builds one shared array from a fixed version string, giving each entry a code made
 * of a two-digit prefix followed by a computed two-digit suffix. GetLicensedWithProducts returns
 * that same array to every caller. For each registry path and GUID there are two entries, one with
 * the current suffix and one with a suffix three lower.
 */
using System;
using System.Windows.Forms;

namespace Infragistics.Shared
{
	#region UltraLicenseAttribute Class

    /// <summary>
    /// An attribute applied to classes to include a product's ultra licensing information.
    /// </summary>
    [AttributeUsage( AttributeTargets.Class )]
    internal sealed class UltraLicenseAttribute : UltraLicenseBaseAttribute
    {
        /// <summary>
        /// The list of products this license includes.
        /// </summary>
        private static readonly UltraProductInfoBase[] products;

        #region Static Constructor

        /// <summary>
        /// Runs once, before the type is first used, so the product array is built a single time
        /// and shared by every attribute instance.
        /// </summary>
        static UltraLicenseAttribute()
        {
            #region Version Logic

            // System.Version parses this into Major 11, Minor 1, Build 20111 and Revision 1006;
            // only Major and Minor are used below.
            System.Version version = new Version("11.1.20111.1006");
            // The byte casts keep only the low eight bits, which leaves 11 and 1 unchanged here;
            // the same bytes are passed to every product entry.
            byte major = (byte)version.Major;
            byte minor = (byte)version.Minor;
            // Worked through with the values above: 11 * 3 + 1 - 31 + 11 = 14.
            int yy_version = major * 3 + minor - 31 + 11;

            #endregion

            // The "00" format pads to two digits, so 14 gives "14", while a result such as 7 would
            // give "07".
            string vStr = yy_version.ToString("00");
            // With 14 this gives 11, formatted as "11".
            string vStrLESS = (yy_version - 3).ToString("00"); // the older license format uses a lower version

            // This one product type is passed to every entry, together with the same major and
            // minor bytes.
            ProductType productType = ProductType.WindowsForms;
            // The array holds 24 entries in five regions. Within each region, every registry path
            // and GUID appears once with a prefix plus vStr and once with a different prefix plus
            // vStrLESS. For example, prefix "47" gives "4714" and its older partner "26" gives
            // "2611".
            UltraProductInfoBase[] productInfo =
                new UltraProductInfoBase[]{
				    #region products

                         #region 91_Ultimate
                new UltraProductInfo( "NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR2x", "91"+ vStr, new Guid( "{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR3x", "91"+ vStr, new Guid( "{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR4x", "91"+ vStr, new Guid( "{FF3F5058-C056-4108-A51A-C46E7473A380}" ), true, productType, major, minor ),
              // old-format version
                new UltraProductInfo( "NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR2x", "52"+ vStrLESS, new Guid( "{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR3x", "52"+ vStrLESS, new Guid( "{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR4x", "52"+ vStrLESS, new Guid( "{FF3F5058-C056-4108-A51A-C46E7473A380}" ), true, productType, major, minor ),
                         #endregion 91_Ultimate
                         #region 47_Aspnet
                new UltraProductInfo( "NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR2x", "47"+ vStr, new Guid( "{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR3x", "47"+ vStr, new Guid( "{2504C93F-93A5-49bb-812A-4F8C9E339616}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR4x", "47"+ vStr, new Guid( "{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}" ), true, productType, major, minor ),
              // old-format version
                new UltraProductInfo( "NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR2x", "26"+ vStrLESS, new Guid( "{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}" ), true, productType, major, minor ), 
                new UltraProductInfo( "NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR3x", "26"+ vStrLESS, new Guid( "{2504C93F-93A5-49bb-812A-4F8C9E339616}" ), true, productType, major, minor ), 
                new UltraProductInfo( "NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR4x", "26"+ vStrLESS, new Guid( "{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}" ), true, productType, major, minor ), 
                         #endregion 47_Aspnet
                         #region 92_Forme

                new UltraProductInfo( "NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR2x", "92"+ vStr, new Guid( "{FCF31B8B-A325-4C88-9D25-889697B7902C}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR3x", "92"+ vStr, new Guid( "{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}" ), true, productType, major, minor ),
              // old-format version
                new UltraProductInfo( "NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR2x", "53"+ vStrLESS, new Guid( "{FCF31B8B-A325-4C88-9D25-889697B7902C}" ), true, productType, major, minor ), 
                new UltraProductInfo( "NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR3x", "53"+ vStrLESS, new Guid( "{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}" ), true, productType, major, minor ), 
                         #endregion 92_Forme
                         #region 93_Full
                new UltraProductInfo( "NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR2x", "93"+ vStr, new Guid( "{65FF9BF3-D092-44AE-8DF9-7538186926DD}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR3x", "93"+ vStr, new Guid( "{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}" ), true, productType, major, minor ),
              // old-format version
                new UltraProductInfo( "NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR2x", "54"+ vStrLESS, new Guid( "{65FF9BF3-D092-44AE-8DF9-7538186926DD}" ), true, productType, major, minor ), 
                new UltraProductInfo( "NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR3x", "54"+ vStrLESS, new Guid( "{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}" ), true, productType, major, minor ), 
                         #endregion 93_Full

                         #region 94_Full_WebClient
                new UltraProductInfo( "NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2x", "94"+ vStr, new Guid( "{97A06D93-5B3B-47F6-9574-8E468CD26A79}" ), true, productType, major, minor ),
                new UltraProductInfo( "NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3x", "94"+ vStr, new Guid( "{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}" ), true, productType, major, minor ),
                // old-format version
                new UltraProductInfo( "NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2x", "55"+ vStrLESS, new Guid( "{97A06D93-5B3B-47F6-9574-8E468CD26A79}" ), true, productType, major, minor ), 
                new UltraProductInfo( "NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3x", "55"+ vStrLESS, new Guid( "{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}" ), true, productType, major, minor ), 
                         #endregion 94_Full_WebClient
				    #endregion
			    };

            // The field is assigned only after the whole array is built. GetLicensedWithProducts
            // returns this same reference, so a change a caller makes to the returned array is
            // seen by every later caller.
            products = productInfo;
        }
        #endregion //Static Constructor

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UltraLicenseAttribute"/> class.
        /// </summary>
        /// <param name="componentName">The name of the component to which this license applies.</param>
        internal UltraLicenseAttribute(string componentName) : base(componentName) { }
        #endregion Constructor

        #region GetLicenseProducts

        /// <summary>
        /// returns the list of Licensed products
        /// </summary>
        /// <returns></returns>
        public override UltraProductInfoBase[] GetLicensedWithProducts() { return products; }

        #endregion
    } // end class

    #endregion
}
