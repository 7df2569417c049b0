using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using Infragistics.WebUI.Shared;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Report.Table;
using Infragistics.WebUI.UltraWebGrid.Exporter;
using Infragistics.WebUI.UltraWebGrid.DocumentExport;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	/// <summary>
	/// Exports the UltraWebGrid to an Infragistics.Documents.Reports.Report.Section.ISection object.
	/// </summary>
	/// <example>
	/// Exporting is a fairly straight forward process.  Exports can be completed in a variety of different
	/// ways, see the Export method for more details.  For the sake of this example, we're assuming the
	/// UltraWebGrid and the exporter are both in the same file.
	/// 
	/// [Visual Basic .NET]
	///		Private Sub btnExport_Click(ByVal sender As Object, ByVal e As System.EventArgs) Handles btnExport.Click
	///			UltraWebGridDocumentExporter1.Export(ssnInfo.Grid)
	///		End Sub 
	///	
	///	[C#]
	///		private void btnExport_Click(object sender, System.EventArgs e)
	///		{
	///			UltraWebGridDocumentExporter1.Export(ssnInfo.Grid);
	///		}
	/// </example>
	[DefaultProperty("ExportMode")]
	[ToolboxData("<{0}:UltraWebGridDocumentExporter runat=server></{0}:UltraWebGridDocumentExporter>")]
	[DefaultEvent("BeginExport")]
	[ToolboxBitmap(typeof(UltraWebGridDocumentExporter), "UltraWebGridDocumentExporter.bmp")]
