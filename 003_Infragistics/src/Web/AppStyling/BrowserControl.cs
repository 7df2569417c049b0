/*
 * Hosts an ActiveX web browser control, docked to fill a user control, and wraps its document
 * object model. Callers attach browser events by passing handlers typed as object, then navigate
 * or write raw HTML. They can also re-apply linked stylesheets, read the body's scroll offset and
 * read a one-time snapshot of the browser's navigator values. Most document access goes through a
 * cached IHTMLDocument2 that is re-read whenever the browser's current document object changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxSHDocVw;
using mshtml;


namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for BrowserControl.
	/// </summary>
	public class BrowserControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Stays null unless designer code creates it, so Dispose disposes it only when it exists.
		/// </summary>
		private System.ComponentModel.Container components = null;

		
		public BrowserControl() : base()
		{
			InitializeComponent();
		}

		
		/// <summary>
		/// The handler must already be a delegate of the matching browser event type, or the cast
		/// throws InvalidCastException before anything is attached. The three methods below follow
		/// the same rule.
		/// </summary>
		public void AttachTitleChangedEvent(object handler) 
		{
			browser.TitleChange += (DWebBrowserEvents2_TitleChangeEventHandler ) handler;
		}

		public void AttachNavigateCompleteEvent(object handler) 
		{
			browser.NavigateComplete2 += (DWebBrowserEvents2_NavigateComplete2EventHandler )handler;
		}

		public void AttachBeforeNavigateEvent(object handler) 
		{
			browser.BeforeNavigate2 += ( DWebBrowserEvents2_BeforeNavigate2EventHandler )handler;
		}

		public void AttachStatusChangedEvent(object handler) 
		{
			browser.StatusTextChange += ( DWebBrowserEvents2_StatusTextChangeEventHandler )handler;
		}

		/// <summary>
		/// Navigate to the specified URL
		/// </summary>
		/// <param name="url">Address to navigate to</param>
		public void Navigate(string url) 
		{
			browser.Navigate( url );
		}

		/// <summary>
		/// Write html into the browser document
		/// </summary>
		/// <param name="html">Html to write</param>
		public void WriteToDocument(string html) 
		{
			// Clearing first makes the written HTML replace the old content rather than add to it.
			// Close then ends the write stream so the document can finish parsing.
			Document.clear();
			Document.write(html);
			Document.close();
		}

		// VSWhidbeyCR #385533 - Created to get BrowserInformation from the browser
		BrowserInformation _browserSettings;
		/// <summary>
		/// Created once, on first read, from the navigator of whatever document is loaded at that
		/// moment. Later navigations do not refresh it.
		/// </summary>
		public BrowserInformation BrowserSettings
		{
			get 
			{
				if(_browserSettings == null)
					_browserSettings = new BrowserInformation(Document.parentWindow.clientInformation);

				return _browserSettings;

			}
		}

		IHTMLDocument2 doc2;
		IHTMLDocument2 Document
		{
			get
			{
				// Cached, and taken again whenever the browser's current document changes, so calls
				// act on the same document that RefreshStyleSheets reads from browser.Document.
				object current = this.browser.Document;
				if(doc2 == null || !object.ReferenceEquals(doc2, current))
					doc2 = (IHTMLDocument2)current;

				return doc2;
			}
		}

		public void RefreshStyleSheets(bool removeAndAppendBodyElem)
		{
			// Reads browser.Document directly instead of the cached property, because it needs the
			// IHTMLDocument3 interface to look up elements by tag name.
			IHTMLDocument3 document = (IHTMLDocument3)browser.Document;
			
			IHTMLElementCollection coll = 
				document.getElementsByTagName("LINK");

			// Re-assign the css href
			foreach(IHTMLDOMNode node in coll)
			{
				IHTMLDOMNode parent = node.parentNode;
				HTMLLinkElement linkElem = (HTMLLinkElement)node;

				string href = linkElem.href;
				// Setting a different href and then restoring the original changes the attribute
				// twice. This makes the browser load the stylesheet again, which picks up edits to
				// the CSS file without navigating.
				linkElem.href = "temp.css";
				linkElem.href = href;
			}

			// if requested, force redraw of the body
			if(removeAndAppendBodyElem)
			{
				IHTMLDOMNode bodyNode = (IHTMLDOMNode)Document.body;
				IHTMLDOMChildrenCollection childrenColl = (IHTMLDOMChildrenCollection)bodyNode.childNodes;

				foreach(IHTMLDOMNode child in childrenColl)
				{
					bodyNode.removeChild(child);
					bodyNode.appendChild(child);
				}
			}
		}
		
		public int GetScrollTop()
		{
			int scrollTop = 0;

			// Casting a null body yields null, so a document without a body returns 0.
			HTMLBody body = (HTMLBody)Document.body;
  
			if(body!= null) 
				scrollTop = body.scrollTop;

			return scrollTop;
		}

		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BrowserControl));
			this.browser = new AxSHDocVw.AxWebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.browser)).BeginInit();
			this.SuspendLayout();
			// 
			// browser
			// 
			this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.browser.Enabled = true;
			this.browser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browser.OcxState")));
			this.browser.Size = new System.Drawing.Size(150, 150);
			this.browser.TabIndex = 9;
			// 
			// BrowserControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.browser});
			this.Name = "BrowserControl";
			((System.ComponentModel.ISupportInitialize)(this.browser)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private AxSHDocVw.AxWebBrowser browser;
	}

	public class BrowserInformation
	{
		private HTMLNavigator _browserInfo;
		private string _userAgent;
		private string _browserLanguage;
		private string _userLanguage;
		private string _appMinorVersion;
		private string _appVersion;
		private string _appName;
		private bool _cookieEnabled = true;
		private bool _javascriptEnabled = true;

		// security restrictions do not allow this to be read 
		private string _platform = "win32";

		/// <summary>
		/// Copies every navigator value at construction time. A null navigator skips the copy,
		/// leaving the string fields null, the two flags true and the platform "win32".
		/// </summary>
		public BrowserInformation(HTMLNavigator browserInfo)
		{
			_browserInfo = browserInfo;
			this.Initialize();
		}

		private void Initialize()
		{
			if(_browserInfo != null)
			{

				try
				{
					// The appended marker makes the reported user agent differ from the browser's
					// own string.
					_userAgent = _browserInfo.userAgent + " WebAppStylist ";
					_browserLanguage = _browserInfo.browserLanguage;
					_userLanguage = _browserInfo.userLanguage;
					_appMinorVersion = _browserInfo.appMinorVersion;
					_appVersion = _browserInfo.appVersion;
					_appName = _browserInfo.appName;

					_cookieEnabled = _browserInfo.cookieEnabled;
					_javascriptEnabled = _browserInfo.javaEnabled();

					_platform = _browserInfo.platform;
				}
				catch(Exception)
				{
					
				}
			}
		}

		public string UserAgent
		{
			get { return _userAgent; }
		}
		public string BrowserLanguage
		{
			get { return _browserLanguage; }
		}
		
		public string UserLanguage
		{
			get { return _userLanguage; }
		}
		public string MinorVersion
		{
			get { return _appMinorVersion; }
		}
		public string MajorVersion
		{
			get 
			{
				// Needs the app version string to be set, since Split is called on it. For "4.0
				// (compatible; MSIE 6.0; Windows NT)" the token after "MSIE" is "6.0;", and
				// splitting that on '.' returns "6". If no "MSIE" token is followed by a non-empty
				// token, the property returns "7".
				string[] split = _appVersion.Split(new char[]{' '});
				for (int i = 0; i < split.Length; i++)
				{
					string current = split[i];
					if(!string.IsNullOrEmpty(current) && current.ToUpper() == "MSIE" && (i + 1) < split.Length)
					{
						string version = split[i + 1];
						if(!string.IsNullOrEmpty(version))
						{
							return version.Split( new char[] { '.' })[0];
						}
					}
				}

				return "7";
			}
		}
		public string AppVersion
		{
			get { return _appVersion; }
		}
	
		public string AppName
		{
			get { return _appName; }
		}

		public bool CookieEnabled
		{
			get { return _cookieEnabled; }
		}
	
		public bool JavascriptEnabled
		{
			get { return _javascriptEnabled; }
		}

		public string Platform
		{
			get { return _platform; }
		}
	}
}
