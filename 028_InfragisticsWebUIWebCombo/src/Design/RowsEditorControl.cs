/*
 * Copies a WebCombo's columns and rows into a DataTable shown in a DataGrid, so that rows can be
 * edited at design time. Edits to the table set a dirty flag, and CommitChanges later replaces the
 * combo's rows with the table's contents. The combo must be set, through the constructor or the
 * WebCombo property, before the grid has data or CommitChanges can act.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.WebUI.UltraWebGrid;

namespace Infragistics.WebUI.WebCombo.Design
{
	public class RowsEditorControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.DataGrid dataGrid1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private bool isDirty = false;

		private WebCombo combo;

		private System.Data.DataTable dt;

		public RowsEditorControl()
		{
			InitializeComponent();
		}

		public RowsEditorControl ( WebCombo combo )
		{
			InitializeComponent ();
			this.combo = combo;
			this.InitializeDataGrid();
		}

		private void InitializeDataGrid ()
		{
			this.dt = new System.Data.DataTable( "Rows" );

			foreach ( UltraGridColumn col in this.combo.Columns )
			{
				// A column without a key gets a localized "Column" name plus its index, so table
				// column i always matches combo column i.
				this.dt.Columns.Add( ( col.Key != null ? col.Key : SR.GetString("Column") + col.Index.ToString() ) );
			}

			foreach ( UltraGridRow row in this.combo.Rows )
			{
				System.Data.DataRow dtRow = this.dt.NewRow();

				foreach ( UltraGridColumn col in this.combo.Columns )
				{
					// Cells are stored as their text, so each table value starts out as a string.
					dtRow[ col.Index ] = row.Cells[ col.Index ].GetText();
				}

				this.dt.Rows.Add( dtRow );
			}

			this.dataGrid1.SetDataBinding( this.dt, null );

			this.dt.RowChanged += new System.Data.DataRowChangeEventHandler( this.DataChanged );
			this.dt.RowDeleted += new System.Data.DataRowChangeEventHandler( this.DataChanged );

			this.dataGrid1.RightToLeft = System.Windows.Forms.RightToLeft.No;		
		}

		private void DataChanged(object sender, System.Data.DataRowChangeEventArgs e)
		{
			// The dirty flag is set only when the control sits in a WebComboDesignerDialog, so
			// edits made elsewhere are never committed.
			if ( this.ParentForm != null && this.ParentForm is WebComboDesignerDialog )
				((WebComboDesignerDialog)this.ParentForm).InternalIsDirty = this.isDirty = true;
		}

		#region Properties

		internal WebCombo WebCombo
		{
			get { return this.combo; }
			set 
			{ 
				this.combo = value;
				// Setting the combo rebuilds the table from scratch, dropping any uncommitted
				// edits.
				this.InitializeDataGrid();
			}
		}

		#endregion //Properties

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RowsEditorControl));
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			resources.ApplyResources(this.dataGrid1, "dataGrid1");
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Name = "dataGrid1";
			// 
			// RowsEditorControl
			// 
			this.Controls.Add(this.dataGrid1);
			this.Name = "RowsEditorControl";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods

		#region CommitChanges
		internal void CommitChanges ()
		{
			if ( !this.isDirty || this.combo == null || this.combo.Rows == null )
				return;

			// All existing rows are removed, and the table then becomes the full row set.
			if ( this.combo != null && this.combo.Rows != null ) this.combo.Rows.Clear();

			int i = 0;
			foreach ( DataRow dtRow in this.dt.Rows )
			{
				UltraGridRow row = new UltraGridRow( false );
				this.combo.Rows.Add( row, true, false );
				int size = dtRow.ItemArray.Length;

				for ( i = 0; i < size; i++ )
				{
					// Only string values are copied; a cell left empty in a new row holds DBNull
					// and is skipped.
					if ( dtRow[i] is string )
					{
						row.Cells[i].Text = (string)dtRow[i];
					}
				}
			}
		}
		#endregion

		#region CancelChanges

		internal void CancelChanges()
		{
		}

		#endregion

		#endregion //Methods
	}
}
