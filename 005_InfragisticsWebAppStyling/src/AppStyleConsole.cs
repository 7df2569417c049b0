/*
 * Shows a dialog, driven by the Visual Studio automation object, that edits the app-styling
 * attributes of web projects' web.config files. On load, getConfigFilePaths scans the solution's
 * projects for web.config items and fills ProjectList. LoadConfigSettings then fills the project
 * combo and has LoadConfig read the infragistics.web element into the checkbox, style path and
 * style-set controls. UpdateStyleSets offers the subdirectories of the resolved style path as
 * style-set choices. Edits set IsDirty, which enables Apply; Apply and OK call SaveConfig, which
 * makes sure the section declaration and element exist, writes three attributes into xmlDoc and
 * saves it over the selected project's file.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using Microsoft.Win32;
using SR = Infragistics.Shared.SR;

namespace Infragistics.Web.AppStyling
{
	public class AppStyleConsole : System.Windows.Forms.Form
	{
		/// <summary>
		/// Folder name that UpdateStyleSets moves to the top of the list, compared ignoring case,
		/// and the fallback for the path and style when the config element lacks those attributes.
		/// </summary>
		public const string defaultStyleName = "Default";
		/// <summary>
		/// File name that GetAppStylePath appends to each candidate library folder before testing
		/// whether the file exists.
		/// </summary>
		public const string defaultStyleLibraryFileName = "InfragisticsStyleLibrary.wsl";
		private System.Windows.Forms.CheckBox EnableAppStyling;
		private System.Windows.Forms.TextBox StylePath;
		private System.Windows.Forms.ComboBox CurrentAppStyle;
		private System.ComponentModel.Container components;
		private EnvDTE._DTE applicationObject;
		private EnvDTE.AddIn addInInstance;
		/// <summary>
		/// One ProjectItem per web.config found, rebuilt by getConfigFilePaths; handlers index it
		/// with Project.SelectedIndex, so its order must match the order items were added to the
		/// Project combo.
		/// </summary>
		internal System.Collections.ArrayList ProjectList = new System.Collections.ArrayList();
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.Label CurrentAppStyleLabel;
		private System.Windows.Forms.Label StylePathLabel;
		private System.Windows.Forms.Button SelectStyle;
		private System.Windows.Forms.Button SelectStylePath;
		private System.Windows.Forms.ComboBox Project;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Apply;
		/// <summary>
		/// Document of the project last passed to LoadConfig; SaveConfig edits and writes this same
		/// instance, so choosing another project replaces it together with any unsaved edits.
		/// </summary>
		private System.Xml.XmlDocument xmlDoc;
		private bool isDirty = false;
		private System.Windows.Forms.Button Options;
		private string importString = string.Empty;
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
		private string installLibraryPath = string.Empty;
		private string defaultStyleSet = string.Empty;
		/// <summary>
		/// Created on first use by the TreeForm property and reused for every later browse.
		/// </summary>
		private TreeForm treeForm;

		/// <summary>
		/// Constructor for our console.
		/// </summary>
		public AppStyleConsole(EnvDTE._DTE applicationObject,
			EnvDTE.AddIn addInInstance)
		{
			this.applicationObject = applicationObject;
			this.addInInstance = addInInstance;
			importString = SR.GetString("AS_Import");

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// get the correct config path
			getConfigFilePaths(
				(applicationObject.ActiveDocument == null) ? 
				string.Empty : applicationObject.ActiveDocument.FullName);
			
			// The flag already starts false, so the setter changes nothing here; enableApply is
			// what actually disables Apply until the user edits something.
			this.IsDirty = false;
			enableApply(this.IsDirty);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The setter touches Apply only when the value flips, which is why callers follow it with
		/// enableApply to force the button state.
		/// </summary>
		private bool IsDirty 
		{
			get { return this.isDirty; }
			set 
			{
				if (value != this.isDirty)
				{
					if (value == true)
					{
						this.Apply.Enabled = true;
					}
					else
					{
						this.Apply.Enabled = false;
					}
				}
				isDirty = value;
			}
		}

		private void EnableAppStyling_CheckStateChanged(object sender, System.EventArgs e)
		{
			this.IsDirty = true;
			enableApply(this.IsDirty);
		}

		private void OK_Click(object sender, System.EventArgs e)
		{
			// Saves only when something changed; Close ends the dialog in either case.
			if(IsDirty)
			{
				enableApply(IsDirty);
				SaveConfig();
			}

			Close();
		}

		private void Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void Apply_Click(object sender, System.EventArgs e)
		{
			// Writes first, then clears the flag, leaving the dialog open with Apply disabled
			// until the next edit.
			SaveConfig();
			this.IsDirty = false;
			enableApply(this.IsDirty);
		}

		private void Project_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Reloads the controls from the newly chosen project's web.config, then rebuilds the
			// style list against that project's folder, which matters for ~/ paths.
			ProjectItem proj = ProjectList[Project.SelectedIndex] as ProjectItem;
			LoadConfig(proj.ConfigPath);
			UpdateStyleSets();
		}

		private void StylePath_TextChanged(object sender, System.EventArgs e)
		{
			// Clearing the style text first drops a name that belonged to the old folder before
			// the list is rebuilt from the new one.
			this.CurrentAppStyle.Text = "";
			UpdateStyleSets();
			this.IsDirty = true;
			enableApply(this.IsDirty);
		}

		private void CurrentAppStyle_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.IsDirty = true;
			enableApply(this.IsDirty);
		}

		/// <summary>
		/// Turns the StylePath text into a local directory path ending in a backslash. A leading ~/
		/// is replaced by the selected project's folder: with ProjectPath C:\Web\App and text
		/// ~/styles/ the result is C:\Web\App\styles\. A leading slash or backslash is treated as a
		/// virtual path and mapped through the local IIS metabase; any other text is only
		/// normalised.
		/// </summary>
		public string StylePathResolved
		{
			get
			{
				string path = this.StylePath.Text;
				if (path.StartsWith("~/"))
				{
					//get the selected project informaiton
					ProjectItem proj = ProjectList[Project.SelectedIndex] as ProjectItem;
					string projPath = proj.ProjectPath;
					if (projPath == null)
						projPath = string.Empty;
					// Adds a separator only when the project path has none, so no doubled slash
					// appears.
					if (!projPath.EndsWith("/") && !projPath.EndsWith("\\"))
						projPath += "/";
					path = projPath + path.Substring(2);
				}
				else if (path.StartsWith("\\") || path.StartsWith("/"))
				{
					try
					{
						// Any exception in this block is swallowed; path then keeps the typed
						// value and is only normalised below.
						System.DirectoryServices.DirectoryEntry d = new System.DirectoryServices.DirectoryEntry("IIS://localhost/W3SVC/1/Root");

						// convert any forward slash to a backslash
						string newPath = path.Replace("/", "\\");
						// split on the slash character and construct URL
						string[] sections = newPath.Split(new char[] { '\\' });
						System.Text.StringBuilder newUrl = new System.Text.StringBuilder();
						// Starts from the site root's physical Path, so segments are appended to
						// it unless the first one maps elsewhere.
						newUrl.Append((string)d.Properties["Path"].Value);

						// split on the backslash character and construct path
						System.DirectoryServices.DirectoryEntry child = null;
						for (int i = 0; i < sections.Length; i++)
						{
							if (sections[i].Length > 0)
							{
								// Only the first non-empty segment is looked up among the root's
								// children; later segments are appended verbatim.
								if (child == null)
								{
									child = d.Children.Find(sections[i], string.Empty);
									// check for default web site "Root" special case
									try
									{
										// A child with its own Path replaces the root path, else
										// its AppFriendlyName or the raw segment is appended.
										// Example: /styles/blue where child styles has Path
										// D:\Styles gives D:\Styles\blue, and later
										// D:\Styles\blue\.
										child.Properties.Contains("Path");
										newUrl.Remove(0, newUrl.Length);
										newUrl.Append((string)child.Properties["Path"].Value);
									}
									catch (Exception)
									{
										try
										{
											child.Properties.Contains("AppFriendlyName");
											newUrl.Append("\\");
											newUrl.Append((string)child.Properties["AppFriendlyName"].Value);
										}
										catch (Exception)
										{
											newUrl.Append("\\");
											newUrl.Append(sections[i]);
										}
									}
								}
								else
								{
									newUrl.Append("\\");
									newUrl.Append(sections[i]);
								}
							}
						}
						path = newUrl.ToString();
					}
					catch (Exception )
					{}
				}
				// Every result, resolved or not, leaves with backslashes and one trailing
				// backslash.
				path = path.Replace("/", "\\");
				if (!path.EndsWith("\\"))
					path += "\\";
				return path;
			}
		}

		private void UpdateStyleSets()
		{
			CurrentAppStyle.Items.Clear();
			string path = this.StylePathResolved;
			if (path == null)
				return;
			if (path.ToLower().StartsWith("http://") || path.ToLower().StartsWith("ftp://"))
			{
				//
				// Don't support remote style sets, because we can not change the 
				// value recieved from it.
				//
				return;
			}
			if(System.IO.Directory.Exists(path))
			{
				foreach(string dir in System.IO.Directory.GetDirectories(path))
				{
					string dirName = dir;
					if (dirName.Length <= 0)
						continue;
					// Keeps only the last segment, so C:\Styles\Blue is listed as Blue.
					int pos = dirName.LastIndexOfAny(new char[] { '\\', '/' });
					if (pos > 0)
					{
						dirName = dirName.Substring(pos + 1);
					}
					if (string.Compare(dirName, defaultStyleName, true) == 0)
					{
						CurrentAppStyle.Items.Insert(0, dirName);
					}
					else
					{
						CurrentAppStyle.Items.Add(dirName);
					}
				}
			}
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AppStyleConsole));
			this.EnableAppStyling = new System.Windows.Forms.CheckBox();
			this.CurrentAppStyle = new System.Windows.Forms.ComboBox();
			this.SelectStyle = new System.Windows.Forms.Button();
			this.StylePath = new System.Windows.Forms.TextBox();
			this.StylePathLabel = new System.Windows.Forms.Label();
			this.CurrentAppStyleLabel = new System.Windows.Forms.Label();
			this.SelectStylePath = new System.Windows.Forms.Button();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.Project = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Apply = new System.Windows.Forms.Button();
			this.Options = new System.Windows.Forms.Button();
			this.lblInstructions = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EnableAppStyling
			// 
			this.EnableAppStyling.AccessibleDescription = ((string)(resources.GetObject("EnableAppStyling.AccessibleDescription")));
			this.EnableAppStyling.AccessibleName = ((string)(resources.GetObject("EnableAppStyling.AccessibleName")));
			this.EnableAppStyling.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("EnableAppStyling.Anchor")));
			this.EnableAppStyling.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("EnableAppStyling.Appearance")));
			this.EnableAppStyling.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EnableAppStyling.BackgroundImage")));
			this.EnableAppStyling.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("EnableAppStyling.CheckAlign")));
			this.EnableAppStyling.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("EnableAppStyling.Dock")));
			this.EnableAppStyling.Enabled = ((bool)(resources.GetObject("EnableAppStyling.Enabled")));
			this.EnableAppStyling.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("EnableAppStyling.FlatStyle")));
			this.EnableAppStyling.Font = ((System.Drawing.Font)(resources.GetObject("EnableAppStyling.Font")));
			this.EnableAppStyling.Image = ((System.Drawing.Image)(resources.GetObject("EnableAppStyling.Image")));
			this.EnableAppStyling.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("EnableAppStyling.ImageAlign")));
			this.EnableAppStyling.ImageIndex = ((int)(resources.GetObject("EnableAppStyling.ImageIndex")));
			this.EnableAppStyling.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("EnableAppStyling.ImeMode")));
			this.EnableAppStyling.Location = ((System.Drawing.Point)(resources.GetObject("EnableAppStyling.Location")));
			this.EnableAppStyling.Name = "EnableAppStyling";
			this.EnableAppStyling.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("EnableAppStyling.RightToLeft")));
			this.EnableAppStyling.Size = ((System.Drawing.Size)(resources.GetObject("EnableAppStyling.Size")));
			this.EnableAppStyling.TabIndex = ((int)(resources.GetObject("EnableAppStyling.TabIndex")));
			this.EnableAppStyling.Text = resources.GetString("EnableAppStyling.Text");
			this.EnableAppStyling.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("EnableAppStyling.TextAlign")));
			this.EnableAppStyling.Visible = ((bool)(resources.GetObject("EnableAppStyling.Visible")));
			this.EnableAppStyling.CheckStateChanged += new System.EventHandler(this.EnableAppStyling_CheckStateChanged);
			// 
			// CurrentAppStyle
			// 
			this.CurrentAppStyle.AccessibleDescription = ((string)(resources.GetObject("CurrentAppStyle.AccessibleDescription")));
			this.CurrentAppStyle.AccessibleName = ((string)(resources.GetObject("CurrentAppStyle.AccessibleName")));
			this.CurrentAppStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CurrentAppStyle.Anchor")));
			this.CurrentAppStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CurrentAppStyle.BackgroundImage")));
			this.CurrentAppStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CurrentAppStyle.Dock")));
			this.CurrentAppStyle.Enabled = ((bool)(resources.GetObject("CurrentAppStyle.Enabled")));
			this.CurrentAppStyle.Font = ((System.Drawing.Font)(resources.GetObject("CurrentAppStyle.Font")));
			this.CurrentAppStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CurrentAppStyle.ImeMode")));
			this.CurrentAppStyle.IntegralHeight = ((bool)(resources.GetObject("CurrentAppStyle.IntegralHeight")));
			this.CurrentAppStyle.ItemHeight = ((int)(resources.GetObject("CurrentAppStyle.ItemHeight")));
			this.CurrentAppStyle.Items.AddRange(new object[] {
																 resources.GetString("CurrentAppStyle.Items.Items"),
																 resources.GetString("CurrentAppStyle.Items.Items1"),
																 resources.GetString("CurrentAppStyle.Items.Items2"),
																 resources.GetString("CurrentAppStyle.Items.Items3"),
																 resources.GetString("CurrentAppStyle.Items.Items4")});
			this.CurrentAppStyle.Location = ((System.Drawing.Point)(resources.GetObject("CurrentAppStyle.Location")));
			this.CurrentAppStyle.MaxDropDownItems = ((int)(resources.GetObject("CurrentAppStyle.MaxDropDownItems")));
			this.CurrentAppStyle.MaxLength = ((int)(resources.GetObject("CurrentAppStyle.MaxLength")));
			this.CurrentAppStyle.Name = "CurrentAppStyle";
			this.CurrentAppStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CurrentAppStyle.RightToLeft")));
			this.CurrentAppStyle.Size = ((System.Drawing.Size)(resources.GetObject("CurrentAppStyle.Size")));
			this.CurrentAppStyle.TabIndex = ((int)(resources.GetObject("CurrentAppStyle.TabIndex")));
			this.CurrentAppStyle.Text = resources.GetString("CurrentAppStyle.Text");
			this.CurrentAppStyle.Visible = ((bool)(resources.GetObject("CurrentAppStyle.Visible")));
			this.CurrentAppStyle.TextChanged += new System.EventHandler(this.CurrentAppStyle_SelectedValueChanged);
			this.CurrentAppStyle.SelectedValueChanged += new System.EventHandler(this.CurrentAppStyle_SelectedValueChanged);
			this.CurrentAppStyle.SelectedIndexChanged += new System.EventHandler(this.CurrentAppStyle_SelectedIndexChanged);
			// 
			// SelectStyle
			// 
			this.SelectStyle.AccessibleDescription = ((string)(resources.GetObject("SelectStyle.AccessibleDescription")));
			this.SelectStyle.AccessibleName = ((string)(resources.GetObject("SelectStyle.AccessibleName")));
			this.SelectStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SelectStyle.Anchor")));
			this.SelectStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectStyle.BackgroundImage")));
			this.SelectStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SelectStyle.Dock")));
			this.SelectStyle.Enabled = ((bool)(resources.GetObject("SelectStyle.Enabled")));
			this.SelectStyle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("SelectStyle.FlatStyle")));
			this.SelectStyle.Font = ((System.Drawing.Font)(resources.GetObject("SelectStyle.Font")));
			this.SelectStyle.Image = ((System.Drawing.Image)(resources.GetObject("SelectStyle.Image")));
			this.SelectStyle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SelectStyle.ImageAlign")));
			this.SelectStyle.ImageIndex = ((int)(resources.GetObject("SelectStyle.ImageIndex")));
			this.SelectStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SelectStyle.ImeMode")));
			this.SelectStyle.Location = ((System.Drawing.Point)(resources.GetObject("SelectStyle.Location")));
			this.SelectStyle.Name = "SelectStyle";
			this.SelectStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SelectStyle.RightToLeft")));
			this.SelectStyle.Size = ((System.Drawing.Size)(resources.GetObject("SelectStyle.Size")));
			this.SelectStyle.TabIndex = ((int)(resources.GetObject("SelectStyle.TabIndex")));
			this.SelectStyle.Text = resources.GetString("SelectStyle.Text");
			this.SelectStyle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SelectStyle.TextAlign")));
			this.SelectStyle.Visible = ((bool)(resources.GetObject("SelectStyle.Visible")));
			this.SelectStyle.Click += new System.EventHandler(this.SelectStyle_Click);
			// 
			// StylePath
			// 
			this.StylePath.AccessibleDescription = ((string)(resources.GetObject("StylePath.AccessibleDescription")));
			this.StylePath.AccessibleName = ((string)(resources.GetObject("StylePath.AccessibleName")));
			this.StylePath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("StylePath.Anchor")));
			this.StylePath.AutoSize = ((bool)(resources.GetObject("StylePath.AutoSize")));
			this.StylePath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StylePath.BackgroundImage")));
			this.StylePath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("StylePath.Dock")));
			this.StylePath.Enabled = ((bool)(resources.GetObject("StylePath.Enabled")));
			this.StylePath.Font = ((System.Drawing.Font)(resources.GetObject("StylePath.Font")));
			this.StylePath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("StylePath.ImeMode")));
			this.StylePath.Location = ((System.Drawing.Point)(resources.GetObject("StylePath.Location")));
			this.StylePath.MaxLength = ((int)(resources.GetObject("StylePath.MaxLength")));
			this.StylePath.Multiline = ((bool)(resources.GetObject("StylePath.Multiline")));
			this.StylePath.Name = "StylePath";
			this.StylePath.PasswordChar = ((char)(resources.GetObject("StylePath.PasswordChar")));
			this.StylePath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("StylePath.RightToLeft")));
			this.StylePath.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("StylePath.ScrollBars")));
			this.StylePath.Size = ((System.Drawing.Size)(resources.GetObject("StylePath.Size")));
			this.StylePath.TabIndex = ((int)(resources.GetObject("StylePath.TabIndex")));
			this.StylePath.Text = resources.GetString("StylePath.Text");
			this.StylePath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("StylePath.TextAlign")));
			this.StylePath.Visible = ((bool)(resources.GetObject("StylePath.Visible")));
			this.StylePath.WordWrap = ((bool)(resources.GetObject("StylePath.WordWrap")));
			this.StylePath.TextChanged += new System.EventHandler(this.StylePath_TextChanged);
			this.StylePath.Leave += new System.EventHandler(this.StylePath_Leave);
			// 
			// StylePathLabel
			// 
			this.StylePathLabel.AccessibleDescription = ((string)(resources.GetObject("StylePathLabel.AccessibleDescription")));
			this.StylePathLabel.AccessibleName = ((string)(resources.GetObject("StylePathLabel.AccessibleName")));
			this.StylePathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("StylePathLabel.Anchor")));
			this.StylePathLabel.AutoSize = ((bool)(resources.GetObject("StylePathLabel.AutoSize")));
			this.StylePathLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("StylePathLabel.Dock")));
			this.StylePathLabel.Enabled = ((bool)(resources.GetObject("StylePathLabel.Enabled")));
			this.StylePathLabel.Font = ((System.Drawing.Font)(resources.GetObject("StylePathLabel.Font")));
			this.StylePathLabel.Image = ((System.Drawing.Image)(resources.GetObject("StylePathLabel.Image")));
			this.StylePathLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("StylePathLabel.ImageAlign")));
			this.StylePathLabel.ImageIndex = ((int)(resources.GetObject("StylePathLabel.ImageIndex")));
			this.StylePathLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("StylePathLabel.ImeMode")));
			this.StylePathLabel.Location = ((System.Drawing.Point)(resources.GetObject("StylePathLabel.Location")));
			this.StylePathLabel.Name = "StylePathLabel";
			this.StylePathLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("StylePathLabel.RightToLeft")));
			this.StylePathLabel.Size = ((System.Drawing.Size)(resources.GetObject("StylePathLabel.Size")));
			this.StylePathLabel.TabIndex = ((int)(resources.GetObject("StylePathLabel.TabIndex")));
			this.StylePathLabel.Text = resources.GetString("StylePathLabel.Text");
			this.StylePathLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("StylePathLabel.TextAlign")));
			this.StylePathLabel.Visible = ((bool)(resources.GetObject("StylePathLabel.Visible")));
			// 
			// CurrentAppStyleLabel
			// 
			this.CurrentAppStyleLabel.AccessibleDescription = ((string)(resources.GetObject("CurrentAppStyleLabel.AccessibleDescription")));
			this.CurrentAppStyleLabel.AccessibleName = ((string)(resources.GetObject("CurrentAppStyleLabel.AccessibleName")));
			this.CurrentAppStyleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CurrentAppStyleLabel.Anchor")));
			this.CurrentAppStyleLabel.AutoSize = ((bool)(resources.GetObject("CurrentAppStyleLabel.AutoSize")));
			this.CurrentAppStyleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CurrentAppStyleLabel.Dock")));
			this.CurrentAppStyleLabel.Enabled = ((bool)(resources.GetObject("CurrentAppStyleLabel.Enabled")));
			this.CurrentAppStyleLabel.Font = ((System.Drawing.Font)(resources.GetObject("CurrentAppStyleLabel.Font")));
			this.CurrentAppStyleLabel.Image = ((System.Drawing.Image)(resources.GetObject("CurrentAppStyleLabel.Image")));
			this.CurrentAppStyleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CurrentAppStyleLabel.ImageAlign")));
			this.CurrentAppStyleLabel.ImageIndex = ((int)(resources.GetObject("CurrentAppStyleLabel.ImageIndex")));
			this.CurrentAppStyleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CurrentAppStyleLabel.ImeMode")));
			this.CurrentAppStyleLabel.Location = ((System.Drawing.Point)(resources.GetObject("CurrentAppStyleLabel.Location")));
			this.CurrentAppStyleLabel.Name = "CurrentAppStyleLabel";
			this.CurrentAppStyleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CurrentAppStyleLabel.RightToLeft")));
			this.CurrentAppStyleLabel.Size = ((System.Drawing.Size)(resources.GetObject("CurrentAppStyleLabel.Size")));
			this.CurrentAppStyleLabel.TabIndex = ((int)(resources.GetObject("CurrentAppStyleLabel.TabIndex")));
			this.CurrentAppStyleLabel.Text = resources.GetString("CurrentAppStyleLabel.Text");
			this.CurrentAppStyleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CurrentAppStyleLabel.TextAlign")));
			this.CurrentAppStyleLabel.Visible = ((bool)(resources.GetObject("CurrentAppStyleLabel.Visible")));
			// 
			// SelectStylePath
			// 
			this.SelectStylePath.AccessibleDescription = ((string)(resources.GetObject("SelectStylePath.AccessibleDescription")));
			this.SelectStylePath.AccessibleName = ((string)(resources.GetObject("SelectStylePath.AccessibleName")));
			this.SelectStylePath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SelectStylePath.Anchor")));
			this.SelectStylePath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectStylePath.BackgroundImage")));
			this.SelectStylePath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SelectStylePath.Dock")));
			this.SelectStylePath.Enabled = ((bool)(resources.GetObject("SelectStylePath.Enabled")));
			this.SelectStylePath.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("SelectStylePath.FlatStyle")));
			this.SelectStylePath.Font = ((System.Drawing.Font)(resources.GetObject("SelectStylePath.Font")));
			this.SelectStylePath.Image = ((System.Drawing.Image)(resources.GetObject("SelectStylePath.Image")));
			this.SelectStylePath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SelectStylePath.ImageAlign")));
			this.SelectStylePath.ImageIndex = ((int)(resources.GetObject("SelectStylePath.ImageIndex")));
			this.SelectStylePath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SelectStylePath.ImeMode")));
			this.SelectStylePath.Location = ((System.Drawing.Point)(resources.GetObject("SelectStylePath.Location")));
			this.SelectStylePath.Name = "SelectStylePath";
			this.SelectStylePath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SelectStylePath.RightToLeft")));
			this.SelectStylePath.Size = ((System.Drawing.Size)(resources.GetObject("SelectStylePath.Size")));
			this.SelectStylePath.TabIndex = ((int)(resources.GetObject("SelectStylePath.TabIndex")));
			this.SelectStylePath.Text = resources.GetString("SelectStylePath.Text");
			this.SelectStylePath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SelectStylePath.TextAlign")));
			this.SelectStylePath.Visible = ((bool)(resources.GetObject("SelectStylePath.Visible")));
			this.SelectStylePath.Click += new System.EventHandler(this.SelectStylePath_Click);
			// 
			// OK
			// 
			this.OK.AccessibleDescription = ((string)(resources.GetObject("OK.AccessibleDescription")));
			this.OK.AccessibleName = ((string)(resources.GetObject("OK.AccessibleName")));
			this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("OK.Anchor")));
			this.OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OK.BackgroundImage")));
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("OK.Dock")));
			this.OK.Enabled = ((bool)(resources.GetObject("OK.Enabled")));
			this.OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("OK.FlatStyle")));
			this.OK.Font = ((System.Drawing.Font)(resources.GetObject("OK.Font")));
			this.OK.Image = ((System.Drawing.Image)(resources.GetObject("OK.Image")));
			this.OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OK.ImageAlign")));
			this.OK.ImageIndex = ((int)(resources.GetObject("OK.ImageIndex")));
			this.OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("OK.ImeMode")));
			this.OK.Location = ((System.Drawing.Point)(resources.GetObject("OK.Location")));
			this.OK.Name = "OK";
			this.OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("OK.RightToLeft")));
			this.OK.Size = ((System.Drawing.Size)(resources.GetObject("OK.Size")));
			this.OK.TabIndex = ((int)(resources.GetObject("OK.TabIndex")));
			this.OK.Text = resources.GetString("OK.Text");
			this.OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OK.TextAlign")));
			this.OK.Visible = ((bool)(resources.GetObject("OK.Visible")));
			this.OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// Cancel
			// 
			this.Cancel.AccessibleDescription = ((string)(resources.GetObject("Cancel.AccessibleDescription")));
			this.Cancel.AccessibleName = ((string)(resources.GetObject("Cancel.AccessibleName")));
			this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Cancel.Anchor")));
			this.Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Cancel.BackgroundImage")));
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Cancel.Dock")));
			this.Cancel.Enabled = ((bool)(resources.GetObject("Cancel.Enabled")));
			this.Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Cancel.FlatStyle")));
			this.Cancel.Font = ((System.Drawing.Font)(resources.GetObject("Cancel.Font")));
			this.Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Cancel.Image")));
			this.Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Cancel.ImageAlign")));
			this.Cancel.ImageIndex = ((int)(resources.GetObject("Cancel.ImageIndex")));
			this.Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Cancel.ImeMode")));
			this.Cancel.Location = ((System.Drawing.Point)(resources.GetObject("Cancel.Location")));
			this.Cancel.Name = "Cancel";
			this.Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Cancel.RightToLeft")));
			this.Cancel.Size = ((System.Drawing.Size)(resources.GetObject("Cancel.Size")));
			this.Cancel.TabIndex = ((int)(resources.GetObject("Cancel.TabIndex")));
			this.Cancel.Text = resources.GetString("Cancel.Text");
			this.Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Cancel.TextAlign")));
			this.Cancel.Visible = ((bool)(resources.GetObject("Cancel.Visible")));
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// Project
			// 
			this.Project.AccessibleDescription = ((string)(resources.GetObject("Project.AccessibleDescription")));
			this.Project.AccessibleName = ((string)(resources.GetObject("Project.AccessibleName")));
			this.Project.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Project.Anchor")));
			this.Project.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Project.BackgroundImage")));
			this.Project.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Project.Dock")));
			this.Project.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Project.Enabled = ((bool)(resources.GetObject("Project.Enabled")));
			this.Project.Font = ((System.Drawing.Font)(resources.GetObject("Project.Font")));
			this.Project.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Project.ImeMode")));
			this.Project.IntegralHeight = ((bool)(resources.GetObject("Project.IntegralHeight")));
			this.Project.ItemHeight = ((int)(resources.GetObject("Project.ItemHeight")));
			this.Project.Location = ((System.Drawing.Point)(resources.GetObject("Project.Location")));
			this.Project.MaxDropDownItems = ((int)(resources.GetObject("Project.MaxDropDownItems")));
			this.Project.MaxLength = ((int)(resources.GetObject("Project.MaxLength")));
			this.Project.Name = "Project";
			this.Project.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Project.RightToLeft")));
			this.Project.Size = ((System.Drawing.Size)(resources.GetObject("Project.Size")));
			this.Project.TabIndex = ((int)(resources.GetObject("Project.TabIndex")));
			this.Project.Text = resources.GetString("Project.Text");
			this.Project.Visible = ((bool)(resources.GetObject("Project.Visible")));
			this.Project.SelectedIndexChanged += new System.EventHandler(this.Project_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// Apply
			// 
			this.Apply.AccessibleDescription = ((string)(resources.GetObject("Apply.AccessibleDescription")));
			this.Apply.AccessibleName = ((string)(resources.GetObject("Apply.AccessibleName")));
			this.Apply.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Apply.Anchor")));
			this.Apply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Apply.BackgroundImage")));
			this.Apply.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Apply.Dock")));
			this.Apply.Enabled = ((bool)(resources.GetObject("Apply.Enabled")));
			this.Apply.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Apply.FlatStyle")));
			this.Apply.Font = ((System.Drawing.Font)(resources.GetObject("Apply.Font")));
			this.Apply.Image = ((System.Drawing.Image)(resources.GetObject("Apply.Image")));
			this.Apply.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Apply.ImageAlign")));
			this.Apply.ImageIndex = ((int)(resources.GetObject("Apply.ImageIndex")));
			this.Apply.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Apply.ImeMode")));
			this.Apply.Location = ((System.Drawing.Point)(resources.GetObject("Apply.Location")));
			this.Apply.Name = "Apply";
			this.Apply.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Apply.RightToLeft")));
			this.Apply.Size = ((System.Drawing.Size)(resources.GetObject("Apply.Size")));
			this.Apply.TabIndex = ((int)(resources.GetObject("Apply.TabIndex")));
			this.Apply.Text = resources.GetString("Apply.Text");
			this.Apply.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Apply.TextAlign")));
			this.Apply.Visible = ((bool)(resources.GetObject("Apply.Visible")));
			this.Apply.Click += new System.EventHandler(this.Apply_Click);
			// 
			// Options
			// 
			this.Options.AccessibleDescription = ((string)(resources.GetObject("Options.AccessibleDescription")));
			this.Options.AccessibleName = ((string)(resources.GetObject("Options.AccessibleName")));
			this.Options.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Options.Anchor")));
			this.Options.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Options.BackgroundImage")));
			this.Options.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Options.Dock")));
			this.Options.Enabled = ((bool)(resources.GetObject("Options.Enabled")));
			this.Options.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Options.FlatStyle")));
			this.Options.Font = ((System.Drawing.Font)(resources.GetObject("Options.Font")));
			this.Options.Image = ((System.Drawing.Image)(resources.GetObject("Options.Image")));
			this.Options.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Options.ImageAlign")));
			this.Options.ImageIndex = ((int)(resources.GetObject("Options.ImageIndex")));
			this.Options.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Options.ImeMode")));
			this.Options.Location = ((System.Drawing.Point)(resources.GetObject("Options.Location")));
			this.Options.Name = "Options";
			this.Options.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Options.RightToLeft")));
			this.Options.Size = ((System.Drawing.Size)(resources.GetObject("Options.Size")));
			this.Options.TabIndex = ((int)(resources.GetObject("Options.TabIndex")));
			this.Options.Text = resources.GetString("Options.Text");
			this.Options.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Options.TextAlign")));
			this.Options.Visible = ((bool)(resources.GetObject("Options.Visible")));
			this.Options.Click += new System.EventHandler(this.Options_Click);
			// 
			// lblInstructions
			// 
			this.lblInstructions.AccessibleDescription = ((string)(resources.GetObject("lblInstructions.AccessibleDescription")));
			this.lblInstructions.AccessibleName = ((string)(resources.GetObject("lblInstructions.AccessibleName")));
			this.lblInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblInstructions.Anchor")));
			this.lblInstructions.AutoSize = ((bool)(resources.GetObject("lblInstructions.AutoSize")));
			this.lblInstructions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblInstructions.Dock")));
			this.lblInstructions.Enabled = ((bool)(resources.GetObject("lblInstructions.Enabled")));
			this.lblInstructions.Font = ((System.Drawing.Font)(resources.GetObject("lblInstructions.Font")));
			this.lblInstructions.Image = ((System.Drawing.Image)(resources.GetObject("lblInstructions.Image")));
			this.lblInstructions.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblInstructions.ImageAlign")));
			this.lblInstructions.ImageIndex = ((int)(resources.GetObject("lblInstructions.ImageIndex")));
			this.lblInstructions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblInstructions.ImeMode")));
			this.lblInstructions.Location = ((System.Drawing.Point)(resources.GetObject("lblInstructions.Location")));
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblInstructions.RightToLeft")));
			this.lblInstructions.Size = ((System.Drawing.Size)(resources.GetObject("lblInstructions.Size")));
			this.lblInstructions.TabIndex = ((int)(resources.GetObject("lblInstructions.TabIndex")));
			this.lblInstructions.Text = resources.GetString("lblInstructions.Text");
			this.lblInstructions.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblInstructions.TextAlign")));
			this.lblInstructions.Visible = ((bool)(resources.GetObject("lblInstructions.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = ((string)(resources.GetObject("groupBox1.AccessibleDescription")));
			this.groupBox1.AccessibleName = ((string)(resources.GetObject("groupBox1.AccessibleName")));
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.CurrentAppStyle,
																					this.SelectStylePath,
																					this.CurrentAppStyleLabel,
																					this.SelectStyle,
																					this.StylePath,
																					this.StylePathLabel,
																					this.EnableAppStyling});
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// AppStyleConsole
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.label2,
																		  this.lblInstructions,
																		  this.Options,
																		  this.Apply,
																		  this.label1,
																		  this.Project,
																		  this.Cancel,
																		  this.OK});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AppStyleConsole";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new System.EventHandler(this.AppStyleConsole_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region protected methods
		private void enableItems(bool enabled)
		{
			if (enabled == false)
			{
				this.CurrentAppStyleLabel.Enabled = false;
				this.StylePathLabel.Enabled = false;
				this.CurrentAppStyle.Enabled = false;
				this.StylePath.Enabled = false;
				this.SelectStyle.Enabled = false;
				this.SelectStylePath.Enabled = false;
			}
			else
			{
				this.CurrentAppStyleLabel.Enabled = true;
				this.StylePathLabel.Enabled = true;
				this.CurrentAppStyle.Enabled = true;
				this.StylePath.Enabled = true;
				this.SelectStyle.Enabled = true;
				this.SelectStylePath.Enabled = true;
			}
		}

		/// <summary>
		/// Sets the button state unconditionally, unlike the IsDirty setter.
		/// </summary>
		private void enableApply(bool enabled)
		{
			if (enabled == false)
			{
				this.Apply.Enabled = false;
			}
			else
			{
				this.Apply.Enabled = true;
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Called from the Load handler: rescans the solution, adds every found project to the
		/// combo, selects the one holding the active document or else the first, and loads that
		/// project's config. Setting the selection also raises Project_SelectedIndexChanged, which
		/// loads that config as well.
		/// </summary>
		private void LoadConfigSettings(EnvDTE._DTE dte)
		{
			if (dte == null)
				return;
			string activeDocument = null;
			if (dte.ActiveDocument != null)
				activeDocument = dte.ActiveDocument.FullName;
			getConfigFilePaths(activeDocument);
			if (ProjectList.Count > 0)
			{
				bool activeProjectSelected = false;
				foreach (ProjectItem proj in ProjectList)
				{
					Project.Items.Add(proj);
					if (proj.Active == true)
					{
						Project.SelectedItem = proj;
						activeProjectSelected = true;
					}
				}
				if (activeProjectSelected == false)
				{
					if (Project.Items.Count > 0)
						Project.SelectedIndex = 0;
				}
				foreach (ProjectItem proj in ProjectList)
				{
					if (proj.Active == true)
					{
						LoadConfig(proj.ConfigPath);
						return;
					}
				}
				//if we got here then make sure to load the first proj
				ProjectItem projItem = ProjectList[0] as ProjectItem;
				// No project matched the active document, so the first entry, which the combo also
				// selected, is loaded.
				LoadConfig(projItem.ConfigPath);
			}
		}

		/// <summary>
		/// Parses the file at uri into xmlDoc and copies the infragistics.web attributes into the
		/// controls. Returns false when the file cannot be read or the element is missing; an
		/// exception after the element is found is swallowed and the read result is returned.
		/// </summary>
		public bool LoadConfig(string uri)
		{
			XmlTextReader xr = null;
			bool result = true;
			try
			{
				xr = new XmlTextReader(uri);
				// With no resolver, external DTDs and entities are not fetched while reading.
				xr.XmlResolver = null;
				// Whitespace nodes stay in the document, so SaveConfig writes them back out.
				xr.WhitespaceHandling = WhitespaceHandling.All;
				xmlDoc = new XmlDocument();
				xmlDoc.Load(xr);
				xr.Close();
			}
			catch (Exception )
			{
				result = false;
			}
			finally
			{
				if (xr != null)
				{
					xr.Close();
					xr = null;
				}
			}

			try
			{
				// Try to find the infragistics.web element
				XmlNode node = xmlDoc.SelectSingleNode("//infragistics.web");
				if (node == null)
					return false;

				XmlAttribute att = node.Attributes["enableAppStyling"];
				// Only the exact lowercase text true checks the box; any other value or a missing
				// attribute unchecks it.
				if (att != null &&  att.Value == "true")
				{
					EnableAppStyling.Checked = true;
				}
				else
				{
					EnableAppStyling.Checked = false;
				}
				att = node.Attributes["styleSetPath"];
				if (att != null)
				{
					// When the text changes, this raises StylePath_TextChanged, which clears the
					// style text and rebuilds the list, so the stored style name is applied only
					// afterwards.
					StylePath.Text = att.Value;
				}
				else 
				{
					StylePath.Text = defaultStyleName;
				}
				UpdateStyleSets();
				att = node.Attributes["styleSetName"];
				if (att != null)
				{
					CurrentAppStyle.Text = att.Value;
				}
				else
				{
					// Falls back to the Default folder when no style name is stored.
					CurrentAppStyle.SelectedItem = defaultStyleName;
				}
			}
			catch (Exception )
			{}
			return result;
		}
		
		/// <summary>
		/// Writes the control values into xmlDoc and saves it over the selected project's
		/// web.config as indented UTF-8. Returns without writing when no project is selected, no
		/// document was loaded, or the document has no configuration element. Write errors are
		/// swallowed, and the View.Refresh command runs in the finally block even after a failed
		/// write.
		/// </summary>
		public void SaveConfig()
		{
			//
			// Retrieve stored document path.
			//
			int index = Project.SelectedIndex;
			if (index < 0)
				return;
			ProjectItem proj = ProjectList[index] as ProjectItem;
			string docPath = proj.ConfigPath;

			if (xmlDoc == null)
				return;

			//
			// Update the config sections
			//
			updateConfigSections(xmlDoc);
	
			// Try to find the infragistics.web element
			XmlNode node = xmlDoc.SelectSingleNode("//infragistics.web");
			//
			// If it's not found, need to create one
			//
			if (node == null)
			{
				// The new element goes right after configSections, which updateConfigSections has
				// just ensured exists.
				XmlNode cfgNode = xmlDoc.SelectSingleNode("//configuration");
				if (cfgNode == null)
					return;
				XmlNode sectionsNode = xmlDoc.SelectSingleNode("//configSections");
				node = cfgNode.InsertAfter( xmlDoc.CreateElement( "", "infragistics.web", "" ), sectionsNode );
			}

			XmlAttribute att = node.Attributes["enableAppStyling"];
			// if there is a problem, and the att is not found, create it
			if (att == null)
				att = node.Attributes.Append(
					xmlDoc.CreateAttribute( "", "enableAppStyling", "" ));
			if (att != null)
			{
				if (this.EnableAppStyling.Checked)
					att.Value = "true";
				else
					att.Value = "false";
			}
			att = node.Attributes["styleSetName"];
			// if there is a problem, and the att is not found, create it
			if (att == null)
				att = node.Attributes.Append(
					xmlDoc.CreateAttribute( "", "styleSetName", "" ));			
			// The box text is written as is, so an empty box stores an empty styleSetName.
			if (att != null && CurrentAppStyle.Text != null)
			{
				att.Value = CurrentAppStyle.Text;
			}
			att = node.Attributes["styleSetPath"];
			// if there is a problem, and the att is not found, create it
			if (att == null)
				att = node.Attributes.Append(
					xmlDoc.CreateAttribute( "", "styleSetPath", "" ));
			if (att != null)
			{
				// The path is stored as typed, not as StylePathResolved, so ~/ and leading-slash
				// forms stay unresolved in the file.
				att.Value = StylePath.Text;
			}

			XmlTextWriter xw = null;
			try
			{
				xw = new XmlTextWriter(docPath, System.Text.Encoding.UTF8);
				xw.Formatting = Formatting.Indented;
				xmlDoc.WriteTo(xw);
				xw.Close();

			}
			catch (Exception )
			{}
			finally
			{
				if (xw != null)
				{
					xw.Close();
					xw = null;
				}
				// refresh the opened config file
				applicationObject.ExecuteCommand("View.Refresh", "");
			}
		}

		/// <summary>
		/// Makes sure configuration/configSections exists and declares an infragistics.web section,
		/// since the .NET configuration system requires custom sections to be declared. A new
		/// configSections is inserted as the first child of configuration. From SaveConfig the
		/// parameter and the field are the same document.
		/// </summary>
		private void updateConfigSections(XmlDocument xmlDoc)
		{
			bool sectionsFound = false;
			bool infragisticsWebSectionFound = false;

			// Try to find the configuration element
			XmlNode cfgNode = this.xmlDoc.SelectSingleNode("//configuration");
			if (cfgNode == null)
				return;
		
			// Try to find the config sections element
			XmlNode cfgSectionsNode = this.xmlDoc.SelectSingleNode("//configuration/configSections");
			
			// Check for sections	
			XmlNodeList sections = xmlDoc.SelectNodes("//configuration/configSections/section");
			// sectionsFound depends on configSections existing; the section list itself may be
			// empty.
			if (cfgSectionsNode != null && sections != null)
			{
				sectionsFound = true;
			}

			// if we found some sections, examine them
			if (sections != null && sections.Count > 0)
			{
				// see if there is one for infragistics.web
				foreach(XmlNode node in sections)
				{
					if (node.Attributes["name"].Value == "infragistics.web")
					{
						infragisticsWebSectionFound = true;
					}
				}
			}
			// add section as needed
			if (!sectionsFound)
			{
				// add a configSections element
				XmlNode firstNode = cfgNode.FirstChild;
				cfgSectionsNode = cfgNode.InsertBefore( xmlDoc.CreateElement( "", "configSections", "" ), firstNode );
			}

			if (!infragisticsWebSectionFound)
			{
				// The declaration is appended after any existing section entries.
				XmlNode node = cfgSectionsNode.AppendChild( xmlDoc.CreateElement( "", "section", "" ));
				XmlAttribute att = node.Attributes.Append(
					xmlDoc.CreateAttribute( "", "name", "" ));
				att.Value = "infragistics.web";
				att = node.Attributes.Append(
					xmlDoc.CreateAttribute( "", "type", "" ));
				att.Value = "System.Configuration.SingleTagSectionHandler,System, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			}
		}

		/// <summary>
		/// Rebuilds ProjectList with an entry for each web.config item found among the top-level
		/// items of the solution's projects, recording the file path, its folder and the project
		/// name. An entry is marked Active when an item scanned with it has the active document's
		/// file name, compared ignoring case.
		/// </summary>
		private void getConfigFilePaths(string activeDocument)
		{
			ProjectList.Clear();
			ProjectItem proj = new ProjectItem(null, null, null);
			foreach (EnvDTE.Project project in applicationObject.Solution.Projects)
			{
				try
				{
					foreach (EnvDTE.ProjectItem projectItem in project.ProjectItems)
					{
						try
						{
							string name = projectItem.Name;
							if (name != null)
							{
								// With no active document this throws and is swallowed, so no
								// entry is marked Active.
								if (projectItem.get_FileNames(0).ToLower() == activeDocument.ToLower())
								{
									proj.Active = true;
								}
							}
						}
						catch (Exception){}
						// Matched ignoring case, so Web.config also counts.
						if (projectItem.Name.ToLower() == "web.config")
						{
							proj.ConfigPath = projectItem.get_FileNames(0);
							string projectPath = proj.ConfigPath;
							int pos = -1;
							// Strips the file name: C:\Web\App\web.config gives ProjectPath
							// C:\Web\App.
							if( ( pos = projectPath.LastIndexOfAny( new char[] { '\\', '/' } ) ) > 0 )
								projectPath = projectPath.Substring( 0, pos );
							proj.ProjectName = project.Name;
							proj.ProjectPath = projectPath;
							ProjectList.Add(proj);
						}
					}
				}
				catch (Exception )
				{}
				// A new item is started only after the current one has been filled and added, so
				// the object already in ProjectList is not changed further.
				if ((proj.ProjectName != null) && (proj.ProjectName.Length > 0))
				{
					proj = new ProjectItem(null, null, null);
				}
			}
		}

		public string InstallLibraryPath
		{
			get { return this.installLibraryPath; }
			set { this.installLibraryPath = value; }
		}
		/// <summary>
		/// Setting it also fills an empty style box, so a default shows before anything is chosen.
		/// </summary>
		public string DefaultStyleSet
		{
			get { return this.defaultStyleSet; }
			set 
			{ 
				this.defaultStyleSet = value; 
				if (this.CurrentAppStyle.Text.Length == 0)
				{
					this.CurrentAppStyle.Text = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Rebuilds the list when focus leaves the path box after a change.
		/// </summary>
		private void StylePath_Leave(object sender, System.EventArgs e)
		{
			if (IsDirty)
			{
				enableApply(this.IsDirty);
				UpdateStyleSets();
			}

		}

		private TreeForm TreeForm
		{
			get
			{
				if (this.treeForm == null)
				{
					this.treeForm = new TreeForm();
				}
				return this.treeForm;
			}
		}

		/// <summary>
		/// Lets the user pick a virtual directory; a choice inside the selected project's folder is
		/// stored as ~/ relative text, and any other choice as the tree's other path form.
		/// </summary>
		private void SelectStylePath_Click(object sender, System.EventArgs e)
		{
			this.TreeForm.FillTree(TreeType.VirtualDirectories);
			if (this.TreeForm.ShowDialog(this) == DialogResult.OK)
			{
				string path = this.TreeForm.GetPath(true);
				string projectPath = ((ProjectItem)ProjectList[this.Project.SelectedIndex]).ProjectPath;
				if (path.ToLower().StartsWith(projectPath.ToLower()))
				{
					// Example: project C:\Web\App and pick C:\Web\App\Styles give ~\Styles, stored
					// below as ~/Styles/.
					path = "~" + path.Substring(projectPath.Length);
				}
				else
				{
					path = this.TreeForm.GetPath();
				}
				this.StylePath.Text = path.Replace("\\", "/") + "/";
				// Called directly so the list and dirty state are refreshed even when the text did
				// not change.
				StylePath_TextChanged(null, null);
			}
		}

		/// <summary>
		/// Opens the import dialog with the library found by GetAppStylePath and the current path
		/// as destination. After OK it rebuilds the list and keeps the previously selected style,
		/// else DefaultStyleSet, else the first entry.
		/// </summary>
		private void SelectStyle_Click(object sender, System.EventArgs e)
		{
			Infragistics.WebUI.Design.AppStyleSetsImport styleImportDialog = null;
			styleImportDialog = new Infragistics.WebUI.Design.AppStyleSetsImport();
			styleImportDialog.ConsoleForm = this;
			styleImportDialog.WslName = GetAppStylePath();
			styleImportDialog.Destination = this.StylePath.Text;
			DialogResult result = styleImportDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				string currentStyle = string.Empty;
				if (CurrentAppStyle.SelectedItem != null)
				{
					currentStyle = CurrentAppStyle.SelectedItem.ToString();
				}
				UpdateStyleSets();

				if (currentStyle.Length == 0)
				{
					currentStyle = this.DefaultStyleSet;
				}
				for (int i = 0; i < CurrentAppStyle.Items.Count; i++)
				{
					// Names are matched case-sensitively.
					if (CurrentAppStyle.Items[i].ToString() == currentStyle)
					{
						CurrentAppStyle.SelectedIndex = i;
						break;
					}
				}

				if (CurrentAppStyle.Items.Count > 0 && CurrentAppStyle.SelectedItem == null)
				{
					CurrentAppStyle.SelectedItem = CurrentAppStyle.Items[0];
				}
			}
		}
		/// <summary>
		/// On OK the chosen library path and default style set are saved through ConfigSettings and
		/// copied into this form, where DefaultStyleSet may also fill an empty style box.
		/// </summary>
		private void Options_Click(object sender, System.EventArgs e)
		{
			Options dlg = new Options();
			dlg.AppStylesSourcePath = this.InstallLibraryPath;
			dlg.DefaultStyleSet = this.DefaultStyleSet;
			dlg.ShowDialog(this);
			if (dlg.DialogResult == DialogResult.OK)
			{
				ConfigSettings settings = new ConfigSettings();
				settings.DefaultStyleLibraryPath = dlg.AppStylesSourcePath;
				settings.DefaultStyleSet = dlg.DefaultStyleSet;
				settings.Save();
				this.InstallLibraryPath = dlg.AppStylesSourcePath;
				this.DefaultStyleSet = dlg.DefaultStyleSet;
			}
		}

		private void CurrentAppStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void AppStyleConsole_Load(object sender, System.EventArgs e)
		{
			LoadConfigSettings(this.applicationObject);
		}


		/// <summary>
		/// Searches HKEY_CLASSES_ROOT for an installed style library file and returns its full
		/// path, or an empty string. It walks the version subkeys and their child keys from last to
		/// first, reading the default values of ProductFolderName and AssetsLocation, falling back
		/// to the Common Documents shell folder. It stops at the first combination where
		/// AssetsLocation, the product folder, ASP.NET\StyleLibraries\ and the library file name
		/// form an existing file.
		/// </summary>
		public static string GetAppStylePath()
		{
			string styleLibPath = "";
			string mmlib = @"Infragistics\NetAdvantage\Net\Full\ASP.NET\";
			// Get reference to the Shell Folders key for the LocalMachine hive
			RegistryKey shellFolders = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
			
			if(shellFolders != null)
			{
				string currentProduct = String.Empty;
				string assetsLocation = string.Empty;
				RegistryKey root = Registry.ClassesRoot.OpenSubKey(mmlib);
				if (root == null)
					return "";
				string[] subkeys = root.GetSubKeyNames();
				// Removes the trailing ASP.NET part, so names listed under that key are then
				// opened under its parent key.
				mmlib = mmlib.Remove(mmlib.IndexOf(@"\ASP.NET\"));
				for (int i = subkeys.Length - 1; i >= 0; i--)
				{
					root = Registry.ClassesRoot.OpenSubKey(mmlib + @"\" + subkeys[i]);
					// prevent windows debug tools from crashing on null ref exception 
					if (root != null) 
					{
						string[] branches = root.GetSubKeyNames();
						for (int j = branches.Length - 1; j >= 0; j--)
						{
							RegistryKey clsid = root.OpenSubKey(branches[j]);
							if (clsid != null)
							{
								RegistryKey main       = clsid.OpenSubKey("ProductFolderName");
								RegistryKey assetsLoc  = clsid.OpenSubKey("AssetsLocation");
								if (main != null)
								{
									currentProduct = main.GetValue("").ToString();
									main.Close();
								}
								if (assetsLoc != null)
								{
									assetsLocation = assetsLoc.GetValue("").ToString();
									assetsLoc.Close();
								}
								else
								{
									assetsLocation = (string)shellFolders.GetValue("Common Documents");
								}
								clsid.Close();
							}

							// Values from an earlier key carry over when a later key lacks
							// ProductFolderName or cannot be opened.
							styleLibPath = 
								assetsLocation + @"\" + 
								currentProduct + 
								@"\ASP.NET\StyleLibraries\" 
								+ defaultStyleLibraryFileName;
							if (System.IO.File.Exists(styleLibPath))
							{
								break;
							}
						}
						root.Close();
					}
					// Also leaves the outer loop once a file has been found.
					if (System.IO.File.Exists(styleLibPath))
					{
						break;
					}
				}
			}

			if (System.IO.File.Exists(styleLibPath))
			{
				return styleLibPath;
			}
			return "";
		}
	}

}
