/*
 * Exports an UltraWebGrid into a report document and delivers it either to a stream the caller
 * supplies or to the HTTP response of the page that hosts the control. Every public Export
 * overload ends in Export(grid, section), which stores the grid and target section in fields, runs
 * the protected Export() pass, and then either publishes the section's parent report to the stream
 * or registers RenderDocumentToResponse so the document is written when the page renders. Export()
 * can switch the grid to load every row of its data source, calls RenderDocument to size the page
 * and hand the work to a ReportRenderer, then restores paging and raises EndExport. The page width
 * comes from the widest band measured in pixels. The cancellable row, cell, header and footer
 * raise methods return whether the item should still be exported, and settings are kept in
 * ViewState, with ExportResources saved as a second slot beside the base state.
 */
#region -Using Statements

using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.Documents.Reports.Report;
using System.IO;
using Infragistics.WebUI.UltraWebGrid.Exporter;
using Infragistics.WebUI.UltraWebGrid;
namespace Infragistics.WebUI.UltraWebGrid.DocumentExport {
#endregion //Using Statements

#region UltraWebGridDocumentExporter Class

    /// <summary>
    /// A WebControl for exporting UltraWebGrids to a document and hosting the exported grid.
    /// </summary>
    [PersistChildren(false)]
    [ParseChildren(true)]
    [DefaultProperty("ExportMode")]
    [DefaultEvent("BeginExport")]
    [Designer("Infragistics.WebUI.UltraWebGrid.DocumentExport.Design.DocumentExporterDesigner," +
        "Infragistics4.WebUI.UltraWebGrid.DocumentExport.v11.1.Design, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
    )]
    [ToolboxData("<{0}:UltraWebGridDocumentExporter runat=server></{0}:UltraWebGridDocumentExporter>")]
    [ToolboxBitmap(typeof(UltraWebGridDocumentExporter), "UltraWebGridDocumentExporter.bmp")]

	[UltraLicense("UltraWebGridDocumentExporter")]
	[LicenseProvider(typeof(UltraLicenseProvider))]
 
    public class UltraWebGridDocumentExporter : UltraWebGridExporter, IUltraLicensedComponent {
        // Fields
        
		private UltraWebGrid grid;
        /// <summary>
        /// Target section written by Export(grid, section) and read by RenderDocument and
        /// RenderDocumentToResponse; its Parent is the report that gets published, so it must be
        /// set before the protected Export() runs.
        /// </summary>
        private Infragistics.Documents.Reports.Report.Section.ISection section;
        /// <summary>
        /// Set only by the two stream overloads and never cleared, so a later Export(grid, section)
        /// call on the same instance still sees the stream and closeStream from the earlier call;
        /// it is also handed to EndExportEventArgs, where it may be null.
        /// </summary>
        private Stream outputStream;
        /// <summary>
        /// Consulted only in Stream mode, right after the report has been published to
        /// outputStream; false leaves the stream open for the caller.
        /// </summary>
        private bool closeStream;
        /// <summary>
        /// Backing delegate for BeginExport; it is null while no handler is attached and changes
        /// only through the compare-and-swap accessors of its event.
        /// </summary>
        private EventHandler<DocumentExportEventArgs> beginExport;
        private EventHandler<EndExportEventArgs> endExport;
        /// <summary>
        /// Per-row delegates; InitializeRow and RowExporting run before a data row is written and
        /// RowExported after it, with the cancellable one reporting back through its raise method.
        /// </summary>
        private EventHandler<DocumentExportInitializeRowEventArgs> initializeRow;
        private EventHandler<RowExportingEventArgs> rowExporting;
        private EventHandler<RowExportedEventArgs> rowExported;
        private EventHandler<CellExportingEventArgs> cellExporting;
        private EventHandler<CellExportedEventArgs> cellExported;
        /// <summary>
        /// Header margin delegates share their argument types with the footer ones below, so a
        /// single handler method can serve both margins.
        /// </summary>
        private EventHandler<MarginRowExportingEventArgs> headerRowExporting;
        private EventHandler<MarginRowExportedEventArgs> headerRowExported;
        private EventHandler<MarginCellExportingEventArgs> headerCellExporting;
        private EventHandler<MarginCellExportedEventArgs> headerCellExported;
        /// <summary>
        /// Footer margin delegates, raised through OnFooterRowExporting and the related raise
        /// methods further down.
        /// </summary>
        private EventHandler<MarginRowExportingEventArgs> footerRowExporting;
        private EventHandler<MarginRowExportedEventArgs> footerRowExported;
        private EventHandler<MarginCellExportingEventArgs> footerCellExporting;
        private EventHandler<MarginCellExportedEventArgs> footerCellExported;
         
		/// <summary>
		/// Created lazily by the ExportResources getter, so it is null only until that property is
		/// first read.
		/// </summary>
		private ExportResources exportResources;
        
		/// <summary>
		/// License returned by validation in the constructor; Dispose releases it and sets the
		/// field to null.
		/// </summary>
		private Infragistics.WebUI.Shared.UltraLicense license;

        // Constructors
        
		/// <summary>
        /// Default constructor.
        /// </summary>
        public UltraWebGridDocumentExporter() {
            // LicenseManager.Validate throws a LicenseException when no valid license can be
            // granted; the "as" cast leaves the field null if the license returned is of another
            // type.
            license = 
				LicenseManager.Validate(typeof(UltraWebGridDocumentExporter), this) as UltraLicense;
		}

        #region -interface IDisposable

        /// <summary>
        /// Implements IDisposable.Dispose
        /// </summary>
        public override void Dispose() 
        {
            // The try/finally makes sure base.Dispose runs even when disposing the license throws.
            try 
            {
                if ( license != null )
                {
                    license.Dispose();
                    // Clearing the field makes a second Dispose skip the license and makes
                    // IUltraLicensedComponent.License return null from then on.
                    license = null;
                }
            }
            finally
            {
                base.Dispose();
            }
        }

        #endregion

        #region Export Methods

        /// <summary>
        /// Exports the grid into a document.
        /// </summary>
        /// <param name="grid">The grid to export.</param>
        /// <returns>A section containing exported data.</returns>
        public Infragistics.Documents.Reports.Report.Section.ISection Export( UltraWebGrid grid ) {
            // A fresh Report per call, so each call produces its own single-section document, and
            // the returned section's Parent is that new report.
            Report report = new Report();
            return Export(grid,report);
        }

