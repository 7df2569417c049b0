using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Web.UI;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebSchedule;

namespace Infragistics.WebUI.WebDropDown
{
    /// <summary>
    /// DropButton class
    /// </summary>
    public class DropButton : IStateManager
    {
        /// <summary>
        /// The default name of the image that represents the default state of a <b>DropButton.</b>
        /// </summary>
        internal const string Image1Name = "igsch_xpblueup.gif";
        /// <summary>
        /// The default name of the image that represents the pressed state of a <b>DropButton.</b>
        /// </summary>
        internal const string Image2Name = "igsch_xpbluedn.gif";
        /// <summary>
        /// The default text of the <see cref="AlternateText"/> property of a <b>DropButton.</b>
        /// </summary>
        internal const string AltTextDefault = "[Default]";
        /// <summary>
        /// The default name of the image that represents the default state of a <b>DropButton.</b>
        /// </summary>
        internal const string DefImageUp = "";
        /// <summary>
        /// The default name of the image that represents the pressed state of a <b>DropButton.</b>
        /// </summary>
        internal const string DefImageDown = "";
        /// <summary>
        /// The default name of the image that represents the hover state of a <b>DropButton.</b>
        /// </summary>
        internal const string DefImageHover = "";
        /// <summary>
        /// The default name of the image that represents the disabled state of a <b>DropButton.</b>
        /// </summary>
        internal const string DefImageDisabled = "";
        private Style style;
        private Style hoverStyle;
        internal object owner;
        private bool isTrackingViewState;
        private StateBag viewState;

        /// <summary>
        /// Initializes a new instance of the DropButton class.
        /// </summary>
        public DropButton()
        {
        }

        /// <summary>
        /// Gets or sets the indicated alternate text through a property to a DropButton class.
        /// </summary>
        /// <seealso cref="WebDateChooser.DropButton"/>
        /// <seealso cref="Style"/>
        /// <seealso cref="ImageUrl1"/>
        /// <seealso cref="ImageUrl2"/>
        /// <seealso cref="ImageUrlHover"/>
        /// <seealso cref="ImageUrlDisabled"/>
        [DefaultValue(AltTextDefault)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DropButton_P_AlternateText")]
        public string AlternateText
        {
            get
            {
                object o = this.ViewState["alt"];
                if (o is string)
                {
                    return (string)o;
                }
                return AltTextDefault;
            }
            set { this.ViewState["alt"] = value; }
        }

        /// <summary>
        /// Gets or sets the image which represents the default state of a <see cref="WebDateChooser.DropButton"/>.
        /// </summary>
        /// <value>The image URL.</value>
        /// <seealso cref="WebDateChooser.DropButton"/>
        /// <seealso cref="AlternateText"/>
        /// <seealso cref="Style"/>
        /// <seealso cref="ImageUrl2"/>
        /// <seealso cref="ImageUrlHover"/>
        /// <seealso cref="ImageUrlDisabled"/>
        [LocalizedCategory("LC_Images")]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [UrlProperty()]
        [DefaultValue("")]
        [LocalizedDescription("LD_DropButton_P_ImageUrl1")]
        [NotifyParentProperty(true)]
        public string ImageUrl1
        {
            get
            {
                object o = this.ViewState["ImageUrl1"];
                if (o is string)
                {
                    return (string)o;
                }
                return "";
            }
            set { this.ViewState["ImageUrl1"] = value; }
        }

        /// <summary>
        /// Gets or sets the image which represents the pressed state with a mouse over event of a <see cref="WebDateChooser.DropButton"/>.
        /// </summary>
        /// <value>The image URL.</value>
        /// <seealso cref="WebDateChooser.DropButton"/>
        /// <seealso cref="AlternateText"/>
        /// <seealso cref="Style"/>
        /// <seealso cref="ImageUrl1"/>
        /// <seealso cref="ImageUrlHover"/>
        /// <seealso cref="ImageUrlDisabled"/>
        [NotifyParentProperty(true)]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [DefaultValue("")]
        [UrlProperty()]
        [LocalizedCategory("LC_Images")]
        [LocalizedDescription("LD_DropButton_P_ImageUrl2")]
        public string ImageUrl2
        {
            get
            {
                object o = this.ViewState["ImageUrl2"];
                if (o is string)
                {
                    return (string)o;
                }
                return "";
            }
            set { this.ViewState["ImageUrl2"] = value; }
        }

        /// <summary>
        /// Gets or sets the image which represents the state of a <see cref="WebDateChooser.DropButton"/> with a mouse over event.
        /// </summary>
        /// <value>The image URL.</value>
        /// <seealso cref="WebDateChooser.DropButton"/>
        /// <seealso cref="AlternateText"/>
        /// <seealso cref="Style"/>
        /// <seealso cref="ImageUrl1"/>
        /// <seealso cref="ImageUrl2"/>
        /// <seealso cref="ImageUrlDisabled"/>
        [DefaultValue("")]
        [LocalizedDescription("LD_DropButton_P_ImageUrlHover")]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedCategory("LC_Images")]
        [NotifyParentProperty(true)]
        [UrlProperty()]
        public string ImageUrlHover
        {
            get
            {
                object o = this.ViewState["ImageUrlHover"];
                if (o is string)
                {
                    return (string)o;
                }
                return "";
            }
            set { this.ViewState["ImageUrlHover"] = value; }
        }

