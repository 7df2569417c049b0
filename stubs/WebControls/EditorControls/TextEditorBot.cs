// Stands in for the text editor's bot: the editor family's style roles, the same for each kind of editor.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.EditorControls
{
	internal class TextEditorBot : RunBot
	{
		/// <summary>
		/// The roles, in the order of their indexes (the renderer asks by index).
		/// </summary>
		internal static readonly string[] Roles = { "Control", "Edit", "EditHover", "EditFocus", "EditDisabled", "Button", "ButtonHover", "ButtonPressed", "ButtonDisabled" };

		internal const int ControlRole = 0;
		internal const int EditRole = 1;
		internal const int ButtonRole = 5;

		public TextEditorBot(WebTextEditor editor)
			: base(editor)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[Roles.Length];
			for (int i = 0; i < Roles.Length; i++)
				roles[i] = new RoleInfo(Roles[i], i == ControlRole ? 0 : -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebTextEditor", "ig_texteditor.css", "igte_", roles);
		}
	}
}
