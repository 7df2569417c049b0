/*
 * Declares a class-level attribute that gives its base type a fixed table of product descriptors
 * through an overridden property. The constructor only forwards the component name, and any check
 * that reads the table happens in the base type. The table is one static array built when the type
 * initializes. Every instance of the attribute shares it, so all annotated classes report the same
 * entries.
 */
using System ;
using Infragistics.WebUI.Shared ;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Only classes can carry this attribute. AllowMultiple and Inherited keep their defaults, so a
	/// class holds at most one and derived classes inherit it.
	/// </summary>
	[ AttributeUsage( AttributeTargets.Class ) ]
	internal sealed class UltraLicenseAttribute : UltraLicenseAttributeBase
	{
		/// <summary>
		/// Internal, so only code in this assembly can apply the attribute. The name goes to the
		/// base unchanged and nothing else is stored here.
		/// </summary>
		internal UltraLicenseAttribute( string componentName ) : base( componentName )
		{
		}
	
		/// <summary>
		/// Twenty-eight entries in five runs that share a display name. Inside each run, every path
		/// and Guid pair appears twice, once with each of the run's two code strings. The data
		/// always pairs a given path with the same Guid. The third run lists only two paths, so it
		/// has four entries while the others have six. Every entry passes true,
		/// ProductType.Professional and the same trailing 11, 1, so entries differ only in name,
		/// path, code and Guid.
		/// </summary>
		private static readonly UltraProductInfoBase[] products = new UltraProductInfoBase[]{
			new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR2x", "9114", new Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR3x", "9114", new Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR4x", "9114", new Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR2x", "5211", new Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR3x", "5211", new Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Ultimate", @"Infragistics\NetAdvantage\CLR4x", "5211", new Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR2x", "4714", new Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR3x", "4714", new Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR4x", "4714", new Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR2x", "2611", new Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR3x", "2611", new Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for ASP.NET", @"Infragistics\NetAdvantage\Net\Self\ASP.NET\CLR4x", "2611", new Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR2x", "9214", new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR3x", "9214", new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR2x", "5311", new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage for .NET", @"Infragistics\NetAdvantage\Net\CLR3x", "5311", new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR2x", "9314", new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR3x", "9314", new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR4x", "9314", new Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR2x", "5411", new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR3x", "5411", new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Select", @"Infragistics\NetAdvantage\Net\Full\CLR4x", "5411", new Guid("{0EAA6A3D-8E4F-40DA-9876-6BFAC3C9659D}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2x", "9414", new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3x", "9414", new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR4x", "9414", new Guid("{A6864099-FAEB-4D9F-BE75-B88B4BF1423F}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR2x", "5511", new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3x", "5511", new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, ProductType.Professional, 11, 1),
			new UltraProductInfo("NetAdvantage Web Client", @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR4x", "5511", new Guid("{A6864099-FAEB-4D9F-BE75-B88B4BF1423F}"), true, ProductType.Professional, 11, 1)	};
		
		/// <summary>
		/// Each call returns the shared array itself rather than a copy, so every caller reads the
		/// identical table in declaration order.
		/// </summary>
		public override	UltraProductInfoBase[] LicensedWithProducts
		{
			get
			{
				return products;
			}
		}
	}
}
