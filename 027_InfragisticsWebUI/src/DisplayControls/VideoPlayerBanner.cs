using System;
using System.Text;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
    /// <summary>
    /// A banner image shown at set points in the video, with options for animation, hiding, a link
    /// and size.
    /// </summary>
    public class VideoPlayerBanner : ClientObjectBase
    {
        #region Properties

        #region Public

        #region ImageUrl
        /// <summary>
        /// Gets or sets the URL of the image to display for the banner
        /// </summary>
        [System.ComponentModel.Editor("Infragistics.Web.UI.jQuery.Design.VideoPlayerImageUrlEditor,Fensarix.Web.jQuery.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
        typeof(UITypeEditor))]
        [LocalizedDescription("LD_P_VP_VB_ImageUrl")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string ImageUrl
        {
            get
            {
                // Each default below has to match its DefaultValue attribute and the test in
                // ToString, or a banner left at its defaults would render.
                return this.GetValue(ImageUrl_PROP, "");
            }
            set
            {
                this.SetValue(ImageUrl_PROP, value);
            }
        }
        #endregion //ImageUrl

        #region Times
        /// <summary>
        /// Gets or sets the list of times at which the banner displays.
        /// </summary>
        /// <remarks>
        /// Specify a list of times, delimited by a pipe to indicate positions in the video at which to display the banner image. 
        /// The time is the second location in the video to display the banner. Start and end to specify the time based on the start and end of the video.
        /// <para>
        /// For example the following example will display the banner at the end of the video, ten seconds into the video and thirty percent into the video (based on duration)
        /// <code>
        /// banner.Times = "end|10|30%";
        /// </code>
        /// </para>
        /// </remarks>
        [System.ComponentModel.Editor("Infragistics.Web.UI.jQuery.Design.StringListWithPipesUITypeEditor,Fensarix.Web.jQuery.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
        typeof(UITypeEditor))]
        [LocalizedDescription("LD_P_VP_VB_Show")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Times
        {
            get
            {
                return this.GetValue(Times_PROP, "");
            }
            set
            {
                this.SetValue(Times_PROP, value);
            }
        }
        #endregion //Times

        #region CloseBanner
        /// <summary>
        /// Gets or sets whether the banner should close and stop the video when clicked.
        /// </summary>
        [LocalizedDescription("LD_P_VP_VB_CloseBanner")]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool CloseBanner
        {
            get
            {
                return this.GetValue(CloseBanner_PROP, true);
            }
            set
            {
                this.SetValue(CloseBanner_PROP, value);
            }
        }
        #endregion //CloseBanner

        #region Animate
        /// <summary>
        /// Gets or sets whether the banner should animate in and out of display.
        /// </summary>
        [LocalizedDescription("LD_P_VP_VB_Animate")]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool Animate
        {
            get
            {
                return this.GetValue(Animate_PROP, true);
            }
            set
            {
                this.SetValue(Animate_PROP, value);
            }
        }
        #endregion //Animate

        #region Visible
        /// <summary>
        /// Gets or sets whether the banner is initially visisble.
        /// </summary>
        [LocalizedDescription("LD_P_VP_VB_Visible")]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                return this.GetValue(Visible_PROP, true);
            }
            set
            {
                this.SetValue(Visible_PROP, value);
            }
        }
        #endregion //Visible

        #region Autohide
        /// <summary>
        /// Gets or sets whether the banner can automatically be hidden.
        /// <para>
        /// If true, the Banner will hide after the specified time period in <see cref="HideDelay"/>.
        /// </para>
        /// </summary>
        [LocalizedDescription("LD_P_VP_VB_Autohide")]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        public bool Autohide
        {
            get
            {
                return this.GetValue(Autohide_PROP, false);
            }
            set
            {
                this.SetValue(Autohide_PROP, value);
            }
        }
        #endregion //Autohide

        #region Duration
        /// <summary>
        /// Gets or sets the duration any animation should occur.
        /// </summary>
        [LocalizedDescription("LD_P_VP_VB_Duration")]
        [NotifyParentProperty(true)]
        [DefaultValue(1000)]
        public int Duration
        {
            get
            {
                return this.GetValue(Duration_PROP, 1000);
            }
            set
            {
                this.SetValue(Duration_PROP, value);
            }
        }
        #endregion //Duration

        #region HideDelay
        /// <summary>
        /// Gets or sets the time after showing the banner that it will be hidden.
        /// </summary>
        [LocalizedDescription("LD_P_VP_VB_HideDelay")]
        [NotifyParentProperty(true)]
        [DefaultValue(10000)]
        public int HideDelay
        {
            get
            {
                return this.GetValue(HideDelay_PROP, 10000);
            }
            set
            {
                this.SetValue(HideDelay_PROP, value);
            }
        }
        #endregion //HideDelay

        #region Link

        /// <summary>
        /// Gets or sets the web link for the banner.
        /// </summary>
        [System.ComponentModel.Editor("Infragistics.Web.UI.jQuery.Design.LinkUrlEditor,Fensarix.Web.jQuery.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
        typeof(UITypeEditor))]
        [LocalizedDescription("LD_P_VP_VB_Link")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Link
        {
            get
            {
                return this.GetValue(Link_PROP, "");
            }
            set
            {
                this.SetValue(Link_PROP, value);
            }
        }
        #endregion //Link

        #region Css

        /// <summary>
        /// Gets or sets the CSS class to apply to the banner element
        /// </summary>
        /// <remarks>
        /// <para>
        /// Set the CSS class to a style class that applies to a div html element. If you want to apply styles with style="" paramaters assign the parameters to this CSS and then point the class to this custom CSS.
        /// </para>
        /// </remarks>
        [LocalizedDescription("LD_P_VP_VB_Css")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Css
        {
            get
            {
                return this.GetValue(Css_PROP, "");
            }
            set
            {
                this.SetValue(Css_PROP, value);
            }
        }
        #endregion Css

        #region Width
        /// <summary>
        /// Gets or sets the with of the banner html element.
        /// </summary>
        /// <remarks>
        /// The value is converted to a style width paramater.
        /// </remarks>
        [LocalizedDescription("LD_P_VP_VB_Width")]
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(Unit), "")]
        public Unit Width
        {
            get
            {
                return this.GetValue(Width_PROP, Unit.Empty);
            }
            set
            {
                this.SetValue(Width_PROP, value);
            }
        }
        #endregion //Width

        #region Height
        /// <summary>
        /// Gets or sets the height of the banner html element.
        /// </summary>
        /// <remarks>
        /// The value is converted to a style height paramater.
        /// </remarks>
        [LocalizedDescription("LD_P_VP_VB_Height")]
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(Unit), "")]
        public Unit Height
        {
            get
            {
                return this.GetValue(Height_PROP, Unit.Empty);
            }
            set
            {
                this.SetValue(Height_PROP, value);
            }
        }
        #endregion //Height

        #endregion //Public

        #endregion Properties

        #region Methods

        #region Overrides
        protected override string ToOption()
        {
            // A banner whose values are all defaults renders nothing.
            if (string.IsNullOrEmpty(this.ToString()))
                return string.Empty;

            string option = "{";

            if (!string.IsNullOrEmpty(this.ImageUrl))
                option += "imageUrl:" + "'" + HttpUtility.JavaScriptStringEncode(this.ImageUrl) + "',";
            
            if (this.Times != string.Empty)
            {
                string timesOption = "times:[";
                // Times are split on pipes with empty entries dropped; numeric entries are written
                // as numbers and other entries as quoted strings, so "end|10|30%" becomes
                // times:['end',10,'30%'].
                string[] timesList = this.Times.Split(new String[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < timesList.Length; i++)
                {
                    if (i != 0)
                        timesOption += ",";
                    double number;
                    if (double.TryParse(timesList[i], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        timesOption += timesList[i];
                    else
                        timesOption += "'" + HttpUtility.JavaScriptStringEncode(timesList[i]) + "'";
                }
                timesOption += "],";
    
                option += timesOption;
            }
            
            // Numbers use the current culture's ToString, which for ints is plain digits.
            option += "hidedelay:" + this.HideDelay.ToString() + ",";
            option += "duration:" + this.Duration.ToString() + ",";
            
            // Booleans are lowercased to the script literals true and false.
            option += "closeBanner:" + this.CloseBanner.ToString().ToLower() + ",";
            option += "animate:" + this.Animate.ToString().ToLower() + ",";
            option += "visible:" + this.Visible.ToString().ToLower() + ",";
            option += "autohide:" + this.Autohide.ToString().ToLower() + ",";
            
            if (!string.IsNullOrEmpty(this.Link))
                option += "link:" + "'" + HttpUtility.JavaScriptStringEncode(this.Link) + "',";
            
            if (!this.Width.IsEmpty)
                option += "width:" + "'" + this.Width.ToString() + "',";

            if (!this.Height.IsEmpty)
                option += "height:" + "'" + this.Height.ToString() + "',";
            
            if (!string.IsNullOrEmpty( this.Css))
                option += "css:" + "'" + HttpUtility.JavaScriptStringEncode(this.Css) + "',";
            
            // Every field adds a trailing comma, so the last one is removed before the brace
            // closes.
            if (option.EndsWith(","))
                option = option.Substring(0, option.Length - 1);

            option += "}";

            return option;
        }
        #endregion //Overrides

        public override string ToString()
        {
            // With no bag, every getter would return its default anyway; this skips all the
            // comparisons below.
            if (this.HasViewState == false)
                return string.Empty;

            if (
                    this.Height != Unit.Empty ||
                    this.Width != Unit.Empty ||

                    this.Duration != 1000 ||
                    this.HideDelay != 10000 ||

                    this.Link != string.Empty ||
                    this.ImageUrl != string.Empty ||
                    this.Css != string.Empty ||

                    this.Autohide == true ||
                    this.CloseBanner != true ||
                    this.Visible != true ||
                    this.Animate != true ||
                    this.Times != string.Empty
                    )
            {
                string hasData = SR.GetString("LD_HasData");
                // Any non-empty text works here because callers test only for empty; a fixed text
                // is used when the resource is missing.
                return string.IsNullOrEmpty(hasData) ? "(Has Data)" : hasData;
            }

            return string.Empty;
        }
        #endregion Methods

        #region Members

        /// <summary>
        /// Key vb1 is not used by this class; the keys must stay stable across postbacks.
        /// </summary>
        string ImageUrl_PROP = "vb0";
        string Times_PROP = "vb2";
        string CloseBanner_PROP = "vb3";
        string Animate_PROP = "vb4";
        string Visible_PROP = "vb5";
        string Duration_PROP = "vb6";
        string Autohide_PROP = "vb7";
        string HideDelay_PROP = "vb8";
        string Link_PROP = "vb9";
        string Width_PROP = "vba";
        string Height_PROP = "vbb";
        string Css_PROP = "vbc";

        #endregion Members
    }
}
