using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinSpellChecker;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	public class EditorsUC : UserControl
	{
		private UltraTextEditor ultraTextEditor2;
		private UltraProgressBar ultraProgressBar1;
		private UltraTimeZoneEditor ultraTimeZoneEditor1;
		private UltraPictureBox ultraPictureBox1;
		private UltraCheckEditor ultraCheckEditor1;
		private FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private UltraGroupBox ultraGroupBox1;
		private UltraFontNameEditor ultraFontNameEditor1;
		private UltraColorPicker ultraColorPicker1;
		private UltraWinEditors.UltraWinCalc.UltraCalculatorDropDown ultraCalculatorDropDown1;
		private UltraComboEditor ultraComboEditor1;
		private UltraNumericEditor ultraNumericEditor1;
		private UltraCurrencyEditor ultraCurrencyEditor1;
		private UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
		private UltraDateTimeEditor ultraDateTimeEditor1;
		private UltraOptionSet ultraOptionSet1;
		private IContainer components;
		private UltraSpellChecker ultraSpellChecker1;
		private Form spellCheckDialog;
		private UltraButton btnShowSpellDialog;
		private UltraGrid grid;
		private TrackBar trackBar1;
		private UltraGroupBox ultraGroupBox2;
		private UltraDropDownButton ultraDropDownButton1;
		private UltraPopupControlContainer ultraPopupControlContainer1;
		private Panel panel1;
		private FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
		private UltraTrackBar ultraTrackBar1;
		private UltraTrackBar ultraTrackBar2;
		private UltraActivityIndicator.UltraActivityIndicator ultraActivityIndicator1;
		private UltraGroupBox ultraGroupBox3;
		private UltraTimeSpanEditor ultraTimeSpanEditor1;
		public UltraGrid Grid
		{
			get
			{
				return this.grid;
			}
			set
			{
				this.grid = value;
				if (this.grid != null)
				{
					this.SetDataBindings();
				}
			}
		}
		public bool SpellCheckDialogVisible
		{
			get
			{
				return this.spellCheckDialog != null && this.spellCheckDialog.Visible;
			}
			set
			{
				if (this.spellCheckDialog != null)
				{
					this.spellCheckDialog.Visible = value;
				}
			}
		}
		public EditorsUC()
		{
			this.InitializeComponent();
			this.InitializeUI();
		}
		private void InitializeUI()
		{
			this.ultraGroupBox1.Text = SR.GetString("Canvases_Editors_BoundGridEditors");
			this.ultraGroupBox2.Text = SR.GetString("Canvases_Editors_ProgressBarGroupBox");
			this.ultraDropDownButton1.Text = SR.GetString("Canvases_Editors_DropDownButton");
			this.ultraGroupBox3.Text = SR.GetString("Canvases_Editors_TextBoxLabel");
			this.btnShowSpellDialog.Text = SR.GetString("Canvases_Editors_ShowSpellCheckDialog");
			this.ultraFormattedTextEditor1.Value = SR.GetString("Canvases_Editors_FormattedTextValue");
			this.ultraTimeSpanEditor1.TimeSpan = new TimeSpan(48, 15, 16, 23, 42);
		}
		private void SetDataBindings()
		{
			this.ultraMaskedEdit1.DataBindings.Add("Text", this.grid.DataSource, "Int32 1");
			this.ultraComboEditor1.DataBindings.Add("Text", this.grid.DataSource, "String 1");
			this.ultraCalculatorDropDown1.DataBindings.Add("Value", this.grid.DataSource, "Decimal 1");
			this.ultraColorPicker1.DataBindings.Add("Color", this.grid.DataSource, "Color 1");
			this.ultraCurrencyEditor1.DataBindings.Add("Value", this.grid.DataSource, "Decimal 2");
			this.ultraFontNameEditor1.DataBindings.Add("Text", this.grid.DataSource, "Font Name");
			this.ultraDateTimeEditor1.DataBindings.Add("Value", this.grid.DataSource, "DateTime 1");
			this.ultraNumericEditor1.DataBindings.Add("Value", this.grid.DataSource, "Double 1");
			DataTable dataTable = this.grid.DataSource as DataTable;
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					this.ultraComboEditor1.Items.Add(dataTable.Rows[i]["String 1"]);
				}
			}
		}
		public void CloseSpellCheckDialog()
		{
			if (!base.IsHandleCreated)
			{
				return;
			}
			if (this.spellCheckDialog != null)
			{
				this.spellCheckDialog.Close();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(EditorsUC));
			EditorButton item = new EditorButton();
			DropDownEditorButton item2 = new DropDownEditorButton();
			AutoRepeatEditorButton item3 = new AutoRepeatEditorButton();
			SpinEditorButton item4 = new SpinEditorButton();
			StateEditorButton item5 = new StateEditorButton();
			this.ultraTextEditor2 = new UltraTextEditor();
			this.ultraSpellChecker1 = new UltraSpellChecker(this.components);
			this.ultraProgressBar1 = new UltraProgressBar();
			this.ultraTimeZoneEditor1 = new UltraTimeZoneEditor();
			this.ultraPictureBox1 = new UltraPictureBox();
			this.ultraCheckEditor1 = new UltraCheckEditor();
			this.ultraFormattedLinkLabel1 = new FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraGroupBox1 = new UltraGroupBox();
			this.ultraFontNameEditor1 = new UltraFontNameEditor();
			this.ultraColorPicker1 = new UltraColorPicker();
			this.ultraCalculatorDropDown1 = new UltraWinEditors.UltraWinCalc.UltraCalculatorDropDown();
			this.ultraComboEditor1 = new UltraComboEditor();
			this.ultraNumericEditor1 = new UltraNumericEditor();
			this.ultraCurrencyEditor1 = new UltraCurrencyEditor();
			this.ultraMaskedEdit1 = new UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraDateTimeEditor1 = new UltraDateTimeEditor();
			this.ultraOptionSet1 = new UltraOptionSet();
			this.btnShowSpellDialog = new UltraButton();
			this.trackBar1 = new TrackBar();
			this.ultraGroupBox2 = new UltraGroupBox();
			this.ultraActivityIndicator1 = new UltraActivityIndicator.UltraActivityIndicator();
			this.ultraDropDownButton1 = new UltraDropDownButton();
			this.ultraPopupControlContainer1 = new UltraPopupControlContainer(this.components);
			this.panel1 = new Panel();
			this.ultraFormattedTextEditor1 = new FormattedLinkLabel.UltraFormattedTextEditor();
			this.ultraTrackBar1 = new UltraTrackBar();
			this.ultraTrackBar2 = new UltraTrackBar();
			this.ultraGroupBox3 = new UltraGroupBox();
			this.ultraTimeSpanEditor1 = new UltraTimeSpanEditor();
			((ISupportInitialize)this.ultraTextEditor2).BeginInit();
			((ISupportInitialize)this.ultraSpellChecker1).BeginInit();
			((ISupportInitialize)this.ultraTimeZoneEditor1).BeginInit();
			((ISupportInitialize)this.ultraCheckEditor1).BeginInit();
			((ISupportInitialize)this.ultraGroupBox1).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((ISupportInitialize)this.ultraFontNameEditor1).BeginInit();
			((ISupportInitialize)this.ultraColorPicker1).BeginInit();
			((ISupportInitialize)this.ultraCalculatorDropDown1).BeginInit();
			((ISupportInitialize)this.ultraComboEditor1).BeginInit();
			((ISupportInitialize)this.ultraNumericEditor1).BeginInit();
			((ISupportInitialize)this.ultraCurrencyEditor1).BeginInit();
			((ISupportInitialize)this.ultraDateTimeEditor1).BeginInit();
			((ISupportInitialize)this.ultraOptionSet1).BeginInit();
			((ISupportInitialize)this.trackBar1).BeginInit();
			((ISupportInitialize)this.ultraGroupBox2).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.ultraTrackBar1).BeginInit();
			((ISupportInitialize)this.ultraTrackBar2).BeginInit();
			((ISupportInitialize)this.ultraGroupBox3).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((ISupportInitialize)this.ultraTimeSpanEditor1).BeginInit();
			base.SuspendLayout();
			this.ultraTextEditor2.AlwaysInEditMode = true;
			componentResourceManager.ApplyResources(this.ultraTextEditor2, "ultraTextEditor2");
			this.ultraTextEditor2.Name = "ultraTextEditor2";
			this.ultraTextEditor2.SpellChecker = this.ultraSpellChecker1;
			this.ultraSpellChecker1.ContainingControl = this;
			this.ultraSpellChecker1.Mode = SpellCheckingMode.Manual;
			this.ultraSpellChecker1.UnderlineSpellingErrorColor = Color.Red;
			componentResourceManager.ApplyResources(this.ultraProgressBar1, "ultraProgressBar1");
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.Value = 50;
			componentResourceManager.ApplyResources(this.ultraTimeZoneEditor1, "ultraTimeZoneEditor1");
			this.ultraTimeZoneEditor1.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
			this.ultraTimeZoneEditor1.Name = "ultraTimeZoneEditor1";
			componentResourceManager.ApplyResources(this.ultraPictureBox1, "ultraPictureBox1");
			this.ultraPictureBox1.BorderShadowColor = Color.Empty;
			this.ultraPictureBox1.DrawBorderShadow = true;
			this.ultraPictureBox1.Image = componentResourceManager.GetObject("ultraPictureBox1.Image");
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			componentResourceManager.ApplyResources(this.ultraCheckEditor1, "ultraCheckEditor1");
			Appearance appearance = new Appearance();
			componentResourceManager.ApplyResources(appearance, "appearance2");
			componentResourceManager.ApplyResources(appearance.FontData, "appearance2.FontData");
			appearance.ForceApplyResources = "FontData|";
			this.ultraCheckEditor1.Appearance = appearance;
			this.ultraCheckEditor1.CheckAlign = ContentAlignment.MiddleRight;
			this.ultraCheckEditor1.Checked = true;
			this.ultraCheckEditor1.CheckState = CheckState.Indeterminate;
			this.ultraCheckEditor1.Name = "ultraCheckEditor1";
			this.ultraCheckEditor1.ThreeState = true;
			componentResourceManager.ApplyResources(this.ultraFormattedLinkLabel1, "ultraFormattedLinkLabel1");
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.TreatValueAs = FormattedLinkLabel.TreatValueAs.FormattedText;
			componentResourceManager.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Controls.Add(this.ultraFontNameEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraColorPicker1);
			this.ultraGroupBox1.Controls.Add(this.ultraCalculatorDropDown1);
			this.ultraGroupBox1.Controls.Add(this.ultraComboEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraCurrencyEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraMaskedEdit1);
			this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraFontNameEditor1.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
			componentResourceManager.ApplyResources(this.ultraFontNameEditor1, "ultraFontNameEditor1");
			this.ultraFontNameEditor1.Name = "ultraFontNameEditor1";
			componentResourceManager.ApplyResources(this.ultraColorPicker1, "ultraColorPicker1");
			this.ultraColorPicker1.Name = "ultraColorPicker1";
			componentResourceManager.ApplyResources(this.ultraCalculatorDropDown1, "ultraCalculatorDropDown1");
			this.ultraCalculatorDropDown1.Name = "ultraCalculatorDropDown1";
			this.ultraComboEditor1.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
			componentResourceManager.ApplyResources(this.ultraComboEditor1, "ultraComboEditor1");
			this.ultraComboEditor1.Name = "ultraComboEditor1";
			componentResourceManager.ApplyResources(this.ultraNumericEditor1, "ultraNumericEditor1");
			this.ultraNumericEditor1.Name = "ultraNumericEditor1";
			this.ultraNumericEditor1.NumericType = NumericType.Double;
			componentResourceManager.ApplyResources(this.ultraCurrencyEditor1, "ultraCurrencyEditor1");
			this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
			this.ultraMaskedEdit1.EditAs = UltraWinMaskedEdit.EditAsType.Integer;
			this.ultraMaskedEdit1.InputMask = "#####";
			componentResourceManager.ApplyResources(this.ultraMaskedEdit1, "ultraMaskedEdit1");
			this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
			componentResourceManager.ApplyResources(this.ultraDateTimeEditor1, "ultraDateTimeEditor1");
			this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
			componentResourceManager.ApplyResources(this.ultraOptionSet1, "ultraOptionSet1");
			ValueListItem valueListItem = new ValueListItem();
			valueListItem.DataValue = "ValueListItem0";
			componentResourceManager.ApplyResources(valueListItem, "valueListItem1");
			valueListItem.ForceApplyResources = "";
			ValueListItem valueListItem2 = new ValueListItem();
			valueListItem2.DataValue = "ValueListItem1";
			ValueListItem valueListItem3 = new ValueListItem();
			valueListItem3.DataValue = "ValueListItem2";
			this.ultraOptionSet1.Items.AddRange(new ValueListItem[]
			{
				valueListItem,
				valueListItem2,
				valueListItem3
			});
			this.ultraOptionSet1.ItemSpacingVertical = 5;
			this.ultraOptionSet1.Name = "ultraOptionSet1";
			componentResourceManager.ApplyResources(this.btnShowSpellDialog, "btnShowSpellDialog");
			this.btnShowSpellDialog.Name = "btnShowSpellDialog";
			this.btnShowSpellDialog.Click += new EventHandler(this.btnShowSpellDialog_Click);
			componentResourceManager.ApplyResources(this.trackBar1, "trackBar1");
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Value = 5;
			this.trackBar1.ValueChanged += new EventHandler(this.trackBar1_ValueChanged);
			componentResourceManager.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
			this.ultraGroupBox2.Controls.Add(this.ultraActivityIndicator1);
			this.ultraGroupBox2.Controls.Add(this.ultraProgressBar1);
			this.ultraGroupBox2.Controls.Add(this.ultraDropDownButton1);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraActivityIndicator1.AnimationEnabled = true;
			this.ultraActivityIndicator1.CausesValidation = true;
			componentResourceManager.ApplyResources(this.ultraActivityIndicator1, "ultraActivityIndicator1");
			this.ultraActivityIndicator1.Name = "ultraActivityIndicator1";
			this.ultraActivityIndicator1.TabStop = true;
			componentResourceManager.ApplyResources(this.ultraDropDownButton1, "ultraDropDownButton1");
			this.ultraDropDownButton1.Name = "ultraDropDownButton1";
			this.ultraDropDownButton1.PopupItemKey = "trackBar1";
			this.ultraDropDownButton1.PopupItemProvider = this.ultraPopupControlContainer1;
			this.ultraDropDownButton1.UseHotTracking = DefaultableBoolean.False;
			this.ultraDropDownButton1.WrapText = false;
			this.ultraDropDownButton1.Click += new EventHandler(this.ultraDropDownButton1_Click);
			this.ultraPopupControlContainer1.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
			this.ultraPopupControlContainer1.PopupControl = this.panel1;
			this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.trackBar1);
			componentResourceManager.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			componentResourceManager.ApplyResources(this.ultraFormattedTextEditor1, "ultraFormattedTextEditor1");
			item2.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
			item2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			item3.Interval = 100;
			this.ultraFormattedTextEditor1.ButtonsRight.Add(item);
			this.ultraFormattedTextEditor1.ButtonsRight.Add(item2);
			this.ultraFormattedTextEditor1.ButtonsRight.Add(item3);
			this.ultraFormattedTextEditor1.ButtonsRight.Add(item4);
			this.ultraFormattedTextEditor1.ButtonsRight.Add(item5);
			this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
			componentResourceManager.ApplyResources(this.ultraTrackBar1, "ultraTrackBar1");
			this.ultraTrackBar1.ButtonSettings.ShowIncrementButtons = DefaultableBoolean.True;
			this.ultraTrackBar1.ButtonSettings.ShowMinMaxButtons = DefaultableBoolean.True;
			this.ultraTrackBar1.MaxValue = 50;
			this.ultraTrackBar1.MidpointSettings.Visible = DefaultableBoolean.True;
			this.ultraTrackBar1.Name = "ultraTrackBar1";
			this.ultraTrackBar1.TickmarkSettingsMajor.Visible = DefaultableBoolean.True;
			this.ultraTrackBar1.TickmarkSettingsMinor.Visible = DefaultableBoolean.True;
			componentResourceManager.ApplyResources(this.ultraTrackBar2, "ultraTrackBar2");
			this.ultraTrackBar2.ButtonSettings.ShowIncrementButtons = DefaultableBoolean.True;
			this.ultraTrackBar2.ButtonSettings.ShowMinMaxButtons = DefaultableBoolean.True;
			this.ultraTrackBar2.MidpointSettings.Visible = DefaultableBoolean.True;
			this.ultraTrackBar2.Name = "ultraTrackBar2";
			this.ultraTrackBar2.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.ultraTrackBar2.TickmarkSettingsMajor.Visible = DefaultableBoolean.True;
			this.ultraTrackBar2.TickmarkSettingsMinor.Visible = DefaultableBoolean.True;
			componentResourceManager.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
			this.ultraGroupBox3.Controls.Add(this.ultraTextEditor2);
			this.ultraGroupBox3.Controls.Add(this.btnShowSpellDialog);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			componentResourceManager.ApplyResources(this.ultraTimeSpanEditor1, "ultraTimeSpanEditor1");
			this.ultraTimeSpanEditor1.Name = "ultraTimeSpanEditor1";
			base.Controls.Add(this.ultraTimeSpanEditor1);
			base.Controls.Add(this.ultraGroupBox3);
			base.Controls.Add(this.ultraTrackBar2);
			base.Controls.Add(this.ultraTrackBar1);
			base.Controls.Add(this.ultraFormattedTextEditor1);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.ultraGroupBox2);
			base.Controls.Add(this.ultraTimeZoneEditor1);
			base.Controls.Add(this.ultraPictureBox1);
			base.Controls.Add(this.ultraCheckEditor1);
			base.Controls.Add(this.ultraFormattedLinkLabel1);
			base.Controls.Add(this.ultraGroupBox1);
			base.Controls.Add(this.ultraOptionSet1);
			base.Name = "EditorsUC";
			componentResourceManager.ApplyResources(this, "$this");
			((ISupportInitialize)this.ultraTextEditor2).EndInit();
			((ISupportInitialize)this.ultraSpellChecker1).EndInit();
			((ISupportInitialize)this.ultraTimeZoneEditor1).EndInit();
			((ISupportInitialize)this.ultraCheckEditor1).EndInit();
			((ISupportInitialize)this.ultraGroupBox1).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((ISupportInitialize)this.ultraFontNameEditor1).EndInit();
			((ISupportInitialize)this.ultraColorPicker1).EndInit();
			((ISupportInitialize)this.ultraCalculatorDropDown1).EndInit();
			((ISupportInitialize)this.ultraComboEditor1).EndInit();
			((ISupportInitialize)this.ultraNumericEditor1).EndInit();
			((ISupportInitialize)this.ultraCurrencyEditor1).EndInit();
			((ISupportInitialize)this.ultraDateTimeEditor1).EndInit();
			((ISupportInitialize)this.ultraOptionSet1).EndInit();
			((ISupportInitialize)this.trackBar1).EndInit();
			((ISupportInitialize)this.ultraGroupBox2).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.ultraTrackBar1).EndInit();
			((ISupportInitialize)this.ultraTrackBar2).EndInit();
			((ISupportInitialize)this.ultraGroupBox3).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((ISupportInitialize)this.ultraTimeSpanEditor1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private void spellCheckDialog_Closed(object sender, EventArgs e)
		{
			if (this.spellCheckDialog != null)
			{
				this.spellCheckDialog.Closed -= new EventHandler(this.spellCheckDialog_Closed);
				this.spellCheckDialog = null;
			}
		}
		private void btnShowSpellDialog_Click(object sender, EventArgs e)
		{
			if (this.spellCheckDialog == null)
			{
				this.spellCheckDialog = this.ultraSpellChecker1.ShowSpellCheck(this.ultraTextEditor2);
				if (this.spellCheckDialog != null)
				{
					this.spellCheckDialog.Closed += new EventHandler(this.spellCheckDialog_Closed);
				}
			}
		}
		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			this.ultraProgressBar1.Value = this.trackBar1.Value * 10;
		}
		private void ultraDropDownButton1_Click(object sender, EventArgs e)
		{
			this.ultraDropDownButton1.DropDown();
		}
	}
}
