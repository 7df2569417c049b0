namespace Infragistics.WebUI.Design
{
	using System;
	using System.Web.UI;

	/// <summary>
	/// What a <see cref="ControlIDEditorBase"/> edits the control ID of: the type of the object
	/// whose property it is, the controls it picks from, which of them are listed (and which one
	/// starts selected), and what choosing one does.
	/// </summary>
	public interface IControlIDEditorConsumer
	{
		Type BoundType { get; }

		ControlCollection GetControls(object target);

		void OnValueChanged(object target, string controlID);

		/// <summary>
		/// Whether the control is listed; count is how many are listed before it, and
		/// setSelected, when set, selects it.
		/// </summary>
		bool IsApplicable(Control control, int count, ref bool setSelected);
	}
}