        /// <summary>
        /// Exports into a specified Section of a document.
        /// </summary>
        /// <param name="grid">The grid to export.</param>
        /// <param name="section">The section of a document to export to.</param>
        /// <returns>A section containing exported data.</returns>
        public Infragistics.Documents.Reports.Report.Section.ISection Export( UltraWebGrid grid, Infragistics.Documents.Reports.Report.Section.ISection section ) {
            // Storing both in fields is what lets Export(), RenderDocument and the size helpers
            // work without parameters; each call overwrites whatever a previous export left here.
            this.grid = grid;
            this.section = section;

            // The whole export pass, including events, data reload and rendering into the section,
            // runs synchronously here; only the delivery below depends on ExportMode.
            Export();

            // For any mode other than Stream nothing is written yet: the page is given
            // RenderDocumentToResponse as its render method, so the document reaches the response
            // only when the page renders.
            if (this.ExportMode != ExportMode.Stream) {
                this.Page.SetRenderMethodDelegate(new RenderMethod(RenderDocumentToResponse));
            }
            else 
            if (this.ExportMode == ExportMode.Stream && this.outputStream != null) {
                // Publish writes the whole parent report, not only this section, so sections
                // already present in a caller's report are written too.
                section.Parent.Publish(this.outputStream,this.Format);
                // With closeStream false the caller keeps ownership of the stream and must close
                // it.
                if(this.closeStream)
                {
                    this.outputStream.Close();
                }
            }

            // The section is returned in every mode, even when the document has already been
            // written out.
            return section;
        }

        /// <summary>
        /// Exports the grid into a document.
        /// </summary>
        /// <param name="grid">The grid to export.</param>
        /// <param name="report">The report.</param>
        /// <returns>A section containing exported data.</returns>
        public Infragistics.Documents.Reports.Report.Section.ISection Export( UltraWebGrid grid, Report report ) {
            // A new section is appended to the caller's report; sections it already holds are kept
            // and will be published along with it.
            Infragistics.Documents.Reports.Report.Section.ISection section = report.AddSection();
            return Export (grid, section);
        }

        /// <summary>
        /// Exports the grid into a specified stream.
        /// </summary>
        /// <param name="grid">The grid to export.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="closeStream">Indicates whether the output stream should be closed after export is completed.</param>
        /// <returns>A section containing exported data.</returns>
        public Infragistics.Documents.Reports.Report.Section.ISection Export( UltraWebGrid grid, Stream stream, bool closeStream ) {
            // All three fields are set before delegating, so Export(grid, section) already sees
            // Stream mode and the stream when it chooses how to deliver.
            this.outputStream = stream;
            this.ExportMode = ExportMode.Stream;
            this.closeStream = closeStream;
            // Each call builds a new report, so only this grid's section ends up in the stream.
            Report report = new Report();
            return Export(grid,report);
        }

        /// <summary>
        /// Exports the grid into a specified stream.
        /// </summary>
        /// <param name="grid">The grid to export.</param>
        /// <param name="section">The report section.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="closeStream">Indicates whether the output stream should be closed after export is completed.</param>
        /// <returns>A section containing exported data.</returns>
        public Infragistics.Documents.Reports.Report.Section.ISection Export( UltraWebGrid grid, Infragistics.Documents.Reports.Report.Section.ISection section, Stream stream, bool closeStream ) {
            // Same set-up as the overload above, but the grid is written into the caller's
            // section, and the whole parent report is published.
            this.outputStream = stream;
            this.ExportMode = ExportMode.Stream;
            this.closeStream = closeStream;
            return Export(grid,section);
        }

        
		/// <summary>
		/// Runs one export over the grid and section fields. The outer try/finally clears
		/// UltraGridLayout.IsDocumentExporting however the pass ends; the inner one restores the
		/// paging settings before EndExport is raised. BeginExport is raised before any grid state
		/// changes, so its handlers see the grid as the page left it.
		/// </summary>
		protected void Export() {
            // The static UltraGridLayout.IsDocumentExporting flag stays true for the whole export
            // and is cleared at the end, even when an exception is thrown.
            UltraGridLayout.IsDocumentExporting = true;
            try {
            this.OnBeginExport( new DocumentExportEventArgs(grid.DisplayLayout, section) );

            // Both settings are saved before anything changes them, so the finally block can put
            // back exactly what the page had.
            bool allowPaging = grid.DisplayLayout.Pager.AllowPaging;
            LoadOnDemand loadOnDemand = grid.DisplayLayout.LoadOnDemand;
            try {

            // Only AllDataInDataSource forces a reload; any other mode exports just the rows the
            // grid holds right now, for example only the current page when paging is on.
            if ( this.DataExportMode == DataExportMode.AllDataInDataSource ) {
                //if needed, force the grid to load all of the data so it can all be exported
                if (grid.DisplayLayout.LoadOnDemand != LoadOnDemand.None ||
                    grid.DisplayLayout.Pager.AllowPaging ) {
                    // The flag is off while the two layout settings change and is back on before
                    // DataBind, so the assignments run outside export mode and the rebind runs
                    // inside it.
                    UltraGridLayout.IsDocumentExporting = false;
                    grid.DisplayLayout.LoadOnDemand = LoadOnDemand.None;
                    grid.DisplayLayout.Pager.AllowPaging = false;
                    UltraGridLayout.IsDocumentExporting = true;
                    // Rebinding with load-on-demand and paging off fills the grid with every row
                    // of its data source before rendering starts.
                    grid.DataBind();
                }
            }

            // Rendering sits inside the inner try so the grid's paging is restored even when
            // rendering throws.
            RenderDocument();
            } finally {
            if ( this.DataExportMode == DataExportMode.AllDataInDataSource ) {
                //restore the grid's original paging mechanisms
                if ( allowPaging || loadOnDemand != LoadOnDemand.None ) {
                    // The rows loaded for export are dropped first, and the rebind then fills the
                    // grid again under its original paging and load-on-demand settings.
                    grid.Rows.Clear();
                    UltraGridLayout.IsDocumentExporting = false;
                    grid.DisplayLayout.LoadOnDemand = loadOnDemand;
                    grid.DisplayLayout.Pager.AllowPaging = allowPaging;
                    UltraGridLayout.IsDocumentExporting = true;
                    grid.DataBind();
                }
            }

            }

            // EndExport is raised only when rendering and restoring both succeed; an exception
            // skips it and goes straight to the outer finally.
            this.OnEndExport( new EndExportEventArgs(grid.DisplayLayout, section, this.outputStream) );
            } finally {
            // The flag is static, so it is cleared here on every path, including when BeginExport
            // handlers or rendering throw.
            UltraGridLayout.IsDocumentExporting = false;
            }
        }

