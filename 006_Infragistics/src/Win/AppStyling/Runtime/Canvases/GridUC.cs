/*
 * Hosts a sample UltraGrid bound to a two-table DataSet of generated rows, together with a combo,
 * a drop-down value list, a calendar editor, a calc manager and a row edit template. The
 * constructor runs InitializeComponent, creates the extra editors, then builds and binds the data.
 * Binding leads to InitializeLayout, which configures the bands and columns by key. Those keys,
 * such as "String 1" or "Int32 2", must exist in the generated tables. The template's buttons
 * close it, and the formula button edits the "Formula" column that the layout handler adds.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;

#endregion // Using directives

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	public class GridUC : System.Windows.Forms.UserControl
	{
		#region Member Variables

		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
		private DataSet dsGrid;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDown1;
		/// <summary>
		/// Assigned to the band in InitializeComponent; its cell proxies find columns by key,
		/// including "Formula", which exists only after ultraGrid1_InitializeLayout has run.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate ultraGridRowEditTemplate1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ultraGridCellProxy1;
		private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ultraGridCellProxy6;
		private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ultraGridCellProxy5;
		private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ultraGridCellProxy4;
		private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ultraGridCellProxy3;
		private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ultraGridCellProxy2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ultraGridCellProxy7;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraButton btnFormula;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Passed to DummyDataCreator before the data is generated, and also bound directly as the
		/// data source of both the combo and the drop-down.
		/// </summary>
		string[] names = new string[] { "Aslan", "Biff", "Cecilia", "Destiny", "Edalene", "Flynn", "Gustavo", "Habib", "Ishmael", "Julie", "Kratos", "Lucy", "Maxwell", "Nikita", "Orestes", "Phillipe", "Qiao", "Rand", "Samson", "Thelma", "Umeko", "Venya", "Wycliff", "Xavier", "Yanka", "Zentavious" };
		/// <summary>
		/// int appears twice, and the layout code addresses both "Int32 1" and "Int32 2", so
		/// removing or reordering entries can break those column lookups.
		/// </summary>
		Type[] columnTypes = new Type[] { typeof(string), typeof(bool), typeof(int), typeof(double), typeof(decimal), typeof(DateTime), typeof(Color), typeof(Image), typeof(int) };
		#endregion // Member Variables

		#region Properties

		/// <summary>
		/// Returns the UltraGrid instance
		/// </summary>
		public UltraGrid Grid
		{
			get { return this.ultraGrid1; }
		}
		#endregion Properties

		public GridUC()
		{
			InitializeComponent();
			
			// Created here rather than in InitializeComponent; the layout handler attaches both to
			// grid columns, so they must exist before the grid is bound.
			this.ultraCalendarCombo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ultraDropDown1.DropDownResizeHandleStyle = DropDownResizeHandleStyle.SizingGrip;			
			// Set after InitializeComponent so the localized text replaces whatever text the
			// resources applied.
			this.btnFormula.Text = Shared.SR.GetString("Canvases_Grid_EditFormula_Button");

			DummyDataCreator.UpdateStringTypeArray(names);

			this.dsGrid = new DataSet();
			DataTable dt = DummyDataCreator.GetData(30,columnTypes);
			// Copy duplicates both schema and rows; the rename is required because a DataSet
			// rejects two tables with the same name.
			DataTable dt2 = dt.Copy();
			dt2.TableName = "Child";

			this.dsGrid.Tables.Add(dt);
			this.dsGrid.Tables.Add(dt2);
			// Joins the first column of each table; since the child is a copy, every parent row
			// has matching child rows. This relation is what makes Bands[1] exist in the layout
			// handler.
			this.dsGrid.Relations.Add(dt.Columns[0],dt2.Columns[0]);	

			
			// Set the UltraGrid DataSource property.
			this.ultraGrid1.DataSource =  this.dsGrid;
			this.ultraCombo1.DataSource = this.names;
			this.ultraDropDown1.DataSource = this.names;
		}


		/// <summary>
		/// Indexes Bands[1] directly, so it depends on the relation added in the constructor.
		/// </summary>
		private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            //Parent Band
            UltraGridBand band0 = e.Layout.Bands[0];
            //Child Band
            UltraGridBand band1 = e.Layout.Bands[1];

			//Display the Header
			band0.HeaderVisible = true;
			band0.Header.Caption = Shared.SR.GetString("Canvases_Grid_Band0_Caption");
			band1.Header.Caption = Shared.SR.GetString("Canvases_Grid_Band1_Caption");

			band0.Columns["DateTime 1"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
			band0.Columns["Color 1"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
			// Gets a button style in the previous line and is then hidden, so that button is not
			// shown.
			band0.Columns["Color 1"].Hidden = true;
			band0.Columns["Image 1"].Hidden = true;
			band0.Columns["Int32 1"].SortIndicator = SortIndicator.Descending;
			band0.Columns["String 1"].ValueList = this.ultraDropDown1;
			band0.Columns["DateTime 1"].EditorComponent = this.ultraCalendarCombo1;

			//Setup fixed column on the right side
            band0.Columns["Int32 2"].Header.Caption = Shared.SR.GetString("Canvases_Grid_Right_Fixed_Header");
            // Fixed together with FixOnRight keeps this column pinned to the right edge while the
            // other columns scroll.
            band0.Columns["Int32 2"].Header.Fixed = true;
            band0.Columns["Int32 2"].Header.FixOnRight = DefaultableBoolean.True;

			// hide column0
			band0.Columns[0].Hidden = true;

			//Setup fixed column on the right side
            band1.Columns["Int32 2"].Header.Caption = Shared.SR.GetString("Canvases_Grid_Right_Fixed_Header");
			band1.Columns["Int32 2"].Header.Fixed = true;
			band1.Columns["Int32 2"].Header.FixOnRight = DefaultableBoolean.True;

			// set the column widths to accommodate the data
			foreach (UltraGridColumn column in band0.Columns)
			{
				// Skips chaptered columns, such as the one for the child relation. The prompt
				// column is only added after this loop, so it is never auto-sized.
				if ( column.IsChaptered == false)
					if ( column.Key != "PromptColumn" )
						column.PerformAutoResize();
			}

			// Hidden, disabled and placed first; SpecialRowPromptField below makes its cells the
			// location where the filter and add-row prompt text appears.
			UltraGridColumn promptColumn =  band0.Columns.Add( "PromptColumn" );
            promptColumn.Hidden = true;
			promptColumn.Header.VisiblePosition = 0;
			promptColumn.CellActivation = Activation.Disabled;
            promptColumn.Width = 150;

			// set special prompt column
			//    
			band0.SpecialRowPromptField = "PromptColumn";

			e.Layout.Override.AllowUpdate = DefaultableBoolean.True;

			// Literal strings, unlike the captions above, which come from the string resources.
			e.Layout.Override.FilterRowPrompt = "Filter Row Prompt:";
			e.Layout.Override.TemplateAddRowPrompt = "Template AddRow Prompt:";

			e.Layout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButtonFixedSize;
             
			//Add the Formula column
			e.Layout.Bands[0].Columns.Add("Formula", Shared.SR.GetString("Canvases_Grid_Formula"));
		}

		/// <summary>
		/// Adds an unbound "Index" column and fills it with each row's position, so the row bound
		/// to "Aslan" gets 0 and the row bound to "Biff" gets 1.
		/// </summary>
		private void ultraCombo1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			UltraGridColumn column = e.Layout.Bands[0].Columns.Add("Index", "Index");
			column.DataType = typeof(int);
			
			UltraCombo combo = sender as UltraCombo;
			combo.DropDownWidth = 200;

			for (int i = 0; i < combo.Rows.Count; i++)
				combo.Rows[i].Cells["Index"].Value = i;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Passes false, so the template closes without saving the row edits.
			this.ultraGridRowEditTemplate1.Close(false);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Passes true, so the template closes and saves the row edits.
			this.ultraGridRowEditTemplate1.Close(true);
		}

		/// <summary>
		/// Opens the builder on the "Formula" column and applies its result only when the dialog
		/// returns OK; the dialog is disposed in both cases.
		/// </summary>
		private void btnFormula_Click(object sender, System.EventArgs e)
		{
			// Create a formula builder
			//
			Infragistics.Win.UltraWinCalcManager.FormulaBuilder.FormulaBuilderDialog frm = new Infragistics.Win.UltraWinCalcManager.FormulaBuilder.FormulaBuilderDialog(this.ultraGrid1.DisplayLayout.Bands[0].Columns["Formula"]);

			// Display the formula builder
			if (DialogResult.OK == frm.ShowDialog(this))
			{
				// Update the current column
				//
				this.ultraGrid1.DisplayLayout.Bands[0].Columns["Formula"].Formula = frm.Formula;

			}

			// Dispose of the formula builder
			//
			frm.Dispose();


		}

		private void ultraGrid1_CellDataError(object sender, CellDataErrorEventArgs e)
		{
			// Ends editing when a cell value fails to convert instead of keeping the user in the
			// invalid cell.
			e.StayInEditMode = false;		
		}

        private void ultraGrid1_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            // Cancels the grid's default handling of the error, so no error message is shown.
            e.Cancel = true;
        }

		#region Dispose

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

		#endregion Dispose

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridUC));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.ultraGridRowEditTemplate1 = new Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridCellProxy7 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.ultraGridCellProxy6 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.ultraGridCellProxy5 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.ultraGridCellProxy4 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.ultraGridCellProxy3 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.ultraGridCellProxy2 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.ultraGridCellProxy1 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.btnFormula = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRowEditTemplate1)).BeginInit();
            this.ultraGridRowEditTemplate1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridRowEditTemplate1
            // 
            this.ultraGridRowEditTemplate1.BandHierarchyLevel = 0;
            this.ultraGridRowEditTemplate1.BandKey = "";
            this.ultraGridRowEditTemplate1.Controls.Add(this.btnCancel);
            this.ultraGridRowEditTemplate1.Controls.Add(this.btnOk);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraLabel7);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraLabel6);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraLabel5);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraLabel4);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraLabel3);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraLabel2);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraLabel1);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraGridCellProxy7);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraGridCellProxy6);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraGridCellProxy5);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraGridCellProxy4);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraGridCellProxy3);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraGridCellProxy2);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ultraGridCellProxy1);
            this.ultraGridRowEditTemplate1.DialogSettings.AcceptButton = this.btnOk;
            this.ultraGridRowEditTemplate1.DialogSettings.CancelButton = this.btnCancel;
            this.ultraGridRowEditTemplate1.DialogSettings.Caption = "RowEditTemplate";
            this.ultraGridRowEditTemplate1.DisplayMode = Infragistics.Win.UltraWinGrid.RowEditTemplateDisplayMode.Dialog;
            resources.ApplyResources(this.ultraGridRowEditTemplate1, "ultraGridRowEditTemplate1");
            this.ultraGridRowEditTemplate1.Name = "ultraGridRowEditTemplate1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ultraLabel7.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.ultraLabel6.Appearance = appearance8;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ultraLabel5.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ultraLabel4.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.ultraLabel3.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ultraLabel2.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.ultraLabel1.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraGridCellProxy7
            // 
            this.ultraGridCellProxy7.ColumnKey = "Formula";
            resources.ApplyResources(this.ultraGridCellProxy7, "ultraGridCellProxy7");
            this.ultraGridCellProxy7.Name = "ultraGridCellProxy7";
            // 
            // ultraGridCellProxy6
            // 
            this.ultraGridCellProxy6.ColumnKey = "DateTime 1";
            resources.ApplyResources(this.ultraGridCellProxy6, "ultraGridCellProxy6");
            this.ultraGridCellProxy6.Name = "ultraGridCellProxy6";
            // 
            // ultraGridCellProxy5
            // 
            this.ultraGridCellProxy5.ColumnKey = "Decimal 1";
            resources.ApplyResources(this.ultraGridCellProxy5, "ultraGridCellProxy5");
            this.ultraGridCellProxy5.Name = "ultraGridCellProxy5";
            // 
            // ultraGridCellProxy4
            // 
            this.ultraGridCellProxy4.ColumnKey = "Double 1";
            resources.ApplyResources(this.ultraGridCellProxy4, "ultraGridCellProxy4");
            this.ultraGridCellProxy4.Name = "ultraGridCellProxy4";
            // 
            // ultraGridCellProxy3
            // 
            this.ultraGridCellProxy3.ColumnKey = "Int32 1";
            resources.ApplyResources(this.ultraGridCellProxy3, "ultraGridCellProxy3");
            this.ultraGridCellProxy3.Name = "ultraGridCellProxy3";
            // 
            // ultraGridCellProxy2
            // 
            this.ultraGridCellProxy2.ColumnKey = "Boolean 1";
            resources.ApplyResources(this.ultraGridCellProxy2, "ultraGridCellProxy2");
            this.ultraGridCellProxy2.Name = "ultraGridCellProxy2";
            // 
            // ultraGridCellProxy1
            // 
            this.ultraGridCellProxy1.ColumnKey = "String 1";
            resources.ApplyResources(this.ultraGridCellProxy1, "ultraGridCellProxy1");
            this.ultraGridCellProxy1.Name = "ultraGridCellProxy1";
            // 
            // ultraGrid1
            // 
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            ultraGridBand1.RowEditTemplate = this.ultraGridRowEditTemplate1;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.ultraGrid1_Error);
            this.ultraGrid1.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.ultraGrid1_CellDataError);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraCombo1
            // 
            resources.ApplyResources(this.ultraCombo1, "ultraCombo1");
            this.ultraCombo1.CalcManager = this.ultraCalcManager1;
            this.ultraCombo1.CheckedListSettings.CheckStateMember = "";
            this.ultraCombo1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
            this.ultraCombo1.Name = "ultraCombo1";
            this.ultraCombo1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ultraCombo1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraCombo1_InitializeLayout);
            // 
            // btnFormula
            // 
            resources.ApplyResources(this.btnFormula, "btnFormula");
            this.btnFormula.Name = "btnFormula";
            this.btnFormula.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // GridUC
            // 
            this.Controls.Add(this.ultraGridRowEditTemplate1);
            this.Controls.Add(this.btnFormula);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraCombo1);
            this.Name = "GridUC";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRowEditTemplate1)).EndInit();
            this.ultraGridRowEditTemplate1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion Component Designer generated code
	}
}
