using System; 
using System.Reflection; 
using System.Runtime.CompilerServices; 
using System.Security.Permissions; 
using System.Web.UI; 
using Infragistics.WebUI; 
using System.Runtime.InteropServices; 

[assembly: AssemblyTitle("Infragistics ASP.NET 3.5 WebDataInput")] 
[assembly: AssemblyDescription("Infragistics ASP.NET 3.5 WebDataInput")] 
[assembly: AssemblyConfiguration("")] 
[assembly: AssemblyCompany("Infragistics, Inc.")] 
[assembly: AssemblyProduct("Infragistics Enterprise Framework")] 
[assembly: AssemblyCopyright("Copyright 2001-2010 Infragistics, Inc.  All rights reserved.")] 
[assembly: AssemblyTrademark("Infragistics is a registered trademark of Infragistics, Inc.")] 
[assembly: AssemblyCulture("")] 
[assembly: AssemblyVersion("10.2.20102.1011")] 
[assembly: AssemblyDelaySign(false)] 
[assembly: AssemblyKeyFile("Midenix.WebUI.WebDataInput.v10.2.snk")] 
[assembly: ComVisible(false)] 
[assembly: ReflectionPermission(SecurityAction.RequestMinimum, Unrestricted = true)] 
[assembly: CLSCompliant(true)] 
[assembly: System.Security.SecurityTransparent]
[assembly: TagPrefix("Infragistics.WebUI.Design.Utilities", "Igtblutl")]
