namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Explicit values make the XHTML transitional type the zero default.
	/// </summary>
	internal enum DocType
	{
		/// <summary>
		/// W3C HTML 4.0 Transitional DTD 
		/// </summary>
		HTML4T = 1,			
		/// <summary>
		/// W3C XHTML 1.0 Transitional DTD 
		/// </summary>
		XHTML1T = 0			
	}
}
