using System;
using System.Reflection;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinTabControl;

namespace Infragistics.UltraGauge.Design
{
    partial class SelectionTab
    {
        private void UpdateTabs()
        {
            foreach (UltraTab tab in this.ultraTabControl1.Tabs)
            {
                tab.Visible = false;
            }

            this.effectsShadowStroke.Visible = true;
            if (this.Element != null)
            {
                switch (this.Element.GetType().Name)
                {
                    case "SegmentedDigitalGauge":
                        this.ultraTabControl1.Tabs["digitalGaugeLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.ultraTabControl1.Tabs["digitalGaugeAppearance"].Visible = true;
                        this.UpdateDigitalGauge();
                        break;
                    case "LinearGauge":
                    case "RadialGauge":
                        this.ultraTabControl1.Tabs["gaugeLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.UpdateGauge();
                        break;
                    case "LinearGaugeScale":
                        this.ultraTabControl1.Tabs["linearScaleLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.UpdateScaleLayout();
                        break;
                    case "RadialGaugeScale":
                        this.ultraTabControl1.Tabs["radialScaleLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.ultraTabControl1.Tabs["effects"].Visible = true;
                        this.UpdateScaleLayout();
                        break;
                    case "LinearGaugeBarMarker":
                    case "RadialGaugeBarMarker":
                        this.ultraTabControl1.Tabs["barMarkerLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.UpdateBarLayout();
                        break;
                    case "LinearGaugeNeedle":
                    case "RadialGaugeNeedle":
                        this.ultraTabControl1.Tabs["needleMarkerLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.ultraTabControl1.Tabs["effects"].Visible = true;
                        this.UpdateNeedleLayout();
                        break;
                    case "RadialGaugeNeedleAnchor":
                        this.ultraTabControl1.Tabs["anchorLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.UpdateAnchorLayout();
                        break;
                    case "LinearGaugeRange":
                    case "RadialGaugeRange":
                        this.ultraTabControl1.Tabs["rangeLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.ultraTabControl1.Tabs["effects"].Visible = true;
                        this.UpdateRangeLayout();
                        break;
                    case "DialAppearance":
                        this.ultraTabControl1.Tabs["dialLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.ultraTabControl1.Tabs["effects"].Visible = true;
                        this.UpdateDialLayout();
                        break;
                    case "RadialGaugeScaleLabelsAppearance":
                    case "LinearGaugeScaleLabelsAppearance":
                        this.ultraTabControl1.Tabs["labelsLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["labelsAppearance"].Visible = true;
                        this.ultraTabControl1.Tabs["effects"].Visible = true;
                        this.UpdateLabelLayout();
                        break;
                    case "LinearGaugeScaleTickmarkAppearance":
                    case "RadialGaugeScaleTickmarkAppearance":
                        this.ultraTabControl1.Tabs["tickmarkLayout"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.ultraTabControl1.Tabs["effects"].Visible = true;
                        this.UpdateTickmarkLayout();
                        break;
                    case "BoxAnnotation":
                    case "EllipseAnnotation":
                        this.ultraTabControl1.Tabs["annotations"].Visible = true;
                        this.ultraTabControl1.Tabs["appearance"].Visible = true;
                        this.ultraTabControl1.Tabs["labelsAppearance"].Visible = true;
                        this.UpdateAnnotation();
                        break;
                    case "ShadowGaugeEffect":
                        this.ultraTabControl1.Tabs["effects"].Visible = true;
                        this.UpdateEffects();
                        break;
                    default:
                        foreach (UltraTab tab in this.ultraTabControl1.Tabs)
                        {
                            tab.Visible = false;
                        }
                        break;

                }
            }
        }
        

        private void dialEditors_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;

            DialAppearance dial = this.Element as DialAppearance;
            if (dial != null)
            {
                dial.StartAngle = this.dialStartAngle.Value;
                dial.EndAngle = this.dialEndAngle.Value;
                dial.InnerExtent = this.dialInnerExtent.Value;
                dial.CornerExtent = this.dialCornerExtent.Value;
                dial.CornerSplineTension = this.dialCornerSplineTension.Value;
                dial.Expansion = this.dialExpansion.Value;
                if (this.dialShapeCombo.SelectedItem.DataValue.ToString() == "elliptical")
                    dial.Shape = DialShape.Elliptical;
                else if (this.dialShapeCombo.SelectedItem.DataValue.ToString() == "rectangular")
                    dial.Shape = DialShape.Rectangular;
            }
        }

        private void labelEditors_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;

            GaugeScaleLabelsAppearance labels = this.Element as GaugeScaleLabelsAppearance;
            if (labels != null)
            {
                labels.PreTerminal = this.labelPreTerminal.Value;
                labels.PostInitial = this.labelPostInitial.Value;
                labels.RotationAngle = this.labelRotationAngle.Value;
                labels.Extent = this.labelExtent.Value;
                labels.FormatString = this.labelFormatString.Text;
                labels.Frequency = this.labelFrequency.Value;


                RadialGaugeScaleLabelsAppearance radLabels = this.Element as RadialGaugeScaleLabelsAppearance;
                if (radLabels != null)
                {
                    radLabels.Orientation = (RadialLabelOrientation)this.labelOrientation.SelectedIndex;
                    radLabels.SpanMaximum = this.labelSpanMax.Value;
                }
            }
            FactoryClass.Gauge.Invalidate();
            
        }

        private void tickmarkEditors_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;
            GaugeScaleTickmarkAppearance tickmarks = this.Element as GaugeScaleTickmarkAppearance;
            if (tickmarks != null)
            {
                tickmarks.StartExtent = this.tickmarkStartExtent.Value;
                tickmarks.EndExtent = this.tickmarkEndExtent.Value;
                tickmarks.PreTerminal = this.tickmarkPreTerminal.Value;
                tickmarks.PostInitial = this.tickmarkPostInitial.Value;
                tickmarks.Frequency = this.tickmarkFrequency.Value;

                RadialGaugeScaleTickmarkAppearance radialTickmarks = this.Element as RadialGaugeScaleTickmarkAppearance;
                if (radialTickmarks != null)
                {
                    radialTickmarks.StartWidth = (int)this.tickmarkStartWidth.Value;
                    radialTickmarks.EndWidth = (int)this.tickmarkEndWidth.Value;
                }
                LinearGaugeScaleTickmarkAppearance linearTickmarks = this.Element as LinearGaugeScaleTickmarkAppearance;
                if (linearTickmarks != null)
                {
                    linearTickmarks.StartWidth = (int)this.tickmarkStartWidth.Value;
                    linearTickmarks.EndWidth = (int)this.tickmarkEndWidth.Value;
                }
            }
            FactoryClass.Gauge.Invalidate();
        }

        private void anchor_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;
            RadialGaugeNeedleAnchor anchor = this.Element as RadialGaugeNeedleAnchor;
            if (anchor != null)
            {
                anchor.Extent = this.anchorExtent.Value;
                anchor.Radius = this.anchorRadius.Value;
                anchor.RadiusMeasure = (Measure)this.anchorRadiusMeasure.SelectedIndex;
                anchor.SpokeDepth = this.anchorSpokeDepth.Value;
                anchor.SpokeSweep = this.anchorSpokeSweep.Value;
            }
            FactoryClass.Gauge.Invalidate();
        }

        

        private void effects_ValueChanged(object sender, EventArgs e)
        {
            if (this.SuspendUpdates)
                return;
            if (this.Element != null)
            {
                PropertyInfo shadowProp = this.Element.GetType().GetProperty("Shadow");
                if (shadowProp != null)
                {
                    Shadow shadow = (Shadow)shadowProp.GetValue(this.Element, null);
                    shadow.Angle = this.effectsAngle.Value;
                    shadow.Depth = (int)this.effectsDepth.Value;
                }
            }
            FactoryClass.Gauge.Invalidate();
        }

        private void UpdateDialLayout()
        {
            DialAppearance dial = this.Element as DialAppearance;
            if (dial != null)
            {
                this.SuspendUpdates = true;
                this.appearanceBrushEditor.SetBrush(this.Element);
                this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
                this.dialBoundsEditor.Element = this.Element;
                this.dialStartAngle.Value = dial.StartAngle;
                this.dialEndAngle.Value = dial.EndAngle;
                this.dialInnerExtent.Value = dial.InnerExtent;
                this.dialCornerExtent.Value = dial.CornerExtent;
                this.dialCornerSplineTension.Value = Math.Min(1, dial.CornerSplineTension);
                this.dialExpansion.Value = dial.Expansion;
                this.dialShapeCombo.SelectedIndex = (int)dial.Shape;
                this.effectsAngle.Value = dial.Shadow.Angle;
                this.effectsDepth.Value = (double)dial.Shadow.Depth;
                this.effectsBrush.SetBrush(this.Element, BrushType.ShadowBrush);
                this.effectsStrokeEditor.SetBrush(this.Element, BrushType.ShadowStrokeBrush);
                this.SuspendUpdates = false;
            }
        }

        private void UpdateLabelLayout()
        {
            this.SuspendUpdates = true;

            GaugeScaleLabelsAppearance labels = this.Element as GaugeScaleLabelsAppearance;
            if (labels != null)
            {
                this.effectsBrush.SetBrush(this.Element, BrushType.ShadowBrush);
                this.effectsShadowStroke.Visible = false;
                this.labelBrushEditor.SetBrush(this.Element);
                this.labelFontEditor.Element = this.Element;
                this.labelPreTerminal.Value = (int)labels.PreTerminal;
                this.labelPostInitial.Value = (int)labels.PostInitial;
                this.labelRotationAngle.Value = (int)labels.RotationAngle;
                this.labelExtent.Value = (int)labels.Extent;
                this.labelFormatString.Text = labels.FormatString;
                this.labelFrequency.Value = (int)labels.Frequency;



                RadialGaugeScaleLabelsAppearance radLabels = this.Element as RadialGaugeScaleLabelsAppearance;
                if (radLabels != null)
                {
                    this.labelSpanMaxLabel.Visible = true;
                    this.labelSpanMax.Visible = true;
                    this.labelOrientationLabel.Visible = true;
                    this.labelOrientation.Visible = true;
                    this.labelOrientation.Text = radLabels.Orientation.ToString();
                    this.labelSpanMax.Value = (int)radLabels.SpanMaximum;
                    this.effectsAngle.Value = (int)radLabels.Shadow.Angle;
                    this.effectsDepth.Value = (int)radLabels.Shadow.Depth;
                }
                LinearGaugeScaleLabelsAppearance linearLabels = this.Element as LinearGaugeScaleLabelsAppearance;
                if (linearLabels != null)
                {
                    this.labelSpanMaxLabel.Visible = false;
                    this.labelSpanMax.Visible = false;
                    this.labelOrientationLabel.Visible = false;
                    this.labelOrientation.Visible = false;
                    this.effectsAngle.Value = (int)linearLabels.Shadow.Angle;
                    this.effectsDepth.Value = (int)linearLabels.Shadow.Depth;
                }
            }
            this.SuspendUpdates = false;

        }

        private void UpdateTickmarkLayout()
        {

            this.SuspendUpdates = true;
            GaugeScaleTickmarkAppearance tickmarks = this.Element as GaugeScaleTickmarkAppearance;
            if (tickmarks != null)
            {
                this.appearanceBrushEditor.SetBrush(this.Element);
                this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
                this.effectsBrush.SetBrush(this.Element, BrushType.ShadowBrush);
                this.effectsStrokeEditor.SetBrush(this.Element, BrushType.ShadowStrokeBrush);
                this.tickmarkStartExtent.Value = tickmarks.StartExtent;
                this.tickmarkEndExtent.Value = tickmarks.EndExtent;
                this.tickmarkPreTerminal.Value = tickmarks.PreTerminal;
                this.tickmarkPostInitial.Value = tickmarks.PostInitial;
                this.tickmarkFrequency.Value = tickmarks.Frequency;

                RadialGaugeScaleTickmarkAppearance radTickmarks = this.Element as RadialGaugeScaleTickmarkAppearance;
                if (radTickmarks != null)
                {
                    this.tickmarkStartWidth.Value = radTickmarks.StartWidth;
                    this.tickmarkEndWidth.Value = radTickmarks.EndWidth;
                    this.effectsAngle.Value = radTickmarks.Shadow.Angle;
                    this.effectsDepth.Value = radTickmarks.Shadow.Depth;
                }
                LinearGaugeScaleTickmarkAppearance linearTickmarks = this.Element as LinearGaugeScaleTickmarkAppearance;
                if (linearTickmarks != null)
                {
                    this.tickmarkStartWidth.Value = linearTickmarks.StartWidth;
                    this.tickmarkEndWidth.Value = linearTickmarks.EndWidth;
                    this.effectsAngle.Value = linearTickmarks.Shadow.Angle;
                    this.effectsDepth.Value = linearTickmarks.Shadow.Depth;
                }
            }
            this.SuspendUpdates = false;

        }

        private void UpdateAnchorLayout()
        {
            RadialGaugeNeedleAnchor anchor = this.Element as RadialGaugeNeedleAnchor;
            if (anchor != null)
            {
                this.SuspendUpdates = true;
                this.appearanceBrushEditor.SetBrush(this.Element);
                this.appearanceStrokeEditor.SetBrush(this.Element, BrushType.StrokeBrush);
                this.anchorExtent.Value = (int)anchor.Extent;
                this.anchorRadius.Value = (int)anchor.Radius;
                this.anchorRadiusMeasure.Text = anchor.RadiusMeasure.ToString();
                this.anchorSpokeDepth.Value = (int)anchor.SpokeDepth;
                this.anchorSpokeSweep.Value = (int)anchor.SpokeSweep;
                this.SuspendUpdates = false;
            }

        }

        private void linearAxisTypeCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.linearAxisTypeCombo.SelectedIndex <= 0)
                this.linearAxisTypeTab.Visible = false;
            else
            {
                this.linearAxisTypeTab.Visible = true;
                this.linearAxisTypeTab.Tabs[this.linearAxisTypeCombo.SelectedIndex - 1].Selected = true;
            }
            this.scaleEditors_ValueChanged(sender, e);
        }

        private void radialAxisTypeCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.radialAxisTypeCombo.SelectedIndex <= 0)
                this.radialAxisTypeTab.Visible = false;
            else
            {
                this.radialAxisTypeTab.Visible = true;
                this.radialAxisTypeTab.Tabs[this.radialAxisTypeCombo.SelectedIndex - 1].Selected = true;
            }
            this.scaleEditors_ValueChanged(sender, e);
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {

        }

        private void tickmarkEndExtent_Load(object sender, EventArgs e)
        {

        }

        private void ultraLabel83_Click(object sender, EventArgs e)
        {

        }
    }
}
