using System.Web;
using System.Web.UI;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.EditorControls
{
#region SliderTrackCssClasses
	/// <summary>
	/// A class containing all the css classes that may be applied to the <see cref="Infragistics.Web.UI.EditorControls.SliderTrack"/> instance.
	/// </summary>
	public class SliderTrackCssClasses
	{
		#region ID Strings

		/// <summary>
		/// The "CS" plus digit pattern is relied on by Reset and IsEmpty, which build keys as "CS"
		/// + i for i from 0 to NumberOfProps - 1; a new ID must follow the pattern and
		/// NumberOfProps must grow with it.
		/// </summary>
		private const string CssClassID						= "CS0";
		private const string ValueFillCssClassID				= "CS1";
		private const string SecondaryValueFillCssClassID		= "CS2";
		private const string MarginCssClassID					= "CS3";
		private const string HoverCssClassID					= "CS4";
		private const string FocusCssClassID					= "CS5";
		private const string DisabledCssClassID					= "CS6";
		private const string LeftOrTopEdgeCssClassID			= "CS7";
		private const string RightOrBottomEdgeCssClassID		= "CS8";
		private const string ValueEdgeCssClassID				= "CS9";
		/// <summary>
		/// Must equal the number of CS IDs above; a smaller value leaves the highest IDs out of
		/// Reset and IsEmpty, a larger one reads keys no property uses.
		/// </summary>
		private const int NumberOfProps = 10;
		#endregion

		/// <summary>
		/// All values live in the owner's sub-value store, so this object holds no state of its own
		/// and reads empty when there is no owner.
		/// </summary>
		private SliderTrack	_owner = null;

		/// <summary>
		/// Initialize a new instance of the <see cref="Infragistics.Web.UI.EditorControls.SliderTrackCssClasses"/> class.
		/// </summary>
		internal SliderTrackCssClasses (SliderTrack owner)
		{
			this._owner = owner;
		}



		/// <summary>
		/// Returns or sets the general css class name. 
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_CssClass")]
		public string	CssClass
		{
			get  { return GetValue(CssClassID); } 
			set { SetValue(CssClassID, value); }
		}


			/// <summary>
		/// Returns or sets the css class name for the state of the slider when a value fill is present.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_ValueFillCssClass")]
		public string	ValueFillCssClass
		{
			get  { return GetValue(ValueFillCssClassID); } 
			set { SetValue(ValueFillCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the css class name for the state of the slider when a secondary value fill is present. /// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_SecondaryValueFillCssClass")]
		public string	SecondaryValueFillCssClass
		{
			get  { return GetValue(SecondaryValueFillCssClassID); } 
			set { SetValue(SecondaryValueFillCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the css class name for the state of the slider when the margin is present.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_MarginCssClass")]
		public string	MarginCssClass
		{
			get  { return GetValue(MarginCssClassID); } 
			set { SetValue(MarginCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the css class name for the state of the slider when the mouse moves over it.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_HoverCssClass")]
		public string	HoverCssClass
		{
			get  { return GetValue(HoverCssClassID); } 
			set { SetValue(HoverCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the css class name for the state of the slider when the mouse clicks on it.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_FocusCssClass")]
		public string	FocusCssClass
		{
			get  { return GetValue(FocusCssClassID); } 
			set { SetValue(FocusCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the css class name for the state of the slider when the control is disabled.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_DisabledCssClass")]
		public string	DisabledCssClass
		{
			get  { return GetValue(DisabledCssClassID); } 
			set { SetValue(DisabledCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the CSS class name that will be applied to the left edge of the slider holders along the slider's axis.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_LeftOrTopEdgeCssClass")]
		public string LeftOrTopEdgeCssClass
		{
			get { return GetValue(LeftOrTopEdgeCssClassID); }
			set { SetValue(LeftOrTopEdgeCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the CSS class name that will be applied to the visible value edge of the horizontal slider holder.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_ValueEdgeCssClass")]
		public string ValueEdgeCssClass
		{
			get { return GetValue(ValueEdgeCssClassID); }
			set { SetValue(ValueEdgeCssClassID, value); }
		}

		/// <summary>
		/// Returns or sets the CSS class name that will be applied to the right edge of the slider holders along the slider's axis.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SliderTrackCssClasses_P_RightOrBottomEdgeCssClass")]
		public string RightOrBottomEdgeCssClass
		{
			get { return GetValue(RightOrBottomEdgeCssClassID); }
			set { SetValue(RightOrBottomEdgeCssClassID, value); }
		}


		/// <summary>
		/// With no owner every property reads as an empty string rather than null, so callers can
		/// check Length without a null test.
		/// </summary>
		internal string	GetValue (string id)
		{
			return this._owner == null ? string.Empty : this._owner.GetSubValue(id);
		}

		/// <summary>
		/// Without an owner the assignment is silently dropped.
		/// </summary>
		internal void	SetValue (string id, string val)
		{
			if ( this._owner != null ) this._owner.SetSubValue(id, val);
		}

		/// <summary>
		/// Removes all information in the CssClasses object.
		/// </summary>
		public void		Reset ()
		{
			// Nothing is cleared when the owner cannot hold data, which keeps Reset from touching
			// a store that is not available.
			if ( this._owner == null || !this._owner.IsDataPossible ) return;

			for ( int i = 0; i < SliderTrackCssClasses.NumberOfProps; i++ )
			{
				// Only non-empty entries are written, so slots that are already empty are never
				// written again.
				if ( this.GetValue("CS" + i).Length > 0 ) this.SetValue("CS" + i, string.Empty);
			}
		}


		/// <summary>
		/// Returns true when no properties are set.
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal bool	IsEmpty
		{
			get
			{
				// An object without an owner or without possible data counts as empty, so ToString
				// gives an empty string for it.
				if ( this._owner == null || !this._owner.IsDataPossible ) return true;

				for ( int i = 0; i < SliderTrackCssClasses.NumberOfProps; i++ )
				{
					// A single non-empty class, at any of the ten slots, makes the whole set
					// non-empty.
					if ( this.GetValue("CS" + i).Length > 0 ) return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Returns a string representation of the cssclasses
		/// </summary>
		public override string	ToString ()
		{
			// An empty set shows as nothing; otherwise the localized "has data" text is used.
			if ( this.IsEmpty ) return string.Empty;
			string	toString	= SR.GetString("LD_HasData");
			// Falls back to a fixed English text when the resource lookup gives null or an empty
			// string.
			return toString == null || toString.Length == 0 ? "(Has Data)" : toString;
		}
	}

#endregion

#region TextEditorAssemblyRef
	/// <summary>
	/// Helper class for holding client side Infragistics assembly references for editor types
	/// </summary>
	internal class TextEditorAssemblyRef
	{
		/// <summary>
		/// These names are client-side script type names and resource paths, so they have to match
		/// the script names exactly; a mismatch is not caught at compile time.
		/// </summary>
		internal const string TextEditorTypeName = "Infragistics.Web.UI.WebTextEditor";
		internal const string MaskEditorTypeName = "Infragistics.Web.UI.WebMaskEditor";
		internal const string DateTimeEditorTypeName = "Infragistics.Web.UI.WebDateTimeEditor";
		internal const string NumericEditorTypeName = "Infragistics.Web.UI.WebNumericEditor";
		internal const string CurrencyEditorTypeName = "Infragistics.Web.UI.WebCurrencyEditor";
		internal const string PercentEditorTypeName = "Infragistics.Web.UI.WebPercentEditor";
        internal const string DatePickerTypeName = "Infragistics.Web.UI.WebDatePicker";
        internal const string TextEditorBehavior = "igTextEditor.js";
        internal const string TextEditorFolder = "Infragistics.Web.UI.EditorControls.WebTextEditor.js";
        internal const string TextEditorFolder_release = "Infragistics.Web.UI.EditorControls.WebTextEditor.js_obf";
	}
#endregion
}
