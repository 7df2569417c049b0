namespace Infragistics.WebUI.UltraWebGrid.Design
{
	#region Using Directives

	using System.ComponentModel.Design;
	using System.Web.UI;
	using System.Web.UI.Design;

	#endregion // Using Directives

	#region ColumnsTemplateEditingVerb Class

	/// <summary>
	/// Represents a verb that controls the lifetime of a template editing session.
	/// </summary>
	/// <seealso cref="System.Web.UI.Design.TemplateEditingVerb"/>
	internal class ColumnsTemplateEditingVerb : TemplateEditingVerb
	{
		#region Public Members

			/// <summary>
			/// Column
			/// </summary>
			public TemplatedColumn column;

		#endregion // Public Members

		#region Constructors

			/// <summary>
			/// Initializes a new instance of ColumnsTemplateEditingVerb.
			/// </summary>
			public ColumnsTemplateEditingVerb(string text, int index, TemplatedControlDesigner designer) :
				base(text, index, designer){}

		#endregion Constructors

	} // End ColumnsTemplateEditingVerb
	#endregion // ColumnsTemplateEditingVerb Class
}
