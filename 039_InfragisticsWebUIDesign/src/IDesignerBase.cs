using System;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// A designer that opens the shared editor dialog for a command and applies what it edited.
	/// </summary>
	public interface IDesignerBase
	{
		/// <summary>
		/// Opens the editor of the command inside a designer transaction; false when it was cancelled.
		/// </summary>
		bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info);

		/// <summary>
		/// Announces the edited component as changed.
		/// </summary>
		void ApplyChanges();
	}
}
