using System;
using System.IO;
using Reports = Infragistics.Documents.Reports.Report;
using Sec = Infragistics.Documents.Reports.Report.Section;
using Tab = Infragistics.Documents.Reports.Report.Table;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.BeforeExportRow"/> event.
	/// </summary>
	public class DocumentExportEventArgs : EventArgs
	{
		private Reports.Section.ISection section;
		UltraGridLayout layout;

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentExportEventArgs"/> class.
		/// </summary>
		/// <param name="layout">The layout of the grid that is currently being exported.</param>
		/// <param name="section">The <see cref="Infragistics.Documents.Reports.Report.Section.ISection"/> currently being initialized.</param>
		public DocumentExportEventArgs( UltraGridLayout layout, Reports.Section.ISection section )
		{
			this.layout = layout;
			this.section = section;
		}

		/// <summary>
		/// Gets the section.
		/// </summary>
		/// <value>The section being exported.</value>
		public Reports.Section.ISection Section
		{
			get { return this.section; }
		}
		/// <summary>
		/// Gets the report.
		/// </summary>
		/// <value>The report being exported.</value>
		public Reports.Report Report
		{
			get
			{
				// Returns null rather than throwing when no section has been supplied.
				if ( this.Section != null )
					return this.Section.Parent;
				return null;
			}
		}

		/// <summary>
		/// Gets the layout being exported.
		/// </summary>
		/// <value>The layout of the UltraGrid which is being exported.</value>
		public UltraGridLayout Layout
		{
			get { return this.layout; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.AfterExportRow"/> event.
	/// </summary>
	public class EndExportEventArgs : DocumentExportEventArgs
	{
		/// <summary>
		/// Holds the stream the export result is written to; this class only passes it along and
		/// never reads, closes or disposes it.
		/// </summary>
		private Stream outputStream;

		/// <summary>
		/// Initializes a new instance of the <see cref="EndExportEventArgs"/> class.
		/// </summary>
		/// <param name="layout">The layout of the grid that is currently being exported.</param>
		/// <param name="section">The <see cref="Infragistics.Documents.Reports.Report.Section.ISection"/> currently being initialized.</param>
		/// <param name="outputStream">The output <see cref="Stream"/> that will be returned as a result of the export.</param>
		public EndExportEventArgs( UltraGridLayout layout, Reports.Section.ISection section, Stream outputStream ) : base( layout, section )
		{
			this.outputStream = outputStream;
		}

		/// <summary>
		/// Gets the output stream.
		/// </summary>
		/// <value>The output stream.</value>
		public Stream OutputStream
		{
			get { return this.outputStream; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.CellExported"/> event.
	/// </summary>
	public class CellExportedEventArgs : EventArgs
	{
		private UltraGridCell gridCell;
		private Reports.Table.ITableCell reportCell;

		/// <summary>
		/// Initializes a new instance of the <see cref="CellExportedEventArgs"/> class.
		/// </summary>
		/// <param name="gridCell">A reference to the <see cref="UltraGridCell"/> which is being exported.</param>
		/// <param name="reportCell">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITableCell"/> which represents the exported cell.</param>
		public CellExportedEventArgs( UltraGridCell gridCell, Reports.Table.ITableCell reportCell )
		{
			this.gridCell = gridCell;
			this.reportCell = reportCell;
		}

		/// <summary>
		/// Gets the UltraWebGrid cell.
		/// </summary>
		/// <value>The <see cref="UltraGridCell"/> which is being exported.</value>
		public UltraGridCell GridCell
		{
			get { return this.gridCell; }
		}

		/// <summary>
		/// Gets the report cell.
		/// </summary>
		/// <value>The <see cref="Infragistics.Documents.Reports.Report.Table.ITableCell"/> where the exported value is to be placed.</value>
		public Reports.Table.ITableCell ReportCell
		{
			get { return this.reportCell; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.CellExporting"/> event.
	/// </summary>
	public class CellExportingEventArgs : CellExportedEventArgs
	{
		/// <summary>
		/// Starts false, so a cell is exported unless a handler sets this.
		/// </summary>
		private bool cancel;
		private object exportValue;
		private object oldExportValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="CellExportingEventArgs"/> class.
		/// </summary>
		/// <param name="gridCell">A reference to the <see cref="UltraGridCell"/> which is being exported.</param>
		/// <param name="reportCell">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITableCell"/> which represents the exported cell.</param>
		public CellExportingEventArgs( UltraGridCell gridCell, Reports.Table.ITableCell reportCell
			, object exportValue ) : base( gridCell, reportCell )
		{
			this.exportValue = exportValue;
		}

		/// <summary>
		/// Gets or sets whether to cancel the export of the cell.
		/// </summary>
		/// <value><b>True</b> if the cell export should be canceled.</value>
		public bool Cancel
		{
			get { return this.cancel; }
			set { this.cancel = value; }
		}

		/// <summary>
		/// Gets or sets the export value of the cell.
		/// </summary>
		/// <value>The value of the grid cell to be exported..</value>
		public object ExportValue
		{
			get { return this.exportValue; }
			set 
			{
				// Compares references, so assigning a boxed value equal to the current one still
				// counts as a change.
				if ( this.exportValue != value )
				{
					// Only the value just before the latest change is kept, not the original one.
					this.oldExportValue = this.exportValue;
					this.exportValue = value;
				}
			}
		}

		/// <summary>
		/// True only after a non-null value has been replaced. If the starting value was null, this
		/// stays false even after a new value is set.
		/// </summary>
		protected internal bool HasExportValueChanged
		{
			get
			{
				return this.oldExportValue != null;
			}
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.BeforeExportRow"/> event.
	/// </summary>
	public class DocumentRowEventArgs : EventArgs
	{
		private UltraGridRow gridRow;
		private Reports.Table.ITable containingTable;

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentRowEventArgs"/> class.
		/// </summary>
		/// <param name="gridRow">A reference to the <see cref="UltraGridRow"/> which is being exported.</param>
		/// <param name="containingTable">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITable"/> which will contain the exported row.</param>
		public DocumentRowEventArgs( UltraGridRow gridRow, Reports.Table.ITable containingTable )
		{
			this.gridRow = gridRow;
			this.containingTable = containingTable;
		}
		
		/// <summary>
		/// Gets the grid row.
		/// </summary>
		/// <value>The <see cref="UltraGridRow"/> being exported.</value>
		public UltraGridRow GridRow
		{
			get { return this.gridRow; }
		}

		/// <summary>
		/// Gets the containing table.
		/// </summary>
		/// <value>The Table that holds the rows.</value>
		public Reports.Table.ITable ContainingTable
		{
			get { return this.containingTable; }
		}
	}

	/// <summary>
	/// Provides information for the <see cref="UltraGridDocumentExporter.BeforeRowExported"/> event.
	/// </summary>
	public class RowExportingEventArgs : DocumentRowEventArgs
	{
		/// <summary>
		/// Starts false; the row is exported unless a handler sets this.
		/// </summary>
		private bool cancel;

		/// <summary>
		/// Initializes a new instance of the <see cref="RowExportingEventArgs"/> class.
		/// </summary>
		/// <param name="gridRow">A reference to the <see cref="UltraGridRow"/> which is being exported.</param>
		/// <param name="containingTable">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITable"/> which will contain the exported row.</param>
		public RowExportingEventArgs( UltraGridRow gridRow, Reports.Table.ITable containingTable ) : base( gridRow, containingTable )
		{
		}

		/// <summary>
		/// Gets or sets whether to cancel the export of the row.
		/// </summary>
		/// <value><b>True</b> if the row export should be canceled.</value>
		public bool Cancel
		{
			get { return this.cancel; }
			set { this.cancel = value; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.RowExported"/> event.
	/// </summary>
	public class RowExportedEventArgs : DocumentRowEventArgs
	{
		private Reports.Table.ITableRow reportRow;

		/// <summary>
		/// Initializes a new instance of the <see cref="RowExportedEventArgs"/> class.
		/// </summary>
		/// <param name="gridRow">A reference to the <see cref="UltraGridRow"/> which is being exported.</param>
		/// <param name="reportRow">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITableRow"/> which represents the exported row.</param>
		/// <param name="containingTable">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITable"/> which contains the exported row.</param>
		public RowExportedEventArgs( UltraGridRow gridRow, Reports.Table.ITableRow reportRow, Reports.Table.ITable containingTable ) : base( gridRow, containingTable )
		{
			this.reportRow = reportRow;
		}

		/// <summary>
		/// Gets the report row.
		/// </summary>
		/// <value>The <see cref="Infragistics.Documents.Reports.Report.Table.ITableRow"/> which represents the exported row.</value>
		public Reports.Table.ITableRow ReportRow
		{
			get { return this.reportRow; }
		}

	}

	/// <summary>
	///  Provides data for the <see cref="UltraGridDocumentExporter.InitializeRow"/> event.
	/// </summary>
	public class DocumentExportInitializeRowEventArgs : EventArgs
	{
		private UltraGridRow row;
		/// <summary>
		/// All four flags start false, so by default the row, its siblings and its descendants are
		/// all exported.
		/// </summary>
		private bool skipDescendants;
		private bool skipRow;
		private bool skipSiblings;
		private bool terminateExport;

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentExportInitializeRowEventArgs"/> class.
		/// </summary>
		/// <param name="row">The UltraGridRow being initialized for export.</param>
		public DocumentExportInitializeRowEventArgs( UltraGridRow row ) 
		{
			this.row = row;
		}

		/// <summary>
		/// Gets the row.
		/// </summary>
		/// <value>The <see cref="UltraGridRow"/> being initialized for export.</value>
		public UltraGridRow Row
		{
			get { return this.row; }
		}

		/// <summary>
		/// Gets or sets whether to skip descendant rows.
		/// </summary>
		/// <value><b>True</b> if the group rows's descendants should be skipped.</value>
		public bool SkipDescendants
		{
			get { return this.skipDescendants; }
			set { this.skipDescendants  = value; }
		}

		/// <summary>
		/// Gets or sets whether to skip this row.
		/// </summary>
		/// <value><b>True</b> if this row should be skipped.</value>
		public bool SkipRow
		{
			get { return this.skipRow; }
			set { this.skipRow = value; }
		}

		/// <summary>
		/// Gets or sets whether to skip sibling rows.
		/// </summary>
		/// <value><b>True</b> if the row's siblings should be skipped.</value>
		public bool SkipSiblings
		{
			get { return this.skipSiblings; }
			set { this.skipSiblings = value; }
		}

		/// <summary>
		/// Gets or sets whether to terminate the entire export operation.
		/// </summary>
		/// <value><b>True</b> if the export is to be terminated.</value>
		public bool TerminateExport
		{
			get { return this.terminateExport; }
			set { this.terminateExport = value; }
		}

	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.MarginCellExported"/> event.
	/// </summary>
	public class MarginCellExportedEventArgs : EventArgs
	{
		private UltraGridColumn column;
		private Reports.Table.ITableCell reportCell;

		/// <summary>
		/// Initializes a new instance of the <see cref="MarginCellExportedEventArgs"/> class.
		/// </summary>
		/// <param name="column">A reference to the <see cref="UltraGridColumn"/> which is being exported.</param>
		/// <param name="reportCell">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITableCell"/> which represents the exported cell.</param>
		public MarginCellExportedEventArgs( UltraGridColumn column, Reports.Table.ITableCell reportCell )
		{
			this.column = column;
			this.reportCell = reportCell;
		}

		/// <summary>
		/// Gets the UltraWebGrid column.
		/// </summary>
		/// <value><see cref="UltraGridColumn"/> object containing user customized data.</value>
		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets or sets the report cell.
		/// </summary>
		/// <value>The <see cref="Infragistics.Documents.Reports.Report.Table.ITableCell"/> where the exported value was placed.</value>
		public Reports.Table.ITableCell ReportCell
		{
			get { return this.reportCell; }
			// Unlike the grid-cell event, the report cell can be replaced here.
			set { this.reportCell = value; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.MarginCellExporting"/> event.
	/// </summary>
	public class MarginCellExportingEventArgs : MarginCellExportedEventArgs
	{
		private object exportValue;
		private bool cancel;
		private object oldExportValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="MarginCellExportingEventArgs"/> class.
		/// </summary>
		/// <param name="column">A reference to the <see cref="UltraGridColumn"/> which is being exported.</param>
		/// <param name="reportCell">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITableCell"/> which represents the exported cell.</param>
		/// <param name="exportValue">The value that will be assigned to the cell if is not canceled.</param>
		public MarginCellExportingEventArgs( UltraGridColumn column, Reports.Table.ITableCell reportCell, object exportValue ) : base( column, reportCell )
		{
			this.exportValue = exportValue;
		}

		/// <summary>
		/// Gets or sets the value to be exported.
		/// </summary>
		/// <value>The value being exported to the Cell.</value>
		public object ExportValue
		{
			get { return this.exportValue; }
			set 
			{
				// Compares references, as in the grid-cell event; an equal boxed value still
				// replaces the old one.
				if ( this.exportValue != value )
				{
					this.oldExportValue = this.exportValue;
					this.exportValue = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets whether to cancel the export of the colum margin cell.
		/// </summary>
		/// <value><b>True</b> if the margin cell export should be canceled.</value>
		public bool Cancel
		{
			get { return this.cancel; }
			set { this.cancel = value; }
		}
		/// <summary>
		/// True only after a non-null value has been replaced; a null starting value keeps this
		/// false.
		/// </summary>
		protected internal bool HasExportValueChanged
		{
			get
			{
				return this.oldExportValue != null;
			}
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.MarginRowExported"/> event.
	/// </summary>
	public class MarginRowEventArgs : EventArgs
	{
		private RowsCollection rows;
		private Reports.Table.ITable containingTable;

		/// <summary>
		/// Initializes a new instance of the <see cref="MarginRowEventArgs"/> class.
		/// </summary>
		/// <param name="rows">Collection of rows from the UltraGridColumn which is being exported.</param>
		/// <param name="containingTable">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITable"/> which will contain the exported column.</param>
		public MarginRowEventArgs( RowsCollection rows, Reports.Table.ITable containingTable )
		{
			this.rows = rows;
			this.containingTable = containingTable;
		}

		public RowsCollection Rows
		{
			get { return this.rows; }
		}
		public Reports.Table.ITable ContainingTable
		{
			get { return this.containingTable; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.MarginRowExported"/> event.
	/// </summary>
	public class MarginRowExportingEventArgs : MarginRowEventArgs
	{
		/// <summary>
		/// Starts false; the column margin is exported unless a handler sets this.
		/// </summary>
		private bool cancel;

		/// <summary>
		/// Initializes a new instance of the <see cref="MarginRowExportingEventArgs"/> class.
		/// </summary>
		/// <param name="rows">Collection of rows from the UltraGridColumn which is being exported.</param>
		/// <param name="containingTable">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITable"/> which will contain the exported column.</param>
		public MarginRowExportingEventArgs( RowsCollection rows, Reports.Table.ITable containingTable ) : base( rows, containingTable )
		{
		}

		/// <summary>
		/// Gets or sets whether to cancel the export of the column margin.
		/// </summary>
		/// <value><b>True</b> if the column margin export should be canceled.</value>
		public bool Cancel
		{
			get { return this.cancel; }
			set { this.cancel = value; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="UltraGridDocumentExporter.MarginRowExported"/> event.
	/// </summary>
	public class MarginRowExportedEventArgs : MarginRowEventArgs
	{
		private Reports.Table.ITableRow reportRow;

		/// <summary>
		/// Initializes a new instance of the <see cref="MarginRowExportedEventArgs"/> class.
		/// </summary>
		/// <param name="rows">Collection of rows from the UltraGridColumn which is being exported.</param>
		/// <param name="containingTable">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITable"/> which will contain the exported column.</param>
		/// <param name="reportRow">A reference to the <see cref="Infragistics.Documents.Reports.Report.Table.ITableRow"/> which represents the exported column.</param>
		public MarginRowExportedEventArgs( RowsCollection rows, Reports.Table.ITable containingTable, Reports.Table.ITableRow reportRow) : base(rows, containingTable )
		{
			this.reportRow = reportRow;
		}

		/// <summary>
		/// Gets the report row.
		/// </summary>
		/// <value>The <see cref="Infragistics.Documents.Reports.Report.Table.ITableRow"/> which represents the exported column.</value>
		public Reports.Table.ITableRow ReportRow
		{
			get { return this.reportRow; }
		}
	}
}
