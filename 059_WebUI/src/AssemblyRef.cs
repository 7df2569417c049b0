/*
 * Builds assembly-qualified type names as string constants for design-time attributes. Each name
 * joins a full type name with an assembly display name, and every such name ends in the shared
 * version, neutral culture and public key token suffix.
 */
using System;
namespace Infragistics.WebUI.WebDataInput {

class AssemblyRef
{
    /// <summary>
    /// All parts are constants, so this and every name built on it can be used as attribute
    /// arguments, such as the Editor attributes on the URL properties.
    /// </summary>
    const string AssemblyVersionString = "Version=" + AssemblyVersion.Number + ", Culture=neutral, PublicKeyToken=" + AssemblyToken.PublicKeyToken;

    // Designer Dialog Utility Assembly
    public const string Design = "Midenix.WebUI.Design.v10.2, " + AssemblyVersionString;

    // WebTextEdit Design Assembly
    public const string DesignDLL = "Midenix.WebUI.WebDataInput.v10.2.Design, " + AssemblyVersionString;

    // WebTextEdit Designer
    public const string Designer = "Infragistics.WebUI.WebDataInput.Design.WebTextEditDesigner, " + AssemblyRef.DesignDLL;

    // WebImageButton Designer
    public const string ImageButtonDesigner = "Infragistics.WebUI.WebDataInput.Design.WebImageButtonDesigner, " + AssemblyRef.DesignDLL;

    // StyleEditor
    public const string StyleEditor = "Infragistics.WebUI.Design.StyleEditor, " + AssemblyRef.Design;

    // MaskUITypeEditor
    public const string MaskEditor = "Infragistics.WebUI.WebDataInput.MaskUITypeEditor, " + AssemblyRef.DesignDLL;

    // DateFormatUITypeEditor
    public const string DateFormatEditor = "Infragistics.WebUI.WebDataInput.DateFormatUITypeEditor, " + AssemblyRef.DesignDLL;

    /// <summary>
    /// Resource base name only, with no assembly suffix, unlike the other members.
    /// </summary>
    public const string BaseResourceName = "Infragistics.WebUI.WebDataInput.Strings";

} //AssemblyRef
}
