/*
 * Writes a WebPanel as an outer three-by-three table. Its corner and border cells carry style
 * classes, and its centre cell holds a full-size inner table for the header, the expansion button
 * and the content area. RenderContents caches the panel and its orientation in fields that the
 * other render helpers read, so those helpers only work after it has run. Orientation picks the
 * horizontal or vertical layout, and ExpandDirection decides whether the header comes before or
 * after the contents. When the panel is collapsed, the outer table and the content div get zero
 * height for horizontal panels and zero width for vertical ones.
 */
using Infragistics.Web.UI.Core;
using Infragistics.Web.UI.Framework;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;
using System.Web.UI.Design;

namespace Infragistics.Web.UI.LayoutControls
{
    public class WebPanelRenderer : RendererBase
    {
        /// <summary>
        /// Set at the start of each RenderContents call and read by the horizontal, vertical and
        /// TextAlign helpers.
        /// </summary>
        private WebPanel _webPanel;
        private Orientation _orientation;
        #region OVERRIDE'S
        protected internal override void RenderContents(HtmlTextWriter writer)
        {
            // The cast result is dereferenced on the next line, so the rendered control must be a
            // WebPanel.
            _webPanel = this.Control as WebPanel;
            _orientation = _webPanel.Orientation;

            // The base output is written before any outer-table attribute is queued, so it comes
            // ahead of the table tag.
            base.RenderContents(writer);

            string styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.Control);

            // Attributes queued on an HtmlTextWriter attach to the next RenderBeginTag, which here
            // is the outer table a few steps below.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, _webPanel.ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0px");
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0px");

            this.AddStyleAttributeToRender(writer);

