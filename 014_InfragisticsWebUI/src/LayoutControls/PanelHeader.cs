/*
 * Keeps a panel header's text, text alignment and pixel size in ObjectBase value slots keyed by
 * WebPanelHeaderProps. When a value is unset, the getters fall back to empty text, Left and 10.
 * The expansion indicator is created on its first read from the owner's RunBot, with localized
 * alternate texts and expand and collapse image sets. SaveClientObjects adds the indicator to the
 * client object list before the base class adds its own. PropCount reports the enum's Count, which
 * ties the slot range to the members above it.
 */
using System;
using System.Text;
using Infragistics.Web.UI.Core;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using System.ComponentModel;

namespace Infragistics.Web.UI.LayoutControls
{
    #region WebPanelHeaderProps

    /// <summary>
    /// Members take the implicit values Text 0, TextAlign 1, Size 2 and Count 3. These are the slot
    /// indices the getters and setters below use, so inserting a member shifts every later index
    /// and changes Count.
    /// </summary>
    public enum WebPanelHeaderProps
    {
        /// <summary>
        /// Gets or sets the text to display in the header.
        /// </summary>
        Text,

        /// <summary>
        /// Determines the horizontal alignment of the header text in the header.
        /// </summary>
        TextAlign,
	

        /// <summary>
        /// Determines the size of the header.
        /// </summary>
        Size,

        Count,
    }
    #endregion //WebPanelHeaderProps

    public class WebPanelHeader : ObjectBase
    {
        private WebPanelExpansionIndicator _expansionIndicatior;
        /// <summary>
        /// Supplies the RunBot that the expansion indicator is built from; the parameterless
        /// constructor leaves it null.
        /// </summary>
        IControlMain _owner;

        public WebPanelHeader() : base() { }

        public WebPanelHeader(IControlMain owner)
            : base()
        {
            _owner = owner;
        }

        /// <summary>
        /// Gets or sets the text to display in the header.
        /// </summary>
        [NotifyParentProperty(true),
        DefaultValue(""), LocalizedDescription("LD_P_WebPanelText")]
        public string Text
        {
            get { return GetValue<string>((int)WebPanelHeaderProps.Text, ""); }
            set { SetValue((int)WebPanelHeaderProps.Text, value); }

        }

        /// <summary>
        /// Determines the horizontal alignment of the header text in the header.
        /// </summary>
        [DefaultValue(WebPanelTextAlign.Left)]
        public WebPanelTextAlign TextAlign
        {
            get { return (WebPanelTextAlign)this.GetValue((int)WebPanelHeaderProps.TextAlign, WebPanelTextAlign.Left); }
            set { this.SetValue((int)WebPanelHeaderProps.TextAlign, value); }
        }

        /// <summary>
        /// Determines the size of the header.
        /// </summary>
        [DefaultValue(10)]
        public int Size
        {
            get { return this.GetValue<int>((int)WebPanelHeaderProps.Size, 10); }
            set { this.SetValue((int)WebPanelHeaderProps.Size, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedCategory("LC_Data"), LocalizedDescription("LD_P_ExpansionIndicatior")]
        public WebPanelExpansionIndicator ExpansionIndicatior
        {
            get
            {
                // The indicator is built only once, so later reads return the same instance and
                // any changes made to it carry through to SaveClientObjects.
                if (_expansionIndicatior == null)
                {
                    // Reads _owner.RunBot, so the header must have an owner before the indicator
                    // is first requested.
                    _expansionIndicatior = new WebPanelExpansionIndicator(_owner.RunBot, "expansionIndicator", SR.GetString("LS_EI_ExpansionIndicatior_Alt"), SR.GetString("LS_CI_ExpansionIndicatior_Alt"));
                    _expansionIndicatior.SetupDefaultImages("igwp_Expand.png", "igwp_ExpandHover.png", "igwp_ExpandPress.png");
                    _expansionIndicatior.SetupCollapsedDefaultImages("igwp_Collapse.png", "igwp_CollapseHover.png", "igwp_CollapsePress.png");
                }
                return _expansionIndicatior;
            }
        }

        protected override void SaveClientObjects(System.Collections.ArrayList propertyObjectList)
        {
            // Adds the backing field, not the property, so saving never triggers creation; the
            // list gets whatever the field holds at this point.
            propertyObjectList.Add(_expansionIndicatior);

            base.SaveClientObjects(propertyObjectList);
        }

        #region PropCount


        protected override int PropCount
        {
            get
            {
                // Three value members come before Count, so this is 3.
                return (int)WebPanelHeaderProps.Count;
            }
        }
        #endregion //PropCount

        #region ToString
        public override string ToString()
        {
            // Returns an empty string when Text is empty and a fixed localized string otherwise,
            // so the header's text itself is not exposed here.
            if (Text.Length == 0)
                return String.Empty;

            return SR.GetString("LD_HasData");
        }
        #endregion ToString
    }
}
