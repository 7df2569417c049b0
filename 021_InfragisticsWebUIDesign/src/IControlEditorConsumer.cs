namespace Infragistics.WebUI.Design
{
	using System;
	using System.Web.UI;

	/// <summary>
	/// What an <see cref="EditorControlIDEditorBase"/> edits the control ID of; the same as
	/// <see cref="IControlIDEditorConsumer"/>, for the editor controls' editors.
	/// </summary>
	public interface IControlEditorConsumer
	{
		Type BoundType { get; }

		ControlCollection GetControls(object target);

		void OnValueChanged(object target, string controlID);

		bool IsApplicable(Control control, int count, ref bool setSelected);
	}
}
