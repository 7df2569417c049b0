/*
 * Declares one method that sets properties on a given CssAttribute from two further strings.
 */
namespace Infragistics.Web.AppStyling.CSS
{
	#region ICssStyleAttribute

	internal interface ICssStyleAttribute
	{
        void SetProperty(CssAttribute attribute, string prop2, string prop3);
	}

	#endregion	// ICssStyleAttribute
}
