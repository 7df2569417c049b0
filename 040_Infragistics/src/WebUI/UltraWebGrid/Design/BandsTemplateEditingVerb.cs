namespace Infragistics.WebUI.UltraWebGrid.Design
{
	#region Using Directives

	using System.ComponentModel.Design;
	using System.Web.UI;
	using System.Web.UI.Design;

	#endregion // Using Directives

	#region BandsTemplateEditingVerb Class

	/// <summary>
	/// Represents a verb that controls the lifetime of a template editing session.
	/// </summary>
	/// <seealso cref="System.Web.UI.Design.TemplateEditingVerb"/>
	internal class BandsTemplateEditingVerb : TemplateEditingVerb
	{
		#region Public Members

			/// <summary>
			/// Band
			/// </summary>
			public UltraGridBand band;

		#endregion // Public Members

		#region Constructors

			/// <summary>
			/// Initializes a new instance of BandsTemplateEditingVerb.
			/// </summary>
			public BandsTemplateEditingVerb(string text, int index, TemplatedControlDesigner designer) :
				base(text, index, designer) {}

		#endregion Constructors

	} // End BandsTemplateEditingVerb
	#endregion // BandsTemplateEditingVerb Class
}
