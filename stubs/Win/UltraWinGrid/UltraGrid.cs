// Stands in for the WinForms control suite's grid: shows the rows of the data bound to it (band 0) as a DataGridView, laid out by its DisplayLayout.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : DataGridView, ISupportInitialize
	{
		private readonly UltraGridLayout layout = new UltraGridLayout();
		private object dataSource;
		private string dataMember = string.Empty;
		private bool syncing;

		public UltraGrid()
		{
			this.AutoGenerateColumns = false;
			this.AllowUserToAddRows = false;
			this.BackgroundColor = SystemColors.Window;
			this.layout.Changed += (s, e) => this.SyncView();
		}

		public event InitializeLayoutEventHandler InitializeLayout;

		public event ErrorEventHandler Error;

		public event CellDataErrorEventHandler CellDataError;

		public event InitializePrintEventHandler InitializePrint;

		public UltraGridLayout DisplayLayout
		{
			get { return this.layout; }
		}

		/// <summary>
		/// The data shown. Setting it builds the layout's bands, raises InitializeLayout and shows
		/// band 0's rows.
		/// </summary>
		public new object DataSource
		{
			get { return this.dataSource; }
			set
			{
				this.dataSource = value;
				this.Rebind();
			}
		}

		public new string DataMember
		{
			get { return this.dataMember; }
			set
			{
				this.dataMember = value ?? string.Empty;
				this.Rebind();
			}
		}

		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.dataSource = dataSource;
			this.dataMember = dataMember ?? string.Empty;
			this.Rebind();
		}

		/// <summary>
		/// The rows of band 0.
		/// </summary>
		public new RowsCollection Rows
		{
			get { return this.layout.Bands.Count == 0 ? new RowsCollection(null, new UltraGridRow[0]) : this.layout.Bands[0].Rows; }
		}

		/// <summary>
		/// The row of the current cell, or null.
		/// </summary>
		public UltraGridRow ActiveRow
		{
			get
			{
				int index = this.CurrentCell == null ? -1 : this.CurrentCell.RowIndex;
				RowsCollection rows = this.Rows;
				return index >= 0 && index < rows.Count ? rows[index] : null;
			}
		}

		/// <summary>
		/// The calculation manager the grid's formulas are worked out by.
		/// </summary>
		public Component CalcManager { get; set; }

		public bool UseAppStyling { get; set; } = true;

		private void Rebind()
		{
			this.layout.Bind(this.dataSource, this.dataMember);
			if (this.layout.Bands.Count > 0 && this.InitializeLayout != null)
				this.InitializeLayout(this, new InitializeLayoutEventArgs(this.layout));
			this.SyncView();
		}

		/// <summary>
		/// Shows band 0: a column per non-chaptered column, with its caption, width, visibility and
		/// position, and the layout's settings for adding, editing and errors.
		/// </summary>
		private void SyncView()
		{
			if (this.syncing)
				return;
			this.syncing = true;
			try
			{
				if (this.layout.Bands.Count == 0)
				{
					base.DataSource = null;
					this.Columns.Clear();
					return;
				}
				UltraGridBand band = this.layout.Bands[0];
				if (!object.ReferenceEquals(base.DataSource, band.List))
				{
					this.Columns.Clear();
					base.DataSource = band.List;
				}

				foreach (UltraGridColumn column in band.Columns)
				{
					if (column.IsChaptered)
						continue;
					DataGridViewColumn view = this.Columns[column.Key];
					if (view == null)
					{
						view = column.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
						view.Name = column.Key;
						if (column.IsBound)
							view.DataPropertyName = column.Key;
						this.Columns.Add(view);
					}
					view.HeaderText = column.Header.Caption ?? column.Key;
					view.Visible = !column.Hidden;
					view.Width = Math.Max(5, column.Width);
					view.Frozen = this.layout.UseFixedHeaders && column.Header.Fixed && column.Header.FixOnRight != DefaultableBoolean.True;
					view.ReadOnly = column.CellActivation != Activation.AllowEdit || !column.IsBound;
				}
				foreach (UltraGridColumn column in band.Columns)
					if (!column.IsChaptered && column.Header.VisiblePosition >= 0 && column.Header.VisiblePosition < this.Columns.Count)
						this.Columns[column.Key].DisplayIndex = column.Header.VisiblePosition;

				UltraGridOverride o = this.layout.Override;
				this.AllowUserToAddRows = o.AllowAddNew != AllowAddNew.Default && o.AllowAddNew != AllowAddNew.No;
				this.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
				this.ShowCellErrors = o.SupportDataErrorInfo == SupportDataErrorInfo.CellsOnly || o.SupportDataErrorInfo == SupportDataErrorInfo.RowsAndCells;
				this.ShowRowErrors = o.SupportDataErrorInfo == SupportDataErrorInfo.RowsOnly || o.SupportDataErrorInfo == SupportDataErrorInfo.RowsAndCells;
				this.AutoSizeColumnsMode = this.layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				this.Invalidate();
			}
			finally
			{
				this.syncing = false;
			}
		}

		/// <summary>
		/// Unbound columns show the values held by the grid's rows.
		/// </summary>
		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.layout.Bands.Count > 0)
			{
				UltraGridBand band = this.layout.Bands[0];
				string key = this.Columns[e.ColumnIndex].Name;
				if (band.Columns.Exists(key) && !band.Columns[key].IsBound && e.RowIndex < band.Rows.Count)
				{
					e.Value = band.Rows[e.RowIndex].Cells[key].Value;
					e.FormattingApplied = true;
				}
			}
			base.OnCellFormatting(e);
		}

		/// <summary>
		/// A value the data won't take raises CellDataError, then Error unless cancelled.
		/// </summary>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			CellDataErrorEventArgs cellError = new CellDataErrorEventArgs();
			if (this.CellDataError != null)
				this.CellDataError(this, cellError);
			ErrorEventArgs error = new ErrorEventArgs(e.Exception);
			if (cellError.RaiseErrorEvent && this.Error != null)
				this.Error(this, error);
			e.ThrowException = false;
			e.Cancel = cellError.StayInEditMode;
		}

		internal void OnInitializePrint(CancelablePrintEventArgs e)
		{
			if (this.InitializePrint != null)
				this.InitializePrint(this, e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
