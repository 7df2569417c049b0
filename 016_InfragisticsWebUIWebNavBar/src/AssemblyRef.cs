using System;

namespace Infragistics.WebUI.WebNavBar 
{
    /// <summary>
    /// This class contains references to the assemblies that are required for the
    /// rendering of the WebNavBar control
    /// </summary>
    internal class AssemblyRef 
    {
        #region Private constants
        
        /// <summary>
        /// This holds the version, culture and key token shared by every full assembly name below.
        /// It is kept in one place so all references change together.
        /// </summary>
        private const string AssemblyVersionString = "Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
        
        #endregion

        #region Default Assembly

        /// <summary>
        /// The assembly Fensarix.WebUI.Design.
        /// </summary>
        public const string Design = "Fensarix.WebUI.Design.v11.1, " + AssemblyVersionString;

        #endregion 

        #region Design Time Assemblies and Classes
        
        /// <summary>
        /// This is the full name of the assembly holding the control's designer, built at compile
        /// time for use in attributes.
        /// </summary>
        public const string DesignerAssembly = "Fensarix.WebUI.WebNavBar.v11.1.Design, " + AssemblyVersionString;

        /// <summary>
        /// This is an assembly-qualified type name. It must match the designer type exactly, or
        /// design-time loading fails.
        /// </summary>
        public const string Designer = "Infragistics.WebUI.WebNavBar.Design.WebNavBarDesigner, " 
            + DesignerAssembly;
        #endregion

        /// <summary>
        /// This is the plain assembly name, without version or key.
        /// </summary>
        public const string AssemblyFileName = "Fensarix.WebUI.WebNavBar.v11.1";

        /// <summary>
        /// This editor type lives in the shared design assembly named by Design.
        /// </summary>
        public const string StyleEditor = "Infragistics.WebUI.Design.StyleEditor, " + Design;
		
		/// <summary>
		/// This is the root name of the string resources, likely the ones the LocalizedDescription
		/// keys refer to.
		/// </summary>
		public const string BaseResourceName = "Infragistics.WebUI.WebNavBar.Strings";
    }
}
