namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	using	System;
	using	System.ComponentModel;
	using	System.ComponentModel.Design;
	using	System.Drawing.Design;
	using	Infragistics.WebUI.Shared;
	using	Infragistics.WebUI.UltraWebGrid;
	using	Infragistics.Documents.Excel;

	using	System.IO;
	using	System.Web.UI;
	using	System.Web;


	[
	Designer("Infragistics.WebUI.UltraWebGrid.ExcelExport.Design.ExcelExporterDesigner,Midenix.WebUI.UltraWebGrid.ExcelExport.v11.1.Design, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"),
	DefaultEvent("BeginExport"),
	DefaultProperty("ExportMode"),
	LicenseProvider(typeof(UltraLicenseProvider)),
	UltraLicenseAttribute("UltraWebGridExcelExporter"),
	Infragistics.WebUI.Design.IntellisenseTargetNamespace("http://schemas.vendor.example/ASPNET/WebControls/ExcelExporter"),
	ToolboxData("<{0}:UltraWebGridExcelExporter runat='server'></{0}:UltraWebGridExcelExporter>")
	]
	/// <summary>
	/// The UltraWebGridExcelExporter Class is used to publish grid data.
	/// </summary>
	public class UltraWebGridExcelExporter : Control, IUltraLicensedComponent, IDisposable, IGenerateGridExportEvents
	{

		#region Constructors...

		// Constructor
		public UltraWebGridExcelExporter() 
		{

			// The order of this array is the order in which the event callbacks are handed to
			// ExcelExporterImpl. Keep it unchanged when adding or removing events.
			FireExportEvent[] onEventMethods = new FireExportEvent[]      {
													new FireExportEvent(_onBeginExport),
													new FireExportEvent(_onInitializeRow),
													new FireExportEvent(_onInitializeColumn),
													new FireExportEvent(_onRowExporting),
													new FireExportEvent(_onRowExported),
													new FireExportEvent(_onSummaryRowExporting),
													new FireExportEvent(_onSummaryRowExported),
													new FireExportEvent(_onHeaderRowExporting),
													new FireExportEvent(_onHeaderRowExported),
													new FireExportEvent(_onCellExporting),
													new FireExportEvent(_onCellExported),
													new FireExportEvent(_onHeaderCellExporting),
													new FireExportEvent(_onHeaderCellExported),
													new FireExportEvent(_onSummaryCellExporting),
													new FireExportEvent(_onSummaryCellExported),
													new FireExportEvent(_onEndExport)
												};

			this.onEventMethods = onEventMethods;

			// This throws if there is no valid license, so construction fails before any other
			// field is set.
			this.license = (UltraLicense)LicenseManager.Validate(typeof(UltraWebGridExcelExporter), this);

			// Default-init a few properties
			this.exportedGridID = null;
			// The export works from these field defaults until ViewState or the setters override
			// them.
			this.worksheetName = DefaultWorksheetName;
			this.downloadFileName = string.Empty;
			this.exportStartCol = 0;
			this.exportStartRow = 0;
			this.exportMode = ExportMode.Download;
			this.coerceMode = TypeCoercionMode.Default;
			//
			this.Init += new System.EventHandler(this.Control_Init);
			// Load copies the ViewState values back into the fields. See FreshenProperties.
			this.Load += new System.EventHandler(this.FreshenProperties);

		}

		// Overidden constructor
		public UltraWebGridExcelExporter(string id) : this()
		{
			this.ID = id;
		}

		#endregion

		#region Dispose support...

		/// <summary>
		/// This is true from the moment Export records the grid ID until Render has streamed the
		/// file.
		/// </summary>
		protected bool ExportCalled
		{
			get { return null != this.exportedGridID; }
		}

		// Implement IDisposable interface
		void IDisposable.Dispose()
		{
			// The license is disposed once and then set to null, so a second Dispose does not
			// touch it again.
			if (null != this.license)
			{
				((System.ComponentModel.License)this.license).Dispose();
				this.license = null;
			}
			base.Dispose();
		}

		#endregion

		#region IUltraLicensedComponent Implementation

		UltraLicense IUltraLicensedComponent.License
		{
			get { return this.license; }
		}

		#endregion

		#region About

		[
			Editor("Infragistics.WebUI.Shared.AboutDialogEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
			LocalizedDescriptionAttribute("LD_UltraWebGridExcelExporter_P_AboutGetReturn"),
			LocalizedCategoryAttribute("LC_Design"),
			DesignOnly(true),
			ParenthesizePropertyName(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public object About 
		{ 
			get { return null; }
		}

		#endregion

		#region Public Properties...

		[
			LocalizedDescriptionAttribute("LD_Behavior_P_ExportMode"),	
			LocalizedCategory("LC_Behavior"),
			DefaultValue(ExportMode.Download),
			Bindable(true)
		]
		public ExportMode ExportMode
		{
			// Reading from ViewState also refreshes the backing field. Export and Render read the
			// fields directly, so the fields are only current after a getter has run.
			get { if(ViewState["xM"] != null){ exportMode = (ExportMode)ViewState["xM"]; } return exportMode; }
			set
			{
				try{
					exportMode = value;
					ViewState["xM"] = exportMode;
				}catch(System.InvalidCastException){
					exportMode = ExportMode.Download;
				}
			}
		}

		[
			LocalizedDescriptionAttribute("LD_Behavior_P_WorksheetName"),	
			LocalizedCategory("LC_Behavior"),
			DefaultValue("Sheet1"),
			Bindable(true)
		]

		public string WorksheetName
		{
			get
			{
				if(ViewState["wN"] != null)
				{
					worksheetName = (string)ViewState["wN"];
				}

				return worksheetName;
			}
			set
			{
				if(value != null && value.Trim().Length > 0)
				{
					// Make sure the proposed name has no bad characters.
					string cleanName = RemoveBadNameChars(value);

					bool acceptName = true;

					// As with DownloadName, the validation event fires only after Init, and the
					// handler's ApprovedName replaces the cleaned name.
					if(this.isInitd)
					{
						// Give users a chance to intervene and correct a bad name.
						NameValidatingEventArgs vea = new NameValidatingEventArgs("WorksheetName", this.worksheetName, value, cleanName);
						acceptName = this.OnNameValidating(vea);
						cleanName = vea.ApprovedName;
					}

					if(acceptName)
					{
						this.worksheetName = cleanName;
						ViewState["wN"] = this.worksheetName;
					}
				}
				else
				{
					// A null or blank name resets to the localized default and drops the ViewState
					// entry, so a later read returns the default.
					worksheetName = DefaultWorksheetName;
					ViewState["wN"] = null;
				}
			}
		}

		[
			LocalizedDescriptionAttribute("LD_Behavior_P_DownloadName"),	
			LocalizedCategory("LC_Behavior"),
			DefaultValue(""),
			Bindable(true)
		]
		public string DownloadName
		{
			get
			{
				if(ViewState["dN"] != null)
					downloadFileName = (string)ViewState["dN"];

				return downloadFileName;
			}
			set
			{
				if(value != null && value.Length > 0)
				{
					// Make sure the proposed name has no bad characters.
					string cleanName = RemoveBadFileChars(value);

					bool acceptName = true;

					// make sure file name is of suitable extension
					if (!cleanName.ToUpper().EndsWith(DefaultFileExtension))
					{
						int nDot = cleanName.LastIndexOf('.');
						if (-1 != nDot)
							cleanName = cleanName.Remove(nDot, cleanName.Length - nDot);

						cleanName += DefaultFileExtension;
					}

					// NameValidating is raised only after Init. Values set from markup or before
					// Init are taken without the event.
					if(this.isInitd)
					{
						// Give users a chance to intervene and correct a bad name.
						NameValidatingEventArgs vea = new NameValidatingEventArgs("DownloadName", this.downloadFileName, value, cleanName);
						acceptName = this.OnNameValidating(vea);
						// A handler may substitute its own name through ApprovedName. That name is
						// stored as given and does not pass through the character filter again.
						cleanName = vea.ApprovedName;
					}

					if(acceptName)
					{
						this.downloadFileName = cleanName;
						ViewState["dN"] = this.downloadFileName;
					}
				}
				else
				{
					this.downloadFileName = string.Empty;
					ViewState["dN"] = null;
				}
			}
		}

		[
			LocalizedDescriptionAttribute("LD_Behavior_P_ExcelStartRow"),	
			LocalizedCategory("LC_Behavior"),
			DefaultValue(1),
			Bindable(true)
		]
		public int ExcelStartRow
		{
			// ExportStartRow is kept zero-based; the getter returns it one-based and clamped to
			// 1..65536. A stored 0 reads back as 1, and a stored 65535 reads back as 65536.
			get { if (ViewState["sR"] != null){ exportStartRow = (int)ViewState["sR"]; } return Math.Min(Math.Max(exportStartRow + 1, 1),65536); }
			// Clamp to 1..65536 before going zero-based. Setting 0 or -5 stores 0, and setting
			// 70000 stores 65535, so the field always stays within the range that Export(grid,
			// worksheet, row, col) accepts.
			set { this.exportStartRow = Math.Min(Math.Max(1, value), 65536) - 1; ViewState["sR"] = exportStartRow; }
		}

		[
			LocalizedDescriptionAttribute("LD_Behavior_P_ExcelStartColumn"),	
			LocalizedCategory("LC_Behavior"),
			DefaultValue("A"),
			Bindable(true)
		]
		public string ExcelStartColumn
		{
			get { if (ViewState["sC"] != null){ exportStartCol = (int)ViewState["sC"]; } return ConvertZeroBasedToExcelColumn(exportStartCol); }
			// A null column resets the field to 0 but leaves any earlier ViewState entry in place,
			// so the getter can still return the earlier column.
			set { if (null != value){ exportStartCol = ConvertExcelColumnToZeroBased(value); ViewState["sC"] = exportStartCol; } else exportStartCol = 0; }
		}

		[
			LocalizedDescriptionAttribute("LD_Behavior_P_TypeCoercion"),	
			LocalizedCategory("LC_Behavior"),
			DefaultValue(TypeCoercionMode.Default),
			Bindable(true)
		]
		public TypeCoercionMode TypeCoercion
		{	
			get { if (ViewState["tC"] != null) { coerceMode = (TypeCoercionMode)ViewState["tC"]; } return coerceMode; }
			set 
			{
				// Any value other than Default is stored as ConvertText. Only Default clears the
				// ViewState entry.
				if (TypeCoercionMode.Default != value)
				{
					coerceMode = TypeCoercionMode.ConvertText;
					ViewState["tC"] = TypeCoercionMode.ConvertText;
				}
				else
				{
					ViewState["tC"] = null;
					coerceMode = TypeCoercionMode.Default;
				}
			} 
		}

		[
			Browsable(false),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public override bool Visible
		{
			get { return true; }
			set { return; }
		}

		#endregion

		#region Private Methods...

		private void Control_Init(object sender, System.EventArgs args)
		{
			this.isInitd = true;
		}

		/// <summary>
		/// The getters are called only for their side effect: they copy the values restored from
		/// ViewState into the backing fields. Without this on Load, an Export on a postback would
		/// use the constructor defaults.
		/// </summary>
		private void FreshenProperties(object sender, System.EventArgs args)
		{
			// The locals are deliberately unused.
			string f = this.DownloadName;
			ExportMode o = this.ExportMode;
			string s = this.ExcelStartColumn;
			int    r = this.ExcelStartRow;
			string n = this.WorksheetName;
			TypeCoercionMode c = this.TypeCoercion;
		}

		// Replace bad chars wth _ char.
		protected virtual string RemoveBadNameChars(string candidate)
		{
			string clean = RemoveBadFileChars(candidate);
			return clean.Length > 31 ? clean.Substring(0, 31) : clean;
		}

		/// <summary>
		/// Keeps only letters, digits and dots from the first 32 characters. Each '/' or '\' throws
		/// away everything gathered so far, so only the last path segment survives. For example,
		/// "a/b c.xls" becomes "bc.xls".
		/// </summary>
		private string RemoveBadFileChars(string candidate)
		{
			System.Text.StringBuilder clean = new System.Text.StringBuilder();

			for (int i = 0, l = Math.Min(candidate.Length, 32); i < l; i++)
			{
				if (char.IsLetterOrDigit(candidate, i) || candidate[i] == '.')
					clean.Append(candidate[i]);	

				if (candidate[i] == '\\' || candidate[i] == '/') // you can't write this to a URL http segment
					clean.Remove(0, clean.Length);
			}
			
			return clean.ToString();
		}

		/// <summary>
		/// Maps a zero-based index to letters. For example, 0 gives "A", 27 gives "AB" (27 / 26 = 1
		/// gives 'A', 27 % 26 = 1 gives 'B') and 255 gives "IV". A value of 256 or more falls back
		/// to "A".
		/// </summary>
		private string ConvertZeroBasedToExcelColumn(int zeroBasedCol)
		{
			System.Text.StringBuilder excelAtoZ = DefaultExcelStartColumn; // A

			if (zeroBasedCol < 26) // A-Z
			{
				excelAtoZ = new System.Text.StringBuilder();
				excelAtoZ.Append((char)((int)'A' + Math.Max(0, zeroBasedCol))); 
			}
			else if (zeroBasedCol < 256) // AA - IV
			{
				excelAtoZ = new System.Text.StringBuilder();
				// The first letter is one-based: a quotient of 1 gives 'A', and a quotient of 9
				// gives 'I'.
				excelAtoZ.Append((char)((int)'A' + zeroBasedCol / 26 - 1));
				excelAtoZ.Append((char)((int)'A' + Math.Max(0, zeroBasedCol % 26))); 
			}

			return excelAtoZ.ToString();
		}

		/// <summary>
		/// The inverse of ConvertZeroBasedToExcelColumn, limited to "A".."IV". Anything it cannot
		/// map, whether a letter beyond the range, a non-letter or a length other than 1 or 2,
		/// yields column 0 rather than an error.
		/// </summary>
		private int ConvertExcelColumnToZeroBased(string excelCol) // Column A = zero-based column 0.
		{
			int zeroBasedCol = 0;

			excelCol = excelCol.ToUpper();

			if (excelCol.Length == 1)
			{
				zeroBasedCol = Math.Max(0, excelCol[0] - 65);
				zeroBasedCol = zeroBasedCol > 25 ? 0 : zeroBasedCol;
			}
			else if (excelCol.Length == 2)
			{
				// The first letter counts from 1, so "AB" gives high = 1, low = 1 and 1 * 26 + 1 =
				// 27.
				int high = Math.Max(0, excelCol[0] - 65 + 1);
				// A first letter past 'I' would go beyond column 255, so it is flagged here and
				// the whole name maps to 0.
				high = high > 9 ? -1 : high;
				int low =  Math.Max(0, excelCol[1] - 65);
				low = low > 25 ? 0 : low;

				zeroBasedCol = -1 == high ? 0 : high * 26 + low;
			}

			return zeroBasedCol;
		}

		#endregion

		#region Publication

		protected override void Render(HtmlTextWriter output)
		{

			// The file is streamed only after Export has run, and never at design time.
			// ViaRequestOutput skips the streaming and falls through to the normal rendering.
			if(this.ExportCalled && (null == this.Site || !this.Site.DesignMode))
			{
				// Render into the current response object, which
				// has an Excel content type.
				// This is not an HTML page--no normal rendering via
				// HtmlTextWriter should result.

				if (ExportMode.ViaRequestOutput != this.exportMode)
				{
					// In deferred accumulation mode the file is rendered here, before the call to ClearContent.
					//
					if (this.isDeferredAccumulationMode) 
					{
						// Save current Excel state in the rawBiff buffer.
						MemoryStream ms = new MemoryStream(131072);
						BIFF8Writer.WriteWorkbookToStream(this.accumulatedWorkbook, ms);
						this.rawBiff = new byte[ms.Length];
						System.Array.Copy(ms.GetBuffer(), 0, rawBiff, 0, (int)ms.Length);
						ms.Close();

						this.isDeferredAccumulationMode = false;
						this.accumulatedWorkbook = null;
					}

					// ClearHeaders throws HttpException once headers have been sent. That case is
					// ignored and the body is still written.
					try
					{
						Page.Response.ClearContent();
						Page.Response.ClearHeaders();
					}
					catch (System.Web.HttpException)
					{
					}

					// Without a usable download name, name the file after the grid, with the extension of the workbook format.
					//
					string dn = this.downloadFileName;
					string fileExtension;
					// A name shorter than 5 characters cannot hold a stem plus ".xls". Such a
					// name, including the empty default, is replaced by the grid ID in uppercase
					// plus the extension that matches the workbook format, for example
					// "GRID1.XLSX".
					if (dn.Length < 5) // Minimum length constraint on filename ".xls" is 4 character's, 5 characters with ".xlsx".
					{
						switch (this.workbookFormat) 
						{
							case WorkbookFormat.Excel2007: 
								fileExtension = Excel2007FileExtension;
								break;
							case WorkbookFormat.Excel2007MacroEnabled: 
								fileExtension = Excel2007MacroEnabledFileExtension;
								break;
							default:
								fileExtension = DefaultFileExtension;
								break;
						}

						dn = this.exportedGridID.ToUpper() + fileExtension;
					}

					// disposition stays null for any mode other than Download or InBrowser. The
					// header line below assumes one of those two.
					System.Text.StringBuilder disposition = null;

					if (this.exportMode == ExportMode.Download)
					{
						disposition = new System.Text.StringBuilder(DownloadDisposition.ToString());
						// content type of res stream is MS-Excel.
						Page.Response.ContentType = "application/ms-excel";
					}
					else if (this.exportMode == ExportMode.InBrowser)
					{
						disposition = new System.Text.StringBuilder(InBrowserDisposition.ToString());
						// content type of res stream is MS-Excel.
						Page.Response.ContentType = "application/vnd.ms-excel";
					}
					
					//  Friendly file name.
					Page.Response.AddHeader("content-disposition", disposition.Append(dn).ToString());

					Page.Response.Buffer = true;
					Page.Response.BinaryWrite(this.rawBiff);
					Page.Response.Flush();

					// Done with the export, make sure we let go of it.
					// Otherwise we will get muliptle rendering across postbacks.
					this.exportedGridID = null;

					// This "hijacks" the response and aborts all further output.
					Page.Response.End();

					// Clear any previous output.
					Page.Controls.Clear();

					return;
				}
			}

			if (null != this.Site && this.Site.DesignMode)
			{
				output.WriteLine("<table cellspacing=\"5\" border=\"1\"><tr><td bgcolor=\"cyan\">");
				output.WriteLine("<b>Infragistics UltraGrid<sup>TM</sup> Exporter</b>&nbsp;(application/ms-excel)</b>");
				// NO other renderings.
				output.WriteLine("</td></tr></table>");
			}
		}

		#endregion

		#region Export callbacks

		internal void BeginExportInternal(UltraGridExporterHelper exportHelper, UltraGridLayout exportLayout, RowsCollection rows)
		{
			this.impl.BeginExport(exportLayout, rows);
		}

		internal void ProcessGridRowInternal(UltraGridExporterHelper exportHelper, UltraGridRow row, ProcessRowParams processRowParams)
		{
			this.impl.ProcessGridRow(row, processRowParams);
		}

		internal void EndExportInternal(UltraGridExporterHelper exportHelper, bool cancelled)
		{
			this.impl.EndExport(cancelled);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Exports the grid to newly-created Excel workbook.
		/// </summary>
		/// <param name="grid">An UltraGrid to export.</param>
		/// <param name="fileSpec">A string that contains a path and file name specifier.</param>
		/// <returns>Always null.</returns>
		public Workbook Export(UltraWebGrid grid, string fileSpec)
		{
			// The workbook is written to fileSpec, and the method returns null, not the workbook.
			Workbook newWb = this.Export(grid);
			Infragistics.Documents.Excel.BIFF8Writer.WriteWorkbookToFile(newWb, fileSpec);

			return null;
		}

		/// <summary>
		/// Exports the grid to newly-created Excel workbook.
		/// </summary>
		/// <param name="grid">An UltraGrid to export.</param>
		/// <param name="sink">A stream to receive Excel binary file data.</param>
		/// <returns>Always null.</returns>
		public Workbook Export(UltraWebGrid grid, Stream sink)
		{
			// The stream is checked before exporting, so a null sink fails without running the
			// grid export.
			if(null == sink)
				throw new ArgumentNullException("sink");

			Workbook newWb = this.Export(grid);
			Infragistics.Documents.Excel.BIFF8Writer.WriteWorkbookToStream(newWb, (Stream)sink);
			return null;
		}

		/// <summary>
		/// Exports the UltraGrid to a new Excel workbook in memory.
		/// </summary>
		/// <param name="grid">An UltraGrid to export.</param>
		/// <returns>The Excel workbook representing the grid.</returns>
		public Workbook Export(UltraWebGrid grid)
		{
			Workbook newWb = new Workbook();
			// The new sheet takes the current WorksheetName and becomes the active sheet that
			// receives the export.
			newWb.Worksheets.Add(this.worksheetName);
			return this.Export(grid, newWb.ActiveWorksheet, this.exportStartRow, this.exportStartCol);
		}

		/// <summary>
		/// Exports the grid into the specified Excel workbook using the ExcelStartColumn and ExcelStartRow properties to locate exported data.
		/// </summary>
		/// <param name="grid">An UltraGrid to export.</param>
		/// <param name="workbook">The Excel Workbook</param>
		/// <returns>The Excel workbook representing the grid.</returns>
		public Workbook Export(UltraWebGrid grid, Workbook workbook)
		{
			// A workbook with no sheets gets one named after WorksheetName, so ActiveWorksheet is
			// non-null for the call below.
			if (workbook.ActiveWorksheet == null)
				 workbook.Worksheets.Add(this.worksheetName);

			return this.Export(grid, workbook.ActiveWorksheet, this.exportStartRow, this.exportStartCol);
		}

		/// <summary>
		/// Exports the grid into the specified Excel worksheet using the ExcelStartColumn and ExcelStartRow properties to locate exported data.
		/// </summary>
		/// <param name="grid">An UltraGrid to export.</param>
		/// <param name="worksheet">The Excel worksheet.</param>
		/// <returns>The Excel workbook representing the grid.</returns>
		public Workbook Export(UltraWebGrid grid, Worksheet worksheet)
		{
			return this.Export(grid, worksheet, this.exportStartRow, this.exportStartCol);
		}

		/// <summary>
		/// Exports the grid into the specified Excel workbook using the exactly specified start row and start column to locate exported data.
		/// </summary>
		/// <param name="grid">An UltraGrid to export.</param>
		/// <param name="workbook">The Excel workbook.</param>
		/// <param name="startRow">The zero-based first row for exported data.</param>
		/// <param name="startColumn">the zero-based first column for exported data.</param>
		/// <returns>The Excel workbook representing the grid.</returns>
		public Workbook Export(UltraWebGrid grid, Workbook workbook, int startRow, int startColumn)
		{
			if(null == workbook)
				throw new ArgumentNullException("workbook");

			if (workbook.ActiveWorksheet == null)
				workbook.Worksheets.Add(this.worksheetName);

			return Export(grid, workbook.ActiveWorksheet, startRow, startColumn);
		}

		/// <summary>
		/// Exports the grid into the specified Excel worksheet using the exactly specified start row and start column to locate exported data.
		/// </summary>
		/// <param name="grid">An UltraGrid to export.</param>
		/// <param name="worksheet">The Excel worksheet.</param>
		/// <param name="startRow">The zero-based first row for exported data.</param>
		/// <param name="startColumn">the zero-based first column for exported data.</param>
		/// <returns>The Excel workbook representing the grid.</returns>
		public Workbook Export(UltraWebGrid grid, Worksheet worksheet, int startRow, int startColumn)
		{
			if(null == grid)
				throw new ArgumentNullException("grid");
			if(null == worksheet)
				throw new ArgumentNullException("worksheet");
			// The bounds are zero-based: rows 0..65535 and columns 0..255, which are the limits of
			// a BIFF8 (.xls) sheet.
			if(startRow < 0 || startRow > 65535)
				throw new ArgumentOutOfRangeException("row", startRow, SR.GetString("LER_ArgumentOutOfRangeException_1"));
			if(startColumn < 0 || startColumn > 255)
				throw new ArgumentOutOfRangeException("column", startColumn, SR.GetString("LER_ArgumentOutOfRangeException_2"));

			// Create a grid exporter to implement the grid's IUltraGridExporter interface
			UltraGridExporterHelper gridExporter = new UltraGridExporterHelper(this, worksheet, startRow, startColumn, this.coerceMode);

			// Initialize the export implementation layer
			this.impl = new ExcelExporterImpl( gridExporter, 
				(IResolveStyles)grid,
				this.onEventMethods,
				startRow, 
				startColumn);

			// Make mirror of the grids identity
			this.exportedGridID = grid.ID;
			
			// Preserve Excel workbook and active sheet for export duration.
			Workbook workbook = worksheet.Workbook;
			// This is recorded so that Render can choose the file extension when no usable
			// download name is set.
			this.workbookFormat = workbook.CurrentFormat;
			// The caller's active sheet is saved and restored around grid.Export, so the target
			// sheet is active only while the grid writes into it.
			Worksheet wsPriorActive = workbook.ActiveWorksheet;
			workbook.ActiveWorksheet = worksheet;

			// Initiate the export via grid's export interface and implementation layer
			grid.Export(gridExporter);

			// Put Excel workbook/sheet back in previous state.
			workbook.ActiveWorksheet = wsPriorActive;

			// If a user asks us to export more than once we want to report all the data, not just the last export.
			//
			if (this.rawBiff != null && ExportMode.ViaRequestOutput != this.ExportMode)
			{
				// Defer writing the workbook until rendering.
				this.isDeferredAccumulationMode = true;
				this.accumulatedWorkbook = workbook;
			}
			else
			{
				MemoryStream ms = new MemoryStream(131072);
				BIFF8Writer.WriteWorkbookToStream(workbook, ms);
				this.rawBiff = new byte[ms.Length];
				// GetBuffer returns the whole internal buffer, which is usually longer than the
				// data, so only ms.Length bytes are copied.
				System.Array.Copy(ms.GetBuffer(), 0, rawBiff, 0, (int)ms.Length);
				ms.Close();
			}

			// The Visible property is more or less treated as a notification that there is content to be rendered.
			this.Visible = true;

			return workbook;
		}

		#endregion
		
		#region Events...

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_BeginExport"),	
		]
		public event BeginExportEventHandler BeginExport;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_InitializeRow"),	
		]
		public event InitializeRowEventHandler InitializeRow;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_RowExporting"),	
		]
		public event RowExportingEventHandler RowExporting;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_RowExported"),	
		]
		public event RowExportedEventHandler RowExported;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_SummaryRowExporting"),	
		]
		public event SummaryRowExportingEventHandler SummaryRowExporting;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_SummaryRowExported"),	
		]
		public event SummaryRowExportedEventHandler SummaryRowExported;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_HeaderRowExporting"),	
		]
		public event HeaderRowExportingEventHandler HeaderRowExporting;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_HeaderRowExported"),	
		]
		public event HeaderRowExportedEventHandler HeaderRowExported;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_CellExporting"),	
		]
		public event CellExportingEventHandler CellExporting;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_CellExported"),	
		]
		public event CellExportedEventHandler CellExported;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_HeaderCellExporting"),	
		]
		public event HeaderCellExportingEventHandler HeaderCellExporting;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_HeaderCellExported"),	
		]
		public event HeaderCellExportedEventHandler HeaderCellExported;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_SummaryCellExporting"),	
		]
		public event SummaryCellExportingEventHandler SummaryCellExporting;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_SummaryCellExported"),	
		]
		public event SummaryCellExportedEventHandler SummaryCellExported;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_EndExport"),	
		]
		public event EndExportEventHandler EndExport;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_InitializeColumn"),	
		]
		public event InitializeColumnEventHandler InitializeColumn;

		[
		LocalizedDescriptionAttribute("LDR_UltraGridExcelExporter_E_NameValidating"),	
		]
		public event NameValidatingEventHandler NameValidating;

		#endregion

		#region Event Firing Methods

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onBeginExport(System.EventArgs e)
		{   
			OnBeginExport (e as BeginExportEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onInitializeRow(System.EventArgs e)
		{   
			OnInitializeRow (e as ExcelExportInitializeRowEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onInitializeColumn(System.EventArgs e)
		{   
			OnInitializeColumn (e as InitializeColumnEventArgs );
			return true;
		}
        
		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onRowExporting(System.EventArgs e)
		{   
			OnRowExporting (e as RowExportingEventArgs );
			// Each "Exporting" callback returns false when a handler sets Cancel, which skips that
			// row or cell. The "Exported" callbacks always return true.
			return !((RowExportingEventArgs)e).Cancel;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onRowExported(System.EventArgs e)
		{   
			OnRowExported (e as RowExportedEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onSummaryRowExporting(System.EventArgs e)
		{   
			OnSummaryRowExporting (e as SummaryRowExportingEventArgs );
			return !((SummaryRowExportingEventArgs)e).Cancel;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onSummaryRowExported(System.EventArgs e)
		{   
			OnSummaryRowExported (e as SummaryRowExportedEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onHeaderRowExporting(System.EventArgs e)
		{   
			OnHeaderRowExporting (e as HeaderRowExportingEventArgs );
			return !((HeaderRowExportingEventArgs)e).Cancel;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onHeaderRowExported(System.EventArgs e)
		{   
			OnHeaderRowExported (e as HeaderRowExportedEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onCellExporting(System.EventArgs e)
		{   
			OnCellExporting (e as CellExportingEventArgs );
			return !((CellExportingEventArgs)e).Cancel;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onCellExported(System.EventArgs e)
		{   
			OnCellExported (e as CellExportedEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onHeaderCellExporting(System.EventArgs e)
		{   
			OnHeaderCellExporting (e as HeaderCellExportingEventArgs );
			return !((HeaderCellExportingEventArgs)e).Cancel;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onHeaderCellExported(System.EventArgs e)
		{   
			OnHeaderCellExported (e as HeaderCellExportedEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onSummaryCellExporting(System.EventArgs e)
		{   
			OnSummaryCellExporting (e as SummaryCellExportingEventArgs );
			return !((SummaryCellExportingEventArgs)e).Cancel;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onSummaryCellExported(System.EventArgs e)
		{   
			OnSummaryCellExported (e as SummaryCellExportedEventArgs );
			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		bool _onEndExport(System.EventArgs e)
		{   
			OnEndExport (e as EndExportEventArgs );
			return true;
		}

		protected virtual void OnBeginExport( BeginExportEventArgs e )
		{
			if(null != this.BeginExport) 
				this.BeginExport(this, e);
		}
        
		protected virtual void OnInitializeRow( ExcelExportInitializeRowEventArgs e )
		{
			if( null != this.InitializeRow ) 
				this.InitializeRow(this, e);
		}

		protected virtual void OnRowExporting( RowExportingEventArgs e )
		{
			if( null != this.RowExporting ) 
				this.RowExporting( this, e );
		}

		protected virtual void OnRowExported( RowExportedEventArgs e )
		{
			if( null != this.RowExported ) 
				this.RowExported( this, e );
		}

		protected virtual void OnSummaryRowExporting( SummaryRowExportingEventArgs e )
		{
			if( null != this.SummaryRowExporting ) 
				this.SummaryRowExporting( this, e );
		}

		protected virtual void OnSummaryRowExported( SummaryRowExportedEventArgs e )
		{
			if( null != this.SummaryRowExported ) 
				this.SummaryRowExported( this, e );
		}

		protected virtual void OnHeaderRowExporting( HeaderRowExportingEventArgs e )
		{
			if( null != this.HeaderRowExporting ) 
				this.HeaderRowExporting( this, e );
		}

		protected virtual void OnHeaderRowExported( HeaderRowExportedEventArgs e )
		{
			if( null != this.HeaderRowExported ) 
				this.HeaderRowExported( this, e );
		}

		protected virtual void OnCellExporting( CellExportingEventArgs e )
		{
			if( null != this.CellExporting ) 
				this.CellExporting( this, e );
		}

		protected virtual void OnCellExported( CellExportedEventArgs e )
		{
			if( null != this.CellExported ) 
				this.CellExported( this, e );
		}

		protected virtual void OnHeaderCellExporting( HeaderCellExportingEventArgs e )
		{
			if( null != this.HeaderCellExporting ) 
				this.HeaderCellExporting( this, e );
		}

		protected virtual void OnHeaderCellExported( HeaderCellExportedEventArgs e )
		{
			if( null != this.HeaderCellExported ) 
				this.HeaderCellExported( this, e );
		}

		protected virtual void OnSummaryCellExporting( SummaryCellExportingEventArgs e )
		{
			if( null != this.SummaryCellExporting ) 
				this.SummaryCellExporting( this, e );
		}

		protected virtual void OnSummaryCellExported( SummaryCellExportedEventArgs e )
		{
			if( null != this.SummaryCellExported ) 
				this.SummaryCellExported( this, e );
		}

		protected virtual void OnEndExport( EndExportEventArgs e )
		{
			if( null != this.EndExport ) 
				this.EndExport(this, e);
		}

		protected virtual void OnInitializeColumn( InitializeColumnEventArgs e )
		{
			if( null != this.InitializeColumn ) 
				this.InitializeColumn( this, e );
		}

		/// <summary>
		/// This returns false when a handler cancels, and the property setter then keeps its old
		/// name.
		/// </summary>
		protected virtual bool OnNameValidating( NameValidatingEventArgs e )
		{
			if( null != this.NameValidating ) 
				this.NameValidating( this, e );

			return !e.Cancel;
		}

		#endregion

		#region New events...

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public new event EventHandler DataBinding;

		#endregion

		#region Constants...

			/// <summary>
			/// These are uppercase because DownloadName compares against an uppercased name. The
			/// same text is appended to file names as is.
			/// </summary>
			private const string DefaultFileExtension = ".XLS";
			private const string Excel2007FileExtension = ".XLSX";
			private const string Excel2007MacroEnabledFileExtension = ".XLSM";

		#endregion

		#region Data members...

			private byte[] rawBiff;

			// Interface gnomes...
			private UltraLicense license;
			private ExcelExporterImpl impl;
			/// <summary>
			/// This is localized once per AppDomain and used both as the initial name and as the
			/// reset value for a blank WorksheetName.
			/// </summary>
			static private string DefaultWorksheetName = SR.GetString("Worksheet_Default");
			private bool isInitd;
			private bool isDeferredAccumulationMode;
			private Workbook accumulatedWorkbook;

			private ExportMode exportMode;

			private WorkbookFormat workbookFormat;
			private TypeCoercionMode coerceMode; // .NET behavior.

			// Strings...
			static private System.Text.StringBuilder DownloadDisposition = new System.Text.StringBuilder("attachment; filename=");
			static private System.Text.StringBuilder InBrowserDisposition = new System.Text.StringBuilder("inline; filename=");

			private string worksheetName;
			private string downloadFileName;

			// int
			private int exportStartCol;
			private int exportStartRow;

			// Determining export state.
			private string exportedGridID;

			private FireExportEvent[] onEventMethods;

			/// <summary>
			/// This is the fallback column text for indexes of 256 and above.
			/// </summary>
			static private System.Text.StringBuilder DefaultExcelStartColumn = new System.Text.StringBuilder("A");
		#endregion
	}
}
