using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.WebSpellChecker
{
	/// <summary>
	/// The spell checker's dialog on its page: the text with its misspelt words marked, the
	/// suggestions and the buttons. Its layout is its template, else the default one; it is
	/// styled from its style sheet (the embedded default when the site has none) or a style set.
	/// </summary>
	[Designer("Infragistics.WebUI.WebSpellChecker.Design.WebSpellCheckerDialogDesigner, " + AssemblyRef.WebSpellCheckerDesigner)]
	[ParseChildren(true)]
	[PersistChildren(false)]
	[ToolboxData("<{0}:WebSpellCheckerDialog runat=server></{0}:WebSpellCheckerDialog>")]
	public class WebSpellCheckerDialog : WebControl, INamingContainer, IProvideAppStyling
	{
		#region Private Members

		private const string DefaultStyleSheetFileName = "ig_spellcheckerdialog.css";
		private const string StylePrefixStr = "igspell_";

		private ITemplate template;
		private Infragistics.WebUI.Shared.Style badWordStyle;
		private ParsedStyleCollection parsedStyles;
		private readonly WebAgent agent;

		#endregion Private Members

		public WebSpellCheckerDialog()
			: base(HtmlTextWriterTag.Div)
		{
			this.agent = new WebAgent(this, StyleInfoNames.WebSpellCheckerDialogStyleSet);
		}

		#region Properties

		/// <summary>
		/// The dialog's layout; without one the dialog shows its default layout.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(WebSpellCheckerDialog))]
		public ITemplate Template
		{
			get { return this.template; }
			set
			{
				this.template = value;
				this.ChildControlsCreated = false;
			}
		}

		/// <summary>
		/// How a misspelt word is marked in the text.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public Infragistics.WebUI.Shared.Style BadWordStyle
		{
			get
			{
				if (this.badWordStyle == null)
					this.badWordStyle = new Infragistics.WebUI.Shared.Style(this.IsTrackingViewState);
				return this.badWordStyle;
			}
		}

		/// <summary>
		/// The folder of the dialog's style sheet, application relative or root relative.
		/// </summary>
		[DefaultValue("")]
		public string StyleSheetDirectory
		{
			get { return this.ViewState["StyleSheetDirectory"] as string ?? string.Empty; }
			set { this.ViewState["StyleSheetDirectory"] = value; }
		}

		[DefaultValue(DefaultStyleSheetFileName)]
		public string StyleSheetFileName
		{
			get { return this.ViewState["StyleSheetFileName"] as string ?? DefaultStyleSheetFileName; }
			set { this.ViewState["StyleSheetFileName"] = value; }
		}

		[DefaultValue(DefaultableBoolean.Default)]
		public DefaultableBoolean EnableAppStyling
		{
			get { return this.ViewState["EnableAppStyling"] is DefaultableBoolean ? (DefaultableBoolean)this.ViewState["EnableAppStyling"] : DefaultableBoolean.Default; }
			set { this.ViewState["EnableAppStyling"] = value; }
		}

		/// <summary>
		/// Whether the dialog takes its styles from a style set: as set, else as the site's settings say.
		/// </summary>
		[Browsable(false)]
		public bool EnableAppStylingResolved
		{
			get { return this.EnableAppStyling == DefaultableBoolean.True || (this.EnableAppStyling == DefaultableBoolean.Default && this.agent.EnableAppStylingResolved); }
		}

		[DefaultValue("")]
		public string StyleSetName
		{
			get { return this.ViewState["StyleSetName"] as string ?? string.Empty; }
			set
			{
				this.parsedStyles = null;
				this.ViewState["StyleSetName"] = value;
			}
		}

		/// <summary>
		/// The style set the dialog uses: its own, else the site's.
		/// </summary>
		[Browsable(false)]
		public string StyleSetNameResolved
		{
			get { return this.StyleSetName.Length > 0 ? this.StyleSetName : this.agent.StyleSetNameResolved; }
		}

		[DefaultValue("")]
		public string StyleSetPath
		{
			get { return this.ViewState["StyleSetPath"] as string ?? string.Empty; }
			set
			{
				this.parsedStyles = null;
				this.ViewState["StyleSetPath"] = value;
			}
		}

		/// <summary>
		/// The folder of the style sets (without the style set's name or a closing slash): the
		/// dialog's own, else the site's.
		/// </summary>
		[Browsable(false)]
		public string StyleSetPathResolved
		{
			get
			{
				string path = this.StyleSetPath;
				if (path.Length == 0)
					path = HttpContext.Current == null ? "~/ig_res" : Shared.AppStyling.AppStylingManager.Settings.StyleSetPath;
				return path.TrimEnd('/');
			}
		}

		/// <summary>
		/// Whether the dialog shows a button adding the word to the dictionary (None: no button).
		/// </summary>
		[DefaultValue(ShowButton.None)]
		public ShowButton ShowAddButton
		{
			get { return this.ViewState["ShowAddButton"] is ShowButton ? (ShowButton)this.ViewState["ShowAddButton"] : ShowButton.None; }
			set { this.ViewState["ShowAddButton"] = value; }
		}

		[DefaultValue("")]
		public string ImageDirectory
		{
			get { return this.ViewState["ImageDirectory"] as string ?? string.Empty; }
			set { this.ViewState["ImageDirectory"] = value; }
		}

		/// <summary>
		/// The rules of the dialog's style sheet read by <see cref="CheckForCssStyleSheet"/>, by class name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ParsedStyleCollection ParsedStyles
		{
			get { return this.parsedStyles; }
			set { this.parsedStyles = value; }
		}

		/// <summary>
		/// The dialog's controls: those of its template, else of its default layout.
		/// </summary>
		public override ControlCollection Controls
		{
			get
			{
				this.EnsureChildControls();
				return base.Controls;
			}
		}

		string IProvideAppStyling.StylePrefix
		{
			get { return StylePrefixStr; }
			set { }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Reads the dialog's style sheet (StyleSheetDirectory and StyleSheetFileName in the web
		/// site; the embedded default when the site has no such file) into <see cref="ParsedStyles"/>.
		/// </summary>
		public void CheckForCssStyleSheet()
		{
			string css = this.ReadSiteFile(this.StyleSheetDirectory + this.StyleSheetFileName);
			if (css == null)
				using (StreamReader reader = new StreamReader(typeof(WebSpellCheckerDialog).Assembly.GetManifestResourceStream(AssemblyRef.ResDialogCssDefault)))
					css = reader.ReadToEnd();
			ParsedStyleCollection styles = new ParsedStyleCollection();
			css = Regex.Replace(css, @"/\*.*?\*/", "", RegexOptions.Singleline);
			foreach (Match rule in Regex.Matches(css, @"\.([\w-]+)\s*\{([^}]*)\}"))
				styles.Add(new ParsedStyle(rule.Groups[1].Value, rule.Groups[2].Value.Trim()));
			this.parsedStyles = styles;
		}

		/// <summary>
		/// The text of a file of the web site (on a designer, the site designed), or null.
		/// </summary>
		private string ReadSiteFile(string url)
		{
			string path = null;
			IWebApplication application = this.Site == null ? null : (IWebApplication)this.Site.GetService(typeof(IWebApplication));
			if (application != null)
			{
				IProjectItem item = application.GetProjectItemFromUrl(url.StartsWith("~") ? url : "~/" + url.TrimStart('/'));
				if (item != null)
					path = item.PhysicalPath;
			}
			else if (HttpContext.Current != null)
				path = HttpContext.Current.Server.MapPath(url.StartsWith("~") || url.StartsWith("/") ? url : "~/" + url);
			return path != null && File.Exists(path) ? File.ReadAllText(path) : null;
		}

		/// <summary>
		/// The CSS text of a style ("" when nothing is set).
		/// </summary>
		public string GetStyleString(System.Web.UI.WebControls.Style style)
		{
			return style == null ? string.Empty : style.GetStyleAttributes(this).Value ?? string.Empty;
		}

		/// <summary>
		/// The template's controls, else the default layout: the text panel, the suggestions, the
		/// word to change to and the buttons.
		/// </summary>
		protected override void CreateChildControls()
		{
			this.Controls.Clear();
			if (this.template != null)
			{
				this.template.InstantiateIn(this);
				return;
			}
			HtmlGenericControl text = new HtmlGenericControl("div");
			text.ID = "documentTextPanel";
			text.Attributes["class"] = StylePrefixStr + "DocumentText";
			this.Controls.Add(text);
			HtmlSelect suggestions = new HtmlSelect();
			suggestions.ID = "suggestionsList";
			suggestions.Size = 5;
			suggestions.Attributes["class"] = StylePrefixStr + "Suggestions";
			this.Controls.Add(suggestions);
			HtmlInputText changeTo = new HtmlInputText();
			changeTo.ID = "changeToText";
			this.Controls.Add(changeTo);
			foreach (string button in new string[] { "Ignore", "Change", this.ShowAddButton == ShowButton.None ? null : "Add", "Finish" })
			{
				if (button == null)
					continue;
				HtmlInputButton input = new HtmlInputButton();
				input.ID = button.ToLowerInvariant() + "Button";
				input.Value = button;
				input.Attributes["class"] = StylePrefixStr + "Button";
				this.Controls.Add(input);
			}
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			if (this.CssClass.Length == 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, StylePrefixStr + "Wrapper");
			base.AddAttributesToRender(writer);
		}

		void IProvideAppStyling.DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.agent.HandleDesignRefresh(enableAppStyling, styleSetName, styleSetPath);
		}

		string IProvideAppStyling.ResolveImageUrl(string url)
		{
			return this.agent.ResolveImageUrl(url);
		}

		void IProvideAppStyling.InitializeStyles()
		{
			this.agent.HandleAppStylingInitializeStyles();
		}

		#endregion Methods
	}
}
