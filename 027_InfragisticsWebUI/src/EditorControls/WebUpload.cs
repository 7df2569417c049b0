using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using System.Collections;
using System.Text;
using System.Web.Configuration;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// Control for uploading files to the server.
    /// </summary>
    [LicenseProviderAttribute(typeof(Framework.UltraLicenseProvider))]
    [ParseChildren(true)]
    [PersistChildren(false)]
    [Framework.UltraLicense("WebUpload")]
    [Designer("Infragistics.Web.UI.jQuery.Design.WebUploadDesigner," + AssemblyVersionJQuery.DesignerAssemblyName)]     
    public class WebUpload : ClientControlMain
    {
        #region Member Variables
        /// <summary>
        /// Short state keys shared by GetValue and SetValue; each property must keep its own key,
        /// since two properties sharing one would read and overwrite each other's value.
        /// </summary>
        private string WIDTH_PROP = "uf0";
        private string HEIGHT_PROP = "uf1";
        private string AUTO_SUBMIT_PROP = "uf2";
        private string MODE_PROP = "uf3";
        private string MAX_SIM_UPLOADS_PROP = "uf4";
        private string FILESIZEMETRIC_PROP = "ufa";
        private string SHOW_FILE_EXT_ICON_PROP = "ufb";
        private string UploadUrl_PROP = "ufc";
        private string ProgressUrl_PROP = "ufd";
        private string MaxUploadedFiles_PROP = "uf5";
        private string LABEL_BROWSE_BUTTON_PROP = "uf6";
        private string LabelAddButton_PROP = "ufe";
        private string labelClearAllButton_PROP = "ufg";
        private string labelSummaryTemplate_PROP = "ufh";
        private string labelSummaryProgressBarTemplate_PROP = "ufi";
        private string labelShowDetails_PROP = "ufj";
        private string labelHideDetails_PROP = "ufk";
        private string labelSummaryProgressButtonCancel_PROP = "ufl";
        private string labelSummaryProgressButtonContinue_PROP = "ufm";
        private string labelSummaryProgressButtonDone_PROP = "ufn";
        private string  labelProgressBarFileNameContinue_PROP = "ufo";
        private string errorMessageMaxFileSizeExceeded_PROP = "ufp";
        private string errorMessageGetFileStatus_PROP = "ufq";
        private string errorMessageCancelUpload_PROP = "ufr";
        private string errorMessageNoSuchFile_PROP = "ufs";
        private string errorMessageOther_PROP = "uft";
        private string errorMessageValidatingFileExtension_PROP = "ufu";
        private string errorMessageAJAXRequestFileSize_PROP = "ufv";
        private string errorMessageMaxUploadedFiles_PROP = "ufw";

        private string errorMessageMaxSimultaneousFiles_PROP = "ufx";
        private string FILESIZEDECIMALDISPLAY_PROP = "ufy";
        /// <summary>
        /// Key under which the generated client id is stored, so the id stays stable for as long as
        /// the stored value is kept.
        /// </summary>
        private string ClientControlId_PROP = "uf16";
        /// <summary>
        /// Created only on first access; a null field means the collection was never touched, so
        /// WriteOptions and SaveViewState skip it.
        /// </summary>
        private FileUploadExtensionCollection _allowedExtensions = null;
        private FileUploadExtensionIconCollection _extensionIcons = null;
        #endregion

        #region Overrides
        #region Event

        /// <summary>
        /// Occurs when starting an upload.
        /// </summary>
        [LocalizedDescription("LD_P_UF_UploadStarting")]
        [LocalizedCategory("LC_Layout")]
        public event EventHandler<UploadStartingEventArgs> UploadStarting
        {
            // Handlers are not stored on this instance but registered with the shared
            // UploadProgressManager under ClientControlId, so they are keyed by that id rather
            // than by this object.
            add
            {
                // Reading ClientControlId here creates and stores a new id if none exists yet, so
                // attaching a handler early fixes the id that WriteOptions later sends to the
                // client.
                UploadProgressManager.Instance.AddStartingUploadEventHandler(ClientControlId, value);               
            }
            remove
            {
                // Removal must use the same ClientControlId as the add; if the id changed between
                // the two calls, the handler would stay registered.
                UploadProgressManager.Instance.RemoveStartingUploadEventHandler(ClientControlId, value);
            }
        }

        /// <summary>
        /// Occurs when begining the process for saving the file to the destination location.
        /// </summary>
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_UploadFinishing")]  
        public event EventHandler<UploadFinishingEventArgs> UploadFinishing
        {
            add
            {
                UploadProgressManager.Instance.AddFinishingUploadEventHandler(ClientControlId, value);
            }
            remove
            {
                UploadProgressManager.Instance.RemoveFinishingUploadEventHandler(ClientControlId, value);
            }
        }

        /// <summary>
        /// Occurs after the upload had completed.
        /// </summary> 
        [LocalizedDescription("LD_P_UF_UploadFinished")]
        [LocalizedCategory("LC_Layout")]
        public event EventHandler<UploadFinishedEventArgs> UploadFinished
        {
            add
            {
                UploadProgressManager.Instance.AddFinishedUploadEventHandler(ClientControlId, value);
            }
            remove
            {
                UploadProgressManager.Instance.RemoveFinishedUploadEventHandler(ClientControlId, value);
            }
        }          

        #endregion

        /// <summary>
        /// Gets or sets the width of the Web control.
        /// </summary>
        [WidgetOption()]
        [DefaultValue(typeof(Unit), "")]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_Width")]
        public override Unit Width
        {
            get
            {
                return GetValue(WIDTH_PROP, Unit.Empty);
            }
            set
            {
                SetValue(WIDTH_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the height of the Web control.
        /// </summary>
        [WidgetOption()]
        [DefaultValue(typeof(Unit), "")]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_Height")]
        public override Unit Height
        {
            get
            {
                return GetValue(HEIGHT_PROP, Unit.Empty);
            }
            set
            {
                SetValue(HEIGHT_PROP, value);
            }
        }

        #endregion

        #region Properties

        #region Public

        #region Behavior

        /// <summary>
        /// Indicates whether to immediately upload the files after they have been selected.
        /// </summary>
        [LocalizedDescription("LD_P_UF_AutoStartUpload")]  
        [WidgetOption("autostartupload")]
        [DefaultValue(false)]
        [LocalizedCategory("LC_Behavior")]      
        public bool AutoStartUpload
        {
            get
            {
                return GetValue(AUTO_SUBMIT_PROP, false);
            }
            set
            {
                SetValue(AUTO_SUBMIT_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the mode of the upload.
        /// </summary>
        [LocalizedCategory("LC_Layout")]
        [DefaultValue(FileUploadMode.Single)]
        [WidgetOption()]
        [LocalizedDescription("LD_P_UF_Mode")]
        public FileUploadMode Mode
        {
            get 
            {
                // The stored value is cast back to the enum, so it must be a FileUploadMode or a
                // value of its underlying type.
                return (FileUploadMode)GetValue(MODE_PROP, FileUploadMode.Single);
            }
            set 
            {
                SetValue(MODE_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of simultaneous uploads for the multiple mode upload.
        /// </summary>
        [DefaultValue(1)]
        [WidgetOption()]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_P_UF_MaxSimultaneousFilesUploads")]
        public int MaxSimultaneousFilesUploads
        {
            get
            {
                // Defaults to 1, so uploads run one at a time unless this is raised.
                return GetValue(MAX_SIM_UPLOADS_PROP, 1);
            }
            set
            {
                SetValue(MAX_SIM_UPLOADS_PROP, value);
            }
        }

        /// <summary>
        /// Gets the allowed extensions that are allowed by the upload.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Web.UI.jQuery.Design.ExtensionItemCollectionEditor," + AssemblyVersionJQuery.DesignerAssemblyName, typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_P_UF_AllowedExtensions")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public FileUploadExtensionCollection AllowedExtensions
        {
            get
            {
                // Lazy creation; if view state is already being tracked, the new collection must
                // start tracking too, or changes made to it now would not be saved.
                if (_allowedExtensions == null)
                {
                    _allowedExtensions = new FileUploadExtensionCollection();
                    if (this.IsTrackingViewState)
                        ((IStateManager)_allowedExtensions).TrackViewState();
                }
                return _allowedExtensions;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the file icon to be shown.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [WidgetOption()]
        [DefaultValue(true)]
        [LocalizedDescription("LD_P_UF_ShowFileExtensionIcon")]  
        public bool ShowFileExtensionIcon
        {
            get 
            {
                return GetValue(SHOW_FILE_EXT_ICON_PROP, true);
            }
            set 
            {
                SetValue(SHOW_FILE_EXT_ICON_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected metric for the file size display.
        /// </summary>
        [DefaultValue(SizeMetric.Auto)]
        [LocalizedDescription("LD_P_UF_FileSizeMetric")]
        [WidgetOption()]
        [LocalizedCategory("LC_Behavior")]
        public SizeMetric FileSizeMetric
        {
            get
            {
                return (SizeMetric)GetValue(FILESIZEMETRIC_PROP, SizeMetric.Auto);
            }
            set
            {
                SetValue(FILESIZEMETRIC_PROP, value);
            }
        }

         /// <summary>
        /// Gets or sets the url of the file handler that will process the upload.
        /// </summary>
        [WidgetOption()]
        [LocalizedDescription("LD_P_UF_UploadUrl")]
        [DefaultValue("ig_fua34sf345sdf13sdf3454erdsf2345asd3425df5235d54df345.aspx")]
        [LocalizedCategory("LC_Behavior")]
        public string UploadUrl
        {
            get
            {
                // This default must match the DefaultValue attribute above, or the designer will
                // treat the default as a changed value and persist it.
                return GetValue(UploadUrl_PROP, "ig_fua34sf345sdf13sdf3454erdsf2345asd3425df5235d54df345.aspx");
            }
            set
            {
                SetValue(UploadUrl_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of upload files. The default value is -1 - Unlimited.
        /// </summary>
        [DefaultValue(-1)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_P_UF_MaxUploadedFiles")]
        [WidgetOption()]
        public int MaxUploadedFiles
        {
            get
            {
                // -1 is the "unlimited" value; any other value is passed to the widget unchanged.
                return GetValue(MaxUploadedFiles_PROP, -1);
            }
            set
            {
                SetValue(MaxUploadedFiles_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the server end point for the status handler. For internal usage only.
        /// </summary>
        [WidgetOption()]
        [LocalizedDescription("LD_P_UF_ProgressUrl")]
        [LocalizedCategory("LC_Behavior")]
        public string ProgressUrl
        {
            get
            {
                // No DefaultValue attribute is set here, so the designer does not treat this
                // string as a default.
                return GetValue(ProgressUrl_PROP, "IGUploadStatusHandler.ashx");
            }
            set
            {
                SetValue(ProgressUrl_PROP, value);
            }
        }

        #endregion

        #region Appearance
        /// <summary>
        /// Gets unique icons for file extensions.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [Editor("Infragistics.Web.UI.jQuery.Design.ExtensionIconsItemCollectionEditor," + AssemblyVersionJQuery.DesignerAssemblyName, typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_P_UF_FileExtensionIcons")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public FileUploadExtensionIconCollection FileExtensionIcons
        {
            get
            {
                // Same lazy pattern as AllowedExtensions: tracking must begin as soon as the
                // collection exists if the control is already tracking.
                if (_extensionIcons == null)
                {
                    _extensionIcons = new FileUploadExtensionIconCollection();
                    if (this.IsTrackingViewState)
                        ((IStateManager)_extensionIcons).TrackViewState();
                }
                return _extensionIcons;
            }
        }

        #endregion

        #region Localization

        /// <summary>
        /// Gets or sets the text for the browse button.
        /// </summary>
        [LocalizedDescription("LD_P_UF_LabelUploadButton")]
        [DefaultValue("")]       
        [LocalizedCategory("LC_Layout")]      
        [WidgetOption]
        public string LabelUploadButton
        {
            get
            {
                return GetValue(LABEL_BROWSE_BUTTON_PROP, "");
            }
            
            set
            {
                SetValue(LABEL_BROWSE_BUTTON_PROP, value);
            }
        }      

        /// <summary>
        /// Gets or sets the text for the add button.
        /// </summary>
        [LocalizedCategory("LC_Layout")]
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedDescription("LD_P_UF_LabelAddButton")]
        public string LabelAddButton
        {
            get
            {
                return GetValue(LabelAddButton_PROP, "");
            }
            set
            {
                SetValue(LabelAddButton_PROP, value);
            }
        }

         /// <summary>
        /// Gets or sets the text for the clear-all button.
        /// </summary>
        [DefaultValue("")]        
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_LabelClearAllButton")]
        public string LabelClearAllButton
        {
            get
            {
                return GetValue(labelClearAllButton_PROP, "");
            }
            set
            {
                SetValue(labelClearAllButton_PROP, value);
            }
        }       
       
        /// <summary>
        /// Gets or sets the summary template label.
        /// </summary>
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_LabelSummaryTemplate")]
        public string LabelSummaryTemplate
        {
            get
            {
                return GetValue(labelSummaryTemplate_PROP, "");
            }
            set
            {
                SetValue(labelSummaryTemplate_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets label for the summary progress bar.
        /// </summary>
        [LocalizedCategory("LC_Layout")]
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedDescription("LD_P_UF_LabelSummaryProgressBarTemplate")]
        public string LabelSummaryProgressBarTemplate
        {
            get
            {
                return GetValue(labelSummaryProgressBarTemplate_PROP, "");
            }
            set
            {
                SetValue(labelSummaryProgressBarTemplate_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets label to show details when the actual progress bars are hidden.
        /// </summary>
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_LabelShowDetails")]
        public string LabelShowDetails
        {
            get
            {
                return GetValue(labelShowDetails_PROP, "");
            }
            set
            {
                SetValue(labelShowDetails_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the label to hide the details when the actual progress bars are shown.
        /// </summary>
        [DefaultValue("")]
        [LocalizedDescription("LD_P_UF_LabelHideDetails")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        public string LabelHideDetails
        {
            get
            {
                return GetValue(labelHideDetails_PROP, "");
            }
            set
            {
                SetValue(labelHideDetails_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the label for the &quot;Cancel&quot; button that starts or resumes the upload.
        /// </summary>
        [LocalizedDescription("LD_P_UF_LabelSummaryProgressButtonCancel")]
        [WidgetOption]
        [DefaultValue("")]
        [LocalizedCategory("LC_Layout")]
        public string LabelSummaryProgressButtonCancel
        {
            get
            {
                return GetValue(labelSummaryProgressButtonCancel_PROP, "");
            }
            set
            {
                SetValue(labelSummaryProgressButtonCancel_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the label for the button that suspends the upload.
        /// </summary>
        [LocalizedCategory("LC_Layout")]
        [WidgetOption]
        [LocalizedDescription("LD_P_UF_LabelSummaryProgressButtonContinue")]
        [DefaultValue("")]
        public string LabelSummaryProgressButtonContinue
        {
            get
            {
                return GetValue(labelSummaryProgressButtonContinue_PROP, "");
            }
            set
            {
                SetValue(labelSummaryProgressButtonContinue_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets label that indicates whether the upload is completed.
        /// </summary>
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_LabelSummaryProgressButtonDone")]
        public string LabelSummaryProgressButtonDone
        {
            get
            {
                return GetValue(labelSummaryProgressButtonDone_PROP, "");
            }
            set
            {
                SetValue(labelSummaryProgressButtonDone_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets label for the continue button for the summary dialog window.
        /// </summary>
        [LocalizedDescription("LD_P_UF_LabelProgressBarFileNameContinue")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        [DefaultValue("")]
        public string LabelProgressBarFileNameContinue
        {
            get
            {
                return GetValue(labelProgressBarFileNameContinue_PROP, "");
            }
            set
            {
                SetValue(labelProgressBarFileNameContinue_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets a message for exceeding the allowed file size.
        /// </summary>
        [LocalizedDescription("LD_P_UF_ErrorMessageMaxFileSizeExceeded")]
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        public string ErrorMessageMaxFileSizeExceeded
        {
            get
            {
                return GetValue(errorMessageMaxFileSizeExceeded_PROP, "");
            }
            set
            {
                SetValue(errorMessageMaxFileSizeExceeded_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets a message for an error occurring when retrieving the status of the upload.
        /// </summary>
        [DefaultValue("")]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_ErrorMessageGetFileStatus")]
        [WidgetOption]
        public string ErrorMessageGetFileStatus
        {
            get
            {
                return GetValue(errorMessageGetFileStatus_PROP, "");
            }
            set
            {
                SetValue(errorMessageGetFileStatus_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets a message for an error occurring when cancels an upload.
        /// </summary>
        [LocalizedDescription("LD_P_UF_ErrorMessageCancelUpload")]
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        public string ErrorMessageCancelUpload
        {
            get
            {
                return GetValue(errorMessageCancelUpload_PROP, "");
            }
            set
            {
                SetValue(errorMessageCancelUpload_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets a message for an error when stopping an upload.
        /// </summary>
        [WidgetOption]
        [LocalizedDescription("LD_P_UF_ErrorMessageNoSuchFile")]
        [DefaultValue("")]
        [LocalizedCategory("LC_Layout")]
        public string ErrorMessageNoSuchFile
        {
            get
            {
                return GetValue(errorMessageNoSuchFile_PROP, "");
            }
            set
            {
                SetValue(errorMessageNoSuchFile_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets an error message for an unhandled error which cannot be determined.
        /// </summary>
        [LocalizedDescription("LD_P_UF_ErrorMessageOther")]
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        public string ErrorMessageOther
        {
            get
            {
                return GetValue(errorMessageOther_PROP, "");
            }
            set 
            {
                SetValue(errorMessageOther_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets an error message for not allowed extension.
        /// </summary>
        [DefaultValue("")]
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_ErrorMessageValidatingFileExtension")]
        public string ErrorMessageValidatingFileExtension
        {
            get
            {
                return GetValue(errorMessageValidatingFileExtension_PROP, "");
            }
            set
            {
                SetValue(errorMessageValidatingFileExtension_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets an error message when the ajax request exceeds the maximum allowed request length.
        /// </summary>
        [WidgetOption]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_ErrorMessageAJAXRequestFileSize")]
        [DefaultValue("")]
        public string ErrorMessageAJAXRequestFileSize
        {
            get
            {
                return GetValue(errorMessageAJAXRequestFileSize_PROP, "");
            }
            set
            {
                SetValue(errorMessageAJAXRequestFileSize_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets an error message regarding exceeding the maximum number of the uploaded files.
        /// </summary>
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_ErrorMessageMaxUploadedFiles")]
        [WidgetOption]
        [DefaultValue("")]
        public string ErrorMessageMaxUploadedFiles
        {
            get
            {
                return GetValue(errorMessageMaxUploadedFiles_PROP, "");
            }
            set
            {
                SetValue(errorMessageMaxUploadedFiles_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets a message that shows when the maximum number of simultaneous uploads is reached.
        /// </summary>
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_P_UF_ErrorMessageMaxSimultaneousFiles")]
        [WidgetOption]
        [DefaultValue("")]
        public string ErrorMessageMaxSimultaneousFiles
        {
            get
            {
                return GetValue(errorMessageMaxSimultaneousFiles_PROP, "");
            }
            set
            {
                SetValue(errorMessageMaxSimultaneousFiles_PROP, value);
            }
        }

        /// <summary>
        /// Gets or sets the amount of decimal points to be displayed for the file size.
        /// </summary>
        [DefaultValue(2)]
        [LocalizedDescription("LD_P_UF_FileSizeDecimalDisplay")]
        [WidgetOption]
        [LocalizedCategory("LC_Behavior")]
        public int FileSizeDecimalDisplay
        {
            get
            {
                return GetValue(FILESIZEDECIMALDISPLAY_PROP, 2);
            }
            set
            {
                SetValue(FILESIZEDECIMALDISPLAY_PROP, value);
            }
        }
        #endregion

        #region Internal

        /// <summary>
        /// Gets the id of the client control.
        /// </summary>
        private string ClientControlId
        {
            get
            {
                // An empty or missing value means no id has been assigned yet.
                string id = GetValue(ClientControlId_PROP, string.Empty);
                if (string.IsNullOrEmpty(id))
                {
                    // A new GUID per control instance, e.g. "3f2c…-…", stored so that later reads
                    // return the same value instead of a fresh GUID.
                    id = Guid.NewGuid().ToString();
                    SetValue(ClientControlId_PROP,id);
                }
                return id;
            }
        }

        #endregion

        #region Client Events

        /// <summary>
        /// Gets an object that exposes events for the client side
        /// </summary>
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [PersistenceModeAttribute(PersistenceMode.InnerProperty)]
        [LocalizedCategory("LC_Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_ClientEvents")]
        public FileUploadClientEvents ClientEvents
        {
            get
            {
                return (FileUploadClientEvents)GetClientEventsObject();
            }
        }

        #endregion

        #endregion
       
        #endregion

        #region Methods

        #region Protected  Overrides

        /// <summary>
        /// Creates object for returning client events.
        /// </summary>
        /// <returns></returns>
        protected override ClientControlClientEventsBase CreateClientEvents()
        {
            return new FileUploadClientEvents(this, IsTrackingViewState);
        }      

        #endregion

        #region Internal Overrides

        /// <summary>
        /// Name of the client-side jQuery widget that the written options are applied to.
        /// </summary>
        protected internal override string WidgetName
        {
            get
            {
                return "igUpload";
            }
        }

        protected override string DesignTimeImgSrc
        {
            get
            {
                // Resource name comes from the localized string table; this needs Page, so it
                // works only when a page is attached.
                return this.Page.ClientScript.GetWebResourceUrl(this.GetType(), SR.GetString("LD_UF_DesignTimeUrl"));
            }
        }

        #endregion

        #region Protected

        #region Write Options

        /// <summary>
        /// Writes the client options for the widget.
        /// </summary>
        /// <returns></returns>
        protected override string WriteOptions()
        {
            // The base options come first; each block below adds a comma only when something is
            // already there, so the list never starts with a comma and never holds ",,".
            string options = base.WriteOptions();

            // add extensions to options if they exist
            if (_allowedExtensions != null && AllowedExtensions.Count > 0)
            {
                if(options.Length > 0)
                    options += ",";
                // ToOption supplies the client-side literal; the result looks like
                // allowedExtensions:<literal>.
                options += string.Format("allowedExtensions:{0}", ((IJQueryOption)AllowedExtensions).ToOption());
                // The upload module refuses, on the server too, the files these extensions leave out.
                UploadProgressManager.Instance.SetAllowedExtensions(ClientControlId, AllowedExtensions);
            }

            if (_extensionIcons != null && FileExtensionIcons.Count > 0)
            {
                if (options.Length > 0)
                    options += ",";
                options += string.Format("fileExtensionIcons:{0}", ((IJQueryOption)FileExtensionIcons).ToOption());
            }

            // controlId is always written, so the client widget and the server handlers share the
            // same id, e.g. controlId:'<guid>'.
            if (options.Length > 0)
                options += ",";
            options += string.Format("controlId:'{0}'", ClientControlId);
            return options;
        }

        #endregion

        #region View State Methods

        /// <summary>
        /// Saves the view state of the server control.
        /// </summary>
        /// <returns>An object that represents the control state to be saved.</returns>
        protected override object SaveViewState()
        {
            // Slot order is fixed: 0 = base state, 1 = icons, 2 = extensions. LoadViewState reads
            // by these indexes, so the two methods must change together.
            ArrayList objArray = new ArrayList
            {
                base.SaveViewState(),
                (_extensionIcons != null) ? ((IStateManager)_extensionIcons).SaveViewState() : null,
                (_allowedExtensions != null) ? ((IStateManager)_allowedExtensions).SaveViewState() : null
            };
            return objArray;
        }

        /// <summary>
        /// Loads the state of the view.
        /// </summary>
        /// <param name="savedState"></param>
        protected override void LoadViewState(object savedState)
        {
            // Assumes savedState is the three-slot ArrayList built by SaveViewState; any other
            // shape fails the cast or the indexing.
            ArrayList objArray = (ArrayList)savedState;
            base.LoadViewState(objArray[0]);
            // A null slot means the collection was never created, so it is not created on load
            // either; a non-null slot creates it through the getter.
            if (objArray[1] != null)
                ((IStateManager)FileExtensionIcons).LoadViewState(objArray[1]);
            if (objArray[2] != null)
                ((IStateManager)AllowedExtensions).LoadViewState(objArray[2]);
        }

        /// <summary>
        /// Using this method forces ViewState tracking on controls.
        /// </summary>
        protected override void TrackViewState()
        {
            // Base tracking is turned on first; the collections that already exist then follow,
            // and collections created later start tracking in their getters.
            base.TrackViewState();
            if (_extensionIcons != null)
                ((IStateManager)_extensionIcons).TrackViewState();
            if (_allowedExtensions != null)
                ((IStateManager)_allowedExtensions).TrackViewState();
        }

        #endregion

        #endregion

        #endregion

        #region Events
        #region Protected
        /// <summary>
        /// Ensures the session is established before the control initializes.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Reading SessionID forces the session to be established before uploads begin; the
            // value itself is not used. This is skipped at design time, where Page.Session may not
            // be available.
            if (!DesignMode)
            {
                string sessionId = this.Page.Session.SessionID;
            }
            base.OnInit(e);
        }

       
         #endregion               
        #endregion
    }
}
