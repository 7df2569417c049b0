/*
 * Provides design-time support for the spell checker control and its dialog. The first designer
 * renders a fixed image-and-name placeholder and checks web.config for the shared assembly the
 * first time it renders. It can also insert a server-side "Check Spelling" button next to the
 * control. The dialog designer turns on template editing and handles the "TemplateArea" region.
 * When the region is read, it adds a sample bad-word span for display. It strips that span again
 * before parsing the edited markup back into the template. It also appends the dialog's parsed
 * CSS, with url() paths made absolute, to the rendered HTML. Each designer exposes one cached
 * action list whose quick-design command opens a dialog inside a designer transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.WebUI.WebSpellChecker;
using System.Text;
using System.IO;
using Infragistics.WebUI.Design;
using System.Windows.Forms.Design;


namespace Infragistics.WebUI.WebSpellChecker.Design
{
	/// <summary>
	/// Designer for the <see cref="WebSpellChecker"/>
	/// </summary>
	internal class WebSpellCheckerDesigner : DesignerBase
	{
		#region private members

		/// <summary>
		/// Typed reference to the designed control, set in Initialize and read by GetDesignTimeHtml
		/// and AddButtonToDesigner.
		/// </summary>
		private WebSpellChecker							_webSpellChecker;
		private DesignerActionListCollection actionLists;
		/// <summary>
		/// Starts false; set after the first web.config check so later renders skip that file work.
		/// </summary>
		private bool checkedWebConfig;

		#endregion //private members
        #region WebSpellCheckerActionList

        /// <summary>
        /// Action list for the spell checker; it reports false for EnableLoadPresets and otherwise
        /// keeps the base list's behavior.
        /// </summary>
        internal class WebSpellCheckerActionList : DesignerBaseDesignerActionList
        {
            internal WebSpellCheckerActionList(IComponent component, EventHandler onQuickDesign)
                : base(component, onQuickDesign)
            {
            }


            protected override bool EnableLoadPresets
            {
                get
                {
                    return false;
                }
            }
        }

        #endregion //WebSpellCheckerActionList
        #region Methods

        #region Overrides

        /// <summary>
        /// Called after the control has been initialized.
        /// </summary>
        /// <param name="component"></param>
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            // The cast throws InvalidCastException if the designer is attached to a component that
            // is not a WebSpellChecker.
            this._webSpellChecker = (WebSpellChecker)component;
            
            base.Initialize(component);
        }

		

        /// <summary>
        /// Gets the HTML representation of the control.
        /// </summary>
        /// <returns></returns>
        #region GetDesignTimeHtml
        public override string GetDesignTimeHtml()
        {
            // Runs only on the first call for this designer instance, because the flag is set
            // right after the check.
            if ( !this.checkedWebConfig )
            {
                // Builds the config helper from the control's Site, so the control must already be
                // sited when it is first rendered.
                WebConfig config = new WebConfig(((Control)this._webSpellChecker).Site, (IComponent)this._webSpellChecker, "web.config");
                config.EnsureSharedInWebConfig();
                this.checkedWebConfig = true;
            }

            string leftImageUrl = "";
            string bodyImageUrl = "";
            string rightImageUrl = "";

            // Placeholders: {0} is the inline style, {1} to {3} are the left, tiled background and
            // right image URLs, and {4} is the caption text; the left image is 46x44 and the right
            // strip is 4 wide.
            string DtHtmlformat = "<table cellpadding='0' cellspacing='0' style='{0}'><tr>" +
                "<td width='46'><img src='{1}' width='46' height='44'></td>" +
                "<td background='{2}'><div style='margin-left: 5px; margin-right: 5px; vertical-align: middle; line-height: 39px; font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 10px; color: #000000;'>{4}</div></td>" +
                "<td><img src='{3}' width='4' ></td>" +
                "</tr></table>";

            // The fixed margin comes first and the control's own CSS entries follow. For example,
            // a CssStyle of width=200px yields "margin:10px;width:200px;".
            StringBuilder style = new StringBuilder("margin:10px;");

            CssStyleCollection cssStyles = _webSpellChecker.Attributes.CssStyle;
            // With no CSS entries, the style stays "margin:10px;".
            if (cssStyles != null && cssStyles.Count > 0)
            {
                foreach (string key in cssStyles.Keys)
                {
                    style.Append(key).Append(':').
                        Append(cssStyles[key]).
                        Append(';');
                }
            }

            // The three images are embedded resources resolved against this designer's type; this
            // needs the control's Page to be non-null.
            leftImageUrl = ((Control)this._webSpellChecker).Page.ClientScript.GetWebResourceUrl(typeof(WebSpellCheckerDesigner), "Infragistics.WebUI.WebSpellChecker.Design.Images.WSP_designerLeft.jpg");
            bodyImageUrl = ((Control)this._webSpellChecker).Page.ClientScript.GetWebResourceUrl(typeof(WebSpellCheckerDesigner), "Infragistics.WebUI.WebSpellChecker.Design.Images.WSP_designer_bg.jpg");
            rightImageUrl = ((Control)this._webSpellChecker).Page.ClientScript.GetWebResourceUrl(typeof(WebSpellCheckerDesigner), "Infragistics.WebUI.WebSpellChecker.Design.Images.WSP_designerRight.jpg");

            // The caption shown in the placeholder is the component's site name, for example
            // "WebSpellChecker1".
            return string.Format(DtHtmlformat, style.ToString(), leftImageUrl, bodyImageUrl, rightImageUrl, base.Component.Site.Name);
        } 
        #endregion //GetDesignTimeHtml

        #endregion //Overrides

		#region Private
        #region AddButtonToDesigner
        
        // adds a "Check Spelling" button to the page, placed after the spell checker
        internal string AddButtonToDesigner()
        {
            // Takes one of two paths, chosen by the full name, including its version, of the
            // loaded Microsoft.VisualStudio.Web assembly.
            IDesignerHost designerHost = GetService(typeof(IDesignerHost)) as IDesignerHost;
            System.Reflection.Assembly visualWebAssembly = System.Reflection.Assembly.Load("Microsoft.VisualStudio.Web");
            // This path applies when that full name contains "9.0" or "10.0".
            if (visualWebAssembly != null && (visualWebAssembly.FullName.Contains("9.0") || visualWebAssembly.FullName.Contains("10.0")))
            {
                // On this path the button is built with new instead of through the designer host,
                // so it has no site or ID until AddControlToDocument assigns one.
                HtmlButton btn = new HtmlButton();
                btn.Attributes.Add("runat", "server");
                btn.InnerHtml = "Check Spelling";
                btn.Attributes.Remove("innerhtml");
                // this is needed due to internals in the control designer which extract the newly generated id a the end
                // of the call to the AddControlToDocument method
                btn.ID = null; 
                // The host's root designer is cast to WebFormsRootDesigner, so this works only on
                // a Web Forms design surface.
                WebFormsRootDesigner rootDesigner = (WebFormsRootDesigner)designerHost.GetDesigner(designerHost.RootComponent);
                // Inserts the button using ControlLocation.Last relative to the spell checker; the
                // returned string is the ID generated for it.
                string id = rootDesigner.AddControlToDocument(btn, (System.Web.UI.Control)this._webSpellChecker, ControlLocation.Last);
                btn = (HtmlButton)((System.Web.UI.Page)designerHost.RootComponent as Page).FindControl(btn.ID);
                // The returned ID is assigned to the button, and that ID is what the caller
                // receives.
                btn.ID = id;
                return btn.ID;
            }

            // On any other version the host creates the button, which sites it and gives it an ID
            // that FindControl can use after insertion.
            HtmlButton button = (HtmlButton)designerHost.CreateComponent(typeof(HtmlButton));
            button.Attributes.Add("runat", "server");
            button.InnerHtml = "Check Spelling";
            button.Attributes.Remove("innerhtml");
              
            WebFormsRootDesigner designer = (WebFormsRootDesigner)designerHost.GetDesigner(designerHost.RootComponent);

            // The returned ID is ignored on this path; the ID is read from the button fetched back
            // from the page.
            designer.AddControlToDocument(button, (System.Web.UI.Control)this._webSpellChecker, ControlLocation.Last);
            button = (HtmlButton)((System.Web.UI.Page)designerHost.RootComponent as Page).FindControl(button.ID);
            // The placeholder is refreshed only on this path, not on the path for the two named
            // versions.
            UpdateDesignTimeHtml();
            return button.ID;
            
        }
        #endregion //AddButtonToDesigner

		#endregion //Private

        #endregion //Methods

		#region Properties

        /// <summary>
        /// Gets the action lists supported by this designer
        /// </summary>
        public override DesignerActionListCollection ActionLists
		{
			get
			{
				// Built once on first access and then cached for the designer's lifetime.
				if (this.actionLists == null)
				{
                    // The list's quick-design command is wired to this designer's
                    // OnQuickDesignClick.
                    WebSpellCheckerActionList webSpellCheckerActLst = new WebSpellCheckerActionList(Component, new EventHandler(this.OnQuickDesignClick));
					this.actionLists = new DesignerActionListCollection(new DesignerActionList[] { webSpellCheckerActLst });					
				}
				
				return this.actionLists;
			}
		}
		#endregion //Properties

        /// <summary>
        /// Opens the quick-design dialog and wraps any changes it makes in one designer
        /// transaction, so they form a single undo step when a host is available.
        /// </summary>
        protected override void OnQuickDesignClick(object o, EventArgs e)
        {
            QuickDesignDialog quickDesignDialog = null;
            DesignerTransaction designerTransaction = null;

            try
            {
                // Create a DesignerTransaction around the dialog
                IDesignerHost idh = GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (idh != null)
                {
                    // Without an IDesignerHost no transaction is opened, and the dialog's changes
                    // are not grouped.
                    designerTransaction = idh.CreateTransaction("QuickDesign");
                }

                // The dialog receives the component as a Control, this designer, and the
                // component's runtime type name.
                quickDesignDialog = new QuickDesignDialog(Component as Control, this, Component.GetType().Name);

                // Use UIService to show the dialog
                IUIService ds = GetService(typeof(IUIService)) as IUIService;
                // The IUIService path lets the host own the dialog's parent window; otherwise the
                // dialog is shown modally on its own.
                if (ds != null)
                {
                    ds.ShowDialog(quickDesignDialog);

                }
                else
                {
                    quickDesignDialog.ShowDialog();
                }

                
            }
            finally
            {
                // Commit the transaction
                if (designerTransaction != null)
                {
                    // Commit runs in finally, so changes already made are kept even if showing the
                    // dialog throws.
                    designerTransaction.Commit();
                }

                if (quickDesignDialog != null)
                {
                    quickDesignDialog.Dispose();
                }

                quickDesignDialog = null;
            }
            
        }
	}

	/// <summary>
	/// Designer for the <see cref="WebSpellCheckerDialog"/>
	/// </summary>
	internal class WebSpellCheckerDialogDesigner : DesignerBase
	{
        #region WebSpellCheckerDialogActionList

        /// <summary>
        /// Action list for the dialog; it stores the owning designer and returns the base action
        /// items unchanged.
        /// </summary>
        internal class WebSpellCheckerDialogActionList : DesignerBaseDesignerActionList
        {
            private WebSpellCheckerDialogDesigner _dialogDesigner;

            public WebSpellCheckerDialogActionList(IComponent component, EventHandler onQuickDesign, WebSpellCheckerDialogDesigner designer)
                : base(component, onQuickDesign)
            {
                _dialogDesigner = designer;
            }

            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = base.GetSortedActionItems();

                return items;
            }
        }

        #endregion //WebSpellCheckerDialogActionList
        #region QuickDesign
        /// <summary>
        /// Same flow as the spell checker designer: an optional transaction, the dialog shown
        /// through IUIService when present, then commit and dispose in finally.
        /// </summary>
        protected override void OnQuickDesignClick(object o, EventArgs e)
        {
            QuickDesignDialog quickDesignDialog = null;
            DesignerTransaction designerTransaction = null;
            
            try
            {
                // Create a DesignerTransaction around the dialog
                IDesignerHost idh = GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (idh != null)
                {
                    designerTransaction = idh.CreateTransaction("QuickDesign");
                }

                quickDesignDialog = new QuickDesignDialog(Component as Control, this, Component.GetType().Name);

                // Use UIService to show the dialog
                IUIService ds = GetService(typeof(IUIService)) as IUIService;

                if (ds != null)
                {
                    ds.ShowDialog(quickDesignDialog);

                }
                else
                {
                    quickDesignDialog.ShowDialog();

                }


            }
            finally
            {
                // Commit the transaction
                if (designerTransaction != null)
                {
                    designerTransaction.Commit();
                }

                if (quickDesignDialog != null)
                {
                    quickDesignDialog.Dispose();
                }

                quickDesignDialog = null;
            }
        }
        #endregion // Quick Design

        #region private
        /// <summary>
        /// Builds a &lt;style&gt; block with one ".Name{Value}" rule for each parsed style. Returns
        /// an empty string when ParsedStyles is null.
        /// </summary>
        private string GetParsedCSS(WebSpellCheckerDialog dialog)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // if we have any parsed styles, apply them.
            if (null != dialog.ParsedStyles)
            {
                // figure out what the path should be
                string styleSheetDir = dialog.StyleSheetDirectory.EndsWith("/") ? dialog.StyleSheetDirectory : dialog.StyleSheetDirectory + "/";
                // A bare "/" means the directory was empty or root, so it is cleared and no url()
                // rewriting happens. For example, "" becomes "/" and then "", while "styles"
                // becomes "styles/".
                if (styleSheetDir.Length == 1)
                    styleSheetDir = "";

                // Precedence: an explicit True uses StyleSetName with a '/' after the path; the
                // resolved app-styling case uses StyleSetNameResolved with no '/' added; otherwise
                // a root-relative directory is made absolute.
                if (dialog.EnableAppStyling == DefaultableBoolean.True)
                {
                    styleSheetDir = Infragistics.WebUI.Shared.Util.ClientScript.ResolveUrl(dialog.StyleSetPathResolved + '/' + dialog.StyleSetName + '/', null);
                }
                else if ( dialog.EnableAppStylingResolved )
                {
                    styleSheetDir = Infragistics.WebUI.Shared.Util.ClientScript.ResolveUrl(dialog.StyleSetPathResolved + dialog.StyleSetNameResolved + '/', null);
                }
                else if (styleSheetDir.StartsWith("/"))
                {
                    styleSheetDir = "http://localhost" + styleSheetDir;
                }

                sb.Append("<style type='text/css'>\n");

                for (int i = 0; i < dialog.ParsedStyles.Count; i++)
                {
                    ParsedStyle ps              = dialog.ParsedStyles[i];
                    string      sValue          = ps.Value;

                    // replace the 'url's with absolutes so they'll show in the designer
                    if ( styleSheetDir.Length > 0 )
                    {
                        // Only the first "url(" in each value is considered; any later ones are
                        // left as written.
                        int nUrl                = sValue.IndexOf("url(");
                        int nClosingParen;

                        // url( must occur on a word boundary
                        if ( nUrl > 6 )
                        {
                            nClosingParen       = sValue.IndexOf(")", nUrl);

                            // Rewrites only when a ")" follows, there is no ':' between "url(" and
                            // ")" (so scheme URLs such as http: stay), and the path does not start
                            // with '/'. For example, with dir "styles/", "background:url(img.gif)"
                            // becomes "background:url(styles/img.gif)".
                            if (nClosingParen > nUrl && sValue.IndexOf(":", nUrl, (nClosingParen - nUrl)) < 0 && sValue[nUrl + 4] != '/')
                                sValue = sValue.Insert(nUrl + 4, styleSheetDir);						
                        }						
                    }

                    // Each parsed style name is emitted as a class selector.
                    sb.Append(".").
                        Append(ps.Name).
                        Append("{").
                        Append(sValue).
                        Append("}\n");
                }

                sb.Append("</style>");
            }

            return sb.ToString();
        }
        #endregion //private

        #region Public
        #region Initialize 

        /// <summary>
        /// Overridden
        /// </summary>
        /// <param name="component"></param>
        public override void Initialize(System.ComponentModel.IComponent component)
        {

            base.Initialize(component);

            // Template editing must be flagged after base initialization for the TemplateArea
            // region to be editable on the design surface.
            SetViewFlags(ViewFlags.TemplateEditing, true);


        } 
        #endregion //Initialize

        #region Dialog
        /// <summary>
        /// Typed view of Component; the cast throws if the designer is attached to another
        /// component type.
        /// </summary>
        internal WebSpellCheckerDialog Dialog
        {
            get
            {
                return (WebSpellCheckerDialog)Component;
            }
        } 
        #endregion //Dialog

        #region GetEditable/SetEditable Dialog region

        /// <summary>
        /// Overridden
        /// </summary>
        /// <param name="region"></param>
        /// <returns></returns>
        public override string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            // Any other region, a missing host or a null template yields an empty string.
            if ( region.Name == "TemplateArea" )
            {
                IDesignerHost host = (IDesignerHost)base.Component.Site.GetService(typeof(IDesignerHost));

                if ( host != null )
                {
                    System.Web.UI.ITemplate template = null;

                    template = Dialog.Template;

                    
                    if ( template != null )
                    {
                        WebSpellCheckerDialog dialog = (WebSpellCheckerDialog)base.Component;
                        
                        // Use the ControlPersister
                        string content               = ControlPersister.PersistTemplate(template, host);

                        // A sample span styled with BadWordStyle so the bad-word look can be seen
                        // in the designer; it is marked non-editable.
                        string badStyle = dialog.GetStyleString(dialog.BadWordStyle);
                        string badWordSpanAdd = "<span class='igspell_BadWord' contenteditable='false' style='height:1px; " + badStyle + "'>BadWordStyle</span>";

                        // Only the first "documentTextPanel" occurrence is used, and the '>' after
                        // it is taken as the end of that element's opening tag.
                        int id_documentTextPanel     = content.IndexOf("documentTextPanel");

                        if (id_documentTextPanel != -1)
                        {
                            int closeTag =  content.IndexOf(">", id_documentTextPanel);

                            if (closeTag != -1)
                            {
                                // The span is inserted after '>' before the attribute is inserted
                                // before '>', so the index stays valid. For example, "<div
                                // id='documentTextPanel'>" becomes "<div id='documentTextPanel'
                                // contenteditable='false'><span ...>".
                                content = content.Insert(closeTag + 1, badWordSpanAdd);
                            }

                            content = content.Insert(closeTag, " contenteditable='false'");

                        }

                        return content;
                    }

                }                
            }		
			
            return string.Empty;
        }

        /// <summary>
        /// Overridden
        /// </summary>
        /// <param name="region"></param>
        /// <param name="content"></param>
        public override void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            if (region.Name == "TemplateArea")
            {
                
                // Empty or null content clears the template instead of parsing.
                if (content == null || content.Length == 0)
                {
                    Dialog.Template = null;
                    return;
                }
                IDesignerHost host = (IDesignerHost)base.Component.Site.GetService(typeof(IDesignerHost));

                if (host != null)
                {
                    // remove the bad word span if applicable
                    string newContent = content;
                    // The span markup is rebuilt here to mirror what
                    // GetEditableDesignerRegionContent inserts.
                    string badStyle = Dialog.GetStyleString(Dialog.BadWordStyle);
                    string badWordSpanAdd = "<span class='igspell_BadWord' contenteditable='false' style='height:1px; " + badStyle + "'>BadWordStyle</span>";
                    
                    int id_documentTextPanel = newContent.IndexOf("documentTextPanel");

                    if (id_documentTextPanel != -1)
                    {
                        // Everything between the panel's opening '>' and the first following
                        // "</div>" is removed, including the sample span and any other content
                        // inside the panel.
                        int openTag = newContent.IndexOf(">", id_documentTextPanel);
                        int closeTag = newContent.IndexOf("</div>", openTag);
                        newContent = newContent.Remove(openTag + 1, closeTag - openTag - 1);
                        // Drop the non-editable attribute added to the panel when the region was read.
                        string nonEditableAttr = " contenteditable='false'";
                        // The attribute is checked immediately before '>'; openTag is still valid
                        // because the earlier removal only affected text after it.
                        if (openTag >= nonEditableAttr.Length && string.Compare(newContent, openTag - nonEditableAttr.Length, nonEditableAttr, 0, nonEditableAttr.Length, StringComparison.Ordinal) == 0)
                            newContent = newContent.Remove(openTag - nonEditableAttr.Length, nonEditableAttr.Length);
                    }

                    // A null parse result leaves the existing template in place.
                    ITemplate template = ControlParser.ParseTemplate(host, newContent);
                    
                    if (null != template)
                    {
                        
                        Dialog.Template = template;
                    }
                    
                    
                }
            }
        } 
        #endregion //GetEditable/SetEditable Dialog region

        #region GetDesigntimeHtml

        /// <summary>
        /// Both start as "a". The directory is recorded on every render, but the file name is
        /// updated only when app styling is off.
        /// </summary>
        internal string currentStyleSheetFileName       = "a";
        internal string currentStyleSheetFileDir        = "a";

       /// <summary>
       /// While true, the parameterless GetDesignTimeHtml goes straight to the base. Any call back
       /// into it during the base region render therefore does not loop through the region overload
       /// again.
       /// </summary>
       private bool _calledInterally                    = false; // used by the GetDesignTimeHtml(DesignerRegionCollection) method

		/// <summary>
        /// Overridden
    	/// </summary>
		/// <returns></returns>
		public override string GetDesignTimeHtml()
		{
			if (_calledInterally)
				return base.GetDesignTimeHtml();			

			// Delegates to the region overload with an empty region collection.
			return GetDesignTimeHtml(new DesignerRegionCollection());
		}

		/// <summary>
		/// Overridden.
		/// </summary>
		/// <param name="regions">Editable Regions</param>
		/// <returns>Designer HTML</returns>
		public override string GetDesignTimeHtml(DesignerRegionCollection regions)
        {


            #region Fix stylesheet issues

            _calledInterally                                = true;
			// The flag is set only around the base call, so direct calls from outside still take
			// the full path.
			string webControlHtml                           = base.GetDesignTimeHtml(regions);
			_calledInterally                                = false;

            WebSpellCheckerDialog dialog                    = (WebSpellCheckerDialog)Component;



            if (!dialog.EnableAppStylingResolved)
            {
                // The original directory is saved before any trailing '/' is added, then restored
                // at the end.
                currentStyleSheetFileDir                    = dialog.StyleSheetDirectory;

                // if StyleSheetDirectory is not empty and doesn't end with / - append /    
                if (dialog.StyleSheetDirectory.Length > 0 && !dialog.StyleSheetDirectory.EndsWith("/"))
                {
                    // For example, "styles" becomes "styles/" for the CheckForCssStyleSheet call
                    // and is set back to "styles" further down.
                    dialog.StyleSheetDirectory  = dialog.StyleSheetDirectory + "/";
                }

                currentStyleSheetFileName       = dialog.StyleSheetFileName;                
                dialog.CheckForCssStyleSheet();
            }
            else
            {
                // Saves the directory and file name, temporarily points them at the resolved style
                // set folder and its catalog CSS file, then restores both after the check.
                string ssd                      = dialog.StyleSheetDirectory;
                string ssfn                     = ((IProvideAppStyling)dialog).StyleSheetFileName;


                dialog.StyleSheetDirectory      = dialog.StyleSetPathResolved + '/' + dialog.StyleSetNameResolved + '/';
                dialog.StyleSheetFileName       = StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.WebSpellCheckerDialogStyleSet).CssFileName;


                dialog.CheckForCssStyleSheet();

                dialog.StyleSheetDirectory      = ssd;
                dialog.StyleSheetFileName       = ssfn;
                currentStyleSheetFileDir        = ssd;



            }

            // now insert our CSS_PARSED just before the closing tag
            int nClosingTag                                 = webControlHtml.LastIndexOf("</");

            if (nClosingTag > -1)
                webControlHtml                              = webControlHtml.Insert(nClosingTag, GetParsedCSS(dialog));
            else
                webControlHtml                              += GetParsedCSS(dialog);

            // Restores the directory that was saved in either branch, undoing any '/' added above.
            dialog.StyleSheetDirectory                      = currentStyleSheetFileDir;
            #endregion //Fix stylesheet issues

            // With no template, the current child controls are written out as markup, removed from
            // Controls, and parsed back as the template. Any failure is swallowed, so rendering
            // continues with the template left null.
            if (dialog.Template == null)
            {
                try
                {
                    IDesignerHost host = (IDesignerHost)base.Component.Site.GetService(typeof(IDesignerHost));
                    StringBuilder s = new StringBuilder();
                    StringWriter writer = new StringWriter(s);
                    int i = 0;
                    for (; i < dialog.Controls.Count; i++)
                    {
                        ControlPersister.PersistControl(writer, dialog.Controls[i], host);
                    }
                    dialog.Controls.Clear();

                    string templateContent = s.ToString();
                    int idd = -1;
                    // Each pass removes from "innerhtml" through the second double quote after it,
                    // which covers the attribute name and its quoted value. For example,
                    // innerhtml="x" is dropped.
                    while ((idd = templateContent.IndexOf("innerhtml")) != -1)
                    {
                        int in2 = templateContent.IndexOf('"', idd);
                        in2 = templateContent.IndexOf('"', in2 + 1);

                        templateContent = templateContent.Remove(idd, in2 - idd + 1);

                    }

                    // try to initialize the template of the dialog - otherwise C# code at application design-time 
                    // throws an error and does not continue rendering final state of the control
                    dialog.Template = ControlParser.ParseTemplate(host, templateContent);
                }
                catch
                {
                }
            }

            // Every occurrence of the three placeholder tokens is replaced with the URL of an
            // embedded image resolved against the dialog's runtime type.
            webControlHtml = webControlHtml.Replace("WRAPPER_CSS_URL", dialog.Page.ClientScript.GetWebResourceUrl(dialog.GetType(), "Infragistics.WebUI.WebSpellChecker.Images.page_bg.jpg"));
            webControlHtml = webControlHtml.Replace("BUTTON_CSS_URL", dialog.Page.ClientScript.GetWebResourceUrl(dialog.GetType(), "Infragistics.WebUI.WebSpellChecker.Images.button_bg.jpg"));
            webControlHtml = webControlHtml.Replace("BUTTON_HOVER_CSS_URL", dialog.Page.ClientScript.GetWebResourceUrl(dialog.GetType(), "Infragistics.WebUI.WebSpellChecker.Images.button_hover.jpg"));


            return webControlHtml;
		}
		#endregion //GetDesigntimeHtml

        #region ActionLists

        private DesignerActionListCollection   _ActionLists;

        /// <summary>
        /// Overridden
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Built once and cached; the list receives this designer and its quick-design
                // handler.
                if (this._ActionLists == null)
                {
                    this._ActionLists           = new DesignerActionListCollection(new DesignerActionList[] { new WebSpellCheckerDialogActionList(Component, new EventHandler(this.OnQuickDesignClick), this) });					
                }
				
                return this._ActionLists;
            }
        }
        #endregion //ActionLists

        #endregion //Public


    }
}
