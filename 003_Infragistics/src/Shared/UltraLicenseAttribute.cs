/*
 * Declares a class-level attribute that ties a component name to a fixed table of licensable
 * product entries. The constructor hands the name to the base attribute, and the overridden query
 * returns the static table. Each entry holds a display name, a backslash-separated key path, a
 * code string and a Guid.
 */
using System;

namespace Infragistics.Shared
{
	/// <summary>
	/// Used by managed code to associate a license with a winform or webform control.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class )]
	internal sealed class UltraLicenseAttribute : UltraLicenseBaseAttribute
	{
		#region Private Members

		#region products

		/// <summary>
		/// Each code string joins a two-digit prefix with an arithmetic expression formatted with
		/// "00", so the expression always gives at least two digits. Most key paths and Guids
		/// appear twice under the same display name: once with the plain expression and once with
		/// that expression minus 3. The two entries differ only in their code strings, so a path or
		/// Guid alone does not pick out one entry. The array is built once, when the type is first
		/// used, and all instances share it.
		/// </summary>
		private static readonly UltraProductInfoBase[] products = new UltraProductInfoBase[]
		{ 
			new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR2x", 
		"91" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ) .ToString("00"), new System.Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}")),
			new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR3x", 
		 "91" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ) .ToString("00"), new System.Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}")) , 
			new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR4x", 
		"91" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ) .ToString("00"), new System.Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}")) , 
			new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR2x", 
		"52" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 -3 ) .ToString("00"), new System.Guid("{B61E6CFB-CDE6-4E42-9164-0FBCBAA8A7A9}")),
			new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR3x", 
		 "52" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 -3 ) .ToString("00"), new System.Guid("{0D4F3CEC-1B84-4990-990B-8A4B8159A8B5}")) , 
			new UltraProductInfo("NetAdvantage Ultimate", "Infragistics\\NetAdvantage\\CLR4x", 
		"52" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 -3 ) .ToString("00"), new System.Guid("{FF3F5058-C056-4108-A51A-C46E7473A380}")) , 

			// ASP.NET				
			new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR2x", "47" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ) .ToString("00"), new System.Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}")) ,
			new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR3x", "47" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ) .ToString("00"), new System.Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}")) , 
			new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR4x", "47" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ) .ToString("00"), new System.Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}")) , 
		
			new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR2x", "26" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ) .ToString("00"), new System.Guid("{DF412E84-7A79-4c9c-A778-D9A721DE2D2F}")) ,
			new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR3x", "26" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ) .ToString("00"), new System.Guid("{2504C93F-93A5-49bb-812A-4F8C9E339616}")) , 
			new UltraProductInfo("NetAdvantage for ASP.NET", "Infragistics\\NetAdvantage\\Net\\Self\\ASP.NET\\CLR4x", "26" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ) .ToString("00"), new System.Guid("{35F6F8BC-92E0-4FC2-93DA-1542E20F423F}")) , 

			// Full
				
			new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x", "92" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ).ToString("00"), new System.Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}")) ,
			new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x", "92" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ).ToString("00"), new System.Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}")) , 
			
			new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x", "53" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ).ToString("00"), new System.Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}")) ,
			new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x", "53" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ).ToString("00"), new System.Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}")) , 
			// Select				
				
			new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR2x", "93" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ).ToString("00"), new System.Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}")) ,
			new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR3x", "93" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ).ToString("00"), new System.Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}")) , 
			
			new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR2x", "54" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ).ToString("00"), new System.Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}")) ,
			new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR3x", "54" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ).ToString("00"), new System.Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}")) , 
		
			// ASP				
					
			new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "94" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ).ToString("00"), new System.Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}")) , 
			new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "94" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11 ).ToString("00"), new System.Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}")) , 
			
			new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "55" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ).ToString("00"), new System.Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}")) , 
			new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "55" + ( ( ( 11  * 3 ) + 1 - 31 ) +  11-3 ).ToString("00"), new System.Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}")) , 

		};
		#endregion // products

		#endregion components

		#region Constructor

		/// <summary>
		/// Only code in the same assembly can call this, and AttributeUsage limits the attribute to
		/// classes. The component name is not stored here. It goes to the base attribute, which is
		/// separate from the product table that all instances share.
		/// </summary>
		internal UltraLicenseAttribute( string componentName )
			: base( componentName )
		{
		}
		#endregion Constructor

		#region Overrides

		/// <summary>
		/// Returns info about the products licensable by this attribute.
		/// </summary>
		public override UltraProductInfoBase[] GetLicensedWithProducts()
		{
			// Returns the shared static array itself rather than a copy, so every caller sees the
			// same element instances. Any element a caller replaces changes the result for all
			// attributes of this type.
			return products;
		}

		#endregion Overrides
	}
}
