namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    public class TabCanvas : CanvasBase
    {
        private const string TAB_SECTION_NAME = "TabCanvas";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabCanvas));
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab22 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab23 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab24 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab26 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab27 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab28 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab29 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab30 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab31 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab32 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab33 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab34 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab35 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab36 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab37 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab38 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab39 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab40 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab41 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab42 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab43 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl31 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl32 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl33 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl34 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl35 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl36 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl37 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabStripControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraTabControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraGridBagLayoutManager2 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraGridBagLayoutManager3 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraGridBagLayoutManager4 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl2)).BeginInit();
            this.ultraTabStripControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            this.ultraTabControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).BeginInit();
            this.ultraTabControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.ultraGroupBox2);
            this.pnlMain.Controls.Add(this.ultraGroupBox1);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraTabPageControl3
            // 
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // ultraTabPageControl7
            // 
            resources.ApplyResources(this.ultraTabPageControl7, "ultraTabPageControl7");
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            // 
            // ultraTabPageControl8
            // 
            resources.ApplyResources(this.ultraTabPageControl8, "ultraTabPageControl8");
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            // 
            // ultraTabPageControl9
            // 
            resources.ApplyResources(this.ultraTabPageControl9, "ultraTabPageControl9");
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            // 
            // ultraTabPageControl10
            // 
            resources.ApplyResources(this.ultraTabPageControl10, "ultraTabPageControl10");
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            // 
            // ultraTabPageControl11
            // 
            resources.ApplyResources(this.ultraTabPageControl11, "ultraTabPageControl11");
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            // 
            // ultraTabPageControl12
            // 
            resources.ApplyResources(this.ultraTabPageControl12, "ultraTabPageControl12");
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            // 
            // ultraTabPageControl13
            // 
            resources.ApplyResources(this.ultraTabPageControl13, "ultraTabPageControl13");
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            // 
            // ultraTabPageControl14
            // 
            resources.ApplyResources(this.ultraTabPageControl14, "ultraTabPageControl14");
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            // 
            // ultraTabPageControl15
            // 
            resources.ApplyResources(this.ultraTabPageControl15, "ultraTabPageControl15");
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            // 
            // ultraTabPageControl16
            // 
            resources.ApplyResources(this.ultraTabPageControl16, "ultraTabPageControl16");
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            // 
            // ultraTabPageControl17
            // 
            resources.ApplyResources(this.ultraTabPageControl17, "ultraTabPageControl17");
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            // 
            // ultraTabPageControl18
            // 
            resources.ApplyResources(this.ultraTabPageControl18, "ultraTabPageControl18");
            this.ultraTabPageControl18.Name = "ultraTabPageControl18";
            // 
            // ultraTabPageControl4
            // 
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // ultraTabPageControl5
            // 
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            // 
            // ultraTabPageControl6
            // 
            resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            // 
            // ultraTabPageControl19
            // 
            resources.ApplyResources(this.ultraTabPageControl19, "ultraTabPageControl19");
            this.ultraTabPageControl19.Name = "ultraTabPageControl19";
            // 
            // ultraTabPageControl20
            // 
            resources.ApplyResources(this.ultraTabPageControl20, "ultraTabPageControl20");
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            // 
            // ultraTabPageControl21
            // 
            resources.ApplyResources(this.ultraTabPageControl21, "ultraTabPageControl21");
            this.ultraTabPageControl21.Name = "ultraTabPageControl21";
            // 
            // ultraTabPageControl22
            // 
            resources.ApplyResources(this.ultraTabPageControl22, "ultraTabPageControl22");
            this.ultraTabPageControl22.Name = "ultraTabPageControl22";
            // 
            // ultraTabPageControl31
            // 
            resources.ApplyResources(this.ultraTabPageControl31, "ultraTabPageControl31");
            this.ultraTabPageControl31.Name = "ultraTabPageControl31";
            // 
            // ultraTabPageControl32
            // 
            resources.ApplyResources(this.ultraTabPageControl32, "ultraTabPageControl32");
            this.ultraTabPageControl32.Name = "ultraTabPageControl32";
            // 
            // ultraTabPageControl33
            // 
            resources.ApplyResources(this.ultraTabPageControl33, "ultraTabPageControl33");
            this.ultraTabPageControl33.Name = "ultraTabPageControl33";
            // 
            // ultraTabPageControl34
            // 
            resources.ApplyResources(this.ultraTabPageControl34, "ultraTabPageControl34");
            this.ultraTabPageControl34.Name = "ultraTabPageControl34";
            // 
            // ultraTabPageControl35
            // 
            resources.ApplyResources(this.ultraTabPageControl35, "ultraTabPageControl35");
            this.ultraTabPageControl35.Name = "ultraTabPageControl35";
            // 
            // ultraTabPageControl36
            // 
            resources.ApplyResources(this.ultraTabPageControl36, "ultraTabPageControl36");
            this.ultraTabPageControl36.Name = "ultraTabPageControl36";
            // 
            // ultraTabPageControl37
            // 
            resources.ApplyResources(this.ultraTabPageControl37, "ultraTabPageControl37");
            this.ultraTabPageControl37.Name = "ultraTabPageControl37";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.AllowTabMoving = true;
            resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginY = 1;
            gridBagConstraint1.WeightX = 1F;
            gridBagConstraint1.WeightY = 4F;
            this.ultraGridBagLayoutManager4.SetGridBagConstraint(this.ultraTabControl1, gridBagConstraint1);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraGridBagLayoutManager4.SetPreferredSize(this.ultraTabControl1, new System.Drawing.Size(648, 100));
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowCompressed;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.ultraTabControl1.TabClosing += new Infragistics.Win.UltraWinTabControl.TabClosingEventHandler(this.ultraTabStripControl1_TabClosing);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.AllowTabMoving = true;
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage2);
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.WeightX = 1F;
            gridBagConstraint2.WeightY = 1F;
            this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraTabStripControl1, gridBagConstraint2);
            resources.ApplyResources(this.ultraTabStripControl1, "ultraTabStripControl1");
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraTabStripControl1, new System.Drawing.Size(200, 100));
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab7.ForceApplyResources = "";
            resources.ApplyResources(ultraTab8, "ultraTab8");
            ultraTab8.ForceApplyResources = "";
            resources.ApplyResources(ultraTab9, "ultraTab9");
            ultraTab9.ForceApplyResources = "";
            resources.ApplyResources(ultraTab10, "ultraTab10");
            ultraTab10.ForceApplyResources = "";
            this.ultraTabStripControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10});
            this.ultraTabStripControl1.TabClosing += new Infragistics.Win.UltraWinTabControl.TabClosingEventHandler(this.ultraTabStripControl1_TabClosing);
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraTabStripControl1);
            this.ultraGroupBox1.Controls.Add(this.ultraTabStripControl2);
            this.ultraGroupBox1.ContentPadding.Bottom = 15;
            this.ultraGroupBox1.ContentPadding.Left = 15;
            this.ultraGroupBox1.ContentPadding.Right = 15;
            this.ultraGroupBox1.ContentPadding.Top = 15;
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            gridBagConstraint3.Anchor = Infragistics.Win.Layout.AnchorType.NorthWest;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Horizontal;
            gridBagConstraint3.WeightY = 1F;
            this.ultraGridBagLayoutManager2.SetGridBagConstraint(this.ultraGroupBox1, gridBagConstraint3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGridBagLayoutManager2.SetPreferredSize(this.ultraGroupBox1, new System.Drawing.Size(654, 150));
            // 
            // ultraTabStripControl2
            // 
            this.ultraTabStripControl2.AllowTabMoving = true;
            this.ultraTabStripControl2.Controls.Add(this.ultraTabSharedControlsPage5);
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.WeightX = 1F;
            gridBagConstraint4.WeightY = 1F;
            this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraTabStripControl2, gridBagConstraint4);
            resources.ApplyResources(this.ultraTabStripControl2, "ultraTabStripControl2");
            this.ultraTabStripControl2.Name = "ultraTabStripControl2";
            this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraTabStripControl2, new System.Drawing.Size(200, 100));
            this.ultraTabStripControl2.SharedControlsPage = this.ultraTabSharedControlsPage5;
            this.ultraTabStripControl2.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopRight;
            resources.ApplyResources(ultraTab11, "ultraTab11");
            ultraTab11.ForceApplyResources = "";
            resources.ApplyResources(ultraTab12, "ultraTab12");
            ultraTab12.ForceApplyResources = "";
            resources.ApplyResources(ultraTab13, "ultraTab13");
            ultraTab13.ForceApplyResources = "";
            resources.ApplyResources(ultraTab14, "ultraTab14");
            ultraTab14.ForceApplyResources = "";
            resources.ApplyResources(ultraTab15, "ultraTab15");
            ultraTab15.ForceApplyResources = "";
            resources.ApplyResources(ultraTab16, "ultraTab16");
            ultraTab16.ForceApplyResources = "";
            resources.ApplyResources(ultraTab17, "ultraTab17");
            ultraTab17.ForceApplyResources = "";
            this.ultraTabStripControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16,
            ultraTab17});
            this.ultraTabStripControl2.TabClosing += new Infragistics.Win.UltraWinTabControl.TabClosingEventHandler(this.ultraTabStripControl1_TabClosing);
            // 
            // ultraTabSharedControlsPage5
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage5, "ultraTabSharedControlsPage5");
            this.ultraTabSharedControlsPage5.Name = "ultraTabSharedControlsPage5";
            // 
            // ultraTabControl3
            // 
            this.ultraTabControl3.AllowTabMoving = true;
            this.ultraTabControl3.Controls.Add(this.ultraTabSharedControlsPage4);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl12);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl13);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl14);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl15);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl16);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl17);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl18);
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.WeightX = 1F;
            gridBagConstraint5.WeightY = 1F;
            this.ultraGridBagLayoutManager3.SetGridBagConstraint(this.ultraTabControl3, gridBagConstraint5);
            resources.ApplyResources(this.ultraTabControl3, "ultraTabControl3");
            this.ultraTabControl3.Name = "ultraTabControl3";
            this.ultraGridBagLayoutManager3.SetPreferredSize(this.ultraTabControl3, new System.Drawing.Size(256, 248));
            this.ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.ultraTabControl3.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowFixed;
            this.ultraTabControl3.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.RightTop;
            ultraTab18.TabPage = this.ultraTabPageControl7;
            resources.ApplyResources(ultraTab18, "ultraTab18");
            ultraTab18.ForceApplyResources = "";
            ultraTab19.TabPage = this.ultraTabPageControl8;
            resources.ApplyResources(ultraTab19, "ultraTab19");
            ultraTab19.ForceApplyResources = "";
            ultraTab20.TabPage = this.ultraTabPageControl9;
            resources.ApplyResources(ultraTab20, "ultraTab20");
            ultraTab20.ForceApplyResources = "";
            ultraTab21.TabPage = this.ultraTabPageControl10;
            resources.ApplyResources(ultraTab21, "ultraTab21");
            ultraTab21.ForceApplyResources = "";
            ultraTab22.TabPage = this.ultraTabPageControl11;
            resources.ApplyResources(ultraTab22, "ultraTab22");
            ultraTab22.ForceApplyResources = "";
            ultraTab23.TabPage = this.ultraTabPageControl12;
            resources.ApplyResources(ultraTab23, "ultraTab23");
            ultraTab23.ForceApplyResources = "";
            ultraTab24.TabPage = this.ultraTabPageControl13;
            resources.ApplyResources(ultraTab24, "ultraTab24");
            ultraTab24.ForceApplyResources = "";
            ultraTab25.TabPage = this.ultraTabPageControl14;
            resources.ApplyResources(ultraTab25, "ultraTab25");
            ultraTab25.ForceApplyResources = "";
            ultraTab26.TabPage = this.ultraTabPageControl15;
            resources.ApplyResources(ultraTab26, "ultraTab26");
            ultraTab26.ForceApplyResources = "";
            ultraTab27.TabPage = this.ultraTabPageControl16;
            resources.ApplyResources(ultraTab27, "ultraTab27");
            ultraTab27.ForceApplyResources = "";
            ultraTab28.TabPage = this.ultraTabPageControl17;
            resources.ApplyResources(ultraTab28, "ultraTab28");
            ultraTab28.ForceApplyResources = "";
            ultraTab29.TabPage = this.ultraTabPageControl18;
            resources.ApplyResources(ultraTab29, "ultraTab29");
            ultraTab29.ForceApplyResources = "";
            this.ultraTabControl3.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab18,
            ultraTab19,
            ultraTab20,
            ultraTab21,
            ultraTab22,
            ultraTab23,
            ultraTab24,
            ultraTab25,
            ultraTab26,
            ultraTab27,
            ultraTab28,
            ultraTab29});
            this.ultraTabControl3.TabClosing += new Infragistics.Win.UltraWinTabControl.TabClosingEventHandler(this.ultraTabStripControl1_TabClosing);
            // 
            // ultraTabSharedControlsPage4
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage4, "ultraTabSharedControlsPage4");
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.AllowTabMoving = true;
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage3);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl19);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl20);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl21);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl22);
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.WeightX = 1F;
            gridBagConstraint6.WeightY = 2F;
            this.ultraGridBagLayoutManager3.SetGridBagConstraint(this.ultraTabControl2, gridBagConstraint6);
            resources.ApplyResources(this.ultraTabControl2, "ultraTabControl2");
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraGridBagLayoutManager3.SetPreferredSize(this.ultraTabControl2, new System.Drawing.Size(245, 248));
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl2.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            this.ultraTabControl2.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab30.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab30, "ultraTab30");
            ultraTab30.ForceApplyResources = "";
            ultraTab31.TabPage = this.ultraTabPageControl5;
            resources.ApplyResources(ultraTab31, "ultraTab31");
            ultraTab31.ForceApplyResources = "";
            ultraTab32.TabPage = this.ultraTabPageControl6;
            resources.ApplyResources(ultraTab32, "ultraTab32");
            ultraTab32.ForceApplyResources = "";
            ultraTab33.TabPage = this.ultraTabPageControl19;
            resources.ApplyResources(ultraTab33, "ultraTab33");
            ultraTab33.ForceApplyResources = "";
            ultraTab34.TabPage = this.ultraTabPageControl20;
            resources.ApplyResources(ultraTab34, "ultraTab34");
            ultraTab34.ForceApplyResources = "";
            ultraTab35.TabPage = this.ultraTabPageControl21;
            resources.ApplyResources(ultraTab35, "ultraTab35");
            ultraTab35.ForceApplyResources = "";
            ultraTab36.TabPage = this.ultraTabPageControl22;
            resources.ApplyResources(ultraTab36, "ultraTab36");
            ultraTab36.ForceApplyResources = "";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab30,
            ultraTab31,
            ultraTab32,
            ultraTab33,
            ultraTab34,
            ultraTab35,
            ultraTab36});
            this.ultraTabControl2.TabClosing += new Infragistics.Win.UltraWinTabControl.TabClosingEventHandler(this.ultraTabStripControl1_TabClosing);
            // 
            // ultraTabSharedControlsPage3
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage3, "ultraTabSharedControlsPage3");
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox2.Controls.Add(this.panel1);
            this.ultraGroupBox2.ContentPadding.Bottom = 15;
            this.ultraGroupBox2.ContentPadding.Left = 15;
            this.ultraGroupBox2.ContentPadding.Right = 15;
            this.ultraGroupBox2.ContentPadding.Top = 15;
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            gridBagConstraint7.Anchor = Infragistics.Win.Layout.AnchorType.Center;
            gridBagConstraint7.WeightY = 2F;
            this.ultraGridBagLayoutManager2.SetGridBagConstraint(this.ultraGroupBox2, gridBagConstraint7);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.ultraTabControl2);
            this.panel1.Controls.Add(this.ultraTabControl4);
            this.panel1.Controls.Add(this.ultraTabControl3);
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.OriginX = 0;
            gridBagConstraint8.OriginY = 0;
            gridBagConstraint8.WeightX = 1F;
            gridBagConstraint8.WeightY = 1F;
            this.ultraGridBagLayoutManager4.SetGridBagConstraint(this.panel1, gridBagConstraint8);
            this.panel1.Name = "panel1";
            this.ultraGridBagLayoutManager4.SetPreferredSize(this.panel1, new System.Drawing.Size(720, 200));
            // 
            // ultraTabControl4
            // 
            this.ultraTabControl4.AllowTabMoving = true;
            this.ultraTabControl4.Controls.Add(this.ultraTabSharedControlsPage6);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl31);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl32);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl33);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl34);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl35);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl36);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl37);
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.WeightX = 1F;
            gridBagConstraint9.WeightY = 1F;
            this.ultraGridBagLayoutManager3.SetGridBagConstraint(this.ultraTabControl4, gridBagConstraint9);
            resources.ApplyResources(this.ultraTabControl4, "ultraTabControl4");
            this.ultraTabControl4.Name = "ultraTabControl4";
            this.ultraGridBagLayoutManager3.SetPreferredSize(this.ultraTabControl4, new System.Drawing.Size(147, 248));
            this.ultraTabControl4.ScrollButtons = Infragistics.Win.UltraWinTabs.TabScrollButtons.Always;
            this.ultraTabControl4.ScrollButtonTypes = Infragistics.Win.UltraWinTabs.ScrollButtonTypes.NextItem | Infragistics.Win.UltraWinTabs.ScrollButtonTypes.PreviousItem | Infragistics.Win.UltraWinTabs.ScrollButtonTypes.NextPage | Infragistics.Win.UltraWinTabs.ScrollButtonTypes.PreviousPage;
            this.ultraTabControl4.SharedControlsPage = this.ultraTabSharedControlsPage6;
            this.ultraTabControl4.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowFixed;
            ultraTab37.TabPage = this.ultraTabPageControl31;
            resources.ApplyResources(ultraTab37, "ultraTab37");
            ultraTab37.ForceApplyResources = "";
            ultraTab38.TabPage = this.ultraTabPageControl32;
            resources.ApplyResources(ultraTab38, "ultraTab38");
            ultraTab38.ForceApplyResources = "";
            ultraTab39.TabPage = this.ultraTabPageControl33;
            resources.ApplyResources(ultraTab39, "ultraTab39");
            ultraTab39.ForceApplyResources = "";
            ultraTab40.TabPage = this.ultraTabPageControl34;
            resources.ApplyResources(ultraTab40, "ultraTab40");
            ultraTab40.ForceApplyResources = "";
            ultraTab41.TabPage = this.ultraTabPageControl35;
            resources.ApplyResources(ultraTab41, "ultraTab41");
            ultraTab41.ForceApplyResources = "";
            ultraTab42.TabPage = this.ultraTabPageControl36;
            resources.ApplyResources(ultraTab42, "ultraTab42");
            ultraTab42.ForceApplyResources = "";
            ultraTab43.TabPage = this.ultraTabPageControl37;
            resources.ApplyResources(ultraTab43, "ultraTab43");
            ultraTab43.ForceApplyResources = "";
            this.ultraTabControl4.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab37,
            ultraTab38,
            ultraTab39,
            ultraTab40,
            ultraTab41,
            ultraTab42,
            ultraTab43});
            this.ultraTabControl4.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalRightFacing;
            this.ultraTabControl4.TabClosing += new Infragistics.Win.UltraWinTabControl.TabClosingEventHandler(this.ultraTabStripControl1_TabClosing);
            // 
            // ultraTabSharedControlsPage6
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage6, "ultraTabSharedControlsPage6");
            this.ultraTabSharedControlsPage6.Name = "ultraTabSharedControlsPage6";
            // 
            // ultraGridBagLayoutManager1
            // 
            this.ultraGridBagLayoutManager1.ContainerControl = this.ultraGroupBox1;
            // 
            // ultraGridBagLayoutManager2
            // 
            this.ultraGridBagLayoutManager2.ContainerControl = this.pnlMain;
            // 
            // ultraGridBagLayoutManager3
            // 
            this.ultraGridBagLayoutManager3.ContainerControl = this.panel1;
            // 
            // ultraGridBagLayoutManager4
            // 
            this.ultraGridBagLayoutManager4.ContainerControl = this.ultraGroupBox2;
            // 
            // TabCanvas
            // 
            resources.ApplyResources(this, "$this");
            this.Name = TAB_SECTION_NAME;
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl2)).EndInit();
            this.ultraTabStripControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).EndInit();
            this.ultraTabControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).EndInit();
            this.ultraTabControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl22;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl32;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl33;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl34;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl35;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl36;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl31;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl37;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager3;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager4;
        private System.ComponentModel.IContainer components;

        private TabOptionsUC tabOptionsUC;

        private System.Collections.ArrayList tabControls;
        private System.Collections.ArrayList tabStripControls;

        private void BuildTabList()
        {
            #region TabControls
            if (this.tabControls == null || this.tabControls.Count == 0)
            {
                tabControls = new System.Collections.ArrayList();
                foreach (System.Windows.Forms.Control control in ultraGroupBox2.Controls)
                {
                    if (control is System.Windows.Forms.Panel)
                    {
                        System.Windows.Forms.Control.ControlCollection nestedControls = ((System.Windows.Forms.Panel)control).Controls;
                        foreach (System.Windows.Forms.Control tabControl in nestedControls)
                        {
                            Infragistics.Win.UltraWinTabControl.UltraTabControl actualTabControl = tabControl as Infragistics.Win.UltraWinTabControl.UltraTabControl;
                            if (actualTabControl != null)
                            {
                                tabControls.Add(actualTabControl);
                            }
                        }
                    }
                    else
                    {
                        Infragistics.Win.UltraWinTabControl.UltraTabControl actualTabControl = control as Infragistics.Win.UltraWinTabControl.UltraTabControl;
                        if (actualTabControl != null)
                        {
                            tabControls.Add(actualTabControl);
                        }
                    }

                }
            }
            #endregion // TabControls

            #region TabStripControls
            if (this.tabStripControls == null || this.tabStripControls.Count == 0)
            {
                tabStripControls = new System.Collections.ArrayList();
                foreach (System.Windows.Forms.Control control in ultraGroupBox1.Controls)
                {
                    Infragistics.Win.UltraWinTabControl.UltraTabStripControl tabStripControl = control as Infragistics.Win.UltraWinTabControl.UltraTabStripControl;

                    if (tabStripControl != null)
                    {
                        tabStripControls.Add(tabStripControl);
                    }
                }
            }
            #endregion TabStripControls
        }

        /// <summary>
        /// Resets the layout.
        /// </summary>
        public void ResetLayout()
        {
            if (this.tabOptionsUC != null)
                this.tabOptionsUC.ResetLayout();
        }

        public TabCanvas()
        {
            InitializeComponent();
            this.Text = Infragistics.Shared.SR.GetString("Canvases_Tabs_Title");
        }

        public override bool LoadUserControls()
        {
            bool retVal = base.LoadUserControls();
            if (retVal)
            {
                if (this.tabOptionsUC == null)
                {
                    if (CanvasBase.ShouldUseDefaults)
                    {
                        CanvasBase.CanvasOptions.ResetSection(TAB_SECTION_NAME);
                    }

                    // Setting up the arrays for working on the controls now.
                    BuildTabList();

                    this.tabOptionsUC = new TabOptionsUC();
                    this.tabOptionsUC.TabControls = this.tabControls;
                    this.tabOptionsUC.TabStripControls = this.tabStripControls;
                    this.OptionsControl = tabOptionsUC;
                }
                return true;
            }

            return false;
        }

        private void ultraTabStripControl1_TabClosing(object sender, Infragistics.Win.UltraWinTabControl.TabClosingEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
