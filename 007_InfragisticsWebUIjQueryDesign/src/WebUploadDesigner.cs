/*
 * Gives the WebUpload control its design-time support. Initialize first checks that the component
 * is a WebUpload, then edits the web application's configuration: it adds any missing upload
 * appSettings with defaults, and registers an upload status HTTP handler and an upload module. A
 * nested smart-tag action list exposes properties of two kinds. Some are forwarded to the
 * component through TypeDescriptor; others are read from and written to appSettings. Collection
 * editing runs through InvokeDesignerEditor inside a designer transaction, and InstantiateEditor
 * builds the editor over one of two collection-info adapters. The extensions collection passes
 * from InvokeDesignerEditor to InstantiateEditor through the _extensions field, so it must be
 * stored before the extensions editor is built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Globalization;
using Infragistics.Web.UI.jQuery.Design.Resources;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.jQuery.Design.DataBinding;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Configuration;
using System.Web.Configuration;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.Framework;
using System.Web.UI;

namespace Infragistics.Web.UI.jQuery.Design
{
	/// <summary>
	/// Designer for WebUpload; it also implements IProvideDesignerUIInfo, so it supplies the
	/// caption, component name and editor control used for collection editing.
	/// </summary>
	public class WebUploadDesigner : DesignerBase, IProvideDesignerUIInfo
	{
		#region constants
		/// <summary>
		/// Each key/default pair names an appSettings entry. Initialize adds the key with this
		/// default only when the key is absent, and the action list's config properties fall back
		/// to the same value when the key is missing.
		/// </summary>
		private const string fileUploadPath_KEY = "fileUploadPath";
		private const string FileUploadPath_DefaultValue = "~/Uploads";

		private const string maxFileSizeLimit_KEY = "maxFileSizeLimit";
		/// <summary>
		/// Defaults are kept as strings because appSettings values are strings; MaxFileSizeLimit
		/// and BufferSize turn them into numbers with int.Parse when read.
		/// </summary>
		private const string MaxFileSizeLimit_DefaultValue = "4194304";

		private const string bufferSize_KEY = "bufferSize";
		private const string BufferSize_DefaultValue = "16384";
		
		private const string allowedMIMEType_KEY = "allowedMIMEType";
		private const string AllowedMIMEType_DefaultValue = "*";

		/// <summary>
		/// Set once in Initialize; InstantiateEditor uses it to bind the collection-info adapters
		/// to the control.
		/// </summary>
		private WebUpload _webUpload;
		/// <summary>
		/// Hand-off slot: InvokeDesignerEditor stores the extensions collection taken from the
		/// caller's info here, and InstantiateEditor consumes it and resets it to null.
		/// </summary>
		private FileUploadExtensionCollection _extensions;
		/// <summary>
		/// Label of the collection editor most recently built by InstantiateEditor, returned by
		/// Caption; it stays null until an editor is first created.
		/// </summary>
		private string _captionText;

		#endregion

		#region Initialization

		/// <summary>
		/// Rejects any component that is not a WebUpload before base initialization runs, then
		/// opens the configuration for writing and updates it in three stages, saving after each.
		/// </summary>
		public override void Initialize(IComponent component)
		{
			this._webUpload = component as WebUpload;

			if (this._webUpload == null)
			{
				string message = SR.GetString("LS_Designer_ComponentException");

				// A missing localized message, or one without a {0} placeholder, is replaced by an
				// English fallback so that string.Format still inserts the control name.
				if (message == null || message.IndexOf("{0}") < 0)
				{
					message = "Initialize designer: component must be an instance of {0} control";
				}

				message = string.Format(CultureInfo.InvariantCulture, message, new object[] { "WebUpload" });

				throw new ArgumentException(message, "component");
			}

			// The configuration work below reaches the site through Component, so it runs only
			// after base.Initialize has attached the component.
			base.Initialize(component);


			//----------------------------------------------------------
			// Update configuration file
			//----------------------------------------------------------
			IWebApplication app = (IWebApplication)this.Component.Site.GetService(typeof(IWebApplication));
			// The false argument is isReadOnly, so the returned Configuration can be modified and
			// saved.
			Configuration configuration = app.OpenWebConfiguration(false);

			// If no configuration can be opened, none of the settings, handler or module entries
			// are touched.
			if (configuration != null)
			{
				//----------------------------------------------------------
				// Update web.config AppSettings
				//----------------------------------------------------------
				if (configuration.AppSettings.Settings[fileUploadPath_KEY] == null)
				{
					// The add happens only when the key is absent, so a value already in
					// web.config is never overwritten by the default.
					configuration.AppSettings.Settings.Remove(fileUploadPath_KEY);
					configuration.AppSettings.Settings.Add(fileUploadPath_KEY, FileUploadPath_DefaultValue);
				}

				if (configuration.AppSettings.Settings[maxFileSizeLimit_KEY] == null)
				{
					configuration.AppSettings.Settings.Remove(maxFileSizeLimit_KEY);
					configuration.AppSettings.Settings.Add(maxFileSizeLimit_KEY, MaxFileSizeLimit_DefaultValue);
				}

				if (configuration.AppSettings.Settings[bufferSize_KEY] == null)
				{
					configuration.AppSettings.Settings.Remove(bufferSize_KEY);
					configuration.AppSettings.Settings.Add(bufferSize_KEY, BufferSize_DefaultValue);
				}
				
				if (configuration.AppSettings.Settings[allowedMIMEType_KEY] == null)
				{
					configuration.AppSettings.Settings.Remove(allowedMIMEType_KEY);
					configuration.AppSettings.Settings.Add(allowedMIMEType_KEY, "*");
				}

				try
				{
					// A save that throws ConfigurationException or ArgumentException is ignored,
					// so designer initialization still completes and the handler and module stages
					// still run.
					configuration.Save();
				}
				catch (ConfigurationException) { }
				catch (ArgumentException) { }

				
				//----------------------------------------------------------
				// Update web.config httpHandlers
				//----------------------------------------------------------
				HttpHandlersSection hhSection = (HttpHandlersSection)configuration.GetSection("system.web/httpHandlers");

				// When there is no httpHandlers section, a new one is created and added under the
				// system.web group before the handler is registered in it.
				if (hhSection == null)
				{
					hhSection = new HttpHandlersSection();
					ConfigurationSectionGroup sg = configuration.GetSectionGroup("system.web");

					if (sg == null)
					{
						configuration.SectionGroups.Add("system.web", new ConfigurationSectionGroup());
					}

					sg.Sections.Add("httpHandlers", hhSection);
				}

				try
				{
					HttpHandlerAction hha = new HttpHandlerAction(
						"IGUploadStatusHandler.ashx", 
						"Infragistics.Web.UI.EditorControls.UploadStatusHandler", 
						"GET");

					// The entry is added, and the file saved, only when IndexOf reports it absent,
					// so opening the designer again does not add it a second time.
					if (hhSection.Handlers.IndexOf(hha) == -1)
					{
						hhSection.Handlers.Add(hha);
						configuration.Save();
					}
				}
				catch (ConfigurationException) { }
				catch (ArgumentException) { }


				//----------------------------------------------------------
				// Update web.config httpModules
				//----------------------------------------------------------
				HttpModulesSection hmSection = (HttpModulesSection)configuration.GetSection("system.web/httpModules");

				// Same pattern as the handler stage: create the httpModules section when it is
				// missing, then register the module.
				if (hmSection == null)
				{
					hmSection = new HttpModulesSection();
					ConfigurationSectionGroup sg = configuration.GetSectionGroup("system.web");

					if (sg == null)
					{
						configuration.SectionGroups.Add("system.web", new ConfigurationSectionGroup());
					}

					sg.Sections.Add("httpModules", hmSection);
				}
				
				try
				{
					HttpModuleAction hma = new HttpModuleAction(
						"IGUploadModule", 
						"Infragistics.Web.UI.EditorControls.UploadModule"
						);

					// The module is added and saved only when IndexOf does not find it; save
					// failures are ignored, as in the earlier stages.
					if (hmSection.Modules.IndexOf(hma) == -1)
					{
						hmSection.Modules.Add(hma);
						configuration.Save();
					}
				}
				catch (ConfigurationException) { }
				catch (ArgumentException) { }
			}
		}

		#endregion

		#region ActionLists
		
		/// <summary>
		/// A new collection is built on every access: the base class lists come first and the
		/// WebUpload list last, which sets their order in the smart-tag panel.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				DesignerActionListCollection retVal = new DesignerActionListCollection();
				
				//----------------------------------------------------------
				// Add default action lists from base class
				//----------------------------------------------------------
				retVal.AddRange(base.ActionLists);

				//----------------------------------------------------------
				// Add WebUpload action lists
				//----------------------------------------------------------
				retVal.Add(new WebUploadDesignerActionList(this));

				return retVal;
			}
		}

		/// <summary>
		/// Smart-tag list. Its properties fall into two groups: those that forward to the
		/// component's own properties, and those stored as web.config appSettings.
		/// </summary>
		internal class WebUploadDesignerActionList : DesignerActionList
		{
			private WebUploadDesigner _designer;
			/// <summary>
			/// Together with configuration, filled lazily on the first Get/SetConfigKeyValue call
			/// and reused afterwards, so every read and write works on the same Configuration
			/// object.
			/// </summary>
			IWebApplication app;
			Configuration configuration;
		
			public WebUploadDesignerActionList(WebUploadDesigner designer) : base(designer.Component)
			{
				this._designer = designer;
			}
			
			/// <summary>
			/// Items show in the panel in the order they are added. Property items bind by name to
			/// public properties of this class, and method items bind to the AddScripts and
			/// ShowAboutBox methods.
			/// </summary>
			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection retVal = new DesignerActionItemCollection();

				String propertiesCategory = SR.GetString("SmartTag_Category_Properties");

				//----------------------------------------------------------
				// labelUploadButton property
				//----------------------------------------------------------
				retVal.Add(
							new DesignerActionPropertyItem(
								"LabelUploadButton", 
								SR.GetString("labelUploadButton"), 
								propertiesCategory,
								SR.GetString("SmartTag_labelUploadButton_Description")
							)
						);

				//----------------------------------------------------------
				// Width property
				//----------------------------------------------------------
				retVal.Add(new DesignerActionPropertyItem("Width", SR.GetString("UF_Width"), propertiesCategory, SR.GetString("SmartTag_UF_Width_Description")));

				//----------------------------------------------------------
				// Height property
				//----------------------------------------------------------
				retVal.Add(new DesignerActionPropertyItem("Height", SR.GetString("UF_Height"), propertiesCategory, SR.GetString("SmartTag_UF_Height_Description")));

				//----------------------------------------------------------
				// AutoStartUpload property
				//----------------------------------------------------------
				retVal.Add(
							new DesignerActionPropertyItem(
								"AutoStartUpload",
								SR.GetString("AutoStartUpload"),
								propertiesCategory,
								SR.GetString("SmartTag_AutoStartUpload_Description")
							)
						);

				//----------------------------------------------------------
				// Mode property
				//----------------------------------------------------------
				retVal.Add(
							new DesignerActionPropertyItem(
								"Mode",
								SR.GetString("Mode"),
								propertiesCategory,
								SR.GetString("SmartTag_Mode_Description")
							)
						);

				//----------------------------------------------------------
				// MaxSimultaneousFilesUploads
				//----------------------------------------------------------
				retVal.Add(
							new DesignerActionPropertyItem(
								"MaxSimultaneousFilesUploads",
								SR.GetString("MaxSimultaneousFilesUploads"),
								propertiesCategory,
								SR.GetString("SmartTag_MaxSimultaneousFilesUploads_Description")
							)
						);

				//----------------------------------------------------------
				// Add Scripts
				//----------------------------------------------------------
				retVal.Add(
							new DesignerActionMethodItem(
								this,
								"AddScripts",
								SR.GetString("AddFilesText"),
								"Description Text",
								SR.GetString("Wrapper_RemoveIGFiles_Category")
							)
						);
					
				//----------------------------------------------------------
				// Show About dialog
				//----------------------------------------------------------
				retVal.Add(
							new DesignerActionMethodItem(
								this, 
								"ShowAboutBox", 
								DesignerStrings.SmartTag_About, 
								"Description Text"
							)
						);

				return retVal;
			}

			#region DesignerActionProperties

			/// <summary>
			/// Each forwarding property goes through the component's PropertyDescriptor instead of
			/// setting the value directly, so changes made in the designer raise component-change
			/// notifications.
			/// </summary>
			public Unit Width
			{
				get
				{
					return (Unit)TypeDescriptor.GetProperties(this.Component)["Width"].GetValue(this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["Width"].SetValue(this.Component, value);
				}
			}

			public Unit Height
			{
				get
				{
					return (Unit)TypeDescriptor.GetProperties(this.Component)["Height"].GetValue(this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["Height"].SetValue(this.Component, value);
				}
			}

			public bool AutoStartUpload
			{
				get
				{
					return (bool)TypeDescriptor.GetProperties(this.Component)["AutoStartUpload"].GetValue(this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["AutoStartUpload"].SetValue(this.Component, value);
				}
			}

			public string LabelUploadButton
			{
				get
				{
					// An empty or null value is shown as the localized default label, so the panel
					// never shows a blank caption; the setter still stores whatever it is given,
					// empty included.
					string retVal = (string)TypeDescriptor.GetProperties(this.Component)["LabelUploadButton"].GetValue(this.Component);
					if (string.IsNullOrEmpty(retVal))
						return SR.GetString("LDV_UF_labelUploadButton");
					return retVal;
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["LabelUploadButton"].SetValue(this.Component, value);
				}
			}

			public string UploadUrl
			{
				get
				{
					return (string)TypeDescriptor.GetProperties(this.Component)["UploadUrl"].GetValue(this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["UploadUrl"].SetValue(this.Component, value);
				}
			}

			public string ProgressUrl
			{
				get
				{
					return (string)TypeDescriptor.GetProperties(this.Component)["ProgressUrl"].GetValue(this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["ProgressUrl"].SetValue(this.Component, value);
				}
			}

			public FileUploadMode Mode
			{
				get
				{
					return (FileUploadMode)TypeDescriptor.GetProperties(this.Component)["Mode"].GetValue(this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["Mode"].SetValue(this.Component, value);
				}
			}

			public int MaxSimultaneousFilesUploads
			{
				get
				{
					return (int)TypeDescriptor.GetProperties(this.Component)["MaxSimultaneousFilesUploads"].GetValue(this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties(this.Component)["MaxSimultaneousFilesUploads"].SetValue(this.Component, value);
				}
			}

			#endregion DesignerActionProperties

			#region Config setters/getters

			/// <summary>
			/// Returns the raw appSettings string for key, or null when either the configuration
			/// could not be opened or the key is absent.
			/// </summary>
			public string GetConfigKeyValue(string key)
			{
				if (app == null)
				{
					app = (IWebApplication)_designer.Component.Site.GetService(typeof(IWebApplication));
				}

				if (configuration == null)
				{
					configuration = app.OpenWebConfiguration(false);
				}

				if (configuration != null)
				{
					KeyValueConfigurationElement kvce = configuration.AppSettings.Settings[key];
					
					if (kvce != null)
					{
						// Indexes the collection again; this gives the same value as kvce.Value.
						return configuration.AppSettings.Settings[key].Value;
					}
				}

				return null;
			}

			/// <summary>
			/// Falls back only on null. For example, if bufferSize is absent, ("bufferSize",
			/// "16384") returns "16384"; if it is stored as an empty string, the empty string is
			/// returned unchanged.
			/// </summary>
			public string GetConfigKeyValue(string key, string defaultValue)
			{
				string xy = GetConfigKeyValue(key);
				if (xy == null) xy = defaultValue;
				return xy;
			}

			/// <summary>
			/// Remove followed by Add replaces any existing entry for key. The file is saved on
			/// every call, and save exceptions are ignored, so the new value can remain only in the
			/// cached Configuration object.
			/// </summary>
			public void SetConfigKeyValue(string key, string newValue)
			{
				if (app == null)
				{
					app = (IWebApplication)_designer.Component.Site.GetService(typeof(IWebApplication));
				}

				if (configuration == null)
				{
					configuration = app.OpenWebConfiguration(false);
				}

				if (configuration != null)
				{
					configuration.AppSettings.Settings.Remove(key);
					configuration.AppSettings.Settings.Add(key, newValue);
					
					try
					{
						configuration.Save();
					}
					catch (ConfigurationException) { }
					catch (ArgumentException) { }
				}
			}

			public string FileUploadPath
			{
				get
				{
					return GetConfigKeyValue(fileUploadPath_KEY, FileUploadPath_DefaultValue);
				}
				set
				{
					SetConfigKeyValue(fileUploadPath_KEY, value);
				}
			}

			/// <summary>
			/// The stored string goes through int.Parse, so a non-integer value in web.config makes
			/// the getter throw FormatException; the setter writes value.ToString().
			/// </summary>
			public int MaxFileSizeLimit
			{
				get
				{
					return int.Parse(GetConfigKeyValue(maxFileSizeLimit_KEY, MaxFileSizeLimit_DefaultValue));
				}
				set
				{
					SetConfigKeyValue(maxFileSizeLimit_KEY, value.ToString());
				}
			}

			public int BufferSize
			{
				get
				{
					return int.Parse(GetConfigKeyValue(bufferSize_KEY, BufferSize_DefaultValue));
				}
				set
				{
					SetConfigKeyValue(bufferSize_KEY, value.ToString());
				}
			}
			
			/// <summary>
			/// Treated as a plain string with "*" as its default; no parsing or validation happens
			/// here.
			/// </summary>
			public string AllowedMIMEType
			{
				get
				{
					return GetConfigKeyValue(allowedMIMEType_KEY, "*");
				}
				set
				{
					SetConfigKeyValue(allowedMIMEType_KEY, value);
				}
			}
			
			#endregion

			#region DesignerActionMethods

			/// <summary>
			/// Method items are called by name from the smart-tag panel; each one delegates to the
			/// designer.
			/// </summary>
			public void ShowAboutBox()
			{
				_designer.ShowAboutBox(this, null);
			}

			/// <summary>
			/// Script block creation is done by the designer's CreateScriptBlocks.
			/// </summary>
			public void AddScripts()
			{
				_designer.CreateScriptBlocks();
			}

			public void RemoveScripts()
			{
				_designer.RemoveScriptBlocks();
			}

			#endregion
		}
		#endregion

		#region Invoke Designer Editor method
		
		/// <summary>
		/// Handles the user choice when the verb specified.
		/// </summary>
		/// <param name="command">Cultural command to invoke the designer form.</param>
		/// <param name="info">Provider callback object.</param>
		/// <returns>Returns true if the changes was applied.</returns>
		public override bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info)
		{
			// Only the three collection commands open the form; any other command skips all of
			// this and returns true with no change.
			if (command == ComponentEditorCommand.EditItemCollection ||
				command == ComponentEditorCommand.EditExtensionIconsCollection ||
				command == ComponentEditorCommand.EditExtensionsCollection)
			{
				if (command == ComponentEditorCommand.EditExtensionsCollection
					&& info != null)
				{
					// For the extensions command, takes the first collection from the caller's
					// info and keeps it so InstantiateEditor can build a fresh adapter over it. A
					// FileExtensionItemDesignerInfo always returns exactly that one collection.
					_extensions = (info as FileExtensionItemDesignerInfo).GetCollections()[0]
						as FileUploadExtensionCollection;
				}

				// All edits made in the form share one DesignerTransaction, which is committed on
				// OK and cancelled otherwise.
				IDesignerHost host = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));

				using (DesignerTransaction t = host.CreateTransaction("Edit Items Collection"))
				{
					try
					{
						// Announces the change before any edit. On a CheckoutException the method
						// returns false, and it also cancels the transaction when the checkout
						// itself was cancelled.
						this.RaiseComponentChanging(null);
					}
					catch (CheckoutException ex)
					{
						if (ex == CheckoutException.Canceled)
						{
							t.Cancel();
						}

						return false;
					}

					//----------------------------------------------------------
					// Preview the designer form. If user selects any button in 
					// the designer (besides OK button) then cancel any change 
					// made and reload the tag (with no changes applied).
					//----------------------------------------------------------
					bool result = DisplayDesignerForm(command, info);
					// When the form is not confirmed, RaiseComponentChanged closes the earlier
					// changing notification, and then the transaction is cancelled to undo any
					// edits.
					if (result == false)
					{
						this.RaiseComponentChanged(null, null, null);
						t.Cancel();
						return false;
					}

					
					//----------------------------------------------------------
					// Apply the changes to the tag off the ProvideDesignerUIInfo.
					//----------------------------------------------------------
					((IDesignerBase)this).ApplyChanges();
					// Commit comes after ApplyChanges, so the applied collection edits are
					// recorded as one transaction.
					t.Commit();
				}
			}

			// Also reached for commands that are not collection edits.
			return true;
		}
		#endregion

		#region IProvideDesignerUIInfo Members

		/// <summary>
		/// Key, Size and Location return empty values; only Caption varies, and it follows the last
		/// editor built.
		/// </summary>
		public string Key
		{
			get
			{
				return "";
			}
		}

		public Size Size
		{
			get
			{
				return Size.Empty;
			}
		}

		public Point Location
		{
			get
			{
				return Point.Empty;
			}
		}

		public string Caption
		{
			get 
			{
				return _captionText; 
			}
		}

		string IProvideDesignerUIInfo.ComponentName
		{
			get
			{
				return "WebUpload";
			}
		}

		/// <summary>
		/// Builds an ItemCollectionEditor for the extension or extension-icon command and returns
		/// null for any other command. For extensions, the collection stored by
		/// InvokeDesignerEditor is required, because the adapter's constructor reads its Control
		/// property.
		/// </summary>
		DesignerUserControlBase IProvideDesignerUIInfo.InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
		{
			DesignerUserControlBase uiControl = null;

			if (command == ComponentEditorCommand.EditExtensionsCollection)
			{
				uiControl = new ItemCollectionEditor(new FileExtensionItemDesignerInfo(this._webUpload, this._extensions, this));
				// Clearing the slot means a later call cannot reuse a collection stored for an
				// earlier edit.
				this._extensions = null;
				((ItemCollectionEditor)uiControl).TextLabelProperty = "Extension";
				this._captionText = "Extension";
			}
			else if (command == ComponentEditorCommand.EditExtensionIconsCollection)
			{
				// Extension icons are read straight from the control, so this path needs no
				// hand-off field.
				uiControl = new ItemCollectionEditor(new FileExtensionIconItemDesignerInfo(this._webUpload, this._webUpload.FileExtensionIcons, this));
				((ItemCollectionEditor)uiControl).TextLabelProperty = "Extension Icon";
				this._captionText = "Extension Icon";

			}

			return uiControl;
		}

		#endregion
		/// <summary>
		/// Adds the minified upload script path to the script list for this control.
		/// </summary>
		protected override void RegisterScripts(List<string> scripts)
		{
			
			scripts.Add("js/min/ig.ui.upload.min.js");
		}
	}

	/// <summary>
	/// Adapter that gives the collection editor a single, flat level of file extensions. Add and
	/// remove change the wrapped collection directly, and remove also refreshes the design-time
	/// HTML.
	/// </summary>
	public class FileExtensionItemDesignerInfo : IProvideCollectionInfo
	{
		#region Members
		
		private FileUploadExtensionCollection _extensions = null;
		private Infragistics.Web.UI.EditorControls.WebUpload _fileUpload = null;
		private WebUploadDesigner _designer = null;

		#endregion

		public FileExtensionItemDesignerInfo(WebUpload fileUpload, FileUploadExtensionCollection extensions, WebUploadDesigner designer)
		{
			this._extensions = extensions;

			// Links the collection to the control only when it has no owner yet; an existing owner
			// is kept.
			if (this._extensions.Control == null)
				this._extensions.Control = fileUpload;

			this._fileUpload = fileUpload;

			this._designer = designer;
		}

		#region Main Members
		public IEnumerable GetRootItems()
		{
			//Return actual IEnumerable collection here
			return this._extensions;
		}

		
		/// <summary>
		/// Uses the extension text when there is any. Otherwise it returns the localized word plus
		/// the zero-based index; for example, a blank extension at position 2 shows as that word
		/// followed by " 2".
		/// </summary>
		public string GetItemText(object item)
		{
			//Return the item text here.
			FileUploadExtension extension = item as FileUploadExtension;
			if (extension != null && !string.IsNullOrEmpty(extension.Extension))
				return extension.Extension;

			int i = _extensions.IndexOf(extension);

			return SR.GetString("Extension") + " " + i;
		}

		/// <summary>
		/// No-op, so text typed in the editor does not change the item through this path.
		/// </summary>
		public void SetItemText(object item, string text)
		{
		}

		/// <summary>
		/// The argument is ignored; a blank extension is appended to the end of the root collection
		/// and returned.
		/// </summary>
		public object AddItem(object items)
		{
			//Create a new item, which will be appended to the root IEnumerable,
			//returned by the GetRootItems() method.
			FileUploadExtension extension = new FileUploadExtension();
			this._extensions.Add(extension);

			return extension;
		}
		
		/// <summary>
		/// Refreshes the design-time HTML after every call, even when item is not an extension and
		/// nothing was removed.
		/// </summary>
		public void RemoveItem(object item)
		{
			//Remove the given item from the root IEnumerable colleaction, returned
			//by the GetRootItems() method.
			FileUploadExtension extension = item as FileUploadExtension;

			if (extension != null)
				this._extensions.Remove(extension);

			//To update the WebUpload UI
			this._designer.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Always 1, matching the single entry returned by GetCollections.
		/// </summary>
		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections()
		{
			//Return the arrayList of IEnumerable collections, including all children collections.
			ArrayList retVal = new ArrayList(1);
			retVal.Add(this.GetRootItems());

			return retVal;
		}

		#endregion

		#region IProvideCollectionInfo Members
		/// <summary>
		/// Counts extensions with null or empty text. For example, with three extensions of which
		/// one is blank, the count is 1 and a Yes/No box appears: No returns false and Yes returns
		/// true. With no blanks there is no prompt.
		/// </summary>
		bool IProvideCollectionInfo.Validate()
		{
			int emptyExtensions = 0;

			foreach (FileUploadExtension ext in this._extensions)
			{
				if (string.IsNullOrEmpty(ext.Extension))
					emptyExtensions++;
			}

			if (emptyExtensions > 0)
			{
				DialogResult result = MessageBox.Show(string.Format(
					SR.GetString("OneOrMoreEmptyExtensions", emptyExtensions), new object[] { }), null, MessageBoxButtons.YesNo);

				if (result == DialogResult.No)
					return false;
				else
					return true;
			}
			
			return true;
		}

		/// <summary>
		/// Matches the TextLabelProperty that InstantiateEditor sets for the extensions editor.
		/// </summary>
		string IProvideCollectionInfo.GetTextLabelProperty()
		{
			return "Extension";
		}

		#endregion
	}

	/// <summary>
	/// Counterpart of FileExtensionItemDesignerInfo for the control's extension-icon collection,
	/// with the same flat, single-collection shape.
	/// </summary>
	public class FileExtensionIconItemDesignerInfo : IProvideCollectionInfo
	{
		#region Members

		private FileUploadExtensionIconCollection _extensionIcons = null;
		private Infragistics.Web.UI.EditorControls.WebUpload _fileUpload = null;
		private WebUploadDesigner _designer = null;

		#endregion

		public FileExtensionIconItemDesignerInfo(WebUpload fileUpload, FileUploadExtensionIconCollection extensionIcons, WebUploadDesigner designer)
		{
			this._extensionIcons = extensionIcons;

			// As for extensions, the owner is set only when the collection has none.
			if (this._extensionIcons.Control == null)
				this._extensionIcons.Control = fileUpload;

			this._fileUpload = fileUpload;

			this._designer = designer;
		}

		#region Main Members
		public IEnumerable GetRootItems()
		{
			//Return actual IEnumerable collection here
			return this._extensionIcons;
		}

		/// <summary>
		/// Always labels an icon by its zero-based position; for example, the third icon shows as
		/// the localized word followed by " 2".
		/// </summary>
		public string GetItemText(object item)
		{
			//Return the item text here
			FileUploadExtensionIcon extensionIcon = item as FileUploadExtensionIcon;
			int i = this._extensionIcons.IndexOf(extensionIcon);

			return SR.GetString("ExtensionIcon") + " " + i;
		}

		public void SetItemText(object item, string text)
		{
		}

		/// <summary>
		/// The argument is ignored; a new icon is appended and returned.
		/// </summary>
		public object AddItem(object items)
		{
			//Create a new item, which will be appended to the root IEnumerable,
			//returned by the GetRootItems() method.
			FileUploadExtensionIcon extensionIcon = new FileUploadExtensionIcon();
			this._extensionIcons.Add(extensionIcon);

			return extensionIcon;
		}

		/// <summary>
		/// Refreshes the design-time HTML after the removal attempt, whether or not anything was
		/// removed.
		/// </summary>
		public void RemoveItem(object item)
		{
			//Remove the given item from the root IEnumerable colleaction, returned
			//by the GetRootItems() method.
			FileUploadExtensionIcon extensionIcon = item as FileUploadExtensionIcon;

			if (extensionIcon != null)
				this._extensionIcons.Remove(extensionIcon);

			//To update the WebUpload UI
			this._designer.UpdateDesignTimeHtml();
		}

		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections()
		{
			//Return the arrayList of IEnumerable collections, including all children collections.
			ArrayList retVal = new ArrayList(1);
			retVal.Add(this.GetRootItems());

			return retVal;
		}

		#endregion

		#region IProvideCollectionInfo Members
		/// <summary>
		/// Counts icons whose Extensions list is empty; if there are any, a Yes/No box decides the
		/// result, with No returning false.
		/// </summary>
		bool IProvideCollectionInfo.Validate()
		{
			int emptyExtIconsNoExtensions = 0;

			foreach (FileUploadExtensionIcon extIcon in this._extensionIcons)
			{
				if (extIcon.Extensions.Count == 0)
					emptyExtIconsNoExtensions++;
			}

			if (emptyExtIconsNoExtensions > 0)
			{
				DialogResult result = MessageBox.Show(string.Format(
					SR.GetString("OneOrMoreExtIconsNoExtensions", emptyExtIconsNoExtensions), new object[] { }), null, MessageBoxButtons.YesNo);

				if (result == DialogResult.No)
					return false;
				else
					return true;
			}

			return true;
		}

		/// <summary>
		/// Matches the TextLabelProperty that InstantiateEditor sets for the icons editor.
		/// </summary>
		string IProvideCollectionInfo.GetTextLabelProperty()
		{
			return "Extension Icon";
		}

		#endregion
	}
}
