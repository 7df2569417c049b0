using System.Reflection;
using System.Resources;
using System.Security.Permissions;
using System.Runtime.CompilerServices;

internal class AssemblyRef
{

	public const string BaseResourceName = "Infragistics.Documents.Core.strings";

	private const string AssemblyPrefix = "Midenix.WebUI";

	//  v12.1 - Redirect to a V12.1 Midenix assembly 
	internal const string AssemblyName = AssemblyPrefix + ".Documents.Core.v12.1";

	internal const string AssemblyProduct = AssemblyPrefix + ".Documents.Core";

	internal const string AssemblyDescriptionBase = "Infragistics Core class library";

	internal const string Configuration =

#if AUTHENTICODE
            "Signed"
#else
            "Release"
#endif
;

	internal const string ProductTitleSuffix =

#if DEBUG
		" [DEBUG VERSION]"
#else
            ""
#endif
;
}
