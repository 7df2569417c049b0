using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.LayoutControls
{
	#region ContentTabItem

	/// <summary>
	/// Represents a single tab and its <see cref="LayoutPane"/> object within the collection of objects within the <see cref="WebTab"/> class. 
	/// A <b>ContentTabItem</b> object is similar to a <see cref="ContentPane"/> object and can contain all of the same kinds of content.
	/// </summary>
	public class ContentTabItem : AJAXContentPane
	{
		#region Member-variables/Constants

		// Constants
		private const string			MarginLeadingID				= "ML";
		private const string			MarginTrailingID			= "MT";
		private const string			NextRowID					= "NR";
		private const string			ImageUrlID					= "IU";
		private const string			ImageAlignmentID			= "IAL";
		private const string			ImageAltTextID				= "IAT";
		private const string			EnableLoadOnDemandUrlID		= "LDU";
		private const string			HoverImageUrlID				= "HIU";
		private const string			SelectedImageUrlID			= "SIU";
		private const string			DisabledImageUrlID			= "DIU";
		private const string			ActiveImageUrlID			= "AIU";
		private const string			TabToolTipID				= "TTT";

		// Member-variables
		private TabItemCssClasses		_tabCssClasses;
		/// <summary>
		/// Set outside this class; nothing shown here reads it.
		/// </summary>
		internal bool					_isLast							= false;

		#endregion Member-variables/Constants

		#region Base Class Overrides

		/// <summary>
		/// Gets the number of properties that are needed for storage.
		/// </summary>
		protected override int PropCount { get { return 13; } }

		/// <summary>
		/// Returns or sets whether the object is visible. 
		/// This property is inherited but not supported.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
		}

		/// <summary>
		/// Gets or sets whether the tab is currently enabled.
		/// </summary>
		[
		Browsable(true),
		EditorBrowsable(EditorBrowsableState.Always)
		]
		public override bool Enabled
		{
			// Enabled is kept in slot 8 of this object's own storage with a default of true.
			get { return GetValue(8, true); }
			set { SetValue(8, value); }
		}


		// These inherited hidden properties must be duplicated to see descriptions in this class
		/// <summary>
		/// Gets or sets whether the <see cref="ContentTabItem"/> object is surrounded by a border.
		/// </summary>
        /// <remarks>
        /// <p class="body">
        /// The DefaultableBoolean enumeration provides three settings that you can use to specify this property:<br/>
        /// <br/>• True - causes the <b>ContentTabItem</b> to be surrounded by a border.
        /// <br/>• False - causes the <b>ContentTabItem</b> to not be surrounded by a border.
        /// <br/>• NotSet - causes the <b>ContentTabItem</b> to use the setting of its parent object.
        /// </p>
        /// </remarks>
		[
		DefaultValue(DefaultableBoolean.False),
		LocalizedDescription("LD_ContentPane_P_FrameBorder"),
		LocalizedCategory("LC_Appearance"),
		NotifyParentProperty(true)
		]
		public override DefaultableBoolean FrameBorder
		{
			get { return (DefaultableBoolean)GetValue(FrameBorderID, (int)DefaultableBoolean.False); }
			set { SetValue(FrameBorderID, value); }
		}

		/// <summary>
		/// Gets or sets the Tooltip of the tab.
		/// </summary>
		[NotifyParentProperty(true)]
		public override string ToolTip
		{
			// The tooltip uses its own storage key, so it reads an empty string until set on the
			// tab itself.
			get { return GetValue(TabToolTipID, string.Empty); }
			set { SetValue(TabToolTipID, value); }
		}

		/// <summary>
		/// Gets or sets the value of the CSS class applied to the <see cref="ContentTabItem"/> object. This member overrides the cssClass property of <see cref="System.Web.UI.WebControls.TableItemStyle"/>.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> Setting this value will override default properties that use CSS classes. It supercedes the following collections that are inherited or used by this object:
		/// <ul>
		/// <li>All Styles are ignored and an alternate CSS class is applied if specified.</li>
		/// <li>CssClasses</li>
		/// <li>BorderDetails</li>
		/// <li>NExT properties.</li>
		/// </ul>
		/// <br/>For detailed information on these collections and properties, see the <a href="8ca0e24a-5478-43a5-bdc2-23f2bc323992.htm">Styles</a> topic in the NetAdvantage Programmer's Guide.
		/// </p>
		/// </remarks>
		[LocalizedDescription("LD_ContentTabItem_P_CssClass")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedCategory("LC_Appearance")]
		public new string CssClass { get { return base.CssClass; } set { base.CssClass = value; } }


		/// <summary>
		/// Gets or sets the text that appears on the <see cref="ContentTabItem"/> object. 
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_ContentTabItem_P_Text")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		public string Text
		{
			get
			{
				string ret = GetValue(6, string.Empty);
				// Reverses the encoding done by the setter.
				ret = ret.Replace("%3C", "<");

				return ret;
			}
			set
			{
				// Null is stored as an empty string, so the getter never returns null.
				if (value == null)
					value = string.Empty;
				
				// Every "<" is stored as "%3C" and turned back in the getter, so the stored value
				// never holds a raw "<". A literal "%3C" typed by the caller also reads back as
				// "<", so "a%3Cb" and "a<b" are returned the same.
				value = value.Replace("<", "%3C");

				SetValue(6, value);
			}
		}
		#endregion Base Class Overrides

		#region Public
		/// <summary>
		/// Gets or sets whether the object is visible.
		/// </summary>
		[
		LocalizedDescription("LD_ContentTabItem_P_Hidden"),
		LocalizedCategory("LC_Behavior"),
		NotifyParentProperty(true),
		DefaultValue(false)
		]
		public bool Hidden
		{
				get { return GetValue(9, false); }
				set { SetValue(9, value); }
		}

		/// <summary>
		/// Returns or sets a value determining whether to display the close button on the <see cref="ContentTabItem"/> object.
		/// </summary>
		[
		DefaultValue(DefaultableBoolean.NotSet),
		LocalizedCategory("LC_Behavior"),
		LocalizedDescription("LD_ContentTabItem_P_EnableCloseButton"),
		NotifyParentProperty(true)
		]
		public DefaultableBoolean EnableCloseButton
		{
			get { return (DefaultableBoolean)GetValue(11, (int)DefaultableBoolean.NotSet); }
			// Stored as an int so the enum round-trips through the same integer slot the getter
			// casts back from.
			set { SetValue(11, (int)value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the tab should automatically size 
		/// based on the content and amount of space available. 
		/// </summary>
		[
		LocalizedCategory("LC_Behavior"),
		LocalizedDescription("LD_ContentTabItem_P_AutoSize"),
		NotifyParentProperty(true),
		DefaultValue(DefaultableBoolean.NotSet)
		]
		public DefaultableBoolean AutoSize
		{
			get { return (DefaultableBoolean)GetValue(7, (int)DefaultableBoolean.NotSet);}
			set { SetValue(7, (int)value);}
		}

		/// <summary>
		/// Gets or sets a value determining where the <see cref="ContentTabItem"/> appears in the list of tabs.
		/// </summary>
		[
		LocalizedCategory("LC_Appearance"),
		DefaultValue(-1),
		LocalizedDescription("LD_ContentTabItem_P_VisibleIndex"),
		NotifyParentProperty(true)
		]
		public int VisibleIndex
		{
			// -1 means no explicit position has been set.
			get { return GetValue(10, -1); }
			set { SetValue(10, value); }
		}

		/// <summary>
		/// Gets or sets the height or width (in pixels or percent) of the object. 
		/// If TabSize property is NOT set AND parent is horizontal the height property is used to determine the height of the tab strip on the 
		/// <see cref="NavigatorPositionTop"/> or <see cref="NavigatorPositionBottom"/> positions. 
		/// If the TabSize property is NOT set AND the parent is vertical the width property is used to determine the width of the tab strip.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// If the value is less the 1 the setting will be ignored.
		/// Be default this peroprty is not set, and the Size of the tabs is determined automatically.
		/// This property can be set to pixels or percent. 
		/// Any other types of units are ignored and the the property is considered as not set.
		/// </p>
		/// <p class="note"><b>Note:</b>If the height and width of the the tab strip is specified, the height and width properties of the this object are ignored.</p>
		/// </remarks>
		[
		LocalizedCategory("LC_Appearance"),
		DefaultValue(typeof(Unit), ""),
		LocalizedDescription("LD_ContentTabItem_P_TabSize"),
		NotifyParentProperty(true)
		]
		public Unit TabSize
		{
			get 
			{
				string size = GetValue(5, string.Empty); 
				// An empty stored string means "not set" and maps to Unit.Empty rather than being
				// parsed.
				return size.Length > 0 ? Unit.Parse(size, CultureInfo.InvariantCulture) : Unit.Empty;
			}
			set
			{
				// Anything that is not a positive pixel or percent value is stored as an empty
				// string, which the getter reads as Unit.Empty.
				string str_val = string.Empty;

				if(!value.IsEmpty)
				{
					// The value is truncated toward zero before the check, so 0.5px becomes 0 and
					// is dropped, and 12.7% is stored as "12%".
					int val = (int)value.Value;

					if(val > 0)
					{
						if(value.Type.Equals(UnitType.Pixel))
						{
							// Invariant culture keeps the stored text parseable by the getter
							// under any thread culture.
							str_val = string.Format(CultureInfo.InvariantCulture,"{0}px",val);
						}
						else if(value.Type.Equals(UnitType.Percentage))
						{
							str_val = string.Format(CultureInfo.InvariantCulture,"{0}%",val);
						}
					}
				}

				SetValue(5, str_val);
			}
		}

		/// <summary>
		/// Gets or sets a String that your code can reference. The Key property is not used for sorting or behavior; you can use the Key property for anything you like, such as to name or uniquely identify an tab.
		/// </summary>
		/// <remarks>
		/// <p class="body">Unlike the <B>Text</B> property, this value cannot contain any markup. Attempting to set it to any string with markup will cause an exception.</p>
		/// <p class="body">The string is also limited in the characters it can contain; for example open and close tags are not allowed. There is a check for invalid strings which, if present, will thrown an exception when the value is set. Following characters are not allowed:
		/// <ul>
		/// <li>&lt; (open tag)</li>
		/// <li>&gt; close tag)</li>
		/// <li>&amp; (ampersand)</li>
		/// <li>&quot; (quotation marks)</li>
		/// <li>&#39; (single quotation mark)</li>
		/// <li>&#92;n (new line)</li>
		/// <li>&#92;r (carriage return)</li>
		/// <li>&#9; (tab)</li>
		/// </ul>
		/// </p>
		/// <p class="note"><b>Note:</b> because the set accessor of the Key property uses a list of disallowed characters to block, if in a future verison of the Infragistics controls additional characters are used by the control this list may change, you should ensure that keys that were valid in previous versions of the control continue to be valid.</p>
		/// </remarks>
		[
		NotifyParentProperty(true),
		LocalizedCategory("LC_Behavior"),
		DefaultValue(""),
		LocalizedDescription("LD_ContentTabItem_P_Key")
		]
		public string Key
		{
			get { return GetValue(12, string.Empty); }
			set 
			{
				// Null becomes an empty string, and an empty key is never matched by
				// FindTabFromKey.
				if (value == null)
				{
					value = string.Empty;
				}

				// Any of these eight characters rejects the whole key and leaves the previous key
				// unchanged, since SetValue is not reached.
				if (value.IndexOfAny(new char[] {'<', '>', '\'', '"', '&', '\n', '\t', '\r'}) >= 0) 
				{
					string msg = SR.GetString("LS_ContentTabItem_KeyException");
					// Falls back to a built-in English message when the localized resource is
					// missing or empty.
					if (msg == null || msg.Length == 0) 
					{
						msg = "Amper sign, new line, tab, greater, less and quote characters are not supported by the Key property";
					}
					throw new Exception(msg);
				}

				SetValue(12, value); 
			}
		}

		#endregion Public

		#region Appearance

		/// <summary>
		/// Gets or sets the leading margin in pixels for object.
		/// </summary>
		[
		LocalizedDescription("LD_ContentTabItem_P_MarginLeading"),
		LocalizedCategory("LC_Appearance"),
		NotifyParentProperty(true),
		DefaultValue(typeof(Unit),"")
		]
		public Unit MarginLeading
		{
			get { return ControlObject.ConvertToUnit(GetValue(MarginLeadingID, string.Empty), Unit.Empty, true); }
			// Only pixel units are kept; percent or em values are stored as empty and read back as
			// Unit.Empty.
			set { SetValue(MarginLeadingID, value.IsEmpty || !value.Type.Equals(UnitType.Pixel) ? string.Empty : value.ToString(CultureInfo.InvariantCulture)); }
		}

		/// <summary>
		/// Gets or sets the trailing margin in pixels for object.
		/// </summary>
		[
		NotifyParentProperty(true),
		DefaultValue(typeof(Unit), ""),
		LocalizedCategory("LC_Appearance"),
		LocalizedDescription("LD_ContentTabItem_P_MarginTrailing")
		]
		public Unit MarginTrailing
		{
			get { return ControlObject.ConvertToUnit(GetValue(MarginTrailingID, string.Empty), Unit.Empty, true); }
			// Same pixel-only rule as MarginLeading.
			set { SetValue(MarginTrailingID, value.IsEmpty || !value.Type.Equals(UnitType.Pixel) ? string.Empty : value.ToString(CultureInfo.InvariantCulture)); }
		}

		/// <summary>
		/// Gets or sets whether the the tab should be placed on a new line. 
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// Applies to the top or bottom tab locations when the <see cref="TabOrientation"/> is horizontal and new rows are not allowed.
		/// </p>
		/// </remarks>
		[
		LocalizedCategory("LC_Appearance"),
		LocalizedDescription("LD_ContentTabItem_P_NextRow"),
		DefaultValue(false),
		NotifyParentProperty(true)
		]
		public bool NextRow
		{
			get {return GetValue(NextRowID, false);}
			set {SetValue(NextRowID, value);}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to if the tab's image appears before or after the tab's text.
		/// </summary>
		[
		NotifyParentProperty(true),
		DefaultValue(TabImageAlignment.Leading),
		LocalizedDescription("LD_ContentTabItem_P_ImageAlignment"),
		LocalizedCategory("LC_Appearance")
		]
		public TabImageAlignment ImageAlignment
		{
			get { return (TabImageAlignment) GetValue(ImageAlignmentID, (int)TabImageAlignment.Leading); }
			set	{ SetValue(ImageAlignmentID, (int)value); }
		}


		/// <summary>
		/// Gets or sets the text that appears in the popup ToolTip when the user positions the mouse pointer over the image elementof the tab. 
		/// </summary>
		[
		LocalizedCategory("LC_Appearance"),
		DefaultValue(""),
		LocalizedDescription("LD_ContentTabItem_P_ImageAltText"),
		NotifyParentProperty(true)
		]
		public string ImageAltText
		{
			get {return GetValue(ImageAltTextID, string.Empty);}
			set {SetValue(ImageAltTextID, value);}
		}


		/// <summary>
		/// Gets or sets the URL of the image displayed on the tab.
		/// </summary>
		[
		DefaultValue(""),
		LocalizedCategory("LC_Appearance"),
		NotifyParentProperty(true),
		UrlProperty,
		Editor("Infragistics.Web.UI.Design.CollectionObjectUrlEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
		LocalizedDescription("LD_ContentTabItem_P_ImageUrl")
		]
		public string ImageUrl
		{
			get {return GetValue(ImageUrlID, string.Empty);}
			set {SetValue(ImageUrlID, value);}
		}

		/// <summary>
		/// Gets or sets the URL of an image that is displayed when the user hovers over the tab with the mouse.
		/// </summary>
		[
		DefaultValue(""),
		UrlProperty,
		NotifyParentProperty(true),
		LocalizedCategory("LC_Appearance"),
		LocalizedDescription("LD_ContentTabItem_P_HoverImageUrl"),
		Editor("Infragistics.Web.UI.Design.CollectionObjectUrlEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))
		]
		public string HoverImageUrl
		{
			get { return GetValue(HoverImageUrlID, string.Empty); }
			set { SetValue(HoverImageUrlID, value); }
		}

		/// <summary>
		/// Gets or sets the URL of an image displayed on a tab when the tab has focus and has been selected.
		/// </summary>
		[
		DefaultValue(""),
		NotifyParentProperty(true),
		LocalizedCategory("LC_Appearance"),
		LocalizedDescription("LD_ContentTabItem_P_SelectedImageUrl"),
		UrlProperty,
		Editor("Infragistics.Web.UI.Design.CollectionObjectUrlEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))
		]
		public string SelectedImageUrl
		{
			get { return GetValue(SelectedImageUrlID, string.Empty); }
			set { SetValue(SelectedImageUrlID, value); }
		}

		/// <summary>
		/// Gets or sets the URL of an image displayed on a tab that is not enabled.
		/// </summary>
		[
		DefaultValue(""),
		UrlProperty,
		NotifyParentProperty(true),
		LocalizedCategory("LC_Appearance"),
		LocalizedDescription("LD_ContentTabItem_P_DisabledImageUrl"),
		Editor("Infragistics.Web.UI.Design.CollectionObjectUrlEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))
		]
		public string DisabledImageUrl
		{
			get { return GetValue(DisabledImageUrlID, string.Empty); }
			set { SetValue(DisabledImageUrlID, value); }
		}

		/// <summary>
		/// Gets or set the URL of an image displayed on a tab that has focus but is not selected.
		/// </summary>
		[
		DefaultValue(""),
		UrlProperty,
		NotifyParentProperty(true),
		LocalizedCategory("LC_Appearance"),
		LocalizedDescription("LD_ContentTabItem_P_ActiveImageUrl"),
		Editor("Infragistics.Web.UI.Design.CollectionObjectUrlEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))
		]
		public string ActiveImageUrl
		{
			get { return GetValue(ActiveImageUrlID, string.Empty); }
			set { SetValue(ActiveImageUrlID, value); }
		}

		/// <summary>
		/// Gets or sets whether the tab loads its content <see cref="System.Web.UI.Control"/> on demand.
		/// </summary>
		[
		NotifyParentProperty(true),
		LocalizedDescription("LD_ContentTabItem_P_EnableLoadOnDemandUrl"),
		DefaultValue(DefaultableBoolean.NotSet),
		LocalizedCategory("LC_Behavior")
		]
		public DefaultableBoolean EnableLoadOnDemandUrl
		{
			get { return (DefaultableBoolean)GetValue(EnableLoadOnDemandUrlID, (int)DefaultableBoolean.NotSet); }
			set { SetValue(EnableLoadOnDemandUrlID, (int)value); }
		}

		/// <summary>
		/// Gets the CSS classes applied to this individual tab.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedDescription("LD_ContentTabItem_P_TabCssClasses")]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LC_Appearance")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TabItemCssClasses TabCssClasses
		{
			get
			{
				// Created on first access so an untouched tab carries no class collection, which
				// keeps ShouldSerializeTabCssClasses false.
				if (null == this._tabCssClasses)
				{
					this._tabCssClasses = new TabItemCssClasses(this, null);
				}
				return this._tabCssClasses;
			}
		}

		/// <summary>
		/// Returns whether any of the properties have been set to non-default values.
		/// </summary>
		/// <returns>A Boolean value indicating whether any of the properties have been set to non-default values.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTabCssClasses()
		{
			// Checks the field directly instead of the property so the check does not create the
			// collection.
			return null != this._tabCssClasses && !this._tabCssClasses.IsEmpty;
		}

		/// <summary>
		/// Resets all the properties of the object. 
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTabCssClasses()
		{
			// Skips Reset when nothing was created or set, avoiding building the collection only
			// to clear it.
			if (this.ShouldSerializeTabCssClasses())
			{
				this.TabCssClasses.Reset();
			}
		}

		#endregion // Appearance

		#region Methods

		/// <summary>
		/// Gives code in this assembly access to string values by key without going through the
		/// typed properties.
		/// </summary>
		internal string GetSubValue(string id)
		{
			return base.GetValue(id, string.Empty);
		}

		internal void SetSubValue(string id, string val)
		{
			base.SetValue(id, val);
		}

		#endregion Methods

		#region Base Class Overrides

		/// <summary>
		/// Loads viewstate stored in the passed object.
		/// </summary>
		/// <param name="state"></param>
		protected override void LoadViewState(object state)
		{
			// Captured before the base load so the change made by view state can be detected
			// afterwards.
			string initVal = this.UserControlUrl;
			base.LoadViewState(state);

			// Rebuilds the content template only when the loaded UserControlUrl differs from the
			// value held before view state was applied; the comparison ignores case, so "~/A.ascx"
			// and "~/a.ascx" count as the same URL and cause no rebuild. Content already marked
			// modified is left as it is.
			if (_isContentModified || initVal.ToLowerInvariant().Equals(this.UserControlUrl.ToLowerInvariant()))
			{
				return;
			}

			// A tab that is not yet owned by a WebTab has nobody to build its template, so the URL
			// change is only stored.
			WebTab wt = this.ControlMain as WebTab;

			if(wt == null)
			{
				return;
			}

			// WebTab.InstantiateTemplates reads _itemToInstantiate to pick the single tab to
			// build, so the field is set just before the call and cleared right after; leaving it
			// set would point later calls at this tab.
			wt._itemToInstantiate = this;
			wt.InstantiateTemplates();
			wt._itemToInstantiate = null;

		}

		#endregion Base Class Overrides

	}
	#endregion ContentTabItem

	#region TabItemCollection

	/// <summary>
	/// Represents a collection of <see cref="ContentTabItem"/> objects.
	/// </summary>
	public class TabItemCollection : LayoutPaneCollection
	{
		internal WebTab WebTab
		{
			get
			{
				return this.ControlMain as WebTab;
			}
		}

		/// <summary>
		/// Creates a new <see cref="ContentTabItem"/> object and adds it to the collection.
		/// </summary>
		/// <returns>The finshed tab item.</returns>
		public ContentTabItem Add()
		{
			// CreateLayoutPane is expected to return a ContentTabItem; any other pane type makes
			// this cast throw.
			ContentTabItem tabItem = (ContentTabItem) CreateLayoutPane();
			Add(tabItem);

			return tabItem;
		}

		/// <summary>
		/// Adds a <see cref="ContentTabItem"/> object to the collection.
		/// </summary>
		/// <param name="tabItem">The <see cref="ContentTabItem"/> object to add to the collection.</param>
		public void Add(ContentTabItem tabItem)
		{
			// The tab must be in the collection before its template is built, since
			// InstantiateTemplates works on the owning WebTab's items.
			InternalAdd(tabItem);
			FixTemplate(tabItem);
		}

		/// <summary>
		/// Inserts a <see cref="ContentTabItem"/> object into the collection.
		/// </summary>
		/// <param name="index">The zero-based index in the array at which to insert the tab.</param>
		/// <param name="tabItem">The <see cref="ContentTabItem"/> object to insert into the collection.</param>
		public void Insert(int index, ContentTabItem tabItem)
		{
			// Insertion happens first for the same reason as in Add.
			InternalInsert(index, tabItem);
			FixTemplate(tabItem);
		}

		/// <summary>
		/// Removes the specified <see cref="ContentTabItem"/> object from the collection.
		/// </summary>
		/// <param name="tabItem">The <see cref="ContentTabItem"/> object to remove.</param>
		new public void Remove(ContentTabItem tabItem)
		{
			base.Remove(tabItem);
		}

		private void FixTemplate(ContentTabItem tab)
		{
			WebTab wt = WebTab;
			
			// Tabs added before the collection belongs to a WebTab get no template here.
			if (wt != null) 
			{
				// Same set, call, clear order as in LoadViewState: the field names the one tab
				// InstantiateTemplates should prepare, and it must be null again afterwards.
				wt._itemToInstantiate = tab;
				
				wt.InstantiateTemplates();
				
				wt._itemToInstantiate = null;			
			}
		}

		/// <summary>
		/// Gets the index of a specific item in the collection.
		/// </summary>
		/// <param name="tabItem">The object for which to get the index from the collection.</param>
		/// <returns>The zero-based index of the specified object.  If the object is not found, the value will be -1.</returns>
		public int IndexOf(ContentTabItem tabItem)
		{
			return base.IndexOf(tabItem);
		}

		/// <summary>
		/// Returns a Boolean value indicating whether the collection contains the specified tab item.
		/// </summary>
		/// <param name="tabItem">The object to locate in the collection.</param>
		/// <returns>A Boolean indicating whether the object was found in the collection.</returns>
		public bool Contains(ContentTabItem tabItem)
		{
			return base.Contains(tabItem);
		}

		/// <summary>
		/// Gets a specified object in the collection.
		/// </summary>
		public new ContentTabItem this[int index]
		{
			// The cast throws if the slot holds a pane that is not a ContentTabItem.
			get { return (ContentTabItem) base[index]; }
			set { base[index] = value; }
		}

		/// <summary>
		/// Find a specified object in the tab collection.
		/// </summary>
		/// <param name="key">The key of the object.</param>
		/// <returns>The <see cref="ContentTabItem"/> object that has the specified key.</returns>
		public ContentTabItem FindTabFromKey(string key)
		{
			// A null or empty key always returns null, even if some tab has an empty Key.
			if (!string.IsNullOrEmpty(key))
			{
				foreach (ContentTabItem tab in this)
				{
					// Ordinal, case-sensitive comparison; the first matching tab in collection
					// order wins when keys repeat.
					if (tab.Key.Equals(key))
						return tab;
				}
			}
			return null;
		}
	}
	#endregion TabItemCollection
}
