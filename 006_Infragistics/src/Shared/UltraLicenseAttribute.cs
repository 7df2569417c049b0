/*
 * Declares, for a component class, the fixed set of product entries it is licensed with, and hands
 * that set to the licensing base class on request. A static constructor derives two two-digit tags
 * from a hard-coded version string and builds the shared array once. Every attribute instance then
 * returns that same array from GetLicensedWithProducts. Within each product family, each runtime
 * path and Guid pair appears twice: once with a two-digit code joined to the older tag, and once
 * with a different code joined to the current tag.
 */
using System;

using Infragistics.Shared;
using Infragistics.Licensing;



namespace Infragistics.Shared
{
	/// <summary>
	/// License attribute that is added to the components attribute
	/// collection to specify the products with which the component is licensed.
	/// </summary>	
	[AttributeUsage( AttributeTargets.Class )]
	internal sealed class UltraLicenseAttribute : UltraLicenseBaseAttribute
	{
        /// <summary>
        /// Built once in the static constructor and never reassigned. It is shared by all
        /// instances, since GetLicensedWithProducts returns this reference rather than a copy.
        /// </summary>
        private static readonly UltraProductInfoBase[] products;

        // static constructor
        // calculate the two digit tags for this product based on the version
        static UltraLicenseAttribute()
        {
            // the product version
            System.Version version = new System.Version("11.1.20111.1003");
       
            // the major and minor versions
            byte l = (byte)version.Major;
            // Casting to byte keeps only the low eight bits, so a major or minor part above 255
            // would wrap. For the version string here they are 11 and 1. Both l and m are also
            // passed unchanged to every product entry.
            byte m = (byte)version.Minor;

            // Worked example: with major 11 and minor 1 this is 11 * 2 + 1 - 23 + 14 = 14, so ln7
            // becomes "14". Each increase of the minor part adds one to the tag, and each increase
            // of the major part adds two.
            int CurrentLicenseYearInt = l * 2 + m - 23 + 14;

            // two digit tag for the current product year
            string ln7 = CurrentLicenseYearInt.ToString("00");

            // two digit tag for the product year less three
            int thisYearAsTagYearLessThree = CurrentLicenseYearInt - 3;
            // Three below the current tag: 14 - 3 = 11 here. The "00" format pads single digits,
            // so a result of 7 would become "07". A negative result keeps its minus sign and gives
            // three characters, such as "-05".
            string ln8 = thisYearAsTagYearLessThree.ToString("00");

            // Thirty-four entries in six families. Five families cover three runtime folders
            // (CLR2x, CLR3x, CLR4x) and the last covers only CLR2x and CLR3x. Each family lists
            // its path and Guid pairs twice: first with a two-digit code followed by ln8 (for
            // example "52" + "11" = "5211"), then with a second code followed by ln7 ("91" + "14"
            // = "9114"). Every entry passes true, ProductType.All and the same l and m, so entries
            // differ only by name, path, code and Guid.
            products = new UltraProductInfoBase[] 
            {
                new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR2x", 
                    "52" + ln8, new Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR3x", 
                    "52" + ln8, new Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR4x", 
                    "52" + ln8, new Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR2x", 
                    "91" + ln7, new Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR3x", 
                    "91" + ln7, new Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR4x", 
                    "91" + ln7, new Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR2x", 
                    "53" + ln8, new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR3x", 
                    "53" + ln8, new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR4x", 
                    "53" + ln8, new Guid("{1A49E383-3A27-4f13-BCEB-7D07AA077E01}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR2x", 
                    "92" + ln7, new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR3x", 
                    "92" + ln7, new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR4x", 
                    "92" + ln7, new Guid("{1A49E383-3A27-4f13-BCEB-7D07AA077E01}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR2x", 
                    "54" + ln8, new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR3x", 
                    "54" + ln8, new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR4x", 
                    "54" + ln8, new Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR2x", 
                    "93" + ln7, new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR3x", 
                    "93" + ln7, new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR4x", 
                    "93" + ln7, new Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage for Windows Forms", 
                    @"Infragistics\NetAdvantage\Net\Self\WinForms\CLR2x", 
                    "28" + ln8, new Guid("{39AE5830-084D-4b09-9C1F-57D29568324A}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for Windows Forms", 
                    @"Infragistics\NetAdvantage\Net\Self\WinForms\CLR3x", 
                    "28" + ln8, new Guid("{58C891AB-DD19-447f-A216-ACCC66E89C5D}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for Windows Forms", 
                    @"Infragistics\NetAdvantage\Net\Self\WinForms\CLR4x", 
                    "28" + ln8, new Guid("{BDA9BEE1-767F-4AB3-8BA2-A33CC3164FE4}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage for Windows Forms", 
                    @"Infragistics\NetAdvantage\Net\Self\WinForms\CLR2x", 
                    "48" + ln7, new Guid("{39AE5830-084D-4b09-9C1F-57D29568324A}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for Windows Forms", 
                    @"Infragistics\NetAdvantage\Net\Self\WinForms\CLR3x", 
                    "48" + ln7, new Guid("{58C891AB-DD19-447f-A216-ACCC66E89C5D}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage for Windows Forms", 
                    @"Infragistics\NetAdvantage\Net\Self\WinForms\CLR4x", 
                    "48" + ln7, new Guid("{BDA9BEE1-767F-4AB3-8BA2-A33CC3164FE4}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage Win Client", @"Infragistics\NetAdvantage\Net\Full\WinForms\CLR2x", 
                    "57" + ln8, new Guid("{EC1C0DCF-1A52-4AE9-9CDC-CB3A9501AFDD}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Win Client", @"Infragistics\NetAdvantage\Net\Full\WinForms\CLR3x", 
                    "57" + ln8, new Guid("{1F5E9CDC-67B7-456c-AF35-9D79D498BA0A}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Win Client", @"Infragistics\NetAdvantage\Net\Full\WinForms\CLR4x", 
                    "57" + ln8, new Guid("{54AF595E-C8B0-4a16-8CA0-B9E936A8231F}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage Win Client", @"Infragistics\NetAdvantage\Net\Full\WinForms\CLR2x", 
                    "95" + ln7, new Guid("{EC1C0DCF-1A52-4AE9-9CDC-CB3A9501AFDD}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Win Client", @"Infragistics\NetAdvantage\Net\Full\WinForms\CLR3x", 
                    "95" + ln7, new Guid("{1F5E9CDC-67B7-456c-AF35-9D79D498BA0A}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage Win Client", @"Infragistics\NetAdvantage\Net\Full\WinForms\CLR4x", 
                    "95" + ln7, new Guid("{54AF595E-C8B0-4a16-8CA0-B9E936A8231F}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage AppStylist .Net", @"Infragistics\Designer\AppStylistNet\CLR2x", 
                    "59" + ln8, new Guid("{935C4914-7566-4A64-A546-E8A20CB03DF9}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage AppStylist .Net", @"Infragistics\Designer\AppStylistNet\CLR3x", 
                    "59" + ln8, new Guid("{42304836-35D3-4818-9361-A5EF2475A7ED}"), true, ProductType.All, l, m),

                new UltraProductInfo("NetAdvantage AppStylist .Net", @"Infragistics\Designer\AppStylistNet\CLR2x", 
                    "98" + ln7, new Guid("{935C4914-7566-4A64-A546-E8A20CB03DF9}"), true, ProductType.All, l, m),
                new UltraProductInfo("NetAdvantage AppStylist .Net", @"Infragistics\Designer\AppStylistNet\CLR3x", 
                    "98" + ln7, new Guid("{42304836-35D3-4818-9361-A5EF2475A7ED}"), true, ProductType.All, l, m),
            };
        }

		/// <summary>
		/// Internal, so only this assembly can apply the attribute. The component name goes
		/// straight to the base attribute, and the product list does not depend on it.
		/// </summary>
		internal UltraLicenseAttribute( string componentName ) 
			: base(componentName) 
		{
        }

		/// <summary>
		/// Overrides the base hook. Every call, on any instance, yields the same 34-element array
		/// whatever component name the instance carries.
		/// </summary>
		public override UltraProductInfoBase[] GetLicensedWithProducts( )
		{
			// No copy is made, so a change a caller makes to the array's elements is seen by all
			// later callers.
			return products;
		} 
	}
}
