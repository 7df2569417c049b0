/*
 * Hosts a web browser control in a Windows Forms window and fills it with HTML rendered from
 * ASP.NET page and form objects. Showing the window creates the browser, and RefreshBrowser copies
 * the images the enabled roles need and then navigates to a blank page. Each completed navigation
 * builds a page and form, lets subclasses add controls, renders them together with embedded
 * scripts, and writes the markup into the document. Form data caught before a navigation makes the
 * next render a postback, and the scroll position is carried over. Page scripts report back by
 * setting the document title, which fills a shortcut list, a context menu and key handling that
 * select UI roles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using AxSHDocVw;

using Infragistics.Win;
using Infragistics.Win.Misc;


namespace Infragistics.Web.AppStyling
{
    public class WebCanvasBase : System.Windows.Forms.Form
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because LocalizeStrings and the help setup reach into
        /// controls it creates. ScriptFiles is touched here, which creates the list that
        /// WriteScriptFiles later reads through its field, and it seeds ig_shared.js as the first
        /// head script.
        /// </summary>
        public WebCanvasBase(
            AppStylistSupport appStylistSupport,
            bool debug)
        {
            InitializeComponent();

            this.debug = debug;
            this.componentRoles = new ComponentRoleInfoCollection();
            this.ScriptFiles.Add("ig_shared.js");
            this.appStylistSupport = appStylistSupport;

            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.helpProvider1.HelpNamespace = "AppStylistForASP.NET.chm";
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetShowHelp(this, true);

            options = new AppStylistOptions();

            this.ParentChanged += new EventHandler(WebCanvasBase_ParentChanged);

            LocalizeStrings();
        }
        /// <summary>
        /// Only builds the controls. componentRoles, options, appStylistSupport and helpProvider1
        /// stay null, so Render, RefreshBrowser and HelpKeyWord need an instance made with the
        /// other constructor.
        /// </summary>
        public WebCanvasBase()
        {
            InitializeComponent();
        }

        #endregion

        #region Constants
        /// <summary>
        /// This is the name of an extra script in the AppStylistScripts resource folder, which
        /// Render writes after AppStylist.js. An empty string means no extra script is written.
        /// </summary>
        protected string PostScriptFile = "";

        #endregion

        #region Properties

        /// <summary>
        /// This is static, so every canvas in the process sees the same value.
        /// </summary>
        internal static AppStylistOptions CanvasOptions
        {
            get
            {
                return canvasOptions;
            }

            set
            {
                canvasOptions = value;
            }
        }

        /// <summary>
        /// This is static and shared by all canvases. It starts as "", and RefreshBrowser does
        /// nothing until it is non-empty. EnsureImageExists also uses it to look up the style set.
        /// </summary>
        internal static string StyleSetName
        {
            get
            {
                return styleSetName;
            }

            set
            {
                styleSetName = value;
            }
        }

        /// <summary>
        /// The list is created on first access. Entries are resource file names under the Scripts
        /// folder, and they are emitted in list order inside the head.
        /// </summary>
        protected System.Collections.ArrayList ScriptFiles
        {
            get
            {
                if (scriptFiles == null)
                {
                    scriptFiles = new System.Collections.ArrayList();
                }

                return scriptFiles;
            }
        }

        /// <summary>
        /// Returns "" until RefreshBrowser assigns the style set's images folder.
        /// </summary>
        protected string ImageDirectory
        {
            get
            {
                if (imageDirectory == null)
                {
                    imageDirectory = "";
                }
                return imageDirectory;
            }
        }

        protected System.Collections.ArrayList ImageFiles
        {
            get
            {
                if (imageFiles == null)
                {
                    imageFiles = new System.Collections.ArrayList();
                }

                return imageFiles;
            }
        }

        /// <summary>
        /// Uses helpProvider1, which only the two-argument constructor creates.
        /// </summary>
        protected string HelpKeyWord
        {
            set
            {
                helpProvider1.SetHelpKeyword(this, value);
            }
        }

        protected bool SupportsPostbacks
        {
            get
            {
                return supportsPostbacks;
            }
            set
            {
                supportsPostbacks = value;
            }
        }

        /// <summary>
        /// True only while BeforeNavigate2 has kept posted bytes. It becomes false again at the
        /// start of every navigation, and it never becomes true while SupportsPostbacks is false.
        /// </summary>
        protected bool IsPostBack
        {
            get
            {
                return (postData != null);
            }
        }

        public string StyleSetPath
        {
            get
            {
                return styleSetPath;
            }
            set
            {
                styleSetPath = value;
            }
        }

        /// <summary>
        /// WriteImageFiles walks this collection, and only roles whose Enabled flag is true get
        /// their images copied.
        /// </summary>
        public ComponentRoleInfoCollection ComponentRoles
        {
            get
            {
                return componentRoles;
            }
        }

        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }

        }

        public System.Windows.Forms.Control OptionsControl
        {
            get
            {
                return this.optionsControl;
            }
            set
            {
                this.optionsControl = value;
            }
        }

        public bool CanLoadUserControlsOverride
        {
            get
            {
                return this.canLoadUserControlsOverride;
            }
            set
            {
                if (this.canLoadUserControlsOverride != value)
                {
                    this.canLoadUserControlsOverride = value;
                }
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Does nothing until the browser exists and a style set name is set. Example: StyleSetPath
        /// "C:\Sets" with StyleSetName "Blue" gives the image directory "C:\Sets\Blue\images".
        /// Images are written even while hidden, but only a visible canvas navigates to
        /// about:blank, and that completed navigation is what triggers a fresh render in
        /// browser_NavigateComplete2.
        /// </summary>
        public void RefreshBrowser()
        {
            if (browserControl != null &&
                StyleSetName != null && StyleSetName.Length > 0)
            {
                imageDirectory = styleSetPath + "\\" + StyleSetName + "\\images";
                this.WriteImageFiles();

                if (Visible == true)
                {
                    browserControl.Navigate("about:blank");
                }

            }
        }

        /// <summary>
        /// Assumes the browser has already been created, which happens when the canvas is first
        /// shown.
        /// </summary>
        public virtual void RefreshStyleSheets()
        {
            browserControl.RefreshStyleSheets(true);
        }

        /// <summary>
        /// Options are reloaded on every render, so a doctype change applies to the next
        /// navigation. The doctype goes both into the output and onto the page as a literal
        /// control. p.RenderForm receives the same StringBuilder that backs the writer, so the form
        /// markup falls between the body open tag and the scroll script. The script sets
        /// document.body.scrollTop to the value captured before navigation, which keeps the view in
        /// place across re-renders. AppStylist.js, and then PostScriptFile, are written after the
        /// form.
        /// </summary>
        protected virtual string Render(
            IGPage p,
            IGForm form)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            StringWriter stringWriter = new StringWriter(sb);
            HtmlTextWriter writer = new HtmlTextWriter(stringWriter);

            options.Load();

            DocType docType = options.DocType;

            if (docType == DocType.HTML4T)
            {
                writer.WriteLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
                p.Controls.Add(new LiteralControl("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">"));

            }
            else
            {
                writer.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
                p.Controls.Add(new LiteralControl("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">"));
            }

            writer.AddStyleAttribute("height", "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Html);
            writer.RenderBeginTag(HtmlTextWriterTag.Head);

            WriteScriptFiles(writer);

            writer.RenderEndTag(); // head
            writer.AddStyleAttribute("height", "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Body);
            form.Style.Add("height", "100%");
            p.RenderForm(form, sb);

            writer.WriteLine("<script type='text/javascript'>document.body.scrollTop = " + top + ";</script>");

            WriteScriptFile(writer, "AppStylist.js", "AppStylistScripts");

            if (this.PostScriptFile.Length > 0)
            {
                WriteScriptFile(writer, this.PostScriptFile, "AppStylistScripts");
            }

            writer.RenderEndTag(); // body
            writer.RenderEndTag(); // html

            return sb.ToString();
        }

        /// <summary>
        /// Runs on each transition to visible, so a new browser is created every time the canvas is
        /// shown. The four events are attached before RefreshBrowser navigates, so the first
        /// NavigateComplete2 is caught and rendered.
        /// </summary>
        private void InitBrowser()
        {
            browserControl = new BrowserControl();
            browserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserArea.Controls.Add(browserControl);

            browserControl.AttachTitleChangedEvent(new AxSHDocVw.DWebBrowserEvents2_TitleChangeEventHandler(browser_TitleChange));
            browserControl.AttachBeforeNavigateEvent(new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(browser_BeforeNavigate2));
            browserControl.AttachNavigateCompleteEvent(new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(browser_NavigateComplete2));
            browserControl.AttachStatusChangedEvent(new AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEventHandler(browser_StatusTextChange));

            RefreshBrowser();

        }

        /// <summary>
        /// Only takes the browser out of browserArea. The browserControl field still refers to it,
        /// so RefreshBrowser's null check passes while the canvas is hidden, although it skips
        /// navigation when not visible.
        /// </summary>
        private void DisposeBrowser()
        {
            if (browserControl != null)
            {
                this.browserArea.Controls.Remove(browserControl);
            }
        }

        /// <summary>
        /// Overrides add their preview controls to the form before Render runs. In debug mode the
        /// base adds a script that sets appStylistDebug to true.
        /// </summary>
        protected virtual void AddWebControlsToForm(
            HtmlForm form)
        {
            if (this.debug == true)
            {
                form.Controls.Add(new System.Web.UI.LiteralControl(String.Format("<script type=\"text/javascript\">\r\nvar appStylistDebug = {0};\r\n</script>\r\n", debug.ToString().ToLower())));
            }
        }

        /// <summary>
        /// Returns false until the window handle exists. After that it returns true if either the
        /// static CanLoadUserControls flag or this canvas's override is set.
        /// </summary>
        public virtual bool LoadUserControls()
        {
            if (!this.IsHandleCreated)
                return false;

            return WebCanvasBase.CanLoadUserControls || this.canLoadUserControlsOverride;
        }

        #region Write html

        /// <summary>
        /// Relies on the layout built in InitializeComponent: one dock area holding the shortcut
        /// pane, and the list's three groups. Group 0 is the component editor, group 1 is UI roles,
        /// and group 2 is filter-by.
        /// </summary>
        protected void LocalizeStrings()
        {
            (this.ultraDockManager1.DockAreas[0] as Infragistics.Win.UltraWinDock.DockableGroupPane).Panes[0].Text = Infragistics.Shared.SR.GetString("WebCanvasBase_KBShortcuts");
            this.shortCutList.Groups[0].Text = Infragistics.Shared.SR.GetString("WebCanvasBase_ShortCuts_ComponentEditor_Label");
            this.shortCutList.Groups[1].Text = Infragistics.Shared.SR.GetString("WebCanvasBase_ShortCuts_UIRoles_Label");
            this.shortCutList.Groups[2].Text = Infragistics.Shared.SR.GetString("WebCanvasBase_ShortCuts_FilterBy_Label");
        }

        /// <summary>
        /// Reads the scriptFiles field rather than the property, so the list must already exist.
        /// The two-argument constructor creates it.
        /// </summary>
        protected void WriteScriptFiles(
            HtmlTextWriter writer)
        {
            foreach (string name in this.scriptFiles)
            {
                this.WriteScriptFile(writer, name, "Scripts");
            }

        }

        /// <summary>
        /// Backslashes become slashes and a trailing slash is added. For example,
        /// "C:\Sets\Blue\images" becomes "C:/Sets/Blue/images/". Before RefreshBrowser runs, the
        /// directory is "", which gives "/".
        /// </summary>
        protected void SetupAppStylingProperties(Infragistics.WebUI.Shared.IProvideAppStyling ips)
        {
            ips.StyleSetName = StyleSetName;
            ips.StyleSetPath = StyleSetPath;
            ips.ImageDirectory = ImageDirectory.Replace("\\", "/") + "/";
            ips.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.True;            
        }

        /// <summary>
        /// The resource name is "Infragistics.Web.AppStyling." + dirName + "." + filename, for
        /// example "Infragistics.Web.AppStyling.Scripts.ig_shared.js". If no such resource exists,
        /// the stream is null and the StreamReader constructor throws ArgumentNullException. The
        /// script body is wrapped in HTML comment markers inside the script tag.
        /// </summary>
        protected void WriteScriptFile(
            HtmlTextWriter writer,
            string filename,
            string dirName)
        {
            Stream scriptFile = this.GetType().Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling." + dirName + "." + filename);
            StreamReader sr = new StreamReader(scriptFile);

            string script = "<!-- \r\n " + sr.ReadToEnd() + "\r\n // -->";
            sr.Close();
            scriptFile.Close();

            writer.AddAttribute("type", "text/javascript");
            writer.RenderBeginTag("script");
            writer.Write(script);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Roles built by GetComponentRoleInfo are usually handed the same ImageFiles list, so the
        /// same file can be processed more than once. Later passes find the file already present
        /// and skip it.
        /// </summary>
        protected void WriteImageFiles()
        {
            foreach (ComponentRoleInfo cri in this.componentRoles)
            {
                if (cri.Enabled == true)
                {
                    foreach (ImageInfo ii in cri.ImageInfoList)
                    {
                        EnsureImageExists(ii.FileName);
                    }

                }
            }
        }

        //For run from within AppStyling app with Embedded Resources.
        protected void EnsureImageExists(string filename)
        {
            // The file is not touched when no style set matches StyleSetName. An existing target
            // file is also left as it is. Otherwise the image is copied from the style set's
            // original images folder. If that folder does not have it, the image is decoded from
            // the embedded resource and saved. When neither source has it, an exception naming the
            // file is thrown.
            StyleSetSettings ss = this.appStylistSupport.ApplicationStyleLibrary.StyleSets[StyleSetName];
            if (ss != null)
            {
                string styleSetLocationPath = ss.OriginalLocation + "\\" + ss.Name + "\\images\\";
                string fileImageLocation = imageDirectory + "\\" + filename;
                if (!File.Exists(fileImageLocation))
                {
                    // Example: OriginalLocation "D:\Lib" and Name "Blue" give
                    // "D:\Lib\Blue\images\" + filename as the source. The target is imageDirectory
                    // + "\" + filename.
                    string readImageLocation = styleSetLocationPath + filename;
                    if (File.Exists(readImageLocation))
                    {
                        Directory.CreateDirectory(imageDirectory);
                        File.Copy(readImageLocation, fileImageLocation);
                        FileUtility.RemoveReadOnlyFromFile(readImageLocation);
                    }
                    else
                    {
                        Stream imageStream = GetImageFromEmbeddedResourceStream(filename);
                        if (imageStream != null)
                        {
                            System.Drawing.Image image = System.Drawing.Image.FromStream(imageStream);
                            // With an empty imageDirectory there is no target folder, so the
                            // decoded image is not saved.
                            if (imageDirectory.Length > 0)
                            {
                                if (!Directory.Exists(imageDirectory))
                                {
                                    Directory.CreateDirectory(imageDirectory);
                                }
                                if (!File.Exists(fileImageLocation))
                                {
                                    image.Save(fileImageLocation);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("The Embedded Resource specified for: " + filename + " could not be found. ");
                        }
                    }
                }

            }
        }

        /// <summary>
        /// The resource name is "Infragistics.Web.AppStyling.Images." + filename.
        /// GetManifestResourceStream returns null when the resource is missing, and
        /// EnsureImageExists turns that null into an exception.
        /// </summary>
        protected virtual Stream GetImageFromEmbeddedResourceStream(string filename)
        {
            return this.GetType().Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.Images." + filename);
        }


        protected ComponentRoleInfo GetComponentRoleInfo(
            string name,
            Type type)
        {
            // A single string argument binds to the non-params string overload. This call
            // therefore passes this.Category and ends with the canvas's ImageFiles list.
            return GetComponentRoleInfo(name, type, this.Category);
        }

        /// <summary>
        /// Chosen when zero or several strings, or a string array, follow the type. It always uses
        /// this.category and passes the strings on as background images.
        /// </summary>
        protected ComponentRoleInfo GetComponentRoleInfo(
            string name,
            Type type,
            params string[] backgroundImages)
        {
            Infragistics.WebUI.Shared.AppStyling.AppStyleInfo asi = Infragistics.WebUI.Shared.AppStyling.StyleInfoCatalog.GetAppStyleInfo(name);
            ComponentRoleInfo cri = new ComponentRoleInfo(asi, this.category, type, backgroundImages);
            cri.ImageInfoList = ImageFiles;
            return cri;
        }

        protected ComponentRoleInfo GetComponentRoleInfo(
            string name,
            Type type,
            string category)
        {
            return GetComponentRoleInfo(name, type, category, ImageFiles);
        }

        /// <summary>
        /// Looks up style information by name in the shared catalog. The role gets the given
        /// category and the given image list, with no background images.
        /// </summary>
        protected ComponentRoleInfo GetComponentRoleInfo(
            string name,
            Type type,
            string category,
            System.Collections.ArrayList images)
        {
            Infragistics.WebUI.Shared.AppStyling.AppStyleInfo asi = Infragistics.WebUI.Shared.AppStyling.StyleInfoCatalog.GetAppStyleInfo(name);
            ComponentRoleInfo cri = new ComponentRoleInfo(asi, category, type);
            cri.ImageInfoList = images;
            return cri;
        }

        /// <summary>
        /// Wraps each control in its own top-aligned cell, in argument order. No arguments gives an
        /// empty row.
        /// </summary>
        protected HtmlTableRow AddRow(params Control[] controls)
        {

            HtmlTableRow row = new HtmlTableRow();
            foreach (Control c in controls)
            {
                row.Cells.Add(this.AddCell(c));
            }
            return row;
        }

        protected HtmlTableCell AddCell(Control c)
        {
            HtmlTableCell cell = new HtmlTableCell();
            cell.Controls.Add(c);
            cell.VAlign = "top";
            return cell;
        }

        /// <summary>
        /// Roles built later by the GetComponentRoleInfo overloads receive this same list.
        /// WriteImageFiles then ensures each registered file exists on disk.
        /// </summary>
        protected ImageInfo RegisterImages(string name, string fileName, string category)
        {
            ImageInfo imageInfo = new ImageInfo(name, fileName, category);
            this.ImageFiles.Add(imageInfo);
            return imageInfo;
        }

        #endregion

        /// <summary>
        /// A key that names no tab is ignored, and the current selection is kept.
        /// </summary>
        public virtual void SelectTab(string key)
        {
            if (this.ultraTabControl1.Tabs.IndexOf(key) > -1)
            {
                this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[key];
            }
        }
        #endregion

        #region private Variables
        /// <summary>
        /// Backing fields for the lazily created script and image lists above.
        /// </summary>
        private System.Collections.ArrayList scriptFiles;
        private System.Collections.ArrayList imageFiles;
        private string styleSetPath;
        private string imageDirectory;
        private string category;
        private bool debug;
        private ComponentRoleInfoCollection componentRoles;
        private System.Windows.Forms.Control optionsControl;
        private bool canLoadUserControlsOverride;
        /// <summary>
        /// Defaults to true, so posted form data is kept unless a subclass turns it off.
        /// </summary>
        private bool supportsPostbacks = true;
        /// <summary>
        /// Scroll offset read from the browser just before each navigation. Render writes it back
        /// into the page.
        /// </summary>
        protected int top;
        /// <summary>
        /// This static flag, combined by OR with each canvas's override, decides LoadUserControls
        /// once the handle exists.
        /// </summary>
        internal static bool CanLoadUserControls = false;

        #endregion

        #region Events

        #region design components

        protected internal Infragistics.Win.Misc.UltraGroupBox pnlMain;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCanvasBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCanvasBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCanvasBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCanvasBase_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinListView.UltraListView shortCutList;
        private Infragistics.Win.Misc.UltraGroupBox browserArea;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WebCanvasBaseUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WebCanvasBaseUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WebCanvasBaseUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _WebCanvasBaseUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _WebCanvasBaseAutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        protected BrowserControl browserControl;

        /// <summary>
        /// The components container owns tbManager and ultraDockManager1, so disposing it releases
        /// those managers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Nested group boxes fill the form and hold a single-tab control whose
        /// shared page hosts browserArea. The shortcut list sits in a pane docked on the right.
        /// tbManager owns the empty "contextMenu" popup that browser_TitleChange fills, and the
        /// tab, tool-click and visibility handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup2 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup3 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("contextMenu");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("6a4c3b11-3542-4a2c-8e87-c02319c9a3b0"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("09021947-13a4-4996-a157-a43dfe44f7d7"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6a4c3b11-3542-4a2c-8e87-c02319c9a3b0"), -1);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.browserArea = new Infragistics.Win.Misc.UltraGroupBox();
            this.shortCutList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.pnlMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tbManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._WebCanvasBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WebCanvasBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WebCanvasBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._WebCanvasBaseUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WebCanvasBaseUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WebCanvasBaseUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WebCanvasBaseUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._WebCanvasBaseAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortCutList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.browserArea});
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(628, 507);
            // 
            // browserArea
            // 
            this.browserArea.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.browserArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(628, 507);
            this.browserArea.TabIndex = 14;
            // 
            // shortCutList
            // 
            this.shortCutList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortCutList.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.True;
            this.shortCutList.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
                ultraListViewGroup1,
                ultraListViewGroup2,
                ultraListViewGroup3});
            this.shortCutList.Location = new System.Drawing.Point(0, 18);
            this.shortCutList.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            this.shortCutList.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
            this.shortCutList.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.shortCutList.MainColumn.Text = "Key";
            this.shortCutList.MainColumn.Width = 40;
            this.shortCutList.Name = "shortCutList";
            this.shortCutList.ScrollBarLook.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.None;
            this.shortCutList.Size = new System.Drawing.Size(183, 518);
            ultraListViewSubItemColumn1.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn1.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn1.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "Role";
            ultraListViewSubItemColumn1.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.True;
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 0;
            ultraListViewSubItemColumn1.Width = 180;
            this.shortCutList.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
                ultraListViewSubItemColumn1});
            this.shortCutList.TabIndex = 13;
            this.shortCutList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.shortCutList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.shortCutList.ViewSettingsDetails.ColumnsShowSortIndicators = false;
            this.shortCutList.ViewSettingsDetails.FullRowSelect = true;
            this.shortCutList.ViewSettingsDetails.ImageSize = new System.Drawing.Size(0, 0);
            this.shortCutList.ViewSettingsDetails.SubItemColumnsVisibleByDefault = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColorInternal = System.Drawing.SystemColors.Control;
            this.pnlMain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.ultraGroupBox1});
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(638, 536);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.UseAppStyling = false;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.ultraGroupBox2});
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(1, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(636, 535);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance2;
            this.ultraGroupBox2.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.ultraTabControl1});
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(1, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(634, 534);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.ultraTabSharedControlsPage1,
                this.ultraTabPageControl1});
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(1, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
                this.browserArea});
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(632, 533);
            this.ultraTabControl1.StyleSetName = "tabPreviewCanvasNested";
            this.ultraTabControl1.TabIndex = 6;
            appearance3.AlphaLevel = ((short)(4));
            ultraTab1.ActiveAppearance = appearance3;
            appearance4.AlphaLevel = ((short)(1));
            ultraTab1.Appearance = appearance4;
            appearance5.AlphaLevel = ((short)(1));
            ultraTab1.SelectedAppearance = appearance5;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                ultraTab1});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.browserArea});
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(628, 507);
            // 
            // tbManager
            // 
            this.tbManager.DesignerFlags = 1;
            this.tbManager.DockWithinContainer = this;
            this.tbManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.tbManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "contextMenu";
            this.tbManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                popupMenuTool1});
            this.tbManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbManager_ToolClick);
            // 
            // _WebCanvasBase_Toolbars_Dock_Area_Left
            // 
            this._WebCanvasBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCanvasBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._WebCanvasBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._WebCanvasBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCanvasBase_Toolbars_Dock_Area_Left.Name = "_WebCanvasBase_Toolbars_Dock_Area_Left";
            this._WebCanvasBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 536);
            this._WebCanvasBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
            // 
            // _WebCanvasBase_Toolbars_Dock_Area_Right
            // 
            this._WebCanvasBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCanvasBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._WebCanvasBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._WebCanvasBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCanvasBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(826, 0);
            this._WebCanvasBase_Toolbars_Dock_Area_Right.Name = "_WebCanvasBase_Toolbars_Dock_Area_Right";
            this._WebCanvasBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 536);
            this._WebCanvasBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
            // 
            // _WebCanvasBase_Toolbars_Dock_Area_Top
            // 
            this._WebCanvasBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCanvasBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._WebCanvasBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._WebCanvasBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCanvasBase_Toolbars_Dock_Area_Top.Name = "_WebCanvasBase_Toolbars_Dock_Area_Top";
            this._WebCanvasBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(826, 0);
            this._WebCanvasBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
            // 
            // _WebCanvasBase_Toolbars_Dock_Area_Bottom
            // 
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 536);
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.Name = "_WebCanvasBase_Toolbars_Dock_Area_Bottom";
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(826, 0);
            this._WebCanvasBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
            // 
            // ultraDockManager1
            // 
            dockableControlPane1.Control = this.shortCutList;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(209, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(606, 0, 190, 492);
            dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.None;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                dockableControlPane1});
            dockAreaPane1.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.None;
            dockAreaPane1.Size = new System.Drawing.Size(183, 536);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowDisabledButtons = false;
            // 
            // _WebCanvasBaseUnpinnedTabAreaLeft
            // 
            this._WebCanvasBaseUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._WebCanvasBaseUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WebCanvasBaseUnpinnedTabAreaLeft.Name = "_WebCanvasBaseUnpinnedTabAreaLeft";
            this._WebCanvasBaseUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._WebCanvasBaseUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 536);
            this._WebCanvasBaseUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _WebCanvasBaseUnpinnedTabAreaRight
            // 
            this._WebCanvasBaseUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._WebCanvasBaseUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WebCanvasBaseUnpinnedTabAreaRight.Location = new System.Drawing.Point(826, 0);
            this._WebCanvasBaseUnpinnedTabAreaRight.Name = "_WebCanvasBaseUnpinnedTabAreaRight";
            this._WebCanvasBaseUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._WebCanvasBaseUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 536);
            this._WebCanvasBaseUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _WebCanvasBaseUnpinnedTabAreaTop
            // 
            this._WebCanvasBaseUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._WebCanvasBaseUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WebCanvasBaseUnpinnedTabAreaTop.Name = "_WebCanvasBaseUnpinnedTabAreaTop";
            this._WebCanvasBaseUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._WebCanvasBaseUnpinnedTabAreaTop.Size = new System.Drawing.Size(826, 0);
            this._WebCanvasBaseUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _WebCanvasBaseUnpinnedTabAreaBottom
            // 
            this._WebCanvasBaseUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._WebCanvasBaseUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WebCanvasBaseUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 536);
            this._WebCanvasBaseUnpinnedTabAreaBottom.Name = "_WebCanvasBaseUnpinnedTabAreaBottom";
            this._WebCanvasBaseUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._WebCanvasBaseUnpinnedTabAreaBottom.Size = new System.Drawing.Size(826, 0);
            this._WebCanvasBaseUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _WebCanvasBaseAutoHideControl
            // 
            this._WebCanvasBaseAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._WebCanvasBaseAutoHideControl.Name = "_WebCanvasBaseAutoHideControl";
            this._WebCanvasBaseAutoHideControl.Owner = this.ultraDockManager1;
            this._WebCanvasBaseAutoHideControl.Size = new System.Drawing.Size(154, 536);
            this._WebCanvasBaseAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dockableWindow1});
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(638, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(188, 536);
            this.windowDockingArea1.TabIndex = 11;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.shortCutList});
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(183, 536);
            this.dockableWindow1.TabIndex = 16;
            // 
            // WebCanvasBase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(826, 536);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this._WebCanvasBaseAutoHideControl,
                this.pnlMain,
                this.windowDockingArea1,
                this._WebCanvasBaseUnpinnedTabAreaTop,
                this._WebCanvasBaseUnpinnedTabAreaBottom,
                this._WebCanvasBaseUnpinnedTabAreaLeft,
                this._WebCanvasBaseUnpinnedTabAreaRight,
                this._WebCanvasBase_Toolbars_Dock_Area_Left,
                this._WebCanvasBase_Toolbars_Dock_Area_Right,
                this._WebCanvasBase_Toolbars_Dock_Area_Top,
                this._WebCanvasBase_Toolbars_Dock_Area_Bottom});
            this.Name = "WebCanvasBase";
            this.Text = "WebCanvasBase";
            this.VisibleChanged += new System.EventHandler(this.WebCanvasBase_VisibleChanged);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortCutList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion //design components

        #region Browser Events

        /// <summary>
        /// Clearing postData first makes every navigation a plain load unless form data arrives.
        /// The posted bytes are trimmed of trailing zero bytes, so a 5-byte buffer ending in two
        /// zeros keeps 3 bytes, and an all-zero buffer becomes empty.
        /// </summary>
        private void browser_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
        {
            postData = null;

            top = browserControl.GetScrollTop();

            if (e.postData != null && this.SupportsPostbacks)
            {
                byte[] data = (byte[])e.postData;

                while (data.Length > 0 && data[data.Length - 1] == 0)
                {
                    byte[] newData = new byte[data.Length - 1];
                    System.Array.Copy(data, newData, data.Length - 1);
                    data = newData;
                }

                postData = data;
            }
        }

        /// <summary>
        /// Runs after every navigation, including the about:blank one from RefreshBrowser. Postback
        /// data captured in BeforeNavigate2 goes into the new page, and the rendered HTML replaces
        /// the document.
        /// </summary>
        private void browser_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
            IGPage page = new IGPage(postData, browserControl.BrowserSettings);
            IGForm form = new IGForm();
            this.AddWebControlsToForm(form);
            string s = this.Render(page, form);
            browserControl.WriteToDocument(s);
        }

        private void browser_StatusTextChange(object sender, AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEvent e)
        {

        }

        private System.Drawing.Point lastPoint;
        /// <summary>
        /// Remembers where the context menu last opened. A "location" title only reopens the menu
        /// the first time, or when both X and Y differ from that point.
        /// </summary>
        private void browser_TitleChange(object sender, AxSHDocVw.DWebBrowserEvents2_TitleChangeEvent e)
        {
            // Titles are messages from the page. "location:x,y" opens the role menu at that
            // browser point. "keyDown:n" selects a role by key code. "role:keys|role|ctrlRole"
            // rebuilds the shortcut list. Any other title clears the list. The first two need a
            // filled list.
            if (e.text.StartsWith("location:") && this.shortCutList.Items.Count > 0)
            {
                string[] point = e.text.Replace("location:", "").Split(',');
                int x = int.Parse(point[0]);
                int y = int.Parse(point[1]);

                if (lastPoint.IsEmpty || (!lastPoint.IsEmpty && lastPoint.X != x && lastPoint.Y != y))
                {
                    lastPoint = new Point(x, y);

                    Point p = this.browserControl.PointToScreen(lastPoint);

                    Infragistics.Win.UltraWinToolbars.PopupMenuTool menu = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)this.tbManager.Tools["contextMenu"];
                    // Removing from the end keeps the remaining indexes valid. Removing the tools
                    // from the manager as well frees their keys, so the buttons added below do not
                    // collide with the previous menu's tools.
                    for (int i = menu.Tools.Count - 1; i >= 0; i--)
                    {
                        Infragistics.Win.UltraWinToolbars.ToolBase t = menu.Tools[i];
                        menu.Tools.Remove(t);
                        this.tbManager.Tools.Remove(t);
                    }

                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in this.shortCutList.Items)
                    {
                        // Only group 1 items become menu buttons. That is each numbered role plus
                        // the Ctrl item, keyed by item key and captioned with the role name from
                        // the item's tag.
                        if (item.Group.Index == 1)
                        {
                            Infragistics.Win.UltraWinToolbars.ButtonTool bt = new Infragistics.Win.UltraWinToolbars.ButtonTool(item.Key);
                            bt.SharedProps.Caption = item.Tag.ToString();
                            this.tbManager.Tools.Add(bt);
                            menu.Tools.AddTool(bt.Key);
                        }
                    }

                    this.tbManager.RefreshMerge();
                    menu.ShowPopup(p);
                }
            }
            else if (e.text.StartsWith("keyDown:") && this.shortCutList.Items.Count > 0)
            {
                int i = int.Parse(e.text.Replace("keyDown:", ""));

                // Maps both number rows onto item keys. Example: 98 becomes 2 and 50 becomes 2,
                // and both select item "2". Codes 17, 67 and 70 pass through unchanged, so they
                // reach the Ctrl, C and F cases below.
                if (i > 96)
                {
                    i = i - 96;
                }
                else if (i > 48 && i != 70 && i != 67)
                {
                    i = i - 48;
                }

                // Numbered items are keyed "1", "2", … in the order the roles arrived, so any
                // value from 1 to their number is looked up by its string key. The count also
                // includes the C, F and Ctrl items, so those three are taken off it.
                if (i > 0 && i <= this.shortCutList.Items.Count - 3 || i == 17)
                {
                    // The tag holds the role sent in the last "role:" title. An "Ultra" prefix is
                    // stripped. For example, "UltraGrid" becomes "Grid". If that role has no
                    // matching UI role, "Shared" is tried next.
                    string role = (string)shortCutList.Groups[1].Tag;
                    role = role.Replace("Ultra", "");
                    if (!this.appStylistSupport.SelecUIRole(role, this.shortCutList.Items[i.ToString()].Tag.ToString()))
                    {
                        this.appStylistSupport.SelecUIRole("Shared", this.shortCutList.Items[i.ToString()].Tag.ToString());
                    }
                }
                else if (i == 70)
                {
                    this.appStylistSupport.RoleExplorer.FilterBy(this.shortCutList.Items[i.ToString()].Tag.ToString());
                }
                else if (i == 67)
                {
                    string role = (string)shortCutList.Groups[1].Tag;
                    role = role.Replace("Ultra", "");
                    // Passing null with the stored role selects the component itself, matching the
                    // C item in the component editor group.
                    this.appStylistSupport.SelecUIRole(null, role);
                }
            }
            else
            {
                if (e.text.StartsWith("role:"))
                {
                    // Role updates that arrive while the parent form is inactive are dropped, and
                    // the existing list stays as it is.
                    if (!this.activated)
                    {
                        return;
                    }

                    this.shortCutList.Items.Clear();

                    // Example: "role:A,B,|Grid|Edit" yields item "67" (C, Grid) in group 0, item
                    // "70" (F, Grid) in group 2, and items "1" (A) and "2" (B) in group 1. It also
                    // yields item "17" (Ctrl, Edit) in group 1. The empty key after the trailing
                    // comma is skipped, so numbering has no gaps.
                    string[] r = e.text.Replace("role:", "").Split('|');

                    string keys = r[0];
                    string role = r[1];
                    string ctrlRole = r[2];

                    string[] sKeys = keys.Split(',');

                    int i = 1;

                    this.shortCutList.Groups[1].Tag = role;

                    Infragistics.Win.UltraWinListView.UltraListViewItem newItem1 = this.shortCutList.Items.Add("67");
                    newItem1.Value = "C";
                    newItem1.SubItems[0].Value = role;
                    newItem1.Tag = role;
                    newItem1.Group = this.shortCutList.Groups[0];

                    Infragistics.Win.UltraWinListView.UltraListViewItem newItem2 = this.shortCutList.Items.Add("70");
                    newItem2.Value = "F";
                    newItem2.SubItems[0].Value = role;
                    newItem2.Tag = role;
                    newItem2.Group = this.shortCutList.Groups[2];

                    foreach (string key in sKeys)
                    {
                        if (key.Length > 0)
                        {
                            Infragistics.Win.UltraWinListView.UltraListViewItem newItem = this.shortCutList.Items.Add(i.ToString());
                            newItem.Value = i.ToString();
                            newItem.SubItems[0].Value = key;
                            newItem.Tag = key;
                            newItem.Group = this.shortCutList.Groups[1];

                            i++;
                        }
                    }

                    Infragistics.Win.UltraWinListView.UltraListViewItem newItem3 = this.shortCutList.Items.Add("17");
                    newItem3.Value = "Ctrl";
                    newItem3.SubItems[0].Value = ctrlRole;
                    newItem3.Tag = ctrlRole;
                    newItem3.Group = this.shortCutList.Groups[1];
                    return;
                }

                this.shortCutList.Items.Clear();
            }
        }

        #endregion

        #region Tool Events

        /// <summary>
        /// Each button's caption is the role name it was built from. The tool is resolved the same
        /// way as a numbered key press: first against the stored role, then against "Shared".
        /// </summary>
        private void tbManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string role = (string)this.shortCutList.Groups[1].Tag;
            role = role.Replace("Ultra", "");

            if (!this.appStylistSupport.SelecUIRole(role, e.Tool.SharedProps.Caption))
            {
                this.appStylistSupport.SelecUIRole("Shared", e.Tool.SharedProps.Caption);
            }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// With a single tab the selection is cleared, so that tab is never shown as selected.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (this.ultraTabControl1.Tabs.Count == 1)
            {
                this.ultraTabControl1.SelectedTab = null;
            }
        }

        /// <summary>
        /// The browser exists only while the canvas is visible. It is rebuilt on show and removed
        /// on hide.
        /// </summary>
        private void WebCanvasBase_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                InitBrowser();
            }
            else
            {
                DisposeBrowser();
            }
        }

        #endregion

        protected AppStylistSupport appStylistSupport;

        /// <summary>
        /// Holds the trimmed posted bytes from the last navigation, or null. NavigateComplete2
        /// passes this array to the new page.
        /// </summary>
        protected System.Array postData;

        /// <summary>
        /// Any change re-copies images and, while visible, navigates to a blank page, which brings
        /// a fresh render.
        /// </summary>
        protected void CanvasOptionsValue_Changed(object sender, System.EventArgs e)
        {
            this.RefreshBrowser();
        }

        private static AppStylistOptions canvasOptions = null;
        private static string styleSetName = "";

        private void WebCanvasBase_ParentChanged(object sender, System.EventArgs e)
        {
            // Each parent change adds handlers again without removing the earlier ones; a canvas
            // taken off its parent (as the main window closes) has no parent form.
            if (this.ParentForm == null)
                return;
            this.ParentForm.Deactivate += new EventHandler(ParentForm_Deactivate);
            this.ParentForm.Activated += new EventHandler(ParentForm_Activated);
        }

        private void ParentForm_Activated(object sender, EventArgs e)
        {
            // Gates the handling of "role:" titles in browser_TitleChange.
            this.activated = true;
        }

        private void ParentForm_Deactivate(object sender, EventArgs e)
        {
            this.activated = false;
        }

        private bool inCallback;
        private bool callbackNeeded;
        private System.Windows.Forms.HelpProvider helpProvider1;
		private AppStylistOptions options;
        private bool activated;
        private string loadingImagePath;

        #endregion //Events

    }
}
