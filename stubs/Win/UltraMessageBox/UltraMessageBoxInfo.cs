// Stands in for the WinForms control suite's message box settings: what a message box shows; each change is reported to its listeners.
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraMessageBox
{
	public class UltraMessageBoxInfo
	{
		private MessageBoxButtons buttons;
		private string caption, footer, footerFormatted, header, headerFormatted, text, textFormatted;
		private MessageBoxIcon icon;
		private MessageBoxStyle style;

		public event SubObjectPropChangeEventHandler SubObjectPropChanged;

		public MessageBoxButtons Buttons { get { return this.buttons; } set { this.buttons = value; this.OnChanged(MessageBoxPropertyIds.Buttons); } }

		public string Caption { get { return this.caption; } set { this.caption = value; this.OnChanged(MessageBoxPropertyIds.Caption); } }

		public string Footer { get { return this.footer; } set { this.footer = value; this.OnChanged(MessageBoxPropertyIds.Footer); } }

		public string FooterFormatted { get { return this.footerFormatted; } set { this.footerFormatted = value; this.OnChanged(MessageBoxPropertyIds.FooterFormatted); } }

		public string Header { get { return this.header; } set { this.header = value; this.OnChanged(MessageBoxPropertyIds.Header); } }

		public string HeaderFormatted { get { return this.headerFormatted; } set { this.headerFormatted = value; this.OnChanged(MessageBoxPropertyIds.HeaderFormatted); } }

		public string Text { get { return this.text; } set { this.text = value; this.OnChanged(MessageBoxPropertyIds.Text); } }

		public string TextFormatted { get { return this.textFormatted; } set { this.textFormatted = value; this.OnChanged(MessageBoxPropertyIds.TextFormatted); } }

		public MessageBoxIcon Icon { get { return this.icon; } set { this.icon = value; this.OnChanged(MessageBoxPropertyIds.Icon); } }

		public MessageBoxStyle Style { get { return this.style; } set { this.style = value; this.OnChanged(MessageBoxPropertyIds.Style); } }

		public HAlign ButtonAlignment { get; set; }

		public MessageBoxDefaultButton DefaultButton { get; set; }

		public DefaultableBoolean EnableSounds { get; set; }

		public DefaultableBoolean ShowHelpButton { get; set; }

		public object HelpInfo { get; set; }

		public int MaximumWidth { get; set; }

		public int MinimumWidth { get; set; }

		public IWin32Window Owner { get; set; }

		private void OnChanged(MessageBoxPropertyIds id)
		{
			if (this.SubObjectPropChanged != null)
				this.SubObjectPropChanged(new PropChangeInfo(this, id, null));
		}
	}
}