        /// <summary>
        /// Applies page size and margins to the section, builds a style sheet from the grid and
        /// lets a ReportRenderer write the grid into the section; an override can replace the whole
        /// step.
        /// </summary>
        protected virtual void RenderDocument() {
            
            // The page size can be larger than the target paper when pixel-wide columns do not
            // fit; see CalculateIdealPageSize.
            section.PageSize = this.CalculateIdealPageSize();
            // Margins come from the Margins property, which falls back to PageMargins.Narrow when
            // nothing is stored in ViewState.
            section.PageMargins.Left  = Margins.Left;
            section.PageMargins.Right = Margins.Right;
            section.PageMargins.Top   = Margins.Top;
            section.PageMargins.Bottom= Margins.Bottom;
            
            // The style sheet is built from the grid's own linked and page style classes.
            StyleSheet styleSheet = new StyleSheet();
            styleSheet.LinkedClasses.AddStyles(grid);
            styleSheet.PageClasses.AddStyles(grid);
            // Reading ExportResources creates it if needed, so the font directory and embedding
            // option are always taken from some instance.
            styleSheet.GraphicsCache.FontDirectory = this.ExportResources.FontDirectoryResolved;
            styleSheet.GraphicsCache.FontsEmbedded = this.ExportResources.FontsEmbedded;

            // The renderer is given this exporter as well as the grid, section and style sheet;
            // Render performs the actual writing into the section.
            ReportRenderer reportRenderer = new ReportRenderer(this,grid,section,styleSheet);            
            reportRenderer.Render();
        }
        #region HTTPResponse Rendering Methods

        /// <summary>
        /// Matches the RenderMethod signature so it can be set as the page's render delegate; the
        /// writer and control are not used, since the document goes straight to the response output
        /// stream as binary data.
        /// </summary>
        protected virtual void RenderDocumentToResponse(HtmlTextWriter writer, System.Web.UI.Control control) {
            // In Stream mode the document was already published during Export, so nothing is
            // written to the response.
            if (this.ExportMode != ExportMode.Stream) {
                // Clear drops any page output already buffered so the response body contains only
                // the document.
                this.Page.Response.Clear();
                System.Text.StringBuilder dispHeader = new System.Text.StringBuilder();
                // Download adds "attachment; ", giving for example "attachment;
                // filename=report.pdf"; other modes send just "filename=report.pdf".
                if (this.ExportMode == ExportMode.Download) {
                    dispHeader.Append("attachment; ");
                }
                dispHeader.Append("filename="+this.DownloadNameResolved);
                this.Page.Response.AddHeader("Content-Disposition", dispHeader.ToString());
                // For formats outside PDF, XPS and plain text MimeType returns null, which is what
                // gets assigned here.
                this.Page.Response.ContentType = this.MimeType;

                // With buffering on, the document is held until the Flush below sends it.
                this.Page.Response.Buffer = true;

                section.Parent.Publish(this.Page.Response.OutputStream,this.Format);
                this.Page.Response.Flush();
                // Response.End stops further processing of the request, so no page markup follows
                // the document.
                this.Page.Response.End();
                this.Page.Controls.Clear();
            }
        }
        #endregion //HTTPResponse Rendering Methods

        #endregion //Export Methods
        #region Size Calculations
        
		/// <summary>
		/// Starts from the oriented target paper and widens it when pixel-sized content plus
		/// margins would not fit. Example: suppose the widest band converts to 750 points and the
		/// margins add 72, so 822 against a 612-point-wide Letter page; the ratio is 822 / 612 ≈
		/// 1.343 and the result is 822 by about 1063.7 points.
		/// </summary>
		private Infragistics.Documents.Reports.Report.PageSize CalculateIdealPageSize() {
            // Width in pixels of the widest band, including row selectors and indentation.
            float width = CalculateLargestBandExtent();
            PageSize targetPaperSize = TargetPaperSizeResolved;

            // When nothing has a fixed pixel width the layout can stretch to any page, so the
            // oriented target paper is used unchanged.
            if ( HasAllRelativeWidthColumns() ) {
                return targetPaperSize;
            }

            // The pixel width is converted to points, the page unit, before the left and right
            // margins are added.
            float idealWidth = (float) Infragistics.Documents.Reports.Utils.Converter.PixelsToPoints(width);
            idealWidth += Margins.Left  + Margins.Right;

            // A layout that fits keeps the target paper exactly; the page is never made smaller
            // than the target.
            if (idealWidth <= targetPaperSize.Width) {
                return targetPaperSize; 
            }

            // Height grows by the same ratio as width so the page keeps the target paper's
            // proportions.
            float widthRatio = idealWidth / targetPaperSize.Width;
            return new PageSize(idealWidth, targetPaperSize.Height * widthRatio);
        }

        /// <summary>
        /// Walks the bands in collection order and carries the indentation forward, so each band is
        /// measured as offset by the bands before it. Example: every band indents 20 and band 1 has
        /// one group-by column, so band 0 gets +0 and band 1 gets +20 from band 0 plus +20 from its
        /// group-by column, 40 in all.
        /// </summary>
        private float CalculateLargestBandExtent() {
            float maxWidth = 0;
            float totalIndentation = 0; // keep track of the group by levels

            foreach ( UltraGridBand band in (UltraGridBandsCollection)grid.Bands ) {
                foreach( UltraGridColumn column in (ColumnsCollection)band.SortedColumns ) {
                    // Each group-by column in an indenting band adds that band's indentation once,
                    // and the addition stays in the running total for the later bands too.
                    if ( column.IsGroupByColumn && band.IndentationType != IndentationType.None ) {
                        totalIndentation += band.IndentationResolved;
                    }
                }

                // This band's own extent plus everything accumulated so far; the largest such sum
                // is returned.
                float width = this.CalculateBandExtent(band);
                width += totalIndentation;

                maxWidth = Math.Max(maxWidth, width);

                // The band's indentation is added only after it has been measured, so it shifts
                // the bands that follow, not itself.
                if ( band.IndentationType != IndentationType.None ) {
                    totalIndentation += band.IndentationResolved;
                }
            }
            return maxWidth;
        }

        /// <summary>
        /// Sums, in pixels, the row selector width, the band indentation and the widths of visible
        /// non-templated pixel columns. Example: the 22 default selector, indentation 20 and
        /// columns of 100 and 150 pixels give 292; a percentage-wide column adds nothing.
        /// </summary>
        private float CalculateBandExtent( UltraGridBand band ) {
            float colWidth = 0;

            if(band.RowSelectorsResolved != RowSelectors.No) {
                // The band's own selector style wins when it gives a pixel width, then the
                // layout's default style; widths in other units fall through to the fixed 22.
                if ( band.RowSelectorStyle.Width != Unit.Empty &&
                    band.RowSelectorStyle.Width.Type == UnitType.Pixel ) {
                    // The int cast truncates, so a 30.7-pixel width counts as 30.
                    colWidth += (int)(band.RowSelectorStyle.Width.Value );
                } else if ( band.Grid.DisplayLayout.RowSelectorStyleDefault.Width != Unit.Empty &&
                    band.Grid.DisplayLayout.RowSelectorStyleDefault.Width.Type == UnitType.Pixel ) {
                    colWidth += (int)(band.Grid.DisplayLayout.RowSelectorStyleDefault.Width.Value );
                } else {
                    colWidth += 22; // Default row selector width.
                }
            }

            // Indentation counts only when the grid has more than one band.
            if ( band.Grid.Bands.Count > 1 && band.IndentationTypeResolved != IndentationType.None ) {
                colWidth += band.IndentationResolved;
            }

            foreach( UltraGridColumn column in band.Columns ) {
                // Hidden and templated columns are skipped. Of the rest, only columns whose
                // declared Width is in pixels contribute, and for them WidthResolved is what gets
                // added, truncated to an int.
                if ( column.Visible && !(column is TemplatedColumn) ) {
                    Unit cWidth = column.Width;

                    if ( cWidth.Type == UnitType.Pixel ) {
                        colWidth += (int)column.WidthResolved.Value;
                    }
                }
            }
            return colWidth;
        }

