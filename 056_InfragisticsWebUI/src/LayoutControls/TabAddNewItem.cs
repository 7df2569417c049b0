/*
 * Holds the settings of a WebTab's add-new-tab item and keeps no values of its own: every property
 * is read and written as a string in the owner's sub-value store under the keys "ANT0" to "ANT10".
 * Booleans are stored as "1" or as an empty string, and the number is stored in invariant-culture
 * text. ImageAltText and TextForNewTab get their non-empty defaults from the read call instead.
 * Reset and IsEmpty walk the same keys by index, so they must stay in step with the property keys.
 * When there is no owner, reads return the defaults and writes are dropped.
 */
#pragma warning disable 1591
using System;
using Infragistics.Shared;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Infragistics.Web;
using System.Text;
using System.Data;

using System.Globalization;
namespace Infragistics.Web.UI.LayoutControls
{
	public class TabAddNewItem
	{
		const string DefaultTextForNewTab = "New Tab";
		const int MaxAnimationDuration = 1500;
		/// <summary>
		/// Matches the keys ANT0 through ANT10, which Reset and IsEmpty rebuild as "ANT" plus the
		/// index; a new property needs the next key in that sequence and this count raised.
		/// </summary>
		const int NumberOfProps = 11;
		/// <summary>
		/// Boolean getters test only the stored length, so any non-empty stored string reads as the
		/// stored state.
		/// </summary>
		const string STRING_ONE = "1";

		WebTab _owner;
		TabAddNewItemCssClasses _cssClasses;
		internal TabAddNewItem(WebTab owner)
		{
			_owner = owner;	
		}

		#region 
		public override string ToString()
		{
			// Designers show empty text when every setting is at its default, and otherwise the
			// localized has-data text, or a fixed English fallback when the resource is missing.
			if (IsEmpty)
				return string.Empty;
			string s = SR.GetString("LD_HasData");
			if (s != null && s.Length != 0)
				return s;
			return "(Has Data)";
		}


		const string EnabledID = "ANT0";
		[LocalizedDescription("LD_TabAddNewItem_P_Enabled")]
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
			get{ return GetValue(EnabledID).Length > 0; }
			set{ SetValue(EnabledID, value?STRING_ONE:string.Empty); }
		}

