/*
 * Holds the column-grouping configuration of one grid band, or of the hierarchical grid itself,
 * and stores each simple option under a short key through the inherited GetValue and SetValue.
 * When an option is unset, it climbs to the owner band's settings until it reaches the grid. It
 * lazily creates three child state objects: the grouped-column list, the per-column overrides and
 * the remove button. Those children are threaded through view state saving, loading and tracking
 * in fixed slots. It writes resolved values and the child collections into client state and reads
 * them back from client collections and transaction lists. It also applies grouping callbacks
 * (add, insert, move, remove, change sort direction) to a band addressed by an
 * underscore-separated path, raising the grid's changing and changed events around each change.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Drawing.Design;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Represent column group by settings.
	/// </summary>
	public class GroupingSettings : Infragistics.Web.UI.Framework.ObjectBase, IColumnSettings
	{
		#region Fields
		
		#region Constants
		
		/// <summary>
		/// Keys under which the inherited GetValue and SetValue store the simple options; the
		/// Resolved properties test ViewState for these same keys, so every key in this list must
		/// stay distinct from the others.
		/// </summary>
		private const string ENABLE_COLUMN_GROUPING = "P0";
		
		private const string ENABLE_INHERITANCE = "P1";		
		
		private const string GROUPED_ROW_CSS_CLASS = "P2";
		
		private const string GROUPED_COLUMN_CSS_CLASS = "P3";
		
		private const string GROUPED_BAND_CSS_CLASS = "P4";

		private const string SHOW_REMOVE_BUTTON = "P5";

		private const string GROUPED_ROW_TEXT_MASK = "P6";

		private const string TOP_DRAG_INDICATOR_CSS_CLASS = "P7";

		private const string MIDDLE_DRAG_INDICATOR_CSS_CLASS = "P8";

		private const string BOTTOM_DRAG_INDICATOR_CSS_CLASS = "P9";

		private const string DRAG_MARKUP_CSS_CLASS = "P10";

		private const string INDENTATION_FACTOR = "P11";

		private const string ASCENDING_IMAGE_URL_PROP = "P12";

		private const string DESCENDING_IMAGE_URL_PROP = "P13";

		private const string ASCENDING_IMAGE_ALT_PROP = "P14";

		private const string DESCENDING_IMAGE_ALT_PROP = "P15";

		private const string INITIAL_EXPAND_STATE = "P16";
		private const string SHOW_BAND_IN_GROUP_BY_AREA = "P17";

		/// <summary>
		/// Indentation used when IndentationFactor has no stored value; it is shared by the getter
		/// and its DefaultValue attribute, so both report the same number.
		/// </summary>
		internal const int DefaultIndentFactor = 20;



		#endregion

		#region Members
				
		/// <summary>
		/// Created on first read of GroupedColumns and null until then, in which case SaveViewState
		/// writes a null slot for it.
		/// </summary>
		private GroupedColumns _groupedColumns;

		/// <summary>
		/// Created by InitializeRemoveButton on first read of RemoveButton; HasRemoveButton reports
		/// whether that has happened.
		/// </summary>
		private GridBehaviorsImageButton _removeButton;

		/// <summary>
		/// Backing store for the per-column overrides, created on first read through the
		/// IColumnSettings.ColumnSettings member.
		/// </summary>
		private ColumnGroupingSettings _settings;

		#region Consts
		
		/// <summary>
		/// The remove button default image URL.
		/// </summary>
		public const string RemoveBtnImageUrl = "ighg_Remove.gif";

		/// <summary>
		/// The remove button hovered image URL.
		/// </summary>
		public const string RemoveBtnImageUrlHovered = "ighg_RemoveHover.gif";

		/// <summary>
		/// The remove button pressed image URL.
		/// </summary>
		public const string RemoveBtnImageUrlPressed = "ighg_RemovePressed.gif";
		#endregion
		#endregion
		#endregion
		#region Constructor
		
        /// <summary>
        /// Band these settings belong to: either the hierarchical grid itself, matched by exact
        /// runtime type, or a child Band whose OwnerCollection.Owner is the next level up. The
        /// Resolved properties, the remove button and CSS resolution all branch on which of the two
        /// it is.
        /// </summary>
        private IBand _band;

		/// <summary>
		/// Initialize a new instance of <see cref="GroupingSettings"/> class.
		/// </summary>
		public GroupingSettings(IBand band)
		{
			// Nothing else is initialized here; every child object is built lazily by its own
			// getter.
			_band = band;

		}
		#endregion
		
		#region Properties		

		#region Public
		
		/// <summary>
		/// Indicates whether or not the end user will be able to group columns in the grid.
		/// </summary>            
		[DefaultValue(DefaultableBoolean.NotSet)]
		[LocalizedDescription("LD_GS_P_EnableColumnGrouping")]
		[NotifyParentProperty(true)]
		public virtual DefaultableBoolean EnableColumnGrouping
		{
			get
			{
				// NotSet means no explicit choice at this level; EnableColumnGroupingResolved
				// turns it into true or false by inheritance.
				return GetValue(ENABLE_COLUMN_GROUPING, DefaultableBoolean.NotSet);
			}
			set
			{
				SetValue(ENABLE_COLUMN_GROUPING, value);
			}
		}

		/// <summary>
		/// Gets or sets the initial expansion state for all of the searches levels.
		/// </summary>
		[DefaultValue(ExpandState.Expanded)]
		[LocalizedDescription("LD_GS_P_InitialRowExpandState")]
		[NotifyParentProperty(true)]
		public ExpandState InitialRowExpandState
		{
			get
			{
				return (ExpandState)GetValue(INITIAL_EXPAND_STATE, ExpandState.Expanded);
			}
			set
			{
				SetValue(INITIAL_EXPAND_STATE, value);
			}
		}

		/// <summary>
		/// Inherits the owner's value when this instance belongs to a child band and ViewState has
		/// no entry under its key. The recursion climbs Band by Band through OwnerCollection.Owner
		/// until it reaches the grid or a level holding an entry, whose plain property then
		/// supplies the value. For example, a grandchild and child with nothing stored under a grid
		/// with an explicit value resolve to the grid's value; with nothing stored anywhere the
		/// result is the getter default, Expanded. The other Resolved properties below, except
		/// EnableColumnGroupingResolved, repeat this scheme.
		/// </summary>
		internal ExpandState InitialRowExpandStateResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[INITIAL_EXPAND_STATE] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.InitialRowExpandStateResolved;
				return this.InitialRowExpandState;
			}
		}

		/// <summary>
		/// Gets or sets the value indicating the visibility of the groupBy band.
		/// </summary>
		[LocalizedDescription("LD_GS_P_ShowBandInGroupByArea")]
		[NotifyParentProperty(true)]
		[DefaultValue(true)]
		public bool ShowBandInGroupByArea
		{
			get
			{
				return GetValue(SHOW_BAND_IN_GROUP_BY_AREA, true);
			}
			set
			{
				SetValue(SHOW_BAND_IN_GROUP_BY_AREA, value);
			}
		}

		/// <summary>
		/// Inheritance hinges on whether ViewState holds an entry under the key, not on the value
		/// being true or false, so the default true applies only at the level where the climb
		/// stops.
		/// </summary>
		internal bool ShowBandInGroupByAreaResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[SHOW_BAND_IN_GROUP_BY_AREA] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.ShowBandInGroupByAreaResolved;
				return this.ShowBandInGroupByArea;
			}
		}

		/// <summary>
		/// Gets the instance of ColumnGrouoingSettings containing setting overrides for the column grouping settings.
		/// This object can be used to optionally specify different settings for column grouping operations for any bound column. If a column is not specified then the settings specified on the band .Groupingsettings property (BandGroupingSettings class instance) will be applied.
		/// 
		/// <para class="note"></para>
		/// <para><b>Note: </b> If you want to configure the column setting at the design time use the designer's Settings view. For example to configure column grouping settings select the grid on the page open the Settings tab under the Columns/Behavior TreeNode/Grouping.</para>
		/// <para class="body"></para>
		/// <para class="note"></para>
		/// <para><b>Note: </b> A API example could be found at the bottom.</para>
		/// <para class="body"></para>
		/// </summary>
		[LocalizedDescription("LD_GS_P_ColumnSettings")]
		[NotifyParentProperty(true)]
		[PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Infragistics.Web.UI.Design.GroupedColumnSettingCollectionTypeEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public ColumnGroupingSettings ColumnSettings
		{
			get
			{
				// The explicitly implemented member always builds a ColumnGroupingSettings, so
				// this as-cast yields that lazily created instance.
				return ((IColumnSettings)this).ColumnSettings as ColumnGroupingSettings;
			}
		}

		/// <summary>
		/// Defines a collection of columns the which are grouped.
		/// 
		/// <para class="note"></para>
		/// <para><b>Note: </b> If you want to configure the grouped columns at the design time use the designer's Settings view. For example to configure grouped columns settings select the grid on the page open the Settings tab under the Columns/Behavior TreeNode/Grouping.</para>
		/// <para class="body"></para>
		/// <para class="note"></para>
		/// <para><b>Note: </b> A API example could be found at the bottom.</para>
		/// <para class="body"></para>
		/// </summary>
		[LocalizedDescription("LD_GS_P_GroupedColumns")]
		[NotifyParentProperty(true)]
		[PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Infragistics.Web.UI.Design.GroupedColumnsItemCollectionTypeEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public GroupedColumns GroupedColumns
		{
			get
			{
				if (_groupedColumns == null)
				{
					_groupedColumns = new GroupedColumns(this);
					// TrackViewState only reaches children that already exist when it runs, so a
					// collection created after tracking began must start tracking here; without
					// this, its later edits would not be saved.
					if (((IStateManager)this).IsTrackingViewState)
					{
						((IStateManager)_groupedColumns).TrackViewState();
					}
				}
				return _groupedColumns;
			}
		}

		/// <summary>
		/// Defines the name of the CSS class applied to grouped rows.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_GS_P_GroupedRowCssClass")]
		[DefaultValue("")]
		public string GroupedRowCssClass
		{
			get
			{
				return GetValue(GROUPED_ROW_CSS_CLASS, string.Empty);
			}
			set
			{
				SetValue(GROUPED_ROW_CSS_CLASS, value);
			}
		}

		/// <summary>
		/// Not combined with any role class here; the climb returns the raw class string.
		/// </summary>
		internal string GroupedRowCssClassResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[GROUPED_ROW_CSS_CLASS] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.GroupedRowCssClassResolved;
				return this.GroupedRowCssClass;
			}
		}

		/// <summary>
		/// Defines the name of the CSS class applied to the grouped row header.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_GS_P_GroupedColumnLabelCssClass")]
		[DefaultValue("")]
		public string GroupedColumnLabelCssClass
		{
			get
			{
				return GetValue(GROUPED_COLUMN_CSS_CLASS, string.Empty);
			}
			set
			{
				SetValue(GROUPED_COLUMN_CSS_CLASS, value);
			}
		}

		/// <summary>
		/// SaveClientProperties sends this resolved value three times, each time prefixed with a
		/// different role class.
		/// </summary>
		internal string GroupedColumnLabelCssClassResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[GROUPED_COLUMN_CSS_CLASS] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.GroupedColumnLabelCssClassResolved;
				return this.GroupedColumnLabelCssClass;
			}
		}

		/// <summary>
		/// Defines the name of the CSS class applied to the band header of the grouping band.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_GS_P_GroupedBandCssClass")]
		[DefaultValue("")]
		public string GroupedBandCssClass
		{
			get
			{
				return GetValue(GROUPED_BAND_CSS_CLASS, string.Empty);
			}
			set
			{
				SetValue(GROUPED_BAND_CSS_CLASS, value);
			}
		}

		internal string GroupedBandCssClassResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[GROUPED_BAND_CSS_CLASS] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.GroupedBandCssClassResolved;
				return this.GroupedBandCssClass;
			}
		}

		/// <summary>
		/// Indicates whether or not to display the <see cref="RemoveButton">RemoveButton</see>.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_GS_P_ShowRemoveButton")]
		[DefaultValue(true)]
		public bool ShowRemoveButton
		{
			get
			{
				return GetValue(SHOW_REMOVE_BUTTON, true);
			}
			set
			{
				SetValue(SHOW_REMOVE_BUTTON, value);
			}
		}

		/// <summary>
		/// Sent to the client as gsShowRemvBtn; resolution only controls that flag, not whether a
		/// RemoveButton object is created.
		/// </summary>
		internal bool ShowRemoveButtonResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[SHOW_REMOVE_BUTTON] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.ShowRemoveButtonResolved;
				return this.ShowRemoveButton;
			}
		}        

		/// <summary>
		/// The properties defining how the remove button behaves.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_GS_P_RemoveButton")]
		[PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public GridBehaviorsImageButton RemoveButton
		{
			get
			{
				// Reading this property is enough to create the button, so SaveClientObjects and
				// LoadClientObjects cause creation when they touch it, while SaveViewState checks
				// the field first to avoid that.
				if (_removeButton == null)
					InitializeRemoveButton();
				return _removeButton;
			}
		}        

		/// <summary>
		/// Builds a new button, stores it in _removeButton and returns it. The grid is found from
		/// the band: the band itself when it is the grid, otherwise Band.Owner. Appearance is
		/// copied from a button this instance already had, otherwise from the grid's own settings
		/// button if that was created, so a child band starts from the grid-level look. Default
		/// image names are applied last.
		/// </summary>
		internal GridBehaviorsImageButton InitializeRemoveButton()
		{
			
			WebHierarchicalDataGrid grid = null;
			if (_band != null)
			{
				if (_band.GetType() == typeof(WebHierarchicalDataGrid))
					grid = (WebHierarchicalDataGrid)_band;
				else
					grid = ((Band)_band).Owner;
			}
			// Without a grid, the button is built around a RunBot constructed from the null grid
			// reference, and no appearance is copied.
			if (grid == null)
			{
				_removeButton = new GridBehaviorsImageButton(new Infragistics.Web.UI.Framework.RunBot(grid), "", SR.GetString("LD_WHDG_RemoveBtnToolTip"));
			}
			else
			{
				GridBehaviorsImageButton button = new GridBehaviorsImageButton(grid.RunBot, "", SR.GetString("LD_WHDG_RemoveBtnToolTip"));
				// An earlier button exists, so its alt text and three image URLs carry over into
				// the replacement.
				if (this.HasRemoveButton)
				{
					button.AltText = _removeButton.AltText;
					button.ImageUrl = _removeButton.ImageUrl;
					button.HoverImageUrl = _removeButton.HoverImageUrl;
					button.PressedImageUrl = _removeButton.PressedImageUrl;
				}
				else
				{

					// Reading grid.GroupingSettings.RemoveButton is guarded by HasRemoveButton, so
					// this branch never creates the grid-level button as a side effect.
					if (grid.GroupingSettings.HasRemoveButton)
					{
						button.AltText = grid.GroupingSettings.RemoveButton.AltText;
						button.ImageUrl = grid.GroupingSettings.RemoveButton.ImageUrl;
						button.HoverImageUrl = grid.GroupingSettings.RemoveButton.HoverImageUrl;
						button.PressedImageUrl = grid.GroupingSettings.RemoveButton.PressedImageUrl;
					}
				}
				_removeButton = button;
			}
			// Runs on both paths with the three file names declared in the Consts region.
			_removeButton.SetupDefaultImages(RemoveBtnImageUrl, RemoveBtnImageUrlHovered, RemoveBtnImageUrlPressed);
			return _removeButton;
		}

		/// <summary>
		/// Lets callers test for the button without triggering the lazy creation in RemoveButton.
		/// </summary>
		internal bool HasRemoveButton
		{
			get
			{
				return null != _removeButton;
			}
		}

		
		/// <summary>
		/// The format string describing the row header text for grouped rows.
		/// 
		/// <para class="note"></para>
		/// <para><b>Note: </b> The following list contains detailed data regarding the mask designators:
		/// <para><b>{0}: </b> Gets the column header text.</para>
		/// <para><b>{1}: </b> Gets the cell value.</para>
		/// <para><b>{2}: </b> Gets the count of records in the group defined by that group row.</para>
		/// <para></para>
		/// <para class="body"></para>
		/// </para>
		/// <para class="note"></para>
		/// <para><b>Note: </b> A API example could be found at the bottom.</para>
		/// <para class="body"></para>
		/// </summary>
		[DefaultValue("{0}: {1} ({2})")]
		[LocalizedDescription("LD_GS_P_GroupedRowTextMask")]
		[NotifyParentProperty(true)]
		public string GroupedRowTextMask
		{
			get
			{
				// Default mask following the summary's designators; for example, header City,
				// value Paris and 12 records give City: Paris (12).
				return GetValue(GROUPED_ROW_TEXT_MASK, "{0}: {1} ({2})");
			}
			set
			{
				SetValue(GROUPED_ROW_TEXT_MASK, value);
			}
		}

		internal string GroupedRowTextMaskResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[GROUPED_ROW_TEXT_MASK] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.GroupedRowTextMaskResolved;
				return this.GroupedRowTextMask;
			}
		}

		/// <summary>
		/// Defines the indentation of a nested group relative to the parent group. 
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_GS_P_IndentationFactor")]
		[DefaultValue(DefaultIndentFactor)]
		public int IndentationFactor
		{
			get
			{
				return GetValue(INDENTATION_FACTOR, DefaultIndentFactor);				
			}
			set
			{
				SetValue(INDENTATION_FACTOR, value);
			}
		}

		/// <summary>
		/// With nothing stored at any level, the climb ends at the grid and yields
		/// DefaultIndentFactor, 20.
		/// </summary>
		internal int IndentationFactorResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[INDENTATION_FACTOR] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.IndentationFactorResolved;
				return this.IndentationFactor;
			}
		}

		/// <summary>
		/// Defines the CSS class of the top drag indicator.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_P_TopDragIndicatorCssClass")]
		[DefaultValue("")]
		public string TopDragIndicatorCssClass
		{
			get
			{
				return GetValue(TOP_DRAG_INDICATOR_CSS_CLASS, "");
			}
			set
			{
				SetValue(TOP_DRAG_INDICATOR_CSS_CLASS, value);
			}
		}

		/// <summary>
		/// SaveClientProperties joins this resolved class to a style role class before sending it.
		/// </summary>
		internal string TopDragIndicatorCssClassResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[TOP_DRAG_INDICATOR_CSS_CLASS] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.TopDragIndicatorCssClassResolved;
				return this.TopDragIndicatorCssClass;
			}
		}

		/// <summary>
		/// Defines the CSS class of the middle drag indicator.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_P_MiddleDragIndicatorCssClass")]
		[DefaultValue("")]
		public string MiddleDragIndicatorCssClass
		{
			get
			{
				return GetValue(MIDDLE_DRAG_INDICATOR_CSS_CLASS, "");
			}
			set
			{
				SetValue(MIDDLE_DRAG_INDICATOR_CSS_CLASS, value);
			}
		}

		internal string MiddleDragIndicatorCssClassResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[MIDDLE_DRAG_INDICATOR_CSS_CLASS] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.MiddleDragIndicatorCssClassResolved;
				return this.MiddleDragIndicatorCssClass;
			}
		}

		/// <summary>
		/// Defines the CSS class of the bottom drag indicator.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_P_BottomDragIndicatorCssClass")]
		[DefaultValue("")]
		public string BottomDragIndicatorCssClass
		{
			get
			{
				return GetValue(BOTTOM_DRAG_INDICATOR_CSS_CLASS, "");
			}
			set
			{
				SetValue(BOTTOM_DRAG_INDICATOR_CSS_CLASS, value);
			}
		}

		internal string BottomDragIndicatorCssClassResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[BOTTOM_DRAG_INDICATOR_CSS_CLASS] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.BottomDragIndicatorCssClassResolved;
				return this.BottomDragIndicatorCssClass;
			}
		}

		/// <summary>
		/// Defines the CSS class that is applied to the column header being dragged.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_P_DragMarkupCssClass")]
		[DefaultValue("")]
		public string DragMarkupCssClass
		{
			get
			{
				return GetValue(DRAG_MARKUP_CSS_CLASS, "");
			}
			set
			{
				SetValue(DRAG_MARKUP_CSS_CLASS, value);
			}
		}

		/// <summary>
		/// Unlike the three drag indicator classes, this one is sent to the client raw, with no
		/// role class prefixed.
		/// </summary>
		internal string DragMarkupCssClassResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[DRAG_MARKUP_CSS_CLASS] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.DragMarkupCssClassResolved;
				return this.DragMarkupCssClass;
			}
		}

		/// <summary>
		/// The URL for the image displayed when the grid is sorted 
		/// in ascending order and the column header for the grid column that 
		/// is sorted is rendered.
		/// </summary>  
		[LocalizedDescription("LD_GS_P_AscendingImageUrl")]
		[NotifyParentProperty(true)]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.GridBehaviorImageBtnUrlEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[UrlProperty]
		public string AscendingImageUrl
		{
			get
			{
				return this.GetValue(ASCENDING_IMAGE_URL_PROP, string.Empty);
			}
			set
			{
				this.SetValue(ASCENDING_IMAGE_URL_PROP, value);
			}
		}

		internal string AscendingImageUrlResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[ASCENDING_IMAGE_URL_PROP] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.AscendingImageUrlResolved;
				return this.AscendingImageUrl;
			}
		}

		/// <summary>
		/// The URL for the image displayed when the grid is sorted 
		/// in descending order and the column header for the grid column that 
		/// is sorted is rendered.
		/// </summary>  
		[LocalizedDescription("LD_GS_P_DescendingImageUrl")]
		[NotifyParentProperty(true)]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.GridBehaviorImageBtnUrlEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[UrlProperty]
		public string DescendingImageUrl
		{
			get
			{
				return this.GetValue(DESCENDING_IMAGE_URL_PROP, string.Empty);
			}
			set
			{
				this.SetValue(DESCENDING_IMAGE_URL_PROP, value);
			}
		}

		internal string DescendingImageUrlResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid)
					&& ViewState[DESCENDING_IMAGE_URL_PROP] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.DescendingImageUrlResolved;
				return this.DescendingImageUrl;
			}
		}

		/// <summary>
		/// Gets or sets the alternate text for the ascending sort image.
		/// </summary>  
		[LocalizedDescription("LD_WDG_S_P_AscendingImageAltText")]
		[NotifyParentProperty(true)]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("Ascending")]
		public string AscendingImageAltText
		{
			get
			{
				return this.GetValue(ASCENDING_IMAGE_ALT_PROP, SR.GetString("LD_WDG_S_P_AscendingImageToolTip"));
			}
			set
			{
				this.SetValue(ASCENDING_IMAGE_ALT_PROP, value);
			}
		}

		/// <summary>
		/// When the climb stops at a level with no entry, the fallback text comes from the resource
		/// lookup in that level's AscendingImageAltText getter.
		/// </summary>
		internal string AscendingImageAltTextResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid) 
					&& ViewState[ASCENDING_IMAGE_ALT_PROP] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.AscendingImageAltTextResolved;
				return this.AscendingImageAltText;
			}
		}

		/// <summary>
		/// Gets or sets the alternate text for the descending sort image.
		/// </summary>  
		[LocalizedDescription("LD_WDG_S_P_DescendingImageAltText")]
		[NotifyParentProperty(true)]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("Descending")]
		public string DescendingImageAltText
		{
			get
			{
				return this.GetValue(DESCENDING_IMAGE_ALT_PROP, SR.GetString("LD_WDG_S_P_DescendingImageToolTip"));
			}
			set
			{
				this.SetValue(DESCENDING_IMAGE_ALT_PROP, value);
			}
		}

		internal string DescendingImageAltTextResolved
		{
			get
			{
				if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid) 
					&& ViewState[DESCENDING_IMAGE_ALT_PROP] == null)
					return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.DescendingImageAltTextResolved;
				return this.DescendingImageAltText;
			}
		}
		
		#endregion
		#endregion

		#region Methods

		#region Public

		#region GetGroupComparer
		/// <summary>
		/// Returns the <i>IGroupComparer</i> to be used for grouping.
		/// </summary>
		/// <param name="columnKey">The data key of the column whose cells will participate in the group.</param>
		/// <returns>The <i>IGroupComparer</i> which should be used for grouping. Note: returns the default comparer in case the column has no group comparer.</returns>
		public IGroupEqualityComparer ResolveGroupComparer(string columnKey)
		{
			// When no override is found for the key, or the override has no comparer, control
			// falls through to the shared default.
			ColumnGroupingSetting setting = this.ColumnSettings[columnKey];
			if (setting != null)
			{
				if (setting.GroupComparer != null)
				{
					return setting.GroupComparer;
				}
			}

			// One static DefaultGroupComparer instance is shared by every GroupingSettings object.
			return _defaultGroupComparer;
		}
		#endregion //GetGroupComparer

		#endregion //Public

		#region Internal

		#region IColumnSettings.ColumnSettings
		ColumnSettingCollection IColumnSettings.ColumnSettings
		{
			get
			{
				if (_settings == null)
				{
					_settings = new ColumnGroupingSettings();
					// Follows the same late-tracking rule as GroupedColumns, so overrides created
					// after tracking began are still recorded.
					if (((IStateManager)this).IsTrackingViewState)
					{
						((IStateManager)_settings).TrackViewState();
					}
				}
				return _settings;
			}
		}
		#endregion //IColumnSettings.ColumnSettings

		#region IColumnSettings.ItemName
		string IColumnSettings.ItemName
		{
			get
			{
				// The display name for these settings comes from the resource table.
				return SR.GetString("ColumnGroupingSettingName");
			}
		}
		#endregion //IColumnSettings.ItemName

		#region SaveClientProperties
		/// <summary>
		/// Save client state client properties
		/// </summary>
		protected override void SaveClientProperties()
		{
			// Every value written here is a Resolved one, so the client receives the effective
			// setting after inheritance rather than only what this level stores.
			WriteClientOnlyProperty("csEnbl", this.EnableColumnGroupingResolved);
			// ResolveCssClass prefixes the class registered for the given numeric style role; the
			// role numbers are passed through as given.
			this.WriteClientOnlyProperty("gsTopDrgCss", ResolveCssClass(this.TopDragIndicatorCssClassResolved, 17));
			this.WriteClientOnlyProperty("gsMddlDrgCss", ResolveCssClass(this.MiddleDragIndicatorCssClassResolved, 18));
			this.WriteClientOnlyProperty("gsBtmDrgCss", ResolveCssClass(this.BottomDragIndicatorCssClassResolved, 19));
			this.WriteClientOnlyProperty("gsDrgMarkCss", this.DragMarkupCssClassResolved);
			this.WriteClientOnlyProperty("gsShowRemvBtn", this.ShowRemoveButtonResolved);
			// The same grouped-column label class is sent under three names, each joined to a
			// different role class.
			this.WriteClientOnlyProperty("rghtEdgeCss", ResolveCssClass(this.GroupedColumnLabelCssClassResolved, 14));
			this.WriteClientOnlyProperty("midCss", ResolveCssClass(this.GroupedColumnLabelCssClassResolved, 12));
			this.WriteClientOnlyProperty("lftEdgeCss", ResolveCssClass(this.GroupedColumnLabelCssClassResolved, 20));
						
			// Base properties are written after the ones above.
			base.SaveClientProperties();
		}
		#endregion //SaveClientProperties

		#region ViewState

		#region SaveViewState
		/// <summary>
		/// Overridden, to save the view state.
		/// </summary>
		/// <returns></returns>
		protected override object SaveViewState()
		{
			// Slot layout is fixed: 0 base state, 1 grouped columns, 2 remove button, 3 column
			// settings. A child that was never created is saved as null, and its field is tested
			// directly so saving does not create it.
			return new System.Collections.ArrayList
			{
				base.SaveViewState(),
				_groupedColumns != null ? ((IStateManager)this.GroupedColumns).SaveViewState() : null,
				_removeButton != null ? ((IStateManager)this.RemoveButton).SaveViewState() : null,
				_settings != null ? ((IStateManager)this.ColumnSettings).SaveViewState() : null
			};
		}
		#endregion //SaveViewState

		#region LoadViewState
		/// <summary>
		/// Overridden, to load the view state.
		/// </summary>
		/// <param name="state"></param>
		protected override void LoadViewState(object state)
		{
			// Expects the four-slot list produced by SaveViewState.
			System.Collections.ArrayList savedState = (System.Collections.ArrayList)state;
			// A non-null slot forces the child to be created through its getter before state is
			// loaded into it.
			if (savedState[1] != null)
			{
				((IStateManager)this.GroupedColumns).LoadViewState(savedState[1]);
			}

			if (savedState[3] != null)
			{
				((IStateManager)this.ColumnSettings).LoadViewState(savedState[3]);
			}

			// Load order differs from slot order: collections first, then base state, then the
			// remove button, whose getter may build a new button copying appearance from the
			// grid's settings.
			base.LoadViewState(savedState[0]);

			if (savedState[2] != null)
			{
				((IStateManager)this.RemoveButton).LoadViewState(savedState[2]);
			}
		}
		#endregion //LoadViewState

		#region TrackViewState
		/// <summary>
		/// Overridden, to initialize the tracking of the view state.
		/// </summary>
		protected override void TrackViewState()
		{
			// Base tracking starts first, so the check below sees the updated flag.
			base.TrackViewState();

			if (((IStateManager)this).IsTrackingViewState)
			{
				// Only children created so far are switched on here; ones created later are
				// switched on in their getters.
				if (_groupedColumns != null)
				{
					((IStateManager)_groupedColumns).TrackViewState();
				}

				if (_removeButton != null)
				{
					((IStateManager)_removeButton).TrackViewState();
				}

				if (_settings != null)
				{
					((IStateManager)_settings).TrackViewState();
				}
			}
		}
		#endregion //TrackViewState

		#endregion //ViewState

		#region Save/Load Client

		#region SaveClientCollections
		/// <summary>
		/// Save client state collections.
		/// </summary>
		protected override void SaveClientCollections(System.Collections.ArrayList collectionList)
		{
			// Appended after the base collections in the order grouped columns then column
			// settings, which the two load methods read back as positions 0 and 1.
			base.SaveClientCollections(collectionList);

			collectionList.Add(this.GroupedColumns);
			collectionList.Add(this.ColumnSettings);
		}
		#endregion //SaveClientCollections

		#region SaveClientObjects
		/// <summary>
		/// Save client object properties.
		/// </summary>
		protected override void SaveClientObjects(System.Collections.ArrayList propertyObjectList)
		{
			base.SaveClientObjects(propertyObjectList);
			// Appended after the base objects, so LoadClientObjects finds the button's state at
			// the index the base returns.
			propertyObjectList.Add(this.RemoveButton);
		}
		#endregion SaveClientObjects

		#region LoadClientObjects
		/// <summary>
		/// Loads the value for properties which are objects.
		/// </summary>
		protected override int LoadClientObjects(object[] objects)
		{
			// The base consumes its own entries and returns the next index; for example, if it
			// returns 2, objects[2] loads the button and 3 is handed back to any further reader.
			int i = base.LoadClientObjects(objects);
			((IClientState)this.RemoveButton).LoadClientState(objects[i] as object[]);
			return ++i;
		}
		#endregion //LoadClientObjects

		#region LoadClientCollections
		/// <summary>
		/// Load client state collections.
		/// </summary>
		protected override void LoadClientCollections(object[] collections)
		{
			// Grouped-column entries are keyed by their position as a string. A position in range
			// updates that column; otherwise a new column is appended, so key 5 on a two-column
			// list adds a third column rather than a sixth. Keys that do not parse as integers are
			// skipped.
			if (collections.Length > 0)
			{
				Dictionary<string, object> columns = collections[0] as Dictionary<string, object>;
				int colIndex;
				GroupedColumn column;
				foreach (KeyValuePair<string, object> colState in columns)
				{
					if (Int32.TryParse(colState.Key, out colIndex))
					{
						column = colIndex > -1 && colIndex < this.GroupedColumns.Count ? this.GroupedColumns[colIndex] : null;
						if (column == null)
						{
							column = new GroupedColumn();
							this.GroupedColumns.Add(column);
						}
						if (column != null)
						{
							((IClientState)column).LoadClientProperties(colState.Value as object[]);
						}
					}
				}

				// Override entries are keyed by column key; a missing override is created with
				// that key and added before its properties are loaded.
				Dictionary<string, object> settings = collections[1] as Dictionary<string, object>;
				foreach (KeyValuePair<string, object> colState in settings)
				{
					ColumnGroupingSetting setting = this.ColumnSettings[colState.Key] as ColumnGroupingSetting;
					if (setting == null)
					{
						setting = new ColumnGroupingSetting();
						setting.ColumnKey = colState.Key;
						this.ColumnSettings.Add(setting);
					}
					if (setting != null)
					{
						((IClientState)setting).LoadClientProperties(colState.Value as object[]);
					}
				}

			}
		}

		#endregion //LoadClientCollections

		#region LoadClientCollectionsTransactionList
		
		/// <summary>
		/// Load the collections specified in "collections" from the specified transaction
		/// </summary>
		/// <param name="collections"></param>
		protected override void LoadClientCollectionsTransactionList(object[] collections)
		{
			base.LoadClientCollectionsTransactionList(collections);

			// Each value is an object array whose element 0 is a column key. For grouped columns
			// only missing keys are acted on: a new column is appended and nothing else from the
			// entry is read.
			Dictionary<string, object> columns = collections[0] as Dictionary<string, object>;
			if (columns != null && columns.Count > 0)
			{
				foreach (KeyValuePair<string, object> columnProps in columns)
				{
					object[] column = (object[])columnProps.Value;
					GroupedColumn gColumn = this.GroupedColumns[(string)column[0]] as GroupedColumn;
					if (gColumn == null)
					{
						gColumn = new GroupedColumn((string)column[0]);
						this.GroupedColumns.Add(gColumn);
					}
				}
			}

			Dictionary<string, object> settings = collections[1] as Dictionary<string, object>;
			if (settings != null && settings.Count > 0)
			{
				foreach (KeyValuePair<string, object> columnProps in settings)
				{
					// Element 1 is a property position and element 2 its value, applied through
					// LoadPositionalProperty; a missing override is first created for the key.
					object[] column = (object[])columnProps.Value;
					ColumnGroupingSetting setting = this.ColumnSettings[(string)column[0]] as ColumnGroupingSetting;
					if (setting == null)
					{
						setting = new ColumnGroupingSetting();
						setting.ColumnKey = (string)column[0];
						this.ColumnSettings.Add(setting);
					}
					if (setting != null)
					{
						((IClientState)setting).LoadPositionalProperty((int)column[1], column[2]);
					}
				}
				
			}
		}

		#endregion //LoadClientCollectionsTransactionList

		#endregion //Save/Load Client

		#endregion

		#region Private
		
		/// <summary>
		/// Returns the style class registered for the role, followed by a space and the property
		/// class when that is non-empty. For example, role class a and property class b give a b,
		/// while a null or empty property class gives just a. Expects _band to be set, since its
		/// type is read directly.
		/// </summary>
		private string ResolveCssClass( string propertyClass, int role )
		{
			WebHierarchicalDataGrid grid = null;
			if (_band.GetType() == typeof(WebHierarchicalDataGrid))
				grid = (WebHierarchicalDataGrid)_band;
			else
				grid = ((Band)_band).Owner;

			Infragistics.Web.UI.Framework.StyleBot styleBot = grid.RunBot.StyleBot;
			string roleClass = styleBot.GetStyleClassString( role );
			if ( propertyClass != null  &&  propertyClass.Length > 0 )
				roleClass = roleClass + " " + propertyClass;
			return roleClass;
		}
		
		#endregion //Private

		#endregion //Methods

		#region internal

		/// <summary>
		/// Exposes the owning band, which may be the grid itself.
		/// </summary>
		internal IBand Band
		{
			get
			{
				return this._band;
			}
		}

		/// <summary>
		/// Unlike the other Resolved properties, this inherits on the NotSet value rather than on a
		/// missing ViewState entry. NotSet on a child band defers to the owner; NotSet on the grid,
		/// or with no band, gives true; True and False return themselves. For example, a child left
		/// NotSet under a grid left NotSet resolves to true, but under a grid set to False resolves
		/// to false.
		/// </summary>
		internal bool EnableColumnGroupingResolved
		{
			get
			{
				if ( this.EnableColumnGrouping == DefaultableBoolean.NotSet )
				{
					if (_band != null && _band.GetType() != typeof(WebHierarchicalDataGrid))
					{
						return ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.EnableColumnGroupingResolved;
					}
					else
					{
						return _band == null || _band.GetType() == typeof(WebHierarchicalDataGrid) || ((IBand)((Band)_band).OwnerCollection.Owner).GroupingSettings.EnableColumnGroupingResolved;
					}
				}
				else if ( this.EnableColumnGrouping == DefaultableBoolean.True )
					return true;
				return false;
			}
		}

		/// <summary>
		/// Walks an underscore-separated address: the first segment stands for the grid and is not
		/// read, and every later segment is an index into the current band's Bands. For example,
		/// 0_2_1 yields whdg.Bands[2].Bands[1]. A non-numeric segment makes int.Parse throw, and a
		/// null address throws on Split.
		/// </summary>
		private IBand GetBandFromStringAddress(WebHierarchicalDataGrid whdg, string bandAdr)
		{
			string[] levels = bandAdr.Split('_');
			IBand parent = null;
			for (int i = 0; i < levels.Length; i++)
			{
				if (i == 0)
				{
					parent = whdg;
				}
				else
				{
					parent = parent.Bands[int.Parse(levels[i])];
				}
			}
			return parent;
		}

		/// <summary>
		/// Returns the grid view to defaults and marks it for a records clear and a fresh data
		/// bind, so the next render rebuilds groups from the data.
		/// </summary>
		private void ResetGridViewForGrouping(WebHierarchicalDataGrid whdg)
		{
			whdg.GridView.ResetToDefault();
			// Force a View rebuild when calling back for grouping
			whdg.GridView.RequireRecordsClear = true;
			whdg.GridView.RequireDataBinding(true);
		}

        #region ProcessCallBack

        /// <summary>
        /// Dispatches a grouping callback by its type string. Each branch resolves the target band
        /// from the bandAdr entry and changes that band's GroupingSettings, which need not be this
        /// instance. A change proceeds only when OnGroupedColumnsChanging returns false, and is
        /// followed by ResetGridViewForGrouping and OnGroupedColumnsChanged. Some branches return a
        /// WHDG_CallBackAction carrying a numeric code and the band's index address.
        /// </summary>
        internal WHDG_CallBackAction ProcessCallBack(WebHierarchicalDataGrid whdg, string type, Dictionary<string, object> actionInfo)
		{
			if (type == "removeGrpCol")
			{
				IBand band = GetBandFromStringAddress(whdg, actionInfo["bandAdr"] as string);
				if (band != null)
				{
					string colKey = actionInfo["colKey"] as string;
					// A key that is not grouped gives null, and the branch then does nothing, not
					// even raising the changing event.
					GroupedColumn col = band.GroupingSettings.GroupedColumns[colKey] as GroupedColumn;					
					if (col != null)
					{
						// fire event before & after
						if (!whdg.OnGroupedColumnsChanging(band, GroupByChangeAction.Ungroup, new GroupedColumn[] { col }))
						{
							band.GroupingSettings.GroupedColumns.Remove(col);
							this.ResetGridViewForGrouping(whdg);
							whdg.OnGroupedColumnsChanged(band, GroupByChangeAction.Ungroup);

							// Read only after the removal is applied; when false, the method falls
							// through and returns null although the column was removed.
							bool fireEvnt = (bool)actionInfo["fireEvnt"];
							if (fireEvnt)
								return new WHDG_CallBackAction ( 1
                                                               , band.BandIndexAddress );
						}
					}
				}
			}
			else if (type == "removeGrpColRng")
			{
				IBand band = GetBandFromStringAddress(whdg, actionInfo["bandAdr"] as string);
				object[] colKeys = actionInfo["colKeys"] as object[];
				if (band != null && colKeys != null)
				{
					// All columns of the range go to a single changing event and are removed
					// together, with one reset and one changed event.
					GroupedColumn[] cols = new GroupedColumn[colKeys.Length];
					for (int i = 0; i < colKeys.Length; i++)
					{
						string colKey = (string)colKeys[i];
						GroupedColumn col = band.GroupingSettings.GroupedColumns[colKey] as GroupedColumn;
						cols[i] = col;
					}

					if (!whdg.OnGroupedColumnsChanging(band, GroupByChangeAction.Ungroup, cols))
					{
						for (int i = 0; i < cols.Length; i++)
						{
							band.GroupingSettings.GroupedColumns.Remove(cols[i]);
						}
						this.ResetGridViewForGrouping(whdg);
						whdg.OnGroupedColumnsChanged(band, GroupByChangeAction.Ungroup);
					}
				}
			}
			else if (type == "addGrpCol")
			{
				IBand band = GetBandFromStringAddress(whdg, actionInfo["bandAdr"] as string);
				if (band != null)
				{
					string colKey = actionInfo["colKey"] as string;
					// The new column takes its key from the request; sortDir is applied only when
					// present and non-null, otherwise the column keeps the direction set by its
					// constructor.
					GroupedColumn col = new GroupedColumn(colKey);
					if (actionInfo.ContainsKey("sortDir") && actionInfo["sortDir"] != null)
					{
						col.SortDirection = (GroupingSortDirection)actionInfo["sortDir"];
					}

					if (!whdg.OnGroupedColumnsChanging(band, GroupByChangeAction.Group, new GroupedColumn[] { col }))
					{
						band.GroupingSettings.GroupedColumns.Add(col);
						this.ResetGridViewForGrouping(whdg);
						whdg.OnGroupedColumnsChanged(band, GroupByChangeAction.Group);

						bool fireEvnt = (bool)actionInfo["fireEvnt"];
						if (fireEvnt)
							return new WHDG_CallBackAction ( 0
                                                           , band.BandIndexAddress );
					}
				}
			}
			else if (type == "insertGrpCol")
			{
				IBand band = GetBandFromStringAddress(whdg, actionInfo["bandAdr"] as string);
				if (band != null)
				{
					string colKey = actionInfo["colKey"] as string;
					GroupedColumn col = new GroupedColumn(colKey);
					if (actionInfo.ContainsKey("sortDir") && actionInfo["sortDir"] != null)
					{
						col.SortDirection = (GroupingSortDirection)actionInfo["sortDir"];
					}
					int colIdx = (int)actionInfo["colIdx"];

					if (!whdg.OnGroupedColumnsChanging(band, GroupByChangeAction.Group, new GroupedColumn[] { col }))
					{
						// A target index at or past the end appends instead of calling Insert.
						if (colIdx >= band.GroupingSettings.GroupedColumns.Count)
						{
							band.GroupingSettings.GroupedColumns.Add(col);
						}
						else
						{
							band.GroupingSettings.GroupedColumns.Insert(colIdx, col);
						}
						this.ResetGridViewForGrouping(whdg);

						whdg.OnGroupedColumnsChanged(band, GroupByChangeAction.Group);

						// Insert returns an action whenever it proceeds, with no fireEvnt check.
						return new WHDG_CallBackAction ( 0
                                                       , band.BandIndexAddress );
					}
				}
			}
			else if (type == "moveGrpCol")
			{
				IBand band = GetBandFromStringAddress(whdg, actionInfo["bandAdr"] as string);
				if (band != null)
				{
					string colKey = actionInfo["colKey"] as string;
					GroupedColumn col = band.GroupingSettings.GroupedColumns[colKey] as GroupedColumn;
					int colIdx = (int)actionInfo["colIdx"];

					// The target index is passed to the changing event alongside the column.
					if (!whdg.OnGroupedColumnsChanging(band, GroupByChangeAction.Move, new GroupedColumn[] { col }, colIdx))
					{
						// With grouped A, B, C and A being moved, an index of 3 or more removes A
						// and appends it, giving B, C, A.
						if (colIdx >= band.GroupingSettings.GroupedColumns.Count)
						{
							// remove, add
							band.GroupingSettings.GroupedColumns.Remove(col);
							band.GroupingSettings.GroupedColumns.Add(col);
						}
						else
						{
							// The column at the target index is remembered before removal and the
							// moved column is inserted in front of it. Moving A to 2 captures C,
							// leaves B, C, finds C at 1 and gives B, A, C.
							GroupedColumn col1 = band.GroupingSettings.GroupedColumns[colIdx];
							// remove, get idx, insert						
							band.GroupingSettings.GroupedColumns.Remove(col);
							colIdx = band.GroupingSettings.GroupedColumns.IndexOf(col1);
							band.GroupingSettings.GroupedColumns.Insert(colIdx, col);
						}

						this.ResetGridViewForGrouping(whdg);
						whdg.OnGroupedColumnsChanged(band, GroupByChangeAction.Move);

						return new WHDG_CallBackAction ( 2
                                                       , band.BandIndexAddress);
					}
				}
			}
			else if (type == "addGrpColRng")
			{
				IBand band = GetBandFromStringAddress(whdg, actionInfo["bandAdr"] as string);
				object[] colInfo = actionInfo["colInfo"] as object[];
				if (band != null && colInfo != null)
				{
					// Each colInfo entry is a dictionary with colKey and an optional sortDir,
					// built into a new column before the single changing event for the whole
					// range.
					GroupedColumn[] gCols = new GroupedColumn[colInfo.Length];
					for (int i = 0; i < colInfo.Length; i++)
					{
						Dictionary<string, object> colData = colInfo[i] as Dictionary<string, object>;
						string colKey = colData["colKey"] as string;

						GroupedColumn gCol = new GroupedColumn(colKey);
						if (colData.ContainsKey("sortDir") && colData["sortDir"] != null)
						{
							gCol.SortDirection = (GroupingSortDirection)colData["sortDir"];
						}
						gCols[i] = gCol;
					}
					if (!whdg.OnGroupedColumnsChanging(band, GroupByChangeAction.Group, gCols))
					{
						for (int i = 0; i < gCols.Length; i++)
						{
							band.GroupingSettings.GroupedColumns.Add(gCols[i]);
						}
						this.ResetGridViewForGrouping(whdg);
						whdg.OnGroupedColumnsChanged(band, GroupByChangeAction.Group);
					}
				}

			}
			else if (type == "chngGrpColSortDir")
			{
				IBand band = GetBandFromStringAddress(whdg, actionInfo["bandAdr"] as string);
				if (band != null)
				{
					string colKey = actionInfo["colKey"] as string;
					// sortDir is cast before the column lookup, so the request must carry it.
					GroupingSortDirection sortDir = (GroupingSortDirection)actionInfo["sortDir"];
					GroupedColumn col = band.GroupingSettings.GroupedColumns[colKey];
					if (col != null)
					{
						if (!whdg.OnGroupedColumnsChanging(band, GroupByChangeAction.ChangeSortDirection, new GroupedColumn[] { col }))
						{
							col.SortDirection = sortDir;
							this.ResetGridViewForGrouping(whdg);
							whdg.OnGroupedColumnsChanged(band, GroupByChangeAction.ChangeSortDirection);

							return new WHDG_CallBackAction ( 3
                                                           , band.BandIndexAddress );
						}
					}
				}
			}
			// Reached for unknown types, cancelled changes, columns not found, and the paths that
			// do not return an action.
			return null ;
		}
        #endregion // ProcessCallBack

        #endregion //internal

        #region Fields
        /// <summary>
        /// Fallback comparer for ResolveGroupComparer, created once for the type.
        /// </summary>
        private static DefaultGroupComparer _defaultGroupComparer = new DefaultGroupComparer();
		#endregion //Fields
	}
}