            // Collapsing removes the axis the panel expands along. A horizontal panel keeps its
            // width and loses its height, and a vertical one keeps its height and loses its width.
            if (_webPanel.Expanded == false)
            {
                if (_orientation == Orientation.Horizontal)
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "0px");
                }
                else if (_orientation == Orientation.Vertical)
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "0px");
                }
            }

            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            #region top panel

            // The top row is three empty cells that exist only to carry the corner and border
            // style classes; the bottom row repeats this pattern.
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.TopLeftCorner);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString );
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.TopBorder);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.TopRightCorner);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            writer.RenderEndTag();

            #endregion

            //start of middle

            #region middle panel

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.LeftBorder);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            // Marks the left border cell with mkr=LBorder, paired with the RBorder mark on the
            // right border cell of the same row.
            this.AddXAttribute(writer, "mkr", "LBorder");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            //intermediate data wrapper

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.ContentArea);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            // This cell holds the inner table, and its 100% height lets the inner layout fill the
            // middle row.
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0px");
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            // Full-size inner table; the layout helpers write its rows and must close every tag
            // they open.
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            // Any orientation other than Horizontal falls through to the vertical layout.
            if (_orientation == Orientation.Horizontal) RenderHorizontal(writer);
            else RenderVertical(writer);

            writer.RenderEndTag();

            // Closes the ContentArea cell; the right border cell follows in the same middle row.
            writer.RenderEndTag();

            //end of middle

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.RightBorder);
            // The marker is queued before the class, which makes no difference because both attach
            // to the same next tag.
            this.AddXAttribute(writer, "mkr", "RBorder");
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            writer.RenderEndTag();
            #endregion

            #region bottom panel

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.BottomLeftCorner);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.BottomBorder);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.BottomRightCorner);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();

            writer.RenderEndTag();
            #endregion

            // Closes the outer table that received the Control class and the client id.
            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes two rows into the inner table. One is a header row with the header cell and the
        /// button cell, and the other is a content row whose cell spans both columns. DownOrRight
        /// puts the header row first; any other direction puts the content row first. The width
        /// queued before the first row lands on that row, whichever kind it turns out to be.
        /// </summary>
        protected virtual void RenderHorizontal(HtmlTextWriter writer)
        {
            string styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.Control);

            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            if (_webPanel.ExpandDirection == ExpandDirectionProps.DownOrRight)
            {
                #region header
                RenderHorizontalHeader(writer);
                #endregion

                #region button
                RenderHorizontalButton(writer);
                #endregion

                #region end header tr

                // Closes the row opened at the start, which in this branch is the header row.
                writer.RenderEndTag(); //header tr

                #endregion

                #region contents
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                RenderHorizontalContents(writer);
                writer.RenderEndTag();
                #endregion
            }
            else
            {
                #region contents
                RenderHorizontalContents(writer);
                // In this branch the first row holds the contents, so closing it here leaves the
                // header row to be opened next.
                writer.RenderEndTag(); //content tr
                #endregion

                #region header
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                RenderHorizontalHeader(writer);
                #endregion

                #region button
                RenderHorizontalButton(writer);
                #endregion

                #region end header tr
                writer.RenderEndTag(); //header tr
                #endregion
            }
        }

        /// <summary>
        /// The cell takes 100% width so the header fills the row beside the fixed-width button
        /// cell. The inner div gets the Header class and a height from Header.Size; for example,
        /// Size 10 gives height:10px.
        /// </summary>
        protected virtual void RenderHorizontalHeader(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            string styleClassString;
            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.Header);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, _webPanel.Header.Size.ToString() + "px");


            RunBot.AddXAttribute(writer, "obj", "Header");
            // Called just before the div opens, so the text-align style lands on the div and not
            // on the cell.
            TextAlign(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            writer.Write(_webPanel.Header.Text);

            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        /// <summary>
        /// The cell is as wide as the indicator and as tall as the header; for example, indicator
        /// Size 16 with header Size 10 gives width:16px; height:10px.
        /// </summary>
        protected virtual void RenderHorizontalButton(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, _webPanel.Header.ExpansionIndicatior.Size.ToString() + "px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, _webPanel.Header.Size.ToString() + "px");
            writer.RenderBeginTag(HtmlTextWriterTag.Td); 

            // The cell used up the first set, so the same size is queued again, along with the
            // Button marker and designer region 0, for the indicator's own output.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, _webPanel.Header.ExpansionIndicatior.Size.ToString() + "px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, _webPanel.Header.Size.ToString() + "px");

            AddXAttribute(writer, "mkr", "Button");

            writer.AddAttribute(DesignerRegion.DesignerRegionAttributeName, "0");
            // The second argument is true when the panel is collapsed.
            _webPanel.Header.ExpansionIndicatior.Render(writer, !_webPanel.Expanded);

            writer.RenderEndTag(); 
        }

        /// <summary>
        /// Writes one cell spanning both columns of the header row, holding a scrolling div with
        /// the content pane's template.
        /// </summary>
        protected virtual void RenderHorizontalContents(HtmlTextWriter writer)
        {
            ControlObject content = _webPanel.ContentPane;

            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Td); 

            // The div is 100% tall when expanded and 0px when collapsed, which matches the outer
            // table's zero height for a collapsed horizontal panel.
            if (_webPanel.Expanded) writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            else writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "0px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
            AddXAttribute(writer, "mkr", "Contents");


            //hack to support drag drop, which requires position = relative
            writer.AddStyleAttribute("position", "relative");

            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            //if has template then set it. ConntentPane's template container is a PH.
            if (content.HasTemplate)
                content.TemplateContainer.RenderControl(writer);


            //The following design catcher will ensure that when the expanded property is false, 
            //the home pane will open up again to allow child control items to be dropped.
            if (this.DesignMode)
            {
                // Region 1 marks the content area, as opposed to region 0, which the button uses.
                writer.AddAttribute(DesignerRegion.DesignerRegionAttributeName, "1");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);

                writer.RenderEndTag();
            }

            // Closes the content div, then the spanning cell.
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes two rows. The first holds the button cell and a contents cell that spans both
        /// rows, and the second holds the header cell, so the header and button share one column.
        /// DownOrRight puts that column left of the contents; otherwise the contents come first and
        /// the column sits on the right.
        /// </summary>
        protected virtual void RenderVertical(HtmlTextWriter writer)
        {
            string styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.Control);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            if (_webPanel.ExpandDirection == ExpandDirectionProps.DownOrRight)
            {
                #region button
                RenderVerticalButton(writer);
                #endregion

                #region contents
                RenderVerticalContents(writer);

                // Closes the first row; the header row opened next sits beneath the button,
                // because the contents cell spans both rows.
                writer.RenderEndTag();
                #endregion

                #region header
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                RenderVerticalHeader(writer);
                #endregion
            }
            else
            {
                #region contents
                RenderVerticalContents(writer);
                #endregion

                #region button
                RenderVerticalButton(writer);

                writer.RenderEndTag();
                #endregion

                #region header
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                RenderVerticalHeader(writer);
                #endregion
            }

            // Closes the header row opened in either branch.
            writer.RenderEndTag();
        }

        /// <summary>
        /// The cell takes 100% height so the header fills the column below the button. The div's
        /// width comes from Header.Size; for example, 10 gives width:10px.
        /// </summary>
        protected virtual void RenderVerticalHeader(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            string styleClassString;
            styleClassString = StyleBot.GetStyleClassString((int)WebPanelRoles.Header);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, styleClassString);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, _webPanel.Header.Size.ToString() + "px");

            RunBot.AddXAttribute(writer, "obj", "Header");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            writer.Write(_webPanel.Header.Text);

            writer.RenderEndTag();
            writer.RenderEndTag();
            
        }

        /// <summary>
        /// Same structure as the horizontal button but with the axes swapped: height comes from the
        /// indicator size and width from the header size. For example, indicator 16 and header 10
        /// give height:16px; width:10px.
        /// </summary>
        protected virtual void RenderVerticalButton(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, _webPanel.Header.ExpansionIndicatior.Size.ToString() + "px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, _webPanel.Header.Size.ToString() + "px");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            

            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, _webPanel.Header.ExpansionIndicatior.Size.ToString() + "px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, _webPanel.Header.Size.ToString() + "px");

            AddXAttribute(writer, "mkr", "Button");

            writer.AddAttribute(DesignerRegion.DesignerRegionAttributeName, "0");
            _webPanel.Header.ExpansionIndicatior.Render(writer, !_webPanel.Expanded);

            writer.RenderEndTag(); 
        }

        protected virtual void RenderVerticalContents(HtmlTextWriter writer)
        {
            ControlObject content = _webPanel.ContentPane;

            // Rowspan 2 lets the contents cell span both the button row and the header row.
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            
            // Width drops to 0px when collapsed, matching the outer table's zero width for
            // vertical panels. The nowrap below keeps content from wrapping to fit a narrow width.
            if(_webPanel.Expanded) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            else writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "0px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
            AddXAttribute(writer, "mkr", "Contents");
            

            // Unlike the horizontal layout, designer region 1 is set on the content div itself in
            // every mode.
            writer.AddAttribute(DesignerRegion.DesignerRegionAttributeName, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            //if has template then set it. ConntentPane's template container is a PH.
            if (content.HasTemplate)
                content.TemplateContainer.RenderControl(writer);
            
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        #endregion //OVERRIDE'S

        #region methods

        /// <summary>
        /// Maps the enum to a CSS text-align value. Any value other than Left or Center, including
        /// an undefined cast, falls through to Right.
        /// </summary>
        protected virtual void TextAlign(HtmlTextWriter writer)
        {
            if (_webPanel.Header.TextAlign == WebPanelTextAlign.Left) writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "Left");
            else if (_webPanel.Header.TextAlign == WebPanelTextAlign.Center) writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "Center");
            else writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "Right");
        }

        #endregion //methods
    }
}