        /// <summary>
        /// Returns true only when no band needs a fixed pixel offset and no visible non-templated
        /// column has a pixel width; CalculateIdealPageSize then keeps the target paper.
        /// </summary>
        private bool HasAllRelativeWidthColumns() {
            foreach ( UltraGridBand each in grid.Bands ) {
                // Since && binds tighter than ||, a band fails when it shows row selectors, or
                // when the grid has several bands and this band indents.
                if(each.Grid.Bands.Count > 1 && each.IndentationTypeResolved != IndentationType.None ||
                    each.RowSelectorsResolved != RowSelectors.No) {
                    return false;
                }

                foreach( UltraGridColumn column in each.Columns ) {
                    if ( column.Visible && !(column is TemplatedColumn) ) {
                        if ( column.Width.Type == UnitType.Pixel ) {
                            return false;
                        }
                    }
                }
            }
            // Also true for a grid with no bands or with only hidden or templated columns.
            return true;
        }

        /// <summary>
        /// Checks columns only; row selectors and indentation play no part. It returns true when
        /// there are no visible non-templated columns at all.
        /// </summary>
        private bool HasAllPixelColumns() {
            foreach ( UltraGridBand each in grid.Bands ) {
                foreach( UltraGridColumn column in each.Columns ) {
                    if ( column.Visible && !(column is TemplatedColumn) ) {
                        if ( column.Width.Type != UnitType.Pixel ) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// A fixed pixel width equal to the widest band when every visible non-templated column is
        /// pixel-sized, otherwise 100 percent.
        /// </summary>
        internal Unit FrameWidth {
            get {
                if ( HasAllPixelColumns() ) {
                    // The cast drops any fractional pixel of the measured extent.
                    return Unit.Pixel((int)CalculateLargestBandExtent());
                }
                return Unit.Percentage(100);
            }
        }

        #endregion //Size Calculations

        #region Events

        /// <summary>
        /// an event raised just before the export begins
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_BeginExport")]
        public event EventHandler<DocumentExportEventArgs> BeginExport {
            // Lock-free subscribe: read the current list, build the combined one, and
            // CompareExchange stores it only if the field still holds the list that was read;
            // otherwise the value returned becomes the new starting point and the loop retries, so
            // concurrent subscriptions cannot drop each other's handlers.
            add {
                EventHandler<DocumentExportEventArgs> handler = this.beginExport;
                EventHandler<DocumentExportEventArgs> current;
                do {
                    current = handler;
                    EventHandler<DocumentExportEventArgs> newDel = (EventHandler<DocumentExportEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentExportEventArgs>>( ref this.beginExport, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Same retry loop with Delegate.Remove; removing a handler that is not attached leaves
            // the list as it was, and removing the last one sets the field to null.
            remove {
                EventHandler<DocumentExportEventArgs> handler = this.beginExport;
                EventHandler<DocumentExportEventArgs> current;
                do {
                    current = handler;
                    EventHandler<DocumentExportEventArgs> newDel = (EventHandler<DocumentExportEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentExportEventArgs>>( ref this.beginExport, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the BeginExport event
        /// </summary>
        /// <param name="e">A DocumentExportEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnBeginExport( DocumentExportEventArgs e ) {
            // With no handlers this does nothing; each handler receives this control as the
            // sender. Export() raises it before any paging change.
            if ( this.beginExport != null ) {
                this.beginExport( this, e );
            }
        }





        /// <summary>
        /// an event raised after the export is complete
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_EndExport")]
        public event EventHandler<EndExportEventArgs> EndExport {
            // EndExport subscriptions use the same compare-and-swap loop, retrying until no other
            // thread has changed the list in between.
            add {
                EventHandler<EndExportEventArgs> handler = this.endExport;
                EventHandler<EndExportEventArgs> current;
                do {
                    current = handler;
                    EventHandler<EndExportEventArgs> newDel = (EventHandler<EndExportEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<EndExportEventArgs>>( ref this.endExport, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Delegate.Remove drops the last matching occurrence of the handler from the list.
            remove {
                EventHandler<EndExportEventArgs> handler = this.endExport;
                EventHandler<EndExportEventArgs> current;
                do {
                    current = handler;
                    EventHandler<EndExportEventArgs> newDel = (EventHandler<EndExportEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<EndExportEventArgs>>( ref this.endExport, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the EndExport event
        /// </summary>
        /// <param name="e">A EndExportEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnEndExport( EndExportEventArgs e ) {
            // Raised by Export() once rendering is done and paging has been restored; its
            // arguments carry the output stream, which is null outside the stream overloads.
            if ( this.endExport != null ) {
                this.endExport( this, e );
            }
        }





        /// <summary>
        /// an event which is raised before each data row is exported.  data can be added or removed from the data grid in the event.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_InitializeRow")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<DocumentExportInitializeRowEventArgs> InitializeRow {
            // InitializeRow handlers are appended to the invocation list and run in the order they
            // were attached.
            add {
                EventHandler<DocumentExportInitializeRowEventArgs> handler = this.initializeRow;
                EventHandler<DocumentExportInitializeRowEventArgs> current;
                do {
                    current = handler;
                    EventHandler<DocumentExportInitializeRowEventArgs> newDel = (EventHandler<DocumentExportInitializeRowEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentExportInitializeRowEventArgs>>( ref this.initializeRow, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // An unsubscription that loses the race with another change simply retries against the
            // newer list.
            remove {
                EventHandler<DocumentExportInitializeRowEventArgs> handler = this.initializeRow;
                EventHandler<DocumentExportInitializeRowEventArgs> current;
                do {
                    current = handler;
                    EventHandler<DocumentExportInitializeRowEventArgs> newDel = (EventHandler<DocumentExportInitializeRowEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentExportInitializeRowEventArgs>>( ref this.initializeRow, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the InitializeRow event
        /// </summary>
        /// <param name="e">A DocumentExportInitializeRowEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnInitializeRow( DocumentExportInitializeRowEventArgs e ) {
            // Handlers receive this exporter as the sender together with the row arguments passed
            // in by the caller.
            if ( this.initializeRow != null ) {
                this.initializeRow( this, e );
            }
        }





        /// <summary>
        /// an event which is raised just before a data row is exported. this event is cancellable.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_RowExporting")]
        public event EventHandler<RowExportingEventArgs> RowExporting {
            // RowExporting handlers all receive the same arguments object, so a later handler sees
            // and can overwrite an earlier handler's Cancel.
            add {
                EventHandler<RowExportingEventArgs> handler = this.rowExporting;
                EventHandler<RowExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<RowExportingEventArgs> newDel = (EventHandler<RowExportingEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<RowExportingEventArgs>>( ref this.rowExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removal uses the same retry loop as every event here.
            remove {
                EventHandler<RowExportingEventArgs> handler = this.rowExporting;
                EventHandler<RowExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<RowExportingEventArgs> newDel = (EventHandler<RowExportingEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<RowExportingEventArgs>>( ref this.rowExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the RowExporting event
        /// </summary>
        /// <param name="e">A RowExportingEventArgs containing event data.</param>
        /// <returns>Returns the value of RowExportingEventArgs.Cancel</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnRowExporting( RowExportingEventArgs e ) {
            // Handlers run in subscription order on the shared arguments object.
            if ( this.rowExporting != null ) {
                this.rowExporting( this, e );
            }
            // The result is the opposite of Cancel: true means the row should be exported, which
            // is also the result when no handler is attached and Cancel keeps its starting value.
            return !e.Cancel;
        }





        /// <summary>
        /// an event which is raised after a data row is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_RowExported")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<RowExportedEventArgs> RowExported {
            // RowExported handlers are stored in the rowExported field with the same lock-free
            // combine loop.
            add {
                EventHandler<RowExportedEventArgs> handler = this.rowExported;
                EventHandler<RowExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<RowExportedEventArgs> newDel = (EventHandler<RowExportedEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<RowExportedEventArgs>>( ref this.rowExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removing the last RowExported handler leaves the field null, and the raise method
            // then does nothing.
            remove {
                EventHandler<RowExportedEventArgs> handler = this.rowExported;
                EventHandler<RowExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<RowExportedEventArgs> newDel = (EventHandler<RowExportedEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<RowExportedEventArgs>>( ref this.rowExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the RowExported event
        /// </summary>
        /// <param name="e">A RowExportedEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnRowExported( RowExportedEventArgs e ) {
            // Raised after a row has been written, so nothing is returned to the caller.
            if ( this.rowExported != null ) {
                this.rowExported( this, e );
            }
        }





        /// <summary>
        /// an event which is raised just before a cell is exported.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_CellExporting")]
        public event EventHandler<CellExportingEventArgs> CellExporting {
            // CellExporting handlers are combined atomically into the cellExporting field.
            add {
                EventHandler<CellExportingEventArgs> handler = this.cellExporting;
                EventHandler<CellExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<CellExportingEventArgs> newDel = (EventHandler<CellExportingEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<CellExportingEventArgs>>( ref this.cellExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removal rebuilds the list without the handler and retries if the field changed
            // meanwhile.
            remove {
                EventHandler<CellExportingEventArgs> handler = this.cellExporting;
                EventHandler<CellExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<CellExportingEventArgs> newDel = (EventHandler<CellExportingEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<CellExportingEventArgs>>( ref this.cellExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the CellExporting event
        /// </summary>
        /// <param name="e">A CellExportingEventArgs containing event data.</param>
        /// <returns>Returns the value of CellExportingEventArgs.Cancel</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnCellExporting( CellExportingEventArgs e ) {
            // The caller's arguments go to every attached handler in turn.
            if ( this.cellExporting != null ) {
                this.cellExporting( this, e );
            }
            // True lets the cell be exported; a handler that sets Cancel makes this return false.
            return !e.Cancel;
        }





        /// <summary>
        /// an event raised after a cell is exported
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_CellExported")]
        public event EventHandler<CellExportedEventArgs> CellExported {
            // CellExported subscriptions follow the same compare-and-swap pattern.
            add {
                EventHandler<CellExportedEventArgs> handler = this.cellExported;
                EventHandler<CellExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<CellExportedEventArgs> newDel = (EventHandler<CellExportedEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<CellExportedEventArgs>>( ref this.cellExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Detaching uses Delegate.Remove inside the retry loop.
            remove {
                EventHandler<CellExportedEventArgs> handler = this.cellExported;
                EventHandler<CellExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<CellExportedEventArgs> newDel = (EventHandler<CellExportedEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<CellExportedEventArgs>>( ref this.cellExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the CellExported event
        /// </summary>
        /// <param name="e">A CellExportedEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnCellExported( CellExportedEventArgs e ) {
            // Called after a cell is written and returns nothing.
            if ( this.cellExported != null ) {
                this.cellExported( this, e );
            }
        }





        /// <summary>
        /// an event raised just before a header margin row is exported.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_HeaderRowExporting")]
        public event EventHandler<MarginRowExportingEventArgs> HeaderRowExporting {
            // HeaderRowExporting shares MarginRowExportingEventArgs with FooterRowExporting but
            // keeps its own delegate field.
            add {
                EventHandler<MarginRowExportingEventArgs> handler = this.headerRowExporting;
                EventHandler<MarginRowExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportingEventArgs> newDel = (EventHandler<MarginRowExportingEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportingEventArgs>>( ref this.headerRowExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removal retries until the field still equals the list it started from.
            remove {
                EventHandler<MarginRowExportingEventArgs> handler = this.headerRowExporting;
                EventHandler<MarginRowExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportingEventArgs> newDel = (EventHandler<MarginRowExportingEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportingEventArgs>>( ref this.headerRowExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the HeaderRowExporting event
        /// </summary>
        /// <param name="e">A MarginRowExportingEventArgs containing event data.</param>
        /// <returns>Returns the value of MarginRowExportingEventArgs.Cancel</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnHeaderRowExporting( MarginRowExportingEventArgs e ) {
            // Handlers see and may change the shared margin row arguments.
            if ( this.headerRowExporting != null ) {
                this.headerRowExporting( this, e );
            }
            // Returns true when the header margin row should still be exported, that is when
            // Cancel ends up false.
            return !e.Cancel;
        }





        /// <summary>
        /// an event raised after a header margin row is exported
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_HeaderRowExported")]
        public event EventHandler<MarginRowExportedEventArgs> HeaderRowExported {
            // HeaderRowExported handlers are combined into headerRowExported without locking.
            add {
                EventHandler<MarginRowExportedEventArgs> handler = this.headerRowExported;
                EventHandler<MarginRowExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportedEventArgs> newDel = (EventHandler<MarginRowExportedEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportedEventArgs>>( ref this.headerRowExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Detaching a HeaderRowExported handler uses the same retry loop.
            remove {
                EventHandler<MarginRowExportedEventArgs> handler = this.headerRowExported;
                EventHandler<MarginRowExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportedEventArgs> newDel = (EventHandler<MarginRowExportedEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportedEventArgs>>( ref this.headerRowExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the HeaderRowExported event
        /// </summary>
        /// <param name="e">A MarginRowExportedEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnHeaderRowExported( MarginRowExportedEventArgs e ) {
            // Raised after a header margin row is written; handlers receive this exporter as
            // sender.
            if ( this.headerRowExported != null ) {
                this.headerRowExported( this, e );
            }
        }





        /// <summary>
        /// an event raised just before a header margin cell
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_HeaderCellExporting")]
        public event EventHandler<MarginCellExportingEventArgs> HeaderCellExporting {
            // HeaderCellExporting subscriptions are stored in headerCellExporting.
            add {
                EventHandler<MarginCellExportingEventArgs> handler = this.headerCellExporting;
                EventHandler<MarginCellExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportingEventArgs> newDel = (EventHandler<MarginCellExportingEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportingEventArgs>>( ref this.headerCellExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removal mirrors the add accessor with Delegate.Remove in place of Delegate.Combine.
            remove {
                EventHandler<MarginCellExportingEventArgs> handler = this.headerCellExporting;
                EventHandler<MarginCellExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportingEventArgs> newDel = (EventHandler<MarginCellExportingEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportingEventArgs>>( ref this.headerCellExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the HeaderCellExporting event
        /// </summary>
        /// <param name="e">A MarginCellExportingEventArgs containing event data.</param>
        /// <returns>Returns the value of MarginCellExportingEventArgs.Cancel</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnHeaderCellExporting( MarginCellExportingEventArgs e ) {
            // Every attached handler runs on the same margin cell arguments.
            if ( this.headerCellExporting != null ) {
                this.headerCellExporting( this, e );
            }
            // False here means a handler asked to skip this header margin cell.
            return !e.Cancel;
        }





        /// <summary>
        /// an event raised after header margin cell is exported
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_HeaderCellExported")]
        public event EventHandler<MarginCellExportedEventArgs> HeaderCellExported {
            // HeaderCellExported handlers are added with the compare-and-swap loop.
            add {
                EventHandler<MarginCellExportedEventArgs> handler = this.headerCellExported;
                EventHandler<MarginCellExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportedEventArgs> newDel = (EventHandler<MarginCellExportedEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportedEventArgs>>( ref this.headerCellExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removing the last HeaderCellExported handler resets the field to null.
            remove {
                EventHandler<MarginCellExportedEventArgs> handler = this.headerCellExported;
                EventHandler<MarginCellExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportedEventArgs> newDel = (EventHandler<MarginCellExportedEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportedEventArgs>>( ref this.headerCellExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the HeaderCellExported event
        /// </summary>

        /// <param name="e">A MarginCellExportedEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnHeaderCellExported( MarginCellExportedEventArgs e ) {
            // Nothing is raised while no handler is attached.
            if ( this.headerCellExported != null ) {

                this.headerCellExported( this, e );
            }
        }





        /// <summary>
        /// an event raised just before a footer margin row is exported.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_FooterRowExporting")]
        public event EventHandler<MarginRowExportingEventArgs> FooterRowExporting {
            // FooterRowExporting keeps its own delegate field even though it shares argument types
            // with the header event.
            add {
                EventHandler<MarginRowExportingEventArgs> handler = this.footerRowExporting;
                EventHandler<MarginRowExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportingEventArgs> newDel = (EventHandler<MarginRowExportingEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportingEventArgs>>( ref this.footerRowExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removal retries whenever another thread changed footerRowExporting first.
            remove {
                EventHandler<MarginRowExportingEventArgs> handler = this.footerRowExporting;
                EventHandler<MarginRowExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportingEventArgs> newDel = (EventHandler<MarginRowExportingEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportingEventArgs>>( ref this.footerRowExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the FooterRowExporting event
        /// </summary>
        /// <param name="e">A MarginRowExportingEventArgs containing event data.</param>
        /// <returns>Returns the value of MarginRowExportingEventArgs.Cancel</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnFooterRowExporting( MarginRowExportingEventArgs e ) {
            // Handlers run in order on the shared footer row arguments.
            if ( this.footerRowExporting != null ) {
                this.footerRowExporting( this, e );
            }
            // True means the footer margin row should be exported; any handler leaving Cancel set
            // makes it false.
            return !e.Cancel;
        }





        /// <summary>
        /// an event raised just after a footer margin row is exported
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_FooterRowExported")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginRowExportedEventArgs> FooterRowExported {
            // FooterRowExported subscriptions use the lock-free combine loop.
            add {
                EventHandler<MarginRowExportedEventArgs> handler = this.footerRowExported;
                EventHandler<MarginRowExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportedEventArgs> newDel = (EventHandler<MarginRowExportedEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportedEventArgs>>( ref this.footerRowExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Detaching a FooterRowExported handler follows the same pattern.
            remove {
                EventHandler<MarginRowExportedEventArgs> handler = this.footerRowExported;
                EventHandler<MarginRowExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginRowExportedEventArgs> newDel = (EventHandler<MarginRowExportedEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginRowExportedEventArgs>>( ref this.footerRowExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the FooterRowExported event
        /// </summary>
        /// <param name="e">A MarginRowExportedEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnFooterRowExported( MarginRowExportedEventArgs e ) {
            // Raised after a footer margin row is written; there is no result.
            if ( this.footerRowExported != null ) {
                this.footerRowExported( this, e );
            }
        }





        /// <summary>
        /// an event raised just before a footer margin cell is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_FooterCellExporting")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginCellExportingEventArgs> FooterCellExporting {
            // FooterCellExporting handlers are combined into footerCellExporting atomically.
            add {
                EventHandler<MarginCellExportingEventArgs> handler = this.footerCellExporting;
                EventHandler<MarginCellExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportingEventArgs> newDel = (EventHandler<MarginCellExportingEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportingEventArgs>>( ref this.footerCellExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removal rebuilds the list without the handler, retrying on a race.
            remove {
                EventHandler<MarginCellExportingEventArgs> handler = this.footerCellExporting;
                EventHandler<MarginCellExportingEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportingEventArgs> newDel = (EventHandler<MarginCellExportingEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportingEventArgs>>( ref this.footerCellExporting, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the FooterCellExporting event
        /// </summary>
        /// <param name="e">A MarginCellExportingEventArgs containing event data.</param>
        /// <returns>Returns the value of MarginCellExportingEventArgs.Cancel</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnFooterCellExporting( MarginCellExportingEventArgs e ) {
            // The shared footer cell arguments pass through every handler in turn.
            if ( this.footerCellExporting != null ) {
                this.footerCellExporting( this, e );
            }
            // Returns true to export the footer margin cell, false when Cancel was set.
            return !e.Cancel;
        }





        /// <summary>
        /// an event raised just after a footer margin cell is exported.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_DocumentExporter_E_FooterCellExported")]
        public event EventHandler<MarginCellExportedEventArgs> FooterCellExported {
            // FooterCellExported subscriptions use the same compare-and-swap loop as the other
            // events.
            add {
                EventHandler<MarginCellExportedEventArgs> handler = this.footerCellExported;
                EventHandler<MarginCellExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportedEventArgs> newDel = (EventHandler<MarginCellExportedEventArgs>)Delegate.Combine( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportedEventArgs>>( ref this.footerCellExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
            // Removing the last FooterCellExported handler leaves the field null.
            remove {
                EventHandler<MarginCellExportedEventArgs> handler = this.footerCellExported;
                EventHandler<MarginCellExportedEventArgs> current;
                do {
                    current = handler;
                    EventHandler<MarginCellExportedEventArgs> newDel = (EventHandler<MarginCellExportedEventArgs>)Delegate.Remove( current, value );
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<MarginCellExportedEventArgs>>( ref this.footerCellExported, newDel, current );
                }
                while ( (object)handler != (object)current );
            }
        }

        /// <summary>
        /// Raises the FooterCellExported event
        /// </summary>
        /// <param name="e">A MarginCellExportedEventArgs containing event data.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnFooterCellExported( MarginCellExportedEventArgs e ) {
            // Raised after a footer margin cell is written; with no handlers nothing happens.
            if ( this.footerCellExported != null ) {
                this.footerCellExported( this, e );
            }
        }

        #endregion //Events

        #region Properties

        #region Accessible

        #region -Behavior

        /// <summary>
        /// The name of the download file. The default is empty ""
        /// </summary>

        [LocalizedDescription("LD_DocumentExporter_P_DownloadName")]
        [LocalizedCategory("LC_Behaviour")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DownloadName {
            // Returns the stored name, which is the sanitized form written by the setter, or an
            // empty string when nothing is stored.
            get {
                if (this.ViewState["DownloadName"] != null) {
                    return (string)this.ViewState["DownloadName"];
                }
                else {
                    return string.Empty;
                }
            }
            set {
                // A null or empty value stores null, so the getter falls back to an empty string
                // and DownloadNameResolved uses its default name.
                if ( !String.IsNullOrEmpty(value) ) {
                    // Whatever SanitizeFilename returns is what gets stored, so the getter can
                    // return different text from the value that was set.
                    this.ViewState["DownloadName"] = this.SanitizeFilename(value);
                }
                else {
                    this.ViewState["DownloadName"] = null;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the file format of the document. The default is <see cref="Infragistics.Documents.Reports.Report.FileFormat.PDF"/>
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_Format")]
        [LocalizedCategory("LC_Behaviour")]
        [DefaultValue(FileFormat.PDF)]
        [NotifyParentProperty(true)]
        public Infragistics.Documents.Reports.Report.FileFormat Format {
            // Defaults to PDF; the format decides the download extension, the MIME type and the
            // format passed to Publish.
            get {
                if (this.ViewState["Format"] != null) {
                    return (Infragistics.Documents.Reports.Report.FileFormat)this.ViewState["Format"];
                }
                else {
                    return Infragistics.Documents.Reports.Report.FileFormat.PDF;
                }
            }
            set {
                this.ViewState["Format"] = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether the rows of the exported grid should be automatically sized as tall as they need to be to fit the data. If false the rows will have a uniform height based on the font size.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_AutoSize")]
        [LocalizedCategory("LC_Behaviour")]
        [DefaultValue(DefaultableBoolean.True)]
        [NotifyParentProperty(true)]
        public DefaultableBoolean AutoSizeRows {
            // Defaults to DefaultableBoolean.True when nothing is stored in ViewState.
            get {
                if (this.ViewState["AutoSizeRows"] != null) {
                    return (DefaultableBoolean)this.ViewState["AutoSizeRows"];
                }
                else {
                    return DefaultableBoolean.True;
                }
            }
            set {
                this.ViewState["AutoSizeRows"] = value;
            }
        }

        #endregion //Behavior

        #region -Appearance

        /// <summary>
        /// Gets or sets the page orientation for the new paper.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_TargetPaperOrientation")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue(Infragistics.Documents.Reports.Report.PageOrientation.Portrait)]
        [NotifyParentProperty(true)]
        public Infragistics.Documents.Reports.Report.PageOrientation TargetPaperOrientation {
            // Defaults to Portrait; TargetPaperSizeResolved swaps width and height for any other
            // orientation.
            get {
                if (this.ViewState["TargetPaperOrientation"] != null) {
                    return (Infragistics.Documents.Reports.Report.PageOrientation)this.ViewState["TargetPaperOrientation"];
                }
                else {
                    return Infragistics.Documents.Reports.Report.PageOrientation.Portrait;
                }
            }
            set {
                this.ViewState["TargetPaperOrientation"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the page margins of the new paper.  Default is narrow margins.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_Margins")]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        public Infragistics.Documents.Reports.Report.PageMargins Margins {
            // Defaults to PageMargins.Narrow; the margins are copied into the section and their
            // left and right values are added to the ideal page width.
            get {
                if ( this.ViewState["Margins"] != null ) {
                    return (Infragistics.Documents.Reports.Report.PageMargins)this.ViewState["Margins"];
                }
                else {
                    return Infragistics.Documents.Reports.Report.PageMargins.Narrow;
                }
            }
            set {
                this.ViewState["Margins"] = value;
            }
        }
        /// <summary>
        /// Designers look up ShouldSerializeX and ResetX methods by name, so Margins is persisted
        /// only when it differs from Narrow.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected bool ShouldSerializeMargins() {
            return (this.Margins != PageMargins.Narrow );
        }

        /// <summary>
        /// Reset writes Narrow explicitly into ViewState rather than removing the entry, and the
        /// getter returns the same value either way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMargins() {
            this.Margins = PageMargins.Narrow;
        }
        /// <summary>
        /// Gets or sets the size of the new paper.  Default is US Letter 8.5in X 11in
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_TargetPaperSize")]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        public Infragistics.Documents.Reports.Report.PageSize TargetPaperSize {
            // Stored under the key "targetPaperSize" and read back under the same key; defaults to
            // PageSizes.Letter.
            get {
                if ( this.ViewState["targetPaperSize"] != null ) {
                    return (Infragistics.Documents.Reports.Report.PageSize)this.ViewState["targetPaperSize"];
                }
                else {
                    return PageSizes.Letter;
                }
            }
            set {
                this.ViewState["targetPaperSize"] = value;
            }
        }

        /// <summary>
        /// TargetPaperSize is persisted by designers only when it differs from Letter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected bool ShouldSerializeTargetPaperSize() {
            return ( this.TargetPaperSize != PageSizes.Letter );
        }

        /// <summary>
        /// Puts Letter into ViewState, matching the getter's default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTargetPaperSize() {
            this.TargetPaperSize = PageSizes.Letter;
        }

        /// <summary>
        /// Allows controlling which resources are used during the export.  An example of this would be, applying a secondary style sheet during exporting that can reference completely different expansion indicator images during export.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DocumentExporter_P_ExportResources")]
        [DefaultValue( typeof(ExportResources), "" )]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public ExportResources ExportResources {
            // The getter never returns null: the first read creates the object, which is why
            // callers can use it without a null check.
            get {
                if ( this.exportResources == null ) {
                    this.exportResources = new ExportResources();
                    // An object created after tracking has begun starts tracking at once, so
                    // changes made to it from now on are saved with the control's view state.
                    if (IsTrackingViewState) {
                        ((IStateManager)this.exportResources).TrackViewState();
                    }
                }
                return this.exportResources;
            }
        }

        /// <summary>
        /// Specifies the way of exporting data - all data in the data source or only currently loaded data in the grid.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_DataExportMode")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue(DataExportMode.AllDataInDataSource)]
        [NotifyParentProperty(true)]
        public DataExportMode DataExportMode {
            // Defaults to AllDataInDataSource, which makes Export() turn off paging and
            // load-on-demand and rebind the grid before rendering.
            get {
                if ( this.ViewState["ExportMode"] != null ) {
                    return (DataExportMode)this.ViewState["ExportMode"];
                }
                return DataExportMode.AllDataInDataSource;
            }
            set {
                this.ViewState["ExportMode"] = value;
            }
        }

        #endregion //Appearance

        #endregion // Accessible

        #region Not Accessable

        /// <summary>
        /// The paper size after orientation. Example: Letter 612 x 792 in landscape gives
        /// 792 x 612.
        /// </summary>
        internal PageSize TargetPaperSizeResolved {
            // Always builds a new PageSize; any orientation other than Portrait swaps the stored
            // width and height.
            get {
                float width;
                float height;
                PageSize size = this.TargetPaperSize;
                if (this.TargetPaperOrientation == PageOrientation.Portrait) {
                    width = size.Width;
                    height = size.Height;
                }
                else {
                    width = size.Height;
                    height = size.Width;
                }

                return new PageSize(width,height);
            }
        }

        /// <summary>
        /// Examples with PDF: "report" gives "report.pdf", "report.pdf" stays as is, and an empty
        /// name gives "document.pdf".
        /// </summary>
        protected virtual string DownloadNameResolved {
            get {
                if ( !String.IsNullOrEmpty(this.DownloadName) ) {
                    string name = this.DownloadName;
                    // EndsWith here is case-sensitive, so "REPORT.PDF" becomes "REPORT.PDF.pdf".
                    if ( this.DownloadName.EndsWith("." + this.DownloadExtension) ) {
                        return name;
                    }
                    else {
                        return this.DownloadName + "." + this.DownloadExtension;
                    }
                }
                else {
                    return "document." + this.DownloadExtension;
                }
            }
        }

        /// <summary>
        /// Formats other than PDF, XPS and plain text give an empty extension, so the resolved name
        /// ends in a bare dot, such as "document.".
        /// </summary>
        protected override string DownloadExtension {
            get {
                switch (this.Format) {
                    case FileFormat.PDF: return "pdf";
                    case FileFormat.XPS: return "xps";
                    case FileFormat.PlainText: return "txt";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Used as the response content type by RenderDocumentToResponse; formats other than the
        /// three listed give null.
        /// </summary>
        protected virtual string MimeType {
            get {
                switch (this.Format) {
                    case FileFormat.PDF: return "application/pdf";
                    case FileFormat.XPS: return "application/vnd.ms-xpsdocument";
                    case FileFormat.PlainText: return "text/plain";
                    default: return null;
                }
            }
        }
        #endregion //Not Accessable

        #region Misc


        /// <summary>
        /// Gets the UltraLicense information for the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ParenthesizePropertyName(true)]
        [Editor("Infragistics.WebUI.Shared.AboutDialogEditor, Infragistics4.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignOnly(true)]
        [LocalizedDescription("LD_DocumentExporter_P_Aboutgetreturn")]
        [LocalizedCategory("LC_Design")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object About {
            // Always null; the property is design-only and exists so the designer can attach its
            // about editor.
            get {
                return null;
            }
        }

        /// <summary>
        /// Load the ViewState.
        /// </summary>
        /// <param name="savedState">An object that represents the state to be restored.</param>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void LoadViewState(object savedState) {

            // With no saved state nothing is restored, not even the base state.
            if (savedState == null) {
                return;
            }

            object[] state = (object[])savedState;

            // Only the two-slot array written by SaveViewState is accepted; an array of any other
            // length is ignored entirely.
            if (state.Length != 2) {
                return;
            }

            if (state[0] != null) {
                base.LoadViewState(state[0]);
            }

            // The second slot is loaded into ExportResources, which the getter creates first if it
            // does not exist yet.
            if (state[1] != null && this.ExportResources != null) {
                ((IStateManager)this.ExportResources).LoadViewState(state[1]);
            }
        }

        /// <summary>
        /// Returns an object that represents the current state of the view state to track.
        /// </summary>
        /// <returns>Returns an object that represents the current state of the view state to track.</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object SaveViewState() {
            // Always a two-slot array, slot 0 for the base state and slot 1 for ExportResources,
            // even when both are null; LoadViewState depends on that shape.
            object[] states = new object[2];

            states[0] = base.SaveViewState();

            if (this.ExportResources != null) {
                states[1] = ((IStateManager)this.ExportResources).SaveViewState();
            }

            return states;
        }

        /// <summary>
        /// Marks the starting point to begin tracking and saving changes to the server control as part of the view state.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected override void TrackViewState() {
            // Base tracking starts first, so IsTrackingViewState is already true if reading
            // ExportResources below creates the object.
            base.TrackViewState();

            if (this.ExportResources != null) {
                ((IStateManager)this.ExportResources).TrackViewState();
            }
        }

        #endregion //Misc

        #endregion //Properties

	#region IUltraLicensedComponent Members

	/// <summary>
	/// Explicit interface member, so the license is reachable only through an
	/// IUltraLicensedComponent reference.
	/// </summary>
	UltraLicense IUltraLicensedComponent.License
	{
		// Null once Dispose has run, or when the validated license was not an UltraLicense.
		get { return this.license; }
	}

	#endregion // IUltraLicensedComponent Members
    }
#endregion //UltraWebGridDocumentExporter Class
}