		const string AnimationDurationID = "ANT1";
		[LocalizedDescription("LD_TabAddNewItem_P_AnimationDuration")]
		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int AnimationDuration
		{
			get{
				string v = GetValue(AnimationDurationID);
				// An empty entry means 0, which the setter also writes for 0, so the default
				// leaves nothing stored.
				if (v.Length > 0) { return int.Parse(v, System.Globalization.CultureInfo.InvariantCulture); }
				return 0;
			}
			set{
				string v = string.Empty;
				// Clamped to 0 through 1500: 2000 is stored as "1500", and -5 becomes 0 and is
				// stored as an empty string.
				if (value < 0) { value = 0; }
				if (value > MaxAnimationDuration) {	value = MaxAnimationDuration; }
				if (value != 0) { v = value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
				SetValue(AnimationDurationID, v);
			}
		}

		const string ImageUrlID = "ANT2";
		[LocalizedDescription("LD_TabAddNewItem_P_ImageUrl")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		[Editor(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ImageUrl
		{
			get{ return GetValue(ImageUrlID); }
			set{ SetValue(ImageUrlID, value); }
		}

		const string HoverImageUrlID = "ANT3";
		[LocalizedDescription("LD_TabAddNewItem_P_HoverImageUrl")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		[Editor(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string HoverImageUrl
		{
			get{ return GetValue(HoverImageUrlID); }
			set{ SetValue(HoverImageUrlID, value); }
		}

		const string TextID = "ANT4";
		[LocalizedDescription("LD_TabAddNewItem_P_Text")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Text
		{
			get{ return GetValue(TextID); }
			set{ SetValue(TextID, value); }
		}

		const string ImageAltTextID = "ANT5";
		[LocalizedDescription("LD_TabAddNewItem_P_ImageAltText")]
		[DefaultValue("[Default]")]
		[NotifyParentProperty(true)]
		public string ImageAltText
		{
			// "[Default]" is a marker value; GetAltText swaps it for localized text when
			// rendering.
			get{ return GetValue(ImageAltTextID, "[Default]"); }
			set{ SetValue(ImageAltTextID, value); }
		}

		const string ToolTipID = "ANT6";
		[LocalizedDescription("LD_TabAddNewItem_P_ToolTip")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ToolTip
		{
			get{ return GetValue(ToolTipID); }
			set{ SetValue(ToolTipID, value); }
		}

		const string TextForNewTabID = "ANT7";
		[LocalizedDescription("LD_TabAddNewItem_P_TextForNewTab")]
		[DefaultValue(DefaultTextForNewTab)]
		[NotifyParentProperty(true)]
		public string TextForNewTab
		{
			get{ return GetValue(TextForNewTabID, DefaultTextForNewTab); }
			set{ SetValue(TextForNewTabID, value); }
		}

		const string EnableTextEditingOnAddID = "ANT8";
		[LocalizedDescription("LD_TabAddNewItem_P_EnableTextEditingOnAdd")]
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool EnableTextEditingOnAdd
		{
			get{ return GetValue(EnableTextEditingOnAddID).Length > 0; }
			set{ SetValue(EnableTextEditingOnAddID, value?STRING_ONE:string.Empty); }
		}

		const string EnableTextEditingOnDoubleClickID = "ANT9";
		[LocalizedDescription("LD_TabAddNewItem_P_EnableTextEditingOnDoubleClick")]
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool EnableTextEditingOnDoubleClick
		{
			get{ return GetValue(EnableTextEditingOnDoubleClickID).Length > 0; }
			set{ SetValue(EnableTextEditingOnDoubleClickID, value?STRING_ONE:string.Empty); }
		}

		const string EnableSelectID = "ANT10";
		[LocalizedDescription("LD_TabAddNewItem_P_EnableSelect")]
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool EnableSelect
		{
			// Inverted encoding: an empty entry means true, so the default true stores nothing and
			// false stores "1".
			get{ return GetValue(EnableSelectID).Length == 0; }
			set{ SetValue(EnableSelectID, value?string.Empty:STRING_ONE); }
		}
		#endregion
		
		#region CssClasses
		[LocalizedDescription("LD_WebTab_P_CssClasses")]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TabAddNewItemCssClasses CssClasses
		{
			get 
			{
				// Created on first access with the "AN" prefix. ShouldSerializeCssClasses reads
				// the field directly so that checking does not create the object.
				if (_cssClasses == null)
					_cssClasses = new TabAddNewItemCssClasses(_owner, "AN");
				return _cssClasses; 
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCssClasses()
		{
			return _cssClasses != null && !_cssClasses.IsEmpty;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCssClasses()
		{
			if (ShouldSerializeCssClasses())
				CssClasses.Reset();
		}
		#endregion CssClasses
		#region  Utilities
		internal string GetValue(string id)
		{ 
			// Without an owner, reads give the empty string or the supplied default, and SetValue
			// ignores writes.
			if (_owner == null) { return string.Empty; }
			return _owner.GetSubValue(id, string.Empty); 
		}
		internal string GetValue(string id, string def)
		{ 
			if (_owner == null) { return def; }
			return _owner.GetSubValue(id, def); 
		}
		internal void SetValue(string id, string val)
		{ 
			if (_owner == null) { return; }
			_owner.SetSubValue(id, val); 
		}
		#endregion
		#region  Helpers
		internal string GetAltText()
		{	
			string a = ImageAltText;
			// Any value other than the marker is used as given. The marker falls back to the
			// localized alt text, then to "Add tab".
			if (!a.Equals("[Default]") ) { return a; }
			a = SR.GetString("LD_TabAddNewItem_AltText");
			if (a != null && a.Length != 0) { return a; }
			return "Add tab";
		}

		public void Reset()
		{
			if (_owner == null) { return; }
			
			for (int i = 0; i < NumberOfProps; i++)
			{
				// Indexes 5 and 7 go through their properties because their defaults are not
				// empty; writing the default back stores that default string rather than clearing
				// the entry.
				if (i == 5) {
					if (!ImageAltText.Equals("[Default]")) { ImageAltText = "[Default]"; }
				} else if (i == 7) {
					if (!TextForNewTab.Equals(DefaultTextForNewTab)) { TextForNewTab = DefaultTextForNewTab; }
				} else if (GetValue("ANT" + i).Length > 0) {
					SetValue("ANT" + i, string.Empty);
				}
			}
			
			// Resets the CSS classes only when they were created and hold values.
			ResetCssClasses();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsEmpty
		{
			get{
				if (_owner == null) { return true; }
				
				for (int i = 0; i < NumberOfProps; i++)
				{
					// A stored value equal to the default, such as "[Default]" written by Reset,
					// still counts as empty here.
					if (i == 5)
					{
						if (!ImageAltText.Equals("[Default]")) { return false; }
						continue;
					} else if (i == 7) {
						if (!TextForNewTab.Equals(DefaultTextForNewTab)) { return false; }
					}
					else if (GetValue("ANT" + i).Length > 0) { return false; }
				}
				
				// Every key is at its default, so the CSS classes alone decide the result.
				if (ShouldSerializeCssClasses()) { return false; }
				return true;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
