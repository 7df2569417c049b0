using System;

namespace Infragistics.Controls.Grids.Design
{
	/// <summary>
	/// This class simply defines some constant strings used to reference the product
	/// assemblies and classes. This class should not be modified for custom builds.
	/// </summary>
	internal class AssemblyRef
	{
        #region Base Resource Name

        /// <summary>
        /// The base resource name.
        /// </summary>
        public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.strings";
        #endregion //Base Resource Name

        #region AssemblyPrefix

        /// <summary>
        /// Prefix matched, together with "Infragistics", in AllowedAssemblyPrefixes, so changing it
        /// changes which assemblies may be loaded to create components. The assembly names below
        /// start with the same text but are written out in full and do not use this constant. If
        /// this value is changed and they are not, the listed assemblies would no longer match an
        /// allowed prefix. Being a const, the value is compiled into every caller in this assembly,
        /// so callers pick up a change only when they are rebuilt with it.
        /// </summary>
        internal const string AssemblyPrefix = "Pelvalio";

        #endregion //AssemblyPrefix

        #region Infragistics Win Assemblies

        /// <summary>
        /// Full assembly name of the Design assembly
        /// </summary>
        public const string Design = "Pelvalio.Win.v11.1.Design, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		/// <summary>
		/// Full assembly name of the FormulaBuilder Design assembly
		/// </summary>
		public const string FormulaBuilderDesign = "Pelvalio.Win.UltraWinCalcManager.v11.1.FormulaBuilder, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        /// <summary>
        /// Name of the control assembly
        /// </summary>
        internal const string BinderAssemblyName =          "Pelvalio.Win.UltraWinGrid.v11.1";

		/// <summary>
		/// Full assembly name of the Misc assembly
		/// </summary>
		public const string Misc = "Pelvalio.Win.Misc.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        #endregion Infragistics Win Assemblies

        /// <summary>
		/// Allowed prefixes of assemblies that should be loaded for the purpose of instantiating various components, etc.
		/// </summary>
        internal static readonly string[] AllowedAssemblyPrefixes = { "Infragistics", AssemblyPrefix };

		/// <summary>
		/// Name of the control assembly
		/// </summary>
		internal const string AssemblyName				= "Pelvalio.WebUI.Design.Win.UltraWinGrid.v11.1";
		/// <summary>
		/// This is use as AssemblyProductAttribute
		/// </summary>
		internal const string AssemblyProduct			= "Pelvalio.WebUI.Design.Win.UltraWinGrid";
		/// <summary>
		/// This is used as the prefix for AssemblyDescriptionAttribute
		/// </summary>
		internal const string AssemblyDescriptionBase	= "Infragistics WebUI Design UltraGrid control class library";
		/// <summary>
		/// This is used as the configuration attribute for the assembly
		/// (AssemblyConfigurationAttribute) 
		/// </summary>
		internal const string Configuration				= "Release";
		/// <summary>
		/// This is used as the suffix for the product title
		/// </summary>
		internal const string ProductTitleSuffix		= "";
	}
}