        /// <summary>
        /// Gets or sets the image which represents the disable state of a <see cref="WebDateChooser.DropButton"/>.
        /// </summary>
        /// <value>The image URL.</value>
        /// <seealso cref="WebDateChooser.DropButton"/>
        /// <seealso cref="AlternateText"/>
        /// <seealso cref="Style"/>
        /// <seealso cref="ImageUrl1"/>
        /// <seealso cref="ImageUrl2"/>
        /// <seealso cref="ImageUrlHover"/>
        [UrlProperty()]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_DropButton_P_ImageUrlDisabled")]
        [DefaultValue("")]
        [LocalizedCategory("LC_Images")]
        [NotifyParentProperty(true)]
        public string ImageUrlDisabled
        {
            get
            {
                object o = this.ViewState["ImageUrlDisabled"];
                if (o is string)
                {
                    return (string)o;
                }
                return "";
            }
            set { this.ViewState["ImageUrlDisabled"] = value; }
        }

        /// <summary>
        ///  [Supported in the .NET control only] Represents a subset of CSS attributes that can be set on controls supporting the Style property.
        /// </summary>
        [LocalizedDescription("LD_DropButton_P_Style")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Style Style
        {
            get
            {
                if (this.style == null)
                {
                    this.style = new Style();
                    if (this.IsTrackingViewState)
                    {
                        ((IStateManager)this.style).TrackViewState();
                    }
                }
                return this.style;
            }
            set
            {
                this.style = value;
                if (this.IsTrackingViewState && (this.style != null))
                {
                    ((IStateManager)this.style).TrackViewState();
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeStyle()
        {
            return Style.HasData(this.style);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetStyle()
        {
            if (this.style != null)
            {
                this.style.Reset();
                this.UpdateDesigner();
            }
        }

        /// <summary>
        ///  [Supported in the .NET control only] Represents a subset of CSS attributes that can be set on controls supporting the Style property.
        /// </summary>
        [LocalizedDescription("LD_DropButton_P_HoverStyle")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Style HoverStyle
        {
            get
            {
                if (this.hoverStyle == null)
                {
                    this.hoverStyle = new Style();
                    if (this.IsTrackingViewState)
                    {
                        ((IStateManager)this.hoverStyle).TrackViewState();
                    }
                }
                return this.hoverStyle;
            }
            set
            {
                this.hoverStyle = value;
                if (this.IsTrackingViewState && (this.hoverStyle != null))
                {
                    ((IStateManager)this.hoverStyle).TrackViewState();
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeHoverStyle()
        {
            return Style.HasData(this.hoverStyle);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetHoverStyle()
        {
            if (this.hoverStyle != null)
            {
                this.hoverStyle.Reset();
                this.UpdateDesigner();
            }
        }

        /// <summary>
        /// Provides a string representation of a DropButton.
        /// </summary>
        /// <returns>A string representation of a DropButton.</returns>
        public override string ToString()
        {
            string str = string.Empty;
            if (this.HasData())
            {
                try
                {
                    str = SR.GetString("ToString_HasData");
                }
                catch (System.Resources.MissingManifestResourceException)
                {
                }
            }
            return str;
        }

        internal bool HasData()
        {
            return (!this.ImageUrl1.ToLower(CultureInfo.InvariantCulture).Equals(DefImageUp.ToLower(CultureInfo.InvariantCulture))
                || !this.ImageUrl2.ToLower(CultureInfo.InvariantCulture).Equals(DefImageDown.ToLower(CultureInfo.InvariantCulture))
                || Style.HasData(this.style)
                || Style.HasData(this.hoverStyle));
        }

        /// <summary>
        /// Resets all values to their default values.
        /// </summary>
        public void Reset()
        {
            if (this.viewState != null)
            {
                this.viewState.Clear();
            }
            if (this.style != null)
            {
                this.style.Reset();
            }
            if (this.hoverStyle != null)
            {
                this.hoverStyle.Reset();
            }
        }

        internal void UpdateDesigner()
        {
            Style.UpdateDesigner(this.owner, "DropButton");
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is tracking view state].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [is tracking view state]; otherwise, <c>false</c>.
        /// </value>
        protected bool IsTrackingViewState
        {
            get { return this.isTrackingViewState; }
            set { this.isTrackingViewState = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected StateBag ViewState
        {
            get
            {
                if (this.viewState == null)
                {
                    this.viewState = new StateBag(false);
                    if (this.IsTrackingViewState)
                    {
                        ((IStateManager)this.viewState).TrackViewState();
                    }
                }
                return this.viewState;
            }
        }

        internal void SetDirty()
        {
            if (this.viewState != null)
            {
                System.Collections.ICollection keys = this.viewState.Keys;
                foreach (string key in keys)
                {
                    this.viewState.SetItemDirty(key, true);
                }
            }
        }
        #region IStateManager Members

        bool IStateManager.IsTrackingViewState
        {
            get { return this.IsTrackingViewState; }
        }

        void IStateManager.LoadViewState(object savedState)
        {
            object[] state = null;
            if (savedState == null)
            {
                return;
            }
            state = (object[])savedState;
            if (state[0] != null)
            {
                ((IStateManager)this.ViewState).LoadViewState(state[0]);
            }
            if (state[1] != null)
            {
                ((IStateManager)this.Style).LoadViewState(state[1]);
            }
            if (state[2] != null)
            {
                ((IStateManager)this.HoverStyle).LoadViewState(state[2]);
            }
        }

        object IStateManager.SaveViewState()
        {
            object[] savedState = new object[3];
            if (this.viewState != null)
            {
                savedState[0] = ((IStateManager)this.viewState).SaveViewState();
            }
            if (this.style != null)
            {
                savedState[1] = ((IStateManager)this.Style).SaveViewState();
            }
            if (this.hoverStyle != null)
            {
                savedState[2] = ((IStateManager)this.HoverStyle).SaveViewState();
            }
            return savedState;
        }

        void IStateManager.TrackViewState()
        {
            this.IsTrackingViewState = true;
            if (this.viewState != null)
            {
                ((IStateManager)this.viewState).TrackViewState();
            }
            if (this.style != null)
            {
                ((IStateManager)this.Style).TrackViewState();
            }
            if (this.hoverStyle != null)
            {
                ((IStateManager)this.HoverStyle).TrackViewState();
            }
        }

        #endregion
    }
}
