// Stands in for the WinForms control suite's formatted link label: shows formatted text; a click on it follows its (first) link.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
	public class UltraFormattedLinkLabel : LinkLabel
	{
		private object value;

		public event LinkClickedEventHandler LinkClicked;

		/// <summary>
		/// The text, as formatted-text markup when TreatValueAs is FormattedText.
		/// </summary>
		public object Value
		{
			get { return this.value; }
			set
			{
				this.value = value;
				string s = value == null ? string.Empty : value.ToString();
				this.Text = this.TreatValueAs == TreatValueAs.Text ? s : FormattedText.ToPlainText(s);
			}
		}

		public TreatValueAs TreatValueAs { get; set; }

		public Appearance Appearance { get; set; }

		public Appearance LinkAppearance { get; set; }

		public bool UseAppStyling { get; set; } = true;

		protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
		{
			base.OnLinkClicked(e);
			var links = FormattedText.GetLinks(this.value as string);
			this.OnLinkClicked(new LinkClickedEventArgs(links.Count > 0 ? links[0] : this.Text, this));
		}

		/// <summary>
		/// Raises LinkClicked, then opens the link unless a handler said not to.
		/// </summary>
		protected internal void OnLinkClicked(LinkClickedEventArgs e)
		{
			if (this.LinkClicked != null)
				this.LinkClicked(this, e);
			if (e.OpenLink && !string.IsNullOrEmpty(e.LinkRef) && Uri.IsWellFormedUriString(e.LinkRef, UriKind.Absolute))
				Process.Start(e.LinkRef);
		}
	}
}
