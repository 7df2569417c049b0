/*
 * Holds the rounded-corner settings of a WebImageButton: maximum size, right and bottom edge
 * sizes, a rendering type and per-state image URLs. Nothing is kept in fields. Every property
 * reads and writes the owner's state bag under short keys "R0" to "R14", so the values live in
 * that bag rather than in this object. Getters fall back to defaults when a key is missing or
 * holds another type, HasData reports whether anything differs from those defaults, and Reset
 * removes every key. Image URL setters also notify the owner's designer, while numeric setters do
 * not.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;


using Infragistics.WebUI;
using Infragistics.WebUI.Shared;

#endregion

namespace Infragistics.WebUI.WebDataInput
{
    //=========================================================================
    // File:    ButtonRoundedCorners.cs
    //=========================================================================
    public class ButtonRoundedCorners
    {
        #region IDs

        // The unique identifiers to save properties onto the viewstate bag.
        private static readonly string ImageUrlID				             = "R0";
        private static readonly string HoverImageUrlID			             = "R1";
        private static readonly string FocusImageUrlID                       = "R2"; 
        private static readonly string PressedImageUrlID		             = "R3";
        private static readonly string DisabledImageUrlID	                 = "R4";
        /// <summary>
        /// The five checked-state keys, R5 to R9, are protected and hidden from the editor and
        /// property browser. No property here reads them, but ImageAt and Reset reach them by
        /// index, so their numbering must stay in sequence.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)][Browsable(false)]
        protected const string CheckedImageUrlID                             = "R5";
        [EditorBrowsable(EditorBrowsableState.Never)][Browsable(false)]
        protected const string CheckedHoverImageUrlID                        = "R6";
        [EditorBrowsable(EditorBrowsableState.Never)][Browsable(false)]
        protected const string CheckedFocusImageUrlID                        = "R7";
        [EditorBrowsable(EditorBrowsableState.Never)][Browsable(false)]
        protected const string CheckedPressedImageUrlID                      = "R8";
        [EditorBrowsable(EditorBrowsableState.Never)][Browsable(false)]
        protected const string CheckedDisabledImageUrlID                     = "R9";
        /// <summary>
        /// Numeric settings take R10 to R14, after all ten image keys. ImageAt and Reset build keys
        /// as "R" plus an index, so renumbering any key breaks them.
        /// </summary>
        private static readonly string RenderingTypeID                       = "R10";
        private static readonly string MaxWidthID                            = "R11";
        private static readonly string MaxHeightID                           = "R12";
		private static readonly string WidthOfRightEdgeID		             = "R13";
        private static readonly string HeightOfBottomEdgeID		             = "R14";

        /// <summary>
        /// Count of keys Reset clears, R0 through R14. It must equal the highest key number plus
        /// one, or Reset leaves the last keys in the bag.
        /// </summary>
        private const int NumOfProps                                         = 15;
        #endregion

        #region Constants
        /// <summary>
        /// Fallbacks returned by the getters when no value is stored. They must match the
        /// DefaultValue attributes, and they are also what HasData compares against.
        /// </summary>
        public const int DefMaxWidth                                         = 180;
        public const int DefMaxHeight                                        =  30;
        private const int DefSizeOfEdges                                     =   3;
        #endregion

        #region Instance Variables

        /// <summary>
        /// Control whose state bag holds every value of this object. It may be null.
        /// </summary>
        protected WebImageButton owner;

        /// <summary>
        /// How many image keys, counted from R0, HasData inspects. At 5 it covers the normal,
        /// hover, focus, pressed and disabled URLs; raising it to 10 would bring the checked-state
        /// keys R5 to R9 into the check.
        /// </summary>
        protected int numberOfImages = 5;
        #endregion
        
        //---------------------------------------------------------------------
        #region Constructor (internal)
        internal ButtonRoundedCorners( WebImageButton owner )
        {
            this.owner = owner;
            this.numberOfImages = 5;
        }
        #endregion
        
        //---------------------------------------------------------------------
        #region ViewState (private)

        private StateBag ViewState
        {
            // With no owner, each access returns a separate new bag, so a value set is not seen by
            // the next get and every getter returns its default.
            get
            {
                // If no owner, just use a dummy bag...
                return (this.owner != null) ? this.owner.GetBag() : new StateBag();
            }
        }

        #endregion

        #region RenderingType
        [LocalizedDescription("LD_RoundedCorners_RenderingType")]
        [DefaultValue( ButtonRoundedCornersType.Auto)]
        [NotifyParentProperty( true )]
        public ButtonRoundedCornersType RenderingType
        {
            get
            {
                object ret = this.ViewState[RenderingTypeID];

                // The is check covers both a missing entry (null) and a value of another type.
                // Either way Auto is returned, so a bad bag entry never causes a cast failure.
                return (ret is ButtonRoundedCornersType) ? (ButtonRoundedCornersType)ret : ButtonRoundedCornersType.Auto;
            }
            set
            {
                this.ViewState[RenderingTypeID] = value;
            }
        }
        #endregion
                
        //---------------------------------------------------------------------
        #region MaxWidth
        [LocalizedDescription("LD_RoundedCorners_MaxWidth")]
        [DefaultValue( DefMaxWidth)]
        [NotifyParentProperty( true )]
        public int MaxWidth
        {
            get
            {
                object ret = this.ViewState[MaxWidthID];

                // For example, with no R11 entry this returns 180. Storing 180 explicitly also
                // returns 180, and HasData still treats it as unchanged because it compares
                // values, not presence of the key.
                return (ret is int) ? (int)ret : DefMaxWidth;
            }
            set
            {
                this.ViewState[MaxWidthID] = value;
            }
        }
        #endregion
		
        //---------------------------------------------------------------------
        #region MaxHeight
        [LocalizedDescription("LD_RoundedCorners_MaxHeight")]
        [DefaultValue( DefMaxHeight)]
        [NotifyParentProperty( true )]
        public int MaxHeight
        {
            get
            {
                object ret = this.ViewState[MaxHeightID];

                return (ret is int) ? (int)ret : DefMaxHeight;
            }
            set
            {
                this.ViewState[MaxHeightID] = value;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region WidthOfRightEdge
        [LocalizedDescription("LD_RoundedCorners_WidthOfRightEdge")]
        [DefaultValue( DefSizeOfEdges )]
        [NotifyParentProperty( true )]
        public int WidthOfRightEdge
        {
            get
            {
                object ret = this.ViewState[WidthOfRightEdgeID];

                // Right edge width and bottom edge height share DefSizeOfEdges, so both fall back
                // to 3.
                return (ret is int) ? (int)ret : DefSizeOfEdges;
            }
            set
            {
                this.ViewState[WidthOfRightEdgeID] = value;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region HeightOfBottomEdge
        [LocalizedDescription("LD_RoundedCorners_HeightOfBottomEdge")]
        [DefaultValue( DefSizeOfEdges )]
        [NotifyParentProperty( true )]
        public int HeightOfBottomEdge
        {
            get
            {
                object ret = this.ViewState[HeightOfBottomEdgeID];

                return (ret is int) ? (int)ret : DefSizeOfEdges;
            }
            set
            {
                this.ViewState[HeightOfBottomEdgeID] = value;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region ImageUrl
        [LocalizedDescription("LD_RoundedCorners_ImageUrl")]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, " + AssemblyRef.Design, typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageUrl
        {
            get
            {
                // Image URLs go through GetProp and SetProp, so a missing URL reads as an empty
                // string and every change notifies the designer.
                return this.GetProp(ImageUrlID);
            }
            set
            {
                this.SetProp(ImageUrlID, value);
            }
        }
        #endregion
		
        //---------------------------------------------------------------------
        #region HoverImageUrl
        [LocalizedDescription("LD_RoundedCorners_HoverImageUrl")]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, " + AssemblyRef.Design, typeof(System.Drawing.Design.UITypeEditor))]
        public string HoverImageUrl
        {
            get
            {
                return this.GetProp(HoverImageUrlID);
            }
            set
            {
                this.SetProp(HoverImageUrlID, value);
            }
        }
        #endregion
		
        //---------------------------------------------------------------------
        #region FocusImageUrl
        [LocalizedDescription("LD_RoundedCorners_FocusImageUrl")]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, " + AssemblyRef.Design, typeof(System.Drawing.Design.UITypeEditor))]
        public string FocusImageUrl
        {
            get
            {
                return this.GetProp(FocusImageUrlID);
            }
            set
            {
                this.SetProp(FocusImageUrlID, value);
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region PressedImageUrl
        [LocalizedDescription("LD_RoundedCorners_PressedImageUrl")]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, " + AssemblyRef.Design, typeof(System.Drawing.Design.UITypeEditor))]
        public string PressedImageUrl
        {
            get
            {
                return this.GetProp(PressedImageUrlID);
            }
            set
            {
                 this.SetProp(PressedImageUrlID, value);
            }
        }
        #endregion
        
        //---------------------------------------------------------------------
        #region DisabledImageUrl
        [LocalizedDescription("LD_RoundedCorners_DisabledImageUrl")]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, " + AssemblyRef.Design, typeof(System.Drawing.Design.UITypeEditor))]
        public string DisabledImageUrl
        {
            get
            {
                return this.GetProp(DisabledImageUrlID);
            }
            set
            {
                this.SetProp(DisabledImageUrlID, value);
            }
        }
        #endregion


        // accessor for url for image at index i
        internal string ImageAt(int i)
        {
            // Returns the raw entry for key "R" plus i, or null when it is missing or not a
            // string, unlike GetProp, which returns an empty string. For example, ImageAt(3) reads
            // the PressedImageUrlID entry.
            return this.ViewState["R" + i] as string;
        }

        // method to retrieve properties by id
        protected string GetProp(string id)
        {
            object ret = this.ViewState[id];

            return (ret is string) ? (string)ret : "";
        }

        // method to set properties by id
        protected void SetProp(string id, string val)
        {
            this.ViewState[id] = val;

            // Only the URL setters reach this notification. Numeric setters write the bag directly
            // and never call UpdateDesigner, and with no owner the value goes into a bag that is
            // not kept.
            if (this.owner != null)
            {
                this.owner.UpdateDesigner("RoundedCorners");
            }
        }

        //---------------------------------------------------------------------
        // override so the propertygrid can show the string insted of the 
        // fully qualified name of the class
        public override string ToString()
        {
            // The cast has no effect because RenderingType already has that type. The result is
            // the enum member name, such as "Auto" when nothing is stored.
            return ((ButtonRoundedCornersType)RenderingType).ToString();   
        }
                
        // method to check if the rounded corners property is modified
        internal bool HasData()
        {
            // cheaper to check the numeric properties than the images
            if( this.MaxHeight != DefMaxHeight ||
                this.MaxWidth != DefMaxWidth ||
                this.HeightOfBottomEdge  != DefSizeOfEdges ||
                this.WidthOfRightEdge  != DefSizeOfEdges ||
                this.RenderingType != ButtonRoundedCornersType.Auto) return true;

            // Images are checked only after all numeric settings match their defaults. A URL
            // counts as data when it is neither null nor empty, so an explicitly stored empty
            // string still reports no data.
            for (int i = 0; i < this.numberOfImages; i++)
            {
                string u = this.ImageAt(i);
                if (u != null && u.Length > 0) return true;
            }
            return false;
        }
        
        //---------------------------------------------------------------------
        // Resets the ButtonRoundedCorners object back to its default values
        public void Reset()
        {
            // Removes R0 through R14, including the checked-state keys that HasData skips.
            // Afterwards every getter returns its default and HasData returns false. Unlike
            // SetProp, it does not call UpdateDesigner.
            for (int i = 0; i < NumOfProps; i++)
            {
                this.ViewState.Remove("R" + i);
            }
        }
    }
}
