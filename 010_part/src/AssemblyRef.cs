/*
 * Holds string constants for a resource base name, a shared assembly prefix and several assembly
 * identities, mostly built by concatenating the prefix, plus an array of accepted prefixes.
 */
using System;

#region AssemblyRef Class

internal class AssemblyRef
{
    #region Constants
		
	public const string  BaseResourceName = "Infragistics.Win.UltraWinGrid.strings";

    internal const string AssemblyPrefix = "Infragistics35";

    /// <summary>
    /// Public constants are copied into referencing assemblies at compile time, so edits reach them
    /// only after they rebuild.
    /// </summary>
    public const string Design = AssemblyRef.AssemblyPrefix + ".Win.v11.1.Design, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    public const string FormulaBuilderDesign = AssemblyRef.AssemblyPrefix + ".Win.UltraWinCalcManager.v11.1.FormulaBuilder, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    /// <summary>
    /// Holds only a simple name, without the version, culture and key token the full identities
    /// carry.
    /// </summary>
    internal const string BinderAssemblyName = AssemblyRef.AssemblyPrefix + ".Win.UltraWinGrid.v11.1";

    public const string Misc = AssemblyRef.AssemblyPrefix + ".Win.Misc.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    internal const string AssemblyName = AssemblyRef.AssemblyPrefix + ".WebUI.Design.Win.UltraWinGrid.v11.1";
    internal const string AssemblyProduct = AssemblyRef.AssemblyPrefix + ".WebUI.Design.Win.UltraWinGrid";
    internal const string AssemblyDescriptionBase = "Infragistics WebUI Design UltraGrid control class library";
    internal const string Configuration = "Release";
    internal const string ProductTitleSuffix = "";
    
    /// <summary>
    /// Declared static readonly because a const cannot hold an array; its elements stay mutable.
    /// </summary>
    internal static readonly string[] AllowedAssemblyPrefixes = new String[]{ "Infragistics" , "Infragistics2" };

    #endregion
}
	
#endregion	//AssemblyRef Class
