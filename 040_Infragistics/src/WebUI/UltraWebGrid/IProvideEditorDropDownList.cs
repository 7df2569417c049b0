/*
 * Declares a contract with two members, both keyed by a property name string: one returns an
 * ArrayList, one takes a string value.
 */
namespace Infragistics.WebUI.UltraWebGrid
{	
    /// <summary>
    /// Interface IProvideEditorDropDownList
    /// </summary>
    public interface IProvideEditorDropDownList
    {
        System.Collections.ArrayList GetValueList(string propertyName);

        void SetValue(string propertyName, string value);
    }
}
