using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Infragistics.UltraGauge.Design
{
    /// <summary>
    /// The settings of the gauge element selected in the designer: a tab per group of its
    /// settings (layout, appearance, effects...), only the tabs of the element's kind shown, each
    /// editor showing the element's value and writing the value edited back to the element.
    /// </summary>
    public partial class SelectionTab : UserControl
    {
        #region Members

        private object element;
        private bool suspendUpdates;

        private UltraTabControl ultraTabControl1;

        private BrushEditor appearanceBrushEditor;
        private BrushEditor appearanceStrokeEditor;

        private ValueEditor effectsAngle;
        private ValueEditor effectsDepth;
        private BrushEditor effectsBrush;
        private Panel effectsShadowStroke;
        private BrushEditor effectsStrokeEditor;

        private BoundsEditor gaugeBoundsEditor;

        private BoundsEditor dialBoundsEditor;
        private ValueEditor dialStartAngle;
        private ValueEditor dialEndAngle;
        private ValueEditor dialInnerExtent;
        private ValueEditor dialCornerExtent;
        private ValueEditor dialCornerSplineTension;
        private ValueEditor dialExpansion;
        private UltraComboEditor dialShapeCombo;

        private ValueEditor labelPreTerminal;
        private ValueEditor labelPostInitial;
        private ValueEditor labelRotationAngle;
        private ValueEditor labelExtent;
        private ValueEditor labelFrequency;
        private TextBox labelFormatString;
        private UltraLabel labelSpanMaxLabel;
        private ValueEditor labelSpanMax;
        private UltraLabel labelOrientationLabel;
        private UltraComboEditor labelOrientation;
        private BrushEditor labelBrushEditor;
        private FontEditor labelFontEditor;

        private UltraLabel ultraLabel83;
        private ValueEditor tickmarkStartExtent;
        private ValueEditor tickmarkEndExtent;
        private ValueEditor tickmarkPreTerminal;
        private ValueEditor tickmarkPostInitial;
        private ValueEditor tickmarkFrequency;
        private ValueEditor tickmarkStartWidth;
        private ValueEditor tickmarkEndWidth;

        private ValueEditor anchorExtent;
        private ValueEditor anchorRadius;
        private UltraComboEditor anchorRadiusMeasure;
        private ValueEditor anchorSpokeDepth;
        private ValueEditor anchorSpokeSweep;

        private ValueEditor radialScaleStartAngle;
        private ValueEditor radialScaleEndAngle;
        private ValueEditor radialScaleStartValue;
        private ValueEditor radialScaleEndValue;
        private UltraComboEditor radialAxisTypeCombo;
        private UltraTabControl radialAxisTypeTab;

        private ValueEditor linearScaleStartExtent;
        private ValueEditor linearScaleEndExtent;
        private ValueEditor linearScaleStartValue;
        private ValueEditor linearScaleEndValue;
        private UltraComboEditor linearAxisTypeCombo;
        private UltraTabControl linearAxisTypeTab;

        private ValueEditor needleValue;
        private ValueEditor needleStartExtent;
        private ValueEditor needleEndExtent;
        private ValueEditor needleWidth;

        private ValueEditor barValue;
        private ValueEditor barInnerExtent;
        private ValueEditor barOuterExtent;

        private TextBox digitalText;
        private ValueEditor digitalDigits;
        private UltraComboEditor digitalMode;

        private UltraLabel rangeNote;
        private UltraLabel annotationNote;

        #endregion Members

        public SelectionTab()
        {
            this.InitializeComponent();
            this.UpdateTabs();
        }

        #region Properties

        /// <summary>
        /// The gauge element edited; setting it shows its tabs and values.
        /// </summary>
        public object Element
        {
            get { return this.element; }
            set
            {
                this.element = value;
                this.UpdateTabs();
            }
        }

        /// <summary>
        /// Set while the editors take the element's values, so their changes are not written back.
        /// </summary>
        private bool SuspendUpdates
        {
            get { return this.suspendUpdates; }
            set { this.suspendUpdates = value; }
        }

        #endregion Properties

        #region Update methods

        private void UpdateGauge()
        {
            this.SuspendUpdates = true;
            this.gaugeBoundsEditor.Element = this.Element;
            this.appearanceBrushEditor.SetBrush(this.Element);
            this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
            this.SuspendUpdates = false;
        }

        private void UpdateDigitalGauge()
        {
            SegmentedDigitalGauge digital = this.Element as SegmentedDigitalGauge;
            if (digital == null)
                return;
            this.SuspendUpdates = true;
            this.UpdateGauge();
            this.SuspendUpdates = true;
            this.digitalText.Text = digital.Text;
            this.digitalDigits.Value = digital.Digits;
            this.digitalMode.SelectedIndex = (int)digital.Mode;
            this.SuspendUpdates = false;
        }

        private void UpdateScaleLayout()
        {
            this.SuspendUpdates = true;
            this.appearanceBrushEditor.SetBrush(this.Element);
            this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
            RadialGaugeScale radial = this.Element as RadialGaugeScale;
            if (radial != null)
            {
                this.radialScaleStartAngle.Value = radial.StartAngle;
                this.radialScaleEndAngle.Value = radial.EndAngle;
                this.radialScaleStartValue.Value = radial.StartValue;
                this.radialScaleEndValue.Value = radial.EndValue;
                this.effectsAngle.Value = radial.Shadow.Angle;
                this.effectsDepth.Value = radial.Shadow.Depth;
                this.effectsBrush.SetBrush(this.Element, BrushType.ShadowBrush);
                this.effectsStrokeEditor.SetBrush(this.Element, BrushType.ShadowStrokeBrush);
            }
            LinearGaugeScale linear = this.Element as LinearGaugeScale;
            if (linear != null)
            {
                this.linearScaleStartExtent.Value = linear.StartExtent;
                this.linearScaleEndExtent.Value = linear.EndExtent;
                this.linearScaleStartValue.Value = linear.StartValue;
                this.linearScaleEndValue.Value = linear.EndValue;
            }
            this.SuspendUpdates = false;
        }

        private void UpdateBarLayout()
        {
            LinearGaugeBarMarker bar = this.Element as LinearGaugeBarMarker;
            if (bar == null)
                return;
            this.SuspendUpdates = true;
            this.appearanceBrushEditor.SetBrush(this.Element);
            this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
            this.barValue.Value = bar.Value;
            this.barInnerExtent.Value = bar.InnerExtent;
            this.barOuterExtent.Value = bar.OuterExtent;
            this.SuspendUpdates = false;
        }

        private void UpdateNeedleLayout()
        {
            RadialGaugeNeedle needle = this.Element as RadialGaugeNeedle;
            if (needle == null)
                return;
            this.SuspendUpdates = true;
            this.appearanceBrushEditor.SetBrush(this.Element);
            this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
            this.needleValue.Value = needle.Value;
            this.needleStartExtent.Value = needle.StartExtent;
            this.needleEndExtent.Value = needle.EndExtent;
            this.needleWidth.Value = needle.Width;
            this.effectsAngle.Value = needle.Shadow.Angle;
            this.effectsDepth.Value = needle.Shadow.Depth;
            this.effectsBrush.SetBrush(this.Element, BrushType.ShadowBrush);
            this.effectsStrokeEditor.SetBrush(this.Element, BrushType.ShadowStrokeBrush);
            this.SuspendUpdates = false;
        }

        private void UpdateRangeLayout()
        {
            this.UpdateEffects();
            this.SuspendUpdates = true;
            this.appearanceBrushEditor.SetBrush(this.Element);
            this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
            this.SuspendUpdates = false;
        }

        private void UpdateAnnotation()
        {
            this.SuspendUpdates = true;
            this.appearanceBrushEditor.SetBrush(this.Element);
            this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
            this.labelBrushEditor.SetBrush(this.Element);
            this.labelFontEditor.Element = this.Element;
            this.SuspendUpdates = false;
        }

        private void UpdateEffects()
        {
            GaugeElement shadowed = this.Element as GaugeElement;
            if (shadowed == null)
                return;
            this.SuspendUpdates = true;
            this.effectsAngle.Value = shadowed.Shadow.Angle;
            this.effectsDepth.Value = shadowed.Shadow.Depth;
            this.effectsBrush.SetBrush(this.Element, BrushType.ShadowBrush);
            this.effectsStrokeEditor.SetBrush(this.Element, BrushType.ShadowStrokeBrush);
            this.SuspendUpdates = false;
        }

        #endregion Update methods

        #region Value changes

        private void scaleEditors_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;
            RadialGaugeScale radial = this.Element as RadialGaugeScale;
            if (radial != null)
            {
                radial.StartAngle = this.radialScaleStartAngle.Value;
                radial.EndAngle = this.radialScaleEndAngle.Value;
                radial.StartValue = this.radialScaleStartValue.Value;
                radial.EndValue = this.radialScaleEndValue.Value;
            }
            LinearGaugeScale linear = this.Element as LinearGaugeScale;
            if (linear != null)
            {
                linear.StartExtent = this.linearScaleStartExtent.Value;
                linear.EndExtent = this.linearScaleEndExtent.Value;
                linear.StartValue = this.linearScaleStartValue.Value;
                linear.EndValue = this.linearScaleEndValue.Value;
            }
            FactoryClass.Gauge.Invalidate();
        }

        private void needleEditors_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;
            RadialGaugeNeedle needle = this.Element as RadialGaugeNeedle;
            if (needle != null)
            {
                needle.Value = this.needleValue.Value;
                needle.StartExtent = this.needleStartExtent.Value;
                needle.EndExtent = this.needleEndExtent.Value;
                needle.Width = (int)this.needleWidth.Value;
            }
            FactoryClass.Gauge.Invalidate();
        }

        private void barEditors_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;
            LinearGaugeBarMarker bar = this.Element as LinearGaugeBarMarker;
            if (bar != null)
            {
                bar.Value = this.barValue.Value;
                bar.InnerExtent = this.barInnerExtent.Value;
                bar.OuterExtent = this.barOuterExtent.Value;
            }
            FactoryClass.Gauge.Invalidate();
        }

        private void digitalEditors_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;
            SegmentedDigitalGauge digital = this.Element as SegmentedDigitalGauge;
            if (digital != null)
            {
                digital.Text = this.digitalText.Text;
                digital.Digits = (int)this.digitalDigits.Value;
                digital.Mode = (SegmentMode)Math.Max(0, this.digitalMode.SelectedIndex);
            }
            FactoryClass.Gauge.Invalidate();
        }

        #endregion Value changes

        #region Component Designer generated code

        private static ValueEditor Number(string caption, double minimum, double maximum, EventHandler changed)
        {
            ValueEditor editor = new ValueEditor(caption, minimum, maximum);
            editor.ValueChanged += changed;
            return editor;
        }

        private static UltraComboEditor Combo(EventHandler changed, params string[] items)
        {
            UltraComboEditor combo = new UltraComboEditor();
            combo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            combo.Width = 120;
            foreach (string item in items)
                combo.Items.Add(item.ToLowerInvariant(), item);
            combo.SelectedIndexChanged += changed;
            return combo;
        }

        private static UltraLabel Caption(string text)
        {
            UltraLabel label = new UltraLabel();
            label.Text = text;
            label.AutoSize = true;
            return label;
        }

        /// <summary>
        /// A tab of the key and text, its editors one under the other.
        /// </summary>
        private void AddTab(UltraTabControl tabControl, string key, string text, params Control[] controls)
        {
            UltraTab tab = tabControl.Tabs.Add(key, text);
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.WrapContents = false;
            panel.AutoScroll = true;
            panel.Controls.AddRange(controls);
            tab.TabPage.Controls.Add(panel);
        }

        private void InitializeComponent()
        {
            EventHandler dial = new EventHandler(this.dialEditors_ValueChanged);
            EventHandler labels = new EventHandler(this.labelEditors_ValueChanged);
            EventHandler tickmarks = new EventHandler(this.tickmarkEditors_ValueChanged);
            EventHandler anchor = new EventHandler(this.anchor_ValueChanged);
            EventHandler effects = new EventHandler(this.effects_ValueChanged);
            EventHandler scale = new EventHandler(this.scaleEditors_ValueChanged);
            EventHandler needle = new EventHandler(this.needleEditors_ValueChanged);
            EventHandler bar = new EventHandler(this.barEditors_ValueChanged);
            EventHandler digital = new EventHandler(this.digitalEditors_ValueChanged);

            this.ultraTabControl1 = new UltraTabControl();
            this.SuspendLayout();

            this.appearanceBrushEditor = new BrushEditor("Fill");
            this.appearanceStrokeEditor = new BrushEditor("Outline");

            this.effectsAngle = Number("Shadow angle", -360, 360, effects);
            this.effectsDepth = Number("Shadow depth", 0, 100, effects);
            this.effectsBrush = new BrushEditor("Shadow fill");
            this.effectsStrokeEditor = new BrushEditor("Shadow outline");
            this.effectsShadowStroke = new Panel();
            this.effectsShadowStroke.Size = this.effectsStrokeEditor.Size;
            this.effectsShadowStroke.Controls.Add(this.effectsStrokeEditor);

            this.gaugeBoundsEditor = new BoundsEditor();

            this.dialBoundsEditor = new BoundsEditor();
            this.dialStartAngle = Number("Start angle", -360, 720, dial);
            this.dialEndAngle = Number("End angle", -360, 720, dial);
            this.dialInnerExtent = Number("Inner extent", 0, 100, dial);
            this.dialCornerExtent = Number("Corner extent", 0, 100, dial);
            this.dialCornerSplineTension = Number("Corner tension", 0, 1, dial);
            this.dialExpansion = Number("Expansion", -100, 100, dial);
            this.dialShapeCombo = Combo(dial, "Elliptical", "Rectangular");

            this.labelPreTerminal = Number("Pre-terminal", -1000, 1000, labels);
            this.labelPostInitial = Number("Post-initial", -1000, 1000, labels);
            this.labelRotationAngle = Number("Rotation angle", -360, 360, labels);
            this.labelExtent = Number("Extent", 0, 200, labels);
            this.labelFrequency = Number("Frequency", 0, 10000, labels);
            this.labelFormatString = new TextBox();
            this.labelFormatString.Width = 192;
            this.labelFormatString.TextChanged += labels;
            this.labelSpanMaxLabel = Caption("Span maximum");
            this.labelSpanMax = Number("", 0, 360, labels);
            this.labelOrientationLabel = Caption("Orientation");
            this.labelOrientation = Combo(labels, Enum.GetNames(typeof(RadialLabelOrientation)));
            this.labelBrushEditor = new BrushEditor("Text");
            this.labelFontEditor = new FontEditor();

            this.ultraLabel83 = Caption("Tickmarks");
            this.ultraLabel83.Click += new EventHandler(this.ultraLabel83_Click);
            this.tickmarkStartExtent = Number("Start extent", 0, 200, tickmarks);
            this.tickmarkEndExtent = Number("End extent", 0, 200, tickmarks);
            this.tickmarkEndExtent.Load += new EventHandler(this.tickmarkEndExtent_Load);
            this.tickmarkPreTerminal = Number("Pre-terminal", -1000, 1000, tickmarks);
            this.tickmarkPostInitial = Number("Post-initial", -1000, 1000, tickmarks);
            this.tickmarkFrequency = Number("Frequency", 0, 10000, tickmarks);
            this.tickmarkStartWidth = Number("Start width", 0, 100, tickmarks);
            this.tickmarkEndWidth = Number("End width", 0, 100, tickmarks);

            this.anchorExtent = Number("Extent", 0, 200, anchor);
            this.anchorRadius = Number("Radius", 0, 1000, anchor);
            this.anchorRadiusMeasure = Combo(anchor, Enum.GetNames(typeof(Measure)));
            this.anchorSpokeDepth = Number("Spoke depth", 0, 100, anchor);
            this.anchorSpokeSweep = Number("Spoke sweep", 0, 360, anchor);

            this.radialScaleStartAngle = Number("Start angle", -360, 720, scale);
            this.radialScaleEndAngle = Number("End angle", -360, 720, scale);
            this.radialScaleStartValue = Number("Start value", -100000, 100000, scale);
            this.radialScaleEndValue = Number("End value", -100000, 100000, scale);
            this.radialAxisTypeCombo = Combo(new EventHandler(this.radialAxisTypeCombo_ValueChanged), "Default", "Numeric", "Logarithmic");
            this.radialAxisTypeTab = new UltraTabControl();
            this.radialAxisTypeTab.Size = new Size(196, 60);
            this.radialAxisTypeTab.Visible = false;

            this.linearScaleStartExtent = Number("Start extent", 0, 100, scale);
            this.linearScaleEndExtent = Number("End extent", 0, 100, scale);
            this.linearScaleStartValue = Number("Start value", -100000, 100000, scale);
            this.linearScaleEndValue = Number("End value", -100000, 100000, scale);
            this.linearAxisTypeCombo = Combo(new EventHandler(this.linearAxisTypeCombo_ValueChanged), "Default", "Numeric", "Logarithmic");
            this.linearAxisTypeTab = new UltraTabControl();
            this.linearAxisTypeTab.Size = new Size(196, 60);
            this.linearAxisTypeTab.Visible = false;

            this.needleValue = Number("Value", -100000, 100000, needle);
            this.needleStartExtent = Number("Start extent", 0, 200, needle);
            this.needleEndExtent = Number("End extent", 0, 200, needle);
            this.needleWidth = Number("Width", 0, 100, needle);

            this.barValue = Number("Value", -100000, 100000, bar);
            this.barInnerExtent = Number("Inner extent", 0, 100, bar);
            this.barOuterExtent = Number("Outer extent", 0, 100, bar);

            this.digitalText = new TextBox();
            this.digitalText.Width = 192;
            this.digitalText.TextChanged += digital;
            this.digitalDigits = Number("Digits", 1, 40, digital);
            this.digitalMode = Combo(digital, Enum.GetNames(typeof(SegmentMode)));

            this.rangeNote = Caption("The range's colours are on the Appearance tab.");
            this.annotationNote = Caption("The annotation's text is on the Labels Appearance tab.");

            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Dock = DockStyle.Fill;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            this.AddTab(this.ultraTabControl1, "gaugeLayout", "Layout", this.gaugeBoundsEditor);
            this.AddTab(this.ultraTabControl1, "digitalGaugeLayout", "Layout", Caption("Text"), this.digitalText, this.digitalDigits);
            this.AddTab(this.ultraTabControl1, "linearScaleLayout", "Layout", this.linearScaleStartExtent, this.linearScaleEndExtent, this.linearScaleStartValue, this.linearScaleEndValue, Caption("Axis"), this.linearAxisTypeCombo, this.linearAxisTypeTab);
            this.AddTab(this.ultraTabControl1, "radialScaleLayout", "Layout", this.radialScaleStartAngle, this.radialScaleEndAngle, this.radialScaleStartValue, this.radialScaleEndValue, Caption("Axis"), this.radialAxisTypeCombo, this.radialAxisTypeTab);
            this.AddTab(this.ultraTabControl1, "barMarkerLayout", "Layout", this.barValue, this.barInnerExtent, this.barOuterExtent);
            this.AddTab(this.ultraTabControl1, "needleMarkerLayout", "Layout", this.needleValue, this.needleStartExtent, this.needleEndExtent, this.needleWidth);
            this.AddTab(this.ultraTabControl1, "anchorLayout", "Layout", this.anchorExtent, this.anchorRadius, Caption("Radius measure"), this.anchorRadiusMeasure, this.anchorSpokeDepth, this.anchorSpokeSweep);
            this.AddTab(this.ultraTabControl1, "rangeLayout", "Layout", this.rangeNote);
            this.AddTab(this.ultraTabControl1, "dialLayout", "Layout", this.dialBoundsEditor, this.dialStartAngle, this.dialEndAngle, this.dialInnerExtent, this.dialCornerExtent, this.dialCornerSplineTension, this.dialExpansion, Caption("Shape"), this.dialShapeCombo);
            this.AddTab(this.ultraTabControl1, "labelsLayout", "Layout", this.labelPreTerminal, this.labelPostInitial, this.labelRotationAngle, this.labelExtent, this.labelFrequency, Caption("Format"), this.labelFormatString, this.labelSpanMaxLabel, this.labelSpanMax, this.labelOrientationLabel, this.labelOrientation);
            this.AddTab(this.ultraTabControl1, "tickmarkLayout", "Layout", this.ultraLabel83, this.tickmarkStartExtent, this.tickmarkEndExtent, this.tickmarkPreTerminal, this.tickmarkPostInitial, this.tickmarkFrequency, this.tickmarkStartWidth, this.tickmarkEndWidth);
            this.AddTab(this.ultraTabControl1, "annotations", "Annotation", this.annotationNote);
            this.AddTab(this.ultraTabControl1, "appearance", "Appearance", this.appearanceBrushEditor, this.appearanceStrokeEditor);
            this.AddTab(this.ultraTabControl1, "digitalGaugeAppearance", "Appearance", Caption("Segments"), this.digitalMode);
            this.AddTab(this.ultraTabControl1, "labelsAppearance", "Labels Appearance", this.labelBrushEditor, this.labelFontEditor);
            this.AddTab(this.ultraTabControl1, "effects", "Effects", this.effectsAngle, this.effectsDepth, this.effectsBrush, this.effectsShadowStroke);
            this.AddTab(this.linearAxisTypeTab, "numeric", "Numeric");
            this.AddTab(this.linearAxisTypeTab, "logarithmic", "Logarithmic");
            this.AddTab(this.radialAxisTypeTab, "numeric", "Numeric");
            this.AddTab(this.radialAxisTypeTab, "logarithmic", "Logarithmic");
            // 
            // SelectionTab
            // 
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "SelectionTab";
            this.Size = new Size(260, 380);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
