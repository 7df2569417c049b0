// Stands in for the IE browser control (AxSHDocVw): holds the page it is given, shows its text, and raises the navigation and title events.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using mshtml;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		private readonly TextBox view;
		private HTMLDocument document;
		private string locationURL = string.Empty;

		public AxWebBrowser()
		{
			this.view = new TextBox();
			this.view.Multiline = true;
			this.view.ReadOnly = true;
			this.view.ScrollBars = ScrollBars.Both;
			this.view.WordWrap = false;
			this.view.Dock = DockStyle.Fill;
			this.Controls.Add(this.view);
			this.document = new HTMLDocument(this);
		}

		/// <summary>
		/// The control's saved state; the stand-in keeps what it is given.
		/// </summary>
		[Browsable(false)]
		public AxHost.State OcxState { get; set; }

		/// <summary>
		/// The current document (an HTMLDocument: IHTMLDocument2 and IHTMLDocument3).
		/// </summary>
		[Browsable(false)]
		public object Document
		{
			get { return this.document; }
		}

		public string LocationURL
		{
			get { return this.locationURL; }
		}

		public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
		public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
		public event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;
		public event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;

		/// <summary>
		/// Opens url ("about:blank" or a file) as the new document, then raises NavigateComplete2.
		/// </summary>
		public void Navigate(string url)
		{
			this.Navigate(url, null);
		}

		/// <summary>
		/// Opens url with the given posted form data (the browser's form submit).
		/// </summary>
		public void Navigate(string url, byte[] postData)
		{
			DWebBrowserEvents2_BeforeNavigate2Event before = new DWebBrowserEvents2_BeforeNavigate2Event(this, url, null, null, postData, null, false);
			if (this.BeforeNavigate2 != null)
				this.BeforeNavigate2(this, before);
			if (before.cancel)
				return;

			// The browser keeps its document object and loads the new page into it.
			this.locationURL = url;
			this.document.clear();
			this.document.close();
			string path = url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
			if (!url.Equals("about:blank", StringComparison.OrdinalIgnoreCase) && File.Exists(path))
			{
				this.document.clear();
				this.document.write(File.ReadAllText(path));
				this.document.close();
			}
			this.OnDocumentChanged();

			if (this.NavigateComplete2 != null)
			{
				// As with the browser's own event sink, a handler's failure goes back to the browser,
				// which keeps the document it has; the failure is kept for the host to read.
				try
				{
					this.NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(this, url));
					this.LastEventError = null;
				}
				catch (Exception e)
				{
					this.LastEventError = e;
				}
			}
		}

		/// <summary>
		/// What the last navigation's NavigateComplete2 handler failed with, or null.
		/// </summary>
		[Browsable(false)]
		public Exception LastEventError { get; private set; }

		/// <summary>
		/// The document's text changed: the view shows it.
		/// </summary>
		internal void OnDocumentChanged()
		{
			this.view.Text = this.document.documentElementText.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
			this.OnStatusTextChange(this.document.readyState);
		}

		internal void OnTitleChange(string text)
		{
			if (this.TitleChange != null)
				this.TitleChange(this, new DWebBrowserEvents2_TitleChangeEvent(text));
		}

		private void OnStatusTextChange(string text)
		{
			if (this.StatusTextChange != null)
				this.StatusTextChange(this, new DWebBrowserEvents2_StatusTextChangeEvent(text));
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
