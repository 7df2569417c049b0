using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control a grid can use to edit and show the values of its cells.
	/// </summary>
	public interface IProvidesEmbeddableEditor
	{
		string EditorID { get; }

		string EditorClientID { get; }

		bool CanEditType(Type type);

		bool CanRenderType(Type type);

		/// <summary>
		/// The text a cell shows for the value.
		/// </summary>
		string RenderValue(object value);
	}
}