#if !CF
	[Designer("Infragistics.WebUI.UltraWebGrid.DocumentExport.Design.DocumentExporterDesigner,Midenix.WebUI.UltraWebGrid.DocumentExport.v11.1.Design, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
#endif
	[ParseChildren(true), PersistChildren(false)]
	[LicenseProvider(typeof(Infragistics.WebUI.Shared.UltraLicenseProvider))]
	[UltraLicense("UltraWebGridDocumentExporter")]
	public class UltraWebGridDocumentExporter : UltraWebGridExporter, IUltraLicensedComponent
	{
		UltraWebGrid grid;
		ISection section;
		 
		Stream outputStream;
		bool closeStream = false;

		/// <summary>
		/// Creates a new exporter and validates its license.
		/// </summary>
		public UltraWebGridDocumentExporter()
		{
			this.license = LicenseManager.Validate(typeof(UltraWebGridDocumentExporter), this) as Infragistics.WebUI.Shared.UltraLicense;
		}
			
		/// <summary>
		/// Occurs before the grid is beginning to be exported to the Infragistics.Documents.Reports.Report.Section.ISection.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_BeginExport")]
		public event EventHandler<DocumentExportEventArgs> BeginExport;
		
		/// <summary>
		/// Raises the OnBeginExport event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnBeginExport(DocumentExportEventArgs e)
		{
			if (this.BeginExport != null)
				this.BeginExport(this, e);
		}
		
		/// <summary>
		/// Occurs after the grid has been exported to the Infragistics.Documents.Reports.Report.Section.ISection.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_EndExport")]
		public event EventHandler<EndExportEventArgs> EndExport;
		
		/// <summary>
		/// Raises the OnEndExport event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnEndExport(EndExportEventArgs e)
		{
			if (this.EndExport != null)
				this.EndExport(this, e);
		}

		/// <summary>
		/// Occurs after the a row has been initialized, but before the row is exported.
		/// </summary>
		[LocalizedDescription("LD_DocumentExporter_E_InitializeRow")]
		[LocalizedCategory("LC_Behavior")]
		public event EventHandler<DocumentExportInitializeRowEventArgs> InitializeRow;
		
		/// <summary>
		/// Raises the OnInitializeRow event
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnInitializeRow(DocumentExportInitializeRowEventArgs e)
		{
			if (this.InitializeRow != null)
				this.InitializeRow(this, e);
		}
		
		/// <summary>
		/// Occurs before a row is exported.
		/// </summary>
		[LocalizedDescription("LD_DocumentExporter_E_RowExporting")]
		[LocalizedCategory("LC_Behavior")]
		public event EventHandler<RowExportingEventArgs> RowExporting;
		
		/// <summary>
		/// Raises the OnRowExporting event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual bool OnRowExporting(RowExportingEventArgs e)
		{
			if (this.RowExporting != null)
				this.RowExporting(this, e);

			return !e.Cancel;
		}

		/// <summary>
		/// Occurs after a row is exported.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_RowExported")]
		public event EventHandler<RowExportedEventArgs> RowExported;
		
		/// <summary>
		/// Raises the OnRowExported event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnRowExported(RowExportedEventArgs e)
		{
			if (this.RowExported != null)
				this.RowExported(this, e);
		}

		/// <summary>
		/// Occurs before a cell is exported.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_CellExporting")]
		public event EventHandler<CellExportingEventArgs> CellExporting;
		
		/// <summary>
		/// Raises the OnCellExporting event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual bool OnCellExporting(CellExportingEventArgs e)
		{
			if (this.CellExporting != null)
				this.CellExporting(this, e);

			return !e.Cancel;
		}

		/// <summary>
		/// Occurs after a cell is exported.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_CellExported")]
		public event EventHandler<CellExportedEventArgs> CellExported;
		
		/// <summary>
		/// Raises the OnCellExported event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnCellExported(CellExportedEventArgs e)
		{
			if (this.CellExported != null)
				this.CellExported(this, e);
		}
		
		/// <summary>
		/// Occurs before a header row is exported.
		/// </summary>
		[LocalizedDescription("LD_DocumentExporter_E_HeaderRowExporting")]
		[LocalizedCategory("LC_Behavior")]
		public event EventHandler<MarginRowExportingEventArgs> HeaderRowExporting;
		
		/// <summary>
		/// Raises the OnHeaderRowExporting event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual bool OnHeaderRowExporting(MarginRowExportingEventArgs e)
		{
			if (this.HeaderRowExporting != null)
				this.HeaderRowExporting(this, e);

			return !e.Cancel;
		}
		
		/// <summary>
		/// Occurs after a header row is exported.
		/// </summary>
		[LocalizedDescription("LD_DocumentExporter_E_HeaderRowExported")]
		[LocalizedCategory("LC_Behavior")]
		public event EventHandler<MarginRowExportedEventArgs> HeaderRowExported;
		
		/// <summary>
		/// Raises the OnHeaderRowExported event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnHeaderRowExported(MarginRowExportedEventArgs e)
		{
			if (this.HeaderRowExported != null)
				this.HeaderRowExported(this, e);
		}

		/// <summary>
		/// Occurs before a header cell is exported.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_HeaderCellExporting")]
		public event EventHandler<MarginCellExportingEventArgs> HeaderCellExporting;
		
		/// <summary>
		/// Raises the OnHeaderCellExporting event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual bool OnHeaderCellExporting(MarginCellExportingEventArgs e)
		{
			if (this.HeaderCellExporting != null)
				this.HeaderCellExporting(this, e);

			return !e.Cancel;
		}
		
		/// <summary>
		/// Occurs after a header cell is exported.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_HeaderCellExported")]
		public event EventHandler<MarginCellExportedEventArgs> HeaderCellExported;
		
		/// <summary>
		/// Raises the OnHeaderCellExported event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnHeaderCellExported(MarginCellExportedEventArgs e)
		{
			if (this.HeaderCellExported != null)
				this.HeaderCellExported(this, e);
		}

		/// <summary>
		/// Occurs before a footer row is exported.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_FooterRowExporting")]
		public event EventHandler<MarginRowExportingEventArgs> FooterRowExporting;
		
		/// <summary>
		/// Raises the OnFooterRowExporting event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual bool OnFooterRowExporting(MarginRowExportingEventArgs e)
		{
			if (this.FooterRowExporting != null)
				this.FooterRowExporting(this, e);

			return !e.Cancel;
		}
		
		/// <summary>
		/// Occurs after a footer row is exported.
		/// </summary>
		[LocalizedDescription("LD_DocumentExporter_E_FooterRowExported")]
		[LocalizedCategory("LC_Behavior")]
		public event EventHandler<MarginRowExportedEventArgs> FooterRowExported;
		
		/// <summary>
		/// Raises the OnFooterRowExported event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnFooterRowExported(MarginRowExportedEventArgs e)
		{
			if (this.FooterRowExported != null)
				this.FooterRowExported(this, e);
		}

		/// <summary>
		/// Occurs before a footer cell is exported.
		/// </summary>
		[LocalizedDescription("LD_DocumentExporter_E_FooterCellExporting")]
		[LocalizedCategory("LC_Behavior")]
		public event EventHandler<MarginCellExportingEventArgs> FooterCellExporting;
		
		/// <summary>
		/// Raises the OnFooterCellExporting event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual bool OnFooterCellExporting(MarginCellExportingEventArgs e)
		{
			if (this.FooterCellExporting != null)
				this.FooterCellExporting(this, e);

			return !e.Cancel;
		}
		
		/// <summary>
		/// Occurs after a footer cell is exported.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_FooterCellExported")]
		public event EventHandler<MarginCellExportedEventArgs> FooterCellExported;
		
		/// <summary>
		/// Raises the OnFooterCellExported event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual void OnFooterCellExported(MarginCellExportedEventArgs e)
		{
			if (this.FooterCellExported != null)
				this.FooterCellExported(this, e);
		}

		#region Properties
		#region Behavior
		/// <summary>
		/// Gets or sets the file name offered for the exported document.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue("")]
		[LocalizedDescription("LD_DocumentExporter_P_DownloadName")]
		[LocalizedCategory("LC_Behaviour")]
		public string DownloadName
		{
			get
			{
				if (ViewState["DownloadName"] != null)
					return (string)ViewState["DownloadName"];
				else
					return string.Empty;
			}
			set
			{
				if (!string.IsNullOrEmpty(value))
					ViewState["DownloadName"] = SanitizeFilename(value);
				else
					ViewState["DownloadName"] = null;
			}
		}

		/// <summary>
		/// Gets or sets the file format in which to export.  The default is FileFormat.Pdf.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(FileFormat.Pdf)]
		[LocalizedDescription("LD_DocumentExporter_P_Format")]
		[LocalizedCategory("LC_Behaviour")]
		public FileFormat Format
		{
			get
			{
				if (ViewState["Format"] != null)
					return (FileFormat)ViewState["Format"];
				else
					return FileFormat.Pdf;
			}
			set
			{
				ViewState["Format"] = value;
			}
		}
		
		/// <summary>
		/// Gets or sets whether rows are sized automatically.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(DefaultableBoolean.True)]
		[LocalizedDescription("LD_DocumentExporter_P_AutoSize")]
		[LocalizedCategory("LC_Behaviour")]
		public DefaultableBoolean AutoSizeRows
		{
			get
			{
				if (ViewState["AutoSizeRows"] != null)
					return (DefaultableBoolean)ViewState["AutoSizeRows"];
				else
					return DefaultableBoolean.True;
			}
			set
			{
				ViewState["AutoSizeRows"] = value;
			}
		}
		
		#endregion

		#region Appearance
		/// <summary>
		/// Gets or sets the orientation of the target paper.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(PageOrientation.Portrait)]
		[LocalizedDescription("LD_DocumentExporter_P_TargetPaperOrientation")]
		[LocalizedCategory("LC_Appearance")]
		public PageOrientation TargetPaperOrientation
		{
			get
			{
				if (ViewState["TargetPaperOrientation"] != null)
					return (PageOrientation)ViewState["TargetPaperOrientation"];
				else
					return PageOrientation.Portrait;
			}
			set
			{
				ViewState["TargetPaperOrientation"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the page margins.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_DocumentExporter_P_Margins")]
		[LocalizedCategory("LC_Appearance")]
		public PageMargins Margins
		{
			get
			{
				if (ViewState["Margins"] != null)
					return (PageMargins)ViewState["Margins"];
				else
					return PageMargins.Narrow;
			}
			set
			{
				ViewState["Margins"] = value;
			}
		}

		/// <summary>
		/// Returns true if the Margins property should be serialized, otherwise false.
		/// </summary>
		/// <returns>True if Margins should be serialized, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected bool ShouldSerializeMargins()
		{
			return Margins != PageMargins.Narrow;
		}

		/// <summary>
		/// Resets the Margins to its default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMargins()
		{
			this.Margins = PageMargins.Narrow;
		}

		/// <summary>
		/// Gets or sets the size of the target paper.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_DocumentExporter_P_TargetPaperSize")]
		[LocalizedCategory("LC_Appearance")]
		public PageSize TargetPaperSize
		{
			get
			{
				if (ViewState["targetPaperSize"] != null)
					return (PageSize)ViewState["targetPaperSize"];
				else
					return PageSizes.Letter;
			}
			set
			{
				ViewState["targetPaperSize"] = value;
			}
		}
		
		/// <summary>
		/// Returns true if the TargetPaperSize property should be serialized, otherwise false.
		/// </summary>
		/// <returns>True if TargetPaperSize should be serialized, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected bool ShouldSerializeTargetPaperSize()
		{
			return TargetPaperSize != PageSizes.Letter;
		}

		/// <summary>
		/// Resets the TargetPaperSize to its default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetPaperSize()
		{
			this.TargetPaperSize = PageSizes.Letter;
		}
		#endregion
		#region Behavior
		/// <summary>
		/// Gets the resources for the document exporter.
		/// </summary>
		[DefaultValue(typeof(ExportResources), "")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("LD_DocumentExporter_P_ExportResources")]
		public ExportResources ExportResources
		{
			get
			{
				if (this.exportResources == null)
				{
					this.exportResources = new ExportResources();
					if (this.IsTrackingViewState)
						((IStateManager)this.exportResources).TrackViewState();
				}
				return this.exportResources;
			}
		}

		/// <summary>
		/// Gets or sets the data export mode for the document exporter.
		/// </summary>
		[DefaultValue(DataExportMode.AllDataInDataSource)]
		[LocalizedDescription("LD_DocumentExporter_P_DataExportMode")]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public DataExportMode DataExportMode
		{
			get
			{
				if (ViewState["ExportMode"] != null)
					return (DataExportMode)ViewState["ExportMode"];
				else
					return DataExportMode.AllDataInDataSource;
			}
			set
			{
				ViewState["ExportMode"] = value;
			}
		}
		#endregion
		#region Resolved Properties
		internal PageSize TargetPaperSizeResolved
		{
			get
			{
				float width, height;

				PageSize paperSize = TargetPaperSize;

				if (TargetPaperOrientation == PageOrientation.Portrait)
				{
					width = paperSize.Width;
					height = paperSize.Height;
				}
				else
				{
					width = paperSize.Height;
					height = paperSize.Width;
				}

				return new PageSize(width, height);
			}
		}

		/// <summary>
		/// Returns the resolved download name
		/// </summary>
		protected virtual string DownloadNameResolved
		{
			get
			{
				if (!string.IsNullOrEmpty(this.DownloadName))
				{
					string fileName = this.DownloadName;

					// if they specified an extension, append the proper extenion format
					if (this.DownloadName.EndsWith("." + this.DownloadExtension))
						return fileName;
					else
						return this.DownloadName + "." + this.DownloadExtension;
				}
				else
				{
					return "document." + this.DownloadExtension;
				}
			}
		}

		/// <summary>
		/// Gets the download extension for the appropriate file format
		/// </summary>
		protected override string DownloadExtension
		{
			get
			{
				switch (this.Format)
				{
					case FileFormat.Pdf:
						return "pdf";
					case FileFormat.Xps:
						return "xps";
					case FileFormat.Txt:
						return "txt";
					default:
						return string.Empty;
				}
			}
		}

		/// <summary>
		/// Gets the MIME type for the appropriate file format
		/// </summary>
		protected virtual string MimeType
		{
			get
			{
				switch (this.Format)
				{
					case FileFormat.Pdf:
						return "application/pdf";
					case FileFormat.Xps:
						return "application/vnd.ms-xpsdocument";
					case FileFormat.Txt:
						return "text/plain";
					default:
						return null;
				}
			}
		}
		#endregion

		#region Design Properties
		
		/// <summary>
		/// Gets the versioning information for this control
		/// </summary>
		/// <remarks>
		/// The About property is used by the designer to display advertisement properties, such as 
		/// version and copyright notices. The DesignOnly attribute restricts the property
		/// to being accessable only in design time.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), ParenthesizePropertyName(true)]
		[LocalizedDescription("LD_DocumentExporter_P_Aboutgetreturn")]
		[LocalizedCategory("LC_Design")]
		[Editor("Infragistics.WebUI.Shared.AboutDialogEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DesignOnly(true)]
		public object About
		{ 
			get
			{
				return null;
			}
		}
		#endregion
		#endregion

		#region Public Methods

		/// <summary>
		/// Disposes of the exporter and its license.
		/// </summary>
		public override void Dispose()
		{
            try
            {
                if (this.license != null)
                {
                    this.license.Dispose();
                    this.license = null;
                }
            }
            finally
            {
                base.Dispose();
            }
		}
		
		/// <summary>
		/// Exports a grid to a section of a new report.
		/// </summary>
		/// <param name="grid">The grid to export.</param>
		/// <returns>The section that the grid has been exported to.</returns>
		public Infragistics.Documents.Reports.Report.Section.ISection Export(UltraWebGrid grid)
		{
			Report rpt = new Report();
			return this.Export(grid, rpt);
		}
		
		/// <summary>
		/// Exports the UltraWebGrid to the section
		/// </summary>
		/// <param name="grid">The UltraWebGrid intance to export.</param>
		/// <param name="section">The section instance to receive the content.</param>
		/// <returns>The section that the grid has been exported to.</returns>
		public Infragistics.Documents.Reports.Report.Section.ISection Export(UltraWebGrid grid, ISection section)
		{
			this.grid = grid;
			this.section = section;

			//Export to a document
			Export();

			//Render
			if (ExportMode != Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.OpenResponseStream)
			{
				// The document is written to the response stream when the page renders.
				Page.SetRenderMethodDelegate(new RenderMethod(this.RenderDocumentToResponse));
			}
			else if (ExportMode == Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.OpenResponseStream && outputStream != null)
			{
				section.Parent.Publish(outputStream, this.Format);
				if (closeStream)
					outputStream.Close();
			}
			
			// return the section that we used for the export
			return section;
		}

		/// <summary>
		/// Exports a grid to the specified section.
		/// </summary>
		/// <param name="grid">The grid to export.</param>
		/// <param name="report">The report to export to.</param>
		/// <returns>The section that the grid has been exported to.</returns>
		public Infragistics.Documents.Reports.Report.Section.ISection Export(UltraWebGrid grid, Infragistics.Documents.Reports.Report.Report report)
		{
			ISection s = report.AddSection();
			return Export(grid, s);
		}

		/// <summary>
		/// Exports the UltraWebGrid to a given stream.
		/// </summary>
		/// <param name="grid">The UltraWebGrid instance to export.</param>
		/// <param name="stream">The stream where the file will be written to.</param>
		/// <param name="closeStream">Whether or not to close the stream (on true) or let the caller handle disposing of the stream (on false).</param>
		public Infragistics.Documents.Reports.Report.Section.ISection Export(UltraWebGrid grid, Stream stream, bool closeStream)
		{
			this.outputStream = stream;
			this.ExportMode = Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.OpenResponseStream;
			this.closeStream = closeStream;

			Report rpt = new Report();
			return Export(grid, rpt);
		}

		/// <summary>
		/// Exports the UltraWebGrid to a given section and then to a given stream.
		/// </summary>
		/// <param name="grid">The UltraWebGrid instance to export.</param>
		/// <param name="section">The section to export to.</param>
		/// <param name="stream">The stream where the file will be written to.</param>
		/// <param name="closeStream">Whether or not to close the stream (on true) or let the caller handle disposing of the stream (on false).</param>
		public Infragistics.Documents.Reports.Report.Section.ISection Export(UltraWebGrid grid, ISection section, Stream stream, bool closeStream)
		{
			this.outputStream = stream;
			this.ExportMode = Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.OpenResponseStream;
			this.closeStream = closeStream;

			return Export(grid, section);
		}
		#endregion

		#region Overridables

		/// <summary>
		/// Exports the grid to the section.
		/// </summary>
		protected void Export()
		{
			Infragistics.WebUI.UltraWebGrid.UltraGridLayout.IsDocumentExporting = true;
			try
			{

			OnBeginExport(new Infragistics.WebUI.UltraWebGrid.DocumentExport.DocumentExportEventArgs(this.grid.DisplayLayout, this.section));

			// Store the allowPaging setting
			bool bPaging = this.grid.DisplayLayout.Pager.AllowPaging;

			// Store the loadOnDemand setting
			Infragistics.WebUI.UltraWebGrid.LoadOnDemand eLoadOnDemand = this.grid.DisplayLayout.LoadOnDemand;
			try
			{

			// When all data is exported, paging and load on demand are turned off
			// so that every row is bound before rendering.
			if (this.DataExportMode == Infragistics.WebUI.UltraWebGrid.DocumentExport.DataExportMode.AllDataInDataSource)
			{
				if (this.grid.DisplayLayout.LoadOnDemand != Infragistics.WebUI.UltraWebGrid.LoadOnDemand.None || this.grid.DisplayLayout.Pager.AllowPaging)
				{
					Infragistics.WebUI.UltraWebGrid.UltraGridLayout.IsDocumentExporting = false;
					this.grid.DisplayLayout.LoadOnDemand = Infragistics.WebUI.UltraWebGrid.LoadOnDemand.None;
					this.grid.DisplayLayout.Pager.AllowPaging = false;
					Infragistics.WebUI.UltraWebGrid.UltraGridLayout.IsDocumentExporting = true;

					this.grid.DataBind();
				}
			}

			// Render the grid into the section
			RenderDocument();
			}
			finally
			{
			// Restore the allowPaging setting
			if (this.DataExportMode == Infragistics.WebUI.UltraWebGrid.DocumentExport.DataExportMode.AllDataInDataSource)
			{
				if (bPaging || eLoadOnDemand != Infragistics.WebUI.UltraWebGrid.LoadOnDemand.None)
				{
					this.grid.Rows.Clear();
					Infragistics.WebUI.UltraWebGrid.UltraGridLayout.IsDocumentExporting = false;
					this.grid.DisplayLayout.LoadOnDemand = eLoadOnDemand;
					this.grid.DisplayLayout.Pager.AllowPaging = bPaging;
					Infragistics.WebUI.UltraWebGrid.UltraGridLayout.IsDocumentExporting = true;

					this.grid.DataBind();
				}
			}
			}

			OnEndExport(new Infragistics.WebUI.UltraWebGrid.DocumentExport.EndExportEventArgs(this.grid.DisplayLayout, this.section, this.outputStream));
			}
			finally
			{
			Infragistics.WebUI.UltraWebGrid.UltraGridLayout.IsDocumentExporting = false;
			}
		}

		/// <summary>
		/// Performs the rendering portion of the Export.  You should probably override this method and always call the base.RenderDocument
		/// method at the beginning to do normal rendering, but certain specific rendering can be applied after.
		/// </summary>
		protected virtual void RenderDocument()
		{
			this.section.PageSize = this.CalculateIdealPageSize();

			this.section.PageMargins.Left = this.Margins.Left;
			this.section.PageMargins.Right = this.Margins.Right;
			this.section.PageMargins.Top = this.Margins.Top;
			this.section.PageMargins.Bottom = this.Margins.Bottom;

			StyleSheet styleSheet = new StyleSheet();
			styleSheet.LinkedClasses.AddStyles(this.grid);
			styleSheet.PageClasses.AddStyles(this.grid);
			styleSheet.GraphicsCache.FontDirectory = ExportResources.FontDirectoryResolved;
			styleSheet.GraphicsCache.FontsEmbedded = ExportResources.FontsEmbedded;

			ReportRenderer reportRenderer = new ReportRenderer(this, this.grid, this.section, styleSheet);

			// Now, we can finally export the grid
			reportRenderer.Render();
		}

		/// <summary>
		/// This method is fired when RenderMethodDelegate is setup.  This writes the final document to the response stream.
		/// </summary>
		/// <param name="writer">The HTML writer being used to write our final HTML</param>
		/// <param name="control">The control being rendered.</param>
		protected virtual void RenderDocumentToResponse(HtmlTextWriter writer, Control control)
		{	
			// The response is only written here when the export is not going to a stream.
			if (ExportMode != Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.OpenResponseStream)
			{
				// Clear the HTML stream before our document writes to avoid invalid file format errors in Acrobat.
				this.Page.Response.Clear();

				StringBuilder contentDisposition = new StringBuilder();

				if (ExportMode == Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.Download)
				{
					// If they specified 'Download', specify the attachment attribute so the browser just prompts
					// to download the file and doesn't try to immediately open it
					contentDisposition.Append("attachment; ");					
				}

				contentDisposition.Append("filename=" + DownloadNameResolved);
				this.Page.Response.AddHeader("Content-Disposition", contentDisposition.ToString());
				this.Page.Response.ContentType = MimeType;
				this.Page.Response.Buffer = true;
				section.Parent.Publish(this.Page.Response.OutputStream, this.Format);
				this.Page.Response.Flush();
				this.Page.Response.End();
				this.Page.Controls.Clear();
			}
		}

		private PageSize CalculateIdealPageSize()
		{
			float gridWidth = this.CalculateLargestBandExtent();
			PageSize paperSize = this.TargetPaperSizeResolved;

			if (this.HasAllRelativeWidthColumns())
				return paperSize;

			float decidedWidth = Infragistics.Documents.Reports.Utils.Converter.PixelsToPoints(gridWidth);

			// Add the left and right margins widths to the overall width as well
			decidedWidth += Margins.Left + Margins.Right;

			// If we're less than the target, than just return the target size
			if (decidedWidth <= paperSize.Width)
				return paperSize;

			// Otherwise, we'll need to determine how many pages wide the width is before we set it
			float pages = decidedWidth / paperSize.Width;
			return new PageSize(decidedWidth, paperSize.Height * pages);
		}

		private float CalculateLargestBandExtent()
		{
			float largestWidth = 0;
			float sumOfIndentations = 0;

			foreach (UltraGridBand band in grid.Bands)
			{
				foreach (UltraGridColumn column in band.SortedColumns)
				{
					// indent any groupby columns
					if (column.IsGroupByColumn && band.IndentationType != IndentationType.None)
						sumOfIndentations += band.IndentationResolved;
				}

				float bandWidth = CalculateBandExtent(band);

				// Add the indentations
				bandWidth += sumOfIndentations;

				largestWidth = Math.Max(largestWidth, bandWidth);

				if (band.IndentationType != IndentationType.None)
					sumOfIndentations += band.IndentationResolved;
			}

			return largestWidth;
		}

		private float CalculateBandExtent(UltraGridBand band)
		{
			float bandWidth = 0;

            if (band.RowSelectorsResolved != RowSelectors.No)
			{
                if (band.RowSelectorStyle.Width != Unit.Empty && band.RowSelectorStyle.Width.Type == UnitType.Pixel)
                    bandWidth += (int)band.RowSelectorStyle.Width.Value;
                else if (band.Grid.DisplayLayout.RowSelectorStyleDefault.Width != Unit.Empty && band.Grid.DisplayLayout.RowSelectorStyleDefault.Width.Type == UnitType.Pixel)
                    bandWidth += (int)band.Grid.DisplayLayout.RowSelectorStyleDefault.Width.Value;
                else
                    bandWidth += 22;
            }

			// Add the width of the other band margins as well, just in case
			if (band.Grid.Bands.Count > 1 && band.IndentationTypeResolved != IndentationType.None)
				bandWidth += band.IndentationResolved;

			// Now add the width of the columns as a whole.
			foreach (UltraGridColumn column in band.Columns)
			{
				if (column.Visible && !(column is TemplatedColumn))
				{
					Unit unit = column.Width;

					if (unit.Type == UnitType.Pixel)
						bandWidth += (int)column.WidthResolved.Value;
				}
			}

			return bandWidth;
		}

		private bool HasAllRelativeWidthColumns()
		{
			foreach (UltraGridBand band in grid.Bands)
			{
				if ((band.Grid.Bands.Count > 1 && band.IndentationTypeResolved != IndentationType.None) ||
					band.RowSelectorsResolved != RowSelectors.No)
					return false;

				// Now add the width of the columns as a whole.
				foreach (UltraGridColumn column in band.Columns)
				{
					if (column.Visible && !(column is TemplatedColumn))
					{
						if (column.Width.Type == UnitType.Pixel)
							return false;
					}
				}
			}

			return true;
		}

		private bool HasAllPixelColumns()
		{
			foreach (UltraGridBand band in grid.Bands)
			{
				// Now add the width of the columns as a whole.
				foreach (UltraGridColumn column in band.Columns)
				{
					if (column.Visible && !(column is TemplatedColumn))
					{
						if (column.Width.Type != UnitType.Pixel)
							return false;
					}
				}
			}

			return true;
		}

		internal Unit FrameWidth
		{
			get
			{
				if (HasAllPixelColumns())
					return Unit.Pixel((int)this.CalculateLargestBandExtent());

				return Unit.Percentage(100.00);
			}
		}
		#endregion

		#region State Management
		/// <summary>
		/// Reloads the component to its last saved state.
		/// </summary>
		/// <param name="savedState">The saved state information.</param>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected override void LoadViewState(object savedState) 
		{
			if (savedState == null)
				return;

			object[] tuple = (object[])savedState;
			if (tuple.Length != 2)
				return;

			if (tuple[0] != null)
				base.LoadViewState(tuple[0]);

			if (tuple[1] != null && this.ExportResources != null)
				((IStateManager)this.ExportResources).LoadViewState(tuple[1]);
		}

		/// <summary>
		/// Saves the current state of UltraWebGridDocumentExporter.
		/// </summary>
		/// <returns>The saved state information.</returns>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected override object SaveViewState() 
		{
			object[] tuple = new object[] { base.SaveViewState(), 
				this.ExportResources != null? ((IStateManager)this.ExportResources).SaveViewState() : null };

			return tuple;
		}

		/// <summary>
		/// Instructs the control to track changes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected override void TrackViewState() 
		{
			base.TrackViewState();
			if (this.ExportResources != null)
				((IStateManager)this.ExportResources).TrackViewState();
		}
		#endregion
		
        #region IUltraLicensedComponent Members
        private Infragistics.WebUI.Shared.UltraLicense license;

		#region Private Variables

		ExportResources exportResources;

		#endregion

        Infragistics.WebUI.Shared.UltraLicense IUltraLicensedComponent.License
        {
            get { return this.license; }
        }
        #endregion
	}
}
