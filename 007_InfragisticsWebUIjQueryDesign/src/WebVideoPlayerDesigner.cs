/*
 * Gives the WebVideoPlayer control its design-time behaviour: a designer that checks the component
 * type, adds smart-tag properties and actions, and opens item-collection editors inside one undo
 * transaction, plus six adapter classes that each expose one of the player's item collections
 * through IProvideCollectionInfo. A smart-tag click reaches OnEditItemsClick, which hands the
 * component to a ComponentEditorBase built for the sources command. InvokeDesignerEditor filters
 * the command, stores the chosen source collection in _sources and wraps the dialog in a
 * transaction. InstantiateEditor then reads and clears _sources, so the two calls share that field
 * and must happen in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.DisplayControls;
using Infragistics.Web.UI.jQuery.Design.Resources;

namespace Infragistics.Web.UI.jQuery.Design
{
	/// <summary>
	/// Designer for WebVideoPlayer that also acts as its own collection-info and designer-UI
	/// provider; the editor-building code picks a separate info class per collection command.
	/// </summary>
	public class WebVideoPlayerDesigner : DesignerBase, IProvideCollectionInfo, IProvideDesignerUIInfo
	{
		/// <summary>
		/// Typed copy of the designed component, set in Initialize; it stays null until Initialize
		/// has run.
		/// </summary>
		WebVideoPlayer _webVideoPlayer;
		/// <summary>
		/// Source collection chosen by InvokeDesignerEditor and consumed by the next
		/// InstantiateEditor call, which resets it to null.
		/// </summary>
		VideoPlayerSourceCollection _sources;
		/// <summary>
		/// Collection served by this class's own IProvideCollectionInfo members; it is changed only
		/// through CurrentRootItem.
		/// </summary>
		ClientObjectCollection _currentRootItem;
		/// <summary>
		/// Label of the most recently built collection editor, returned by Caption; null before the
		/// first editor is built.
		/// </summary>
		string _captionText;
		
		public WebVideoPlayer VideoPlayer
		{
			get { return _webVideoPlayer; }
		}

		/// <summary>
		/// Rejects any component that is not a WebVideoPlayer before the base designer is
		/// initialized, so the base never holds a component of the wrong type.
		/// </summary>
		public override void Initialize(IComponent component) 
		{
			_webVideoPlayer = component as WebVideoPlayer;

			if (_webVideoPlayer == null)
			{
				string message = SR.GetString("LS_Designer_ComponentException");
				// Falls back to English text when the localized message is missing or has no {0}
				// placeholder, so the Format call below always has a slot to fill.
				if (message == null || message.IndexOf("{0}") < 0)
				{
					// Not using localization text, set default English text
					message = @"Initialize designer: component must be an instance of {0} control";
				}
				// With the fallback text this yields "Initialize designer: component must be an
				// instance of WebVideoPlayer control"; invariant culture keeps the formatting
				// independent of the IDE locale.
				message = string.Format(System.Globalization.CultureInfo.InvariantCulture, message, "WebVideoPlayer");

				throw new ArgumentException(message, "component");
			}

			// Base initialization runs only after the type check has passed.
			base.Initialize(component);
		}

        #region Smart Tags
        /// <summary>
        /// Add Custom Designer Verb using DesignerAction
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
			// Builds a new collection on every read, base lists first, so the player's own items
			// always come after the inherited ones.
			get
			{
				DesignerActionListCollection actionLists = new DesignerActionListCollection();
				actionLists.AddRange(base.ActionLists);
				actionLists.Add(new WebVideoPlayerDesignerActionList(this));
				return actionLists;
			}
        }

        /// <summary>
        /// Smart-tag list whose items refer to its members by name: each property or method item's
        /// name string must match a public member below, or the item cannot be bound.
        /// </summary>
        internal class WebVideoPlayerDesignerActionList : DesignerActionList
        {
            private WebVideoPlayerDesigner _designer;

            public WebVideoPlayerDesignerActionList(WebVideoPlayerDesigner designer)
                : base(designer.Component)
            {
                _designer = designer;
            }

            /// <summary>
            /// Returns five property items sharing one category, followed by three method items for
            /// editing sources, adding script files and the about box.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();
                // Localized category name shared by all five property items.
                string category = SR.GetString("SmartTag_Category_Properties");


				items.Add(new DesignerActionPropertyItem("Width", SR.GetString("VP_Width"), category, SR.GetString("SmartTag_VP_Width_Description")));
				items.Add(new DesignerActionPropertyItem("Height", SR.GetString("VP_Height"), category, SR.GetString("SmartTag_VP_Height_Description")));
				items.Add(new DesignerActionPropertyItem("Title", SR.GetString("Title"), category, SR.GetString("SmartTag_VP_Title_Description")));
				items.Add(new DesignerActionPropertyItem("PosterUrl", SR.GetString("PosterUrl"), category, SR.GetString("SmartTag_VP_PosterUrl_Description")));
				items.Add(new DesignerActionPropertyItem("AutoPlay", SR.GetString("AutoPlay"), category, SR.GetString("SmartTag_VP_AutoPlay_Description")));

				// The method names are passed as strings and resolved against this list, so
				// renaming OnEditItemsClick or AddScripts requires changing these strings too.
				items.Add(new DesignerActionMethodItem(this, "OnEditItemsClick", SR.GetString("EditSources"), "Description Text", SR.GetString ("VideoPlayer_EditSources_Category")));
				items.Add(new DesignerActionMethodItem(this, "AddScripts", SR.GetString("AddFilesText"), "Description Text", SR.GetString("Wrapper_RemoveIGFiles_Category")));
				// The about item is added without a category argument, unlike the two method items
				// before it.
				items.Add(new DesignerActionMethodItem(this, "ShowAboutBox", DesignerStrings.SmartTag_About, "Description Text"));
                return items;
            }

            #region Designer Action Properties
            /// <summary>
            /// Reads and writes go through the component's PropertyDescriptor rather than a typed
            /// reference, so the design host is notified of the change as it would be from the
            /// property grid.
            /// </summary>
            public System.Web.UI.WebControls.Unit Width
            {
                get
                {
                    PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["Width"];
                    // The cast assumes the component's Width property holds a Unit value.
                    return (System.Web.UI.WebControls.Unit)disc.GetValue(Component);
                }
                set
                {
                    PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["Width"];
                    disc.SetValue(Component, value);
                }
            }
            /// <summary>
            /// Same descriptor-based access as Width, applied to the Height property.
            /// </summary>
            public System.Web.UI.WebControls.Unit Height
            {
                get
                {
                    PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["Height"];
                    return (System.Web.UI.WebControls.Unit)disc.GetValue(Component);
                }
                set
                {
                    PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["Height"];
                    disc.SetValue(Component, value);
                }
            }
            
			/// <summary>
			/// Forwards to the component's AutoPlay property through its descriptor; the getter
			/// unboxes the value as bool.
			/// </summary>
			public bool AutoPlay
			{
				get
				{
					PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["AutoPlay"];
					return (bool)disc.GetValue(Component);
				}
				set
				{
					PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["AutoPlay"];
					disc.SetValue(Component, value);

				}

			}

			/// <summary>
			/// Descriptor-based access to the Title property; the getter casts the stored value to
			/// string.
			/// </summary>
			public string Title
			{
				get
				{
					PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["Title"];
					return (string)disc.GetValue(Component);
				}
				set
				{
					PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["Title"];
					disc.SetValue(Component, value);

				}

			}
			/// <summary>
			/// Descriptor-based access to the PosterUrl property, handled the same way as Title.
			/// </summary>
			public string PosterUrl
			{
				get
				{
					PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["PosterUrl"];
					return (string)disc.GetValue(Component);
				}
				set
				{
					PropertyDescriptor disc = TypeDescriptor.GetProperties(Component)["PosterUrl"];
					disc.SetValue(Component, value);

				}
			}
			#endregion

			#region Action Methods
			/// <summary>
			/// Passes this list as the sender and null event arguments to the designer.
			/// </summary>
			public void	ShowAboutBox()
			{
				_designer.ShowAboutBox(this,null);
			}
			/// <summary>
			/// Target of the "OnEditItemsClick" smart-tag item; it forwards to the designer's
			/// override of the same name.
			/// </summary>
			public void OnEditItemsClick()
			{
				_designer.OnEditItemsClick(this, null);
			}
			
			/// <summary>
			/// Target of the "AddScripts" smart-tag item; it delegates script creation to the
			/// designer's CreateScriptBlocks.
			/// </summary>
			public void AddScripts()
			{
				_designer.CreateScriptBlocks();
			}
			/// <summary>
			/// Delegates to the designer's RemoveScriptBlocks.
			/// </summary>
			public void RemoveScripts()
			{
				_designer.RemoveScriptBlocks();
			}
			#endregion

        }

        /// <summary>
        /// Opens the sources editor by handing the component to a ComponentEditorBase created for
        /// the EditSourcesCollection command.
        /// </summary>
        protected override void OnEditItemsClick(object sender, EventArgs e)
        {
			ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditSourcesCollection);
			editor.EditComponent(this.Component);
        }
		
        #endregion
        #region IDesignerEditor
        /// <summary>
        /// Returns true at once, doing nothing, for commands outside the collection list; it
        /// returns false when the change is vetoed or the dialog is cancelled, and true after the
        /// transaction commits.
        /// </summary>
        public override bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
			// Only the seven collection-editing commands go on; any other command leaves the
			// component untouched.
			switch (command)
			{
				case ComponentEditorCommand.EditItemCollection:
				case ComponentEditorCommand.EditSourcesCollection:
				case ComponentEditorCommand.EditRelatedVideosCollection:
				case ComponentEditorCommand.EditBannersCollection:
				case ComponentEditorCommand.EditBookmarksCollection:
				case ComponentEditorCommand.EditLinkedSourcesCollection:
				case ComponentEditorCommand.EditEmbeddedCommercialsCollection:
					break;
				default:
					return true;
			}

            // EditItemCollection always edits the player's own Sources collection.
            if (command == ComponentEditorCommand.EditItemCollection)
            {
                _sources = _webVideoPlayer.Sources;
            }

			// EditSourcesCollection prefers the first collection of the supplied info object,
			// which is expected to be a SourceCollectionDesignerInfo, and falls back to Sources
			// without one; other commands leave _sources as it was.
			if (command == ComponentEditorCommand.EditSourcesCollection)
            {
				if (info != null)
				_sources = (info as SourceCollectionDesignerInfo).GetCollections()[0] as VideoPlayerSourceCollection;
				else
                _sources = _webVideoPlayer.Sources;
            }


			
            #region Set undo/redo transaction

            // The transaction groups everything the dialog changes into one undo step named "Edit
            // Items Collection".
            IDesignerHost host = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));
            using (DesignerTransaction transaction = host.CreateTransaction("Edit Items Collection"))
            {
                // Raise designer notification ComponentChanging before we make any modifications
                try
                {
                    // Announces the change before anything is modified, so source-control checkout
                    // and undo can act first.
                    this.RaiseComponentChanging(null);
                }
                catch (CheckoutException checkoutException)
                {
                    // Only the Canceled checkout result cancels the transaction, but every
                    // checkout exception ends the edit with false.
                    if (checkoutException == CheckoutException.Canceled)
                    {
                        transaction.Cancel();
                    }
                    return false;
                }

                // Show our collection editor
                if (!this.DisplayDesignerForm(command, info))
                {
                    // Dialog cancelled, raise ComponentChanged to notify transaction end
                    this.RaiseComponentChanged(null, null, null);
                    // Cancelling after RaiseComponentChanged rolls back whatever the dialog did
                    // before it was closed.
                    transaction.Cancel();
                    return false;
                }

                // Update design-time HTML
                ((IDesignerBase)this).ApplyChanges();
                // The commit happens only after ApplyChanges has returned, so the refreshed state
                // belongs to the same undo step.
                transaction.Commit();
            }
            #endregion
			// Also reached for the commands that the switch let through.
			return true;
        }


        #endregion

        #region IProvideCollectionInfo
		/// <summary>
		/// Backing for the designer's own collection-info members; those members read
		/// CurrentRootItem without checking it for null.
		/// </summary>
		internal ClientObjectCollection CurrentRootItem
        {
            get { return _currentRootItem; }
            set { _currentRootItem = value; }
        }
        /// <summary>
        /// Returns CurrentRootItem as it is, including null when it was never set.
        /// </summary>
        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            return CurrentRootItem;
        }
        string IProvideCollectionInfo.GetItemText(object item)
        {
			// Sources show as "Source" and anything else as "Item", without the index that the
			// adapter classes add.
			if (item is VideoPlayerSource) { return "Source"; }

			return "Item";
        }
        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
        }
        /// <summary>
        /// Accepts only a VideoPlayerSourceCollection: it appends a new empty source, refreshes the
        /// design surface and returns the new item; for any other argument it returns null and
        /// changes nothing.
        /// </summary>
        object IProvideCollectionInfo.AddItem(object items)
        {
			if (items is VideoPlayerSourceCollection)
			{
				VideoPlayerSource child = new VideoPlayerSource();
				((VideoPlayerSourceCollection)items).Add(child);
				UpdateDesignTimeHtml();
				return child;
			}
			else
				return null;
        }
        void IProvideCollectionInfo.RemoveItem(object item)
        {
            // Looks up the item's position in CurrentRootItem and then removes it by index before
            // refreshing the design surface.
            int index = CurrentRootItem.IndexOf(((ClientObjectBase)item));
            CurrentRootItem.RemoveAt(index);
            UpdateDesignTimeHtml();
        }
        int IProvideCollectionInfo.GetCollectionCount()
        {
            // Always reports exactly one collection, which matches the single entry GetCollections
            // returns.
            return 1;
        }
        /// <summary>
        /// Wraps CurrentRootItem in a one-element list.
        /// </summary>
        ArrayList IProvideCollectionInfo.GetCollections()
        {
            ArrayList lists = new ArrayList(1);
            lists.Add(CurrentRootItem);
            return lists;
        }

        /// <summary>
        /// The designer's own collection view accepts any state; only the source adapter below asks
        /// the user.
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "Source";
        }


        #endregion       

        #region IProvideDesignerUIInfo
        /// <summary>
        /// Key, Size and Location return empty values, so this provider supplies no key, size or
        /// position for the editor UI.
        /// </summary>
        public string Key
        {
            get { return ""; }
        }

        public Size Size
        {
            get { return Size.Empty; }
        }

        public Point Location
        {
            get { return Point.Empty; }
        }

		/// <summary>
		/// Reflects the label set by the last InstantiateEditor call.
		/// </summary>
		public string Caption
		{
			get { return _captionText; }
		}
        /// <summary>
        /// Fixed component name reported to the editor UI regardless of the actual control ID.
        /// </summary>
        string IProvideDesignerUIInfo.ComponentName
        {
            get { return "WebVideoPlayer"; }
        }

        /// <summary>
        /// Chooses an adapter class by command, wraps it in an ItemCollectionEditor, and gives the
        /// editor's TextLabelProperty and Caption the same label; any other command returns null.
        /// </summary>
        DesignerUserControlBase IProvideDesignerUIInfo.InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
        {
            if (command == ComponentEditorCommand.EditItemCollection ||
				command == ComponentEditorCommand.EditSourcesCollection)   
            {
				// Uses the collection that InvokeDesignerEditor stored, then clears _sources so a
				// later editor cannot pick up a stale collection.
				ItemCollectionEditor editor = new ItemCollectionEditor((IProvideCollectionInfo)new SourceCollectionDesignerInfo(VideoPlayer,_sources,this));
                _sources = null;
				editor.TextLabelProperty = "Source";

				_captionText = "Source";

                return editor;
            }
            else if (command == ComponentEditorCommand.EditBannersCollection)
            {
                // The banner editor reads its collection straight from the player each time rather
                // than through a stored field.
                ItemCollectionEditor editor = new ItemCollectionEditor((IProvideCollectionInfo)new BannerCollectionDesignerInfo(VideoPlayer, VideoPlayer.Banners, this));
                editor.TextLabelProperty = "Banner";
				_captionText = "Banner";
                return editor;
            }
            else if (command == ComponentEditorCommand.EditBookmarksCollection)
            {
                // Bookmarks come directly from the player's Bookmarks collection.
                ItemCollectionEditor editor = new ItemCollectionEditor((IProvideCollectionInfo)new BookmarkCollectionDesignerInfo(VideoPlayer, VideoPlayer.Bookmarks, this));
                editor.TextLabelProperty = "Bookmark";
				_captionText = "Bookmark";
                return editor;
            }
            else if (command == ComponentEditorCommand.EditRelatedVideosCollection)
            {
                // Related videos come directly from the player's RelatedVideos collection.
                ItemCollectionEditor editor = new ItemCollectionEditor((IProvideCollectionInfo)new RelatedVideoCollectionDesignerInfo(VideoPlayer, VideoPlayer.RelatedVideos, this));
                editor.TextLabelProperty = "RelatedVideo";
				_captionText = "RelatedVideo";
                return editor;
            }
            else if (command == ComponentEditorCommand.EditEmbeddedCommercialsCollection)
            {
                // Embedded commercials are nested under the player's Commercials object.
                ItemCollectionEditor editor = new ItemCollectionEditor((IProvideCollectionInfo)new EmbeddedCommercialCollectionDesignerInfo(VideoPlayer, VideoPlayer.Commercials.EmbeddedCommercials, this));
                editor.TextLabelProperty = "EmbeddedCommercial";
				_captionText = "EmbeddedCommercial";
                return editor;
            }
            else if (command == ComponentEditorCommand.EditLinkedSourcesCollection)
            {
                // The linked-sources command edits the LinkedCommercials collection under
                // Commercials.
                ItemCollectionEditor editor = new ItemCollectionEditor((IProvideCollectionInfo)new LinkedSourceCollectionDesignerInfo(VideoPlayer, VideoPlayer.Commercials.LinkedCommercials, this));
                editor.TextLabelProperty = "LinkedSource";
				_captionText = "LinkedSource";
                return editor;
            }
            else
                return null;
        }
        #endregion

		/// <summary>
		/// Adds the path of the minified client script for the player to the list the base designer
		/// registers.
		/// </summary>
		protected override void RegisterScripts(List<string> scripts)
		{
			scripts.Add("js/min/ig.ui.videoplayer.min.js");             
		}

	}

	#region EditorClasses
	/// <summary>
	/// Adapts the player's source collection to IProvideCollectionInfo for the
	/// ItemCollectionEditor, numbering items by position and asking the user before accepting
	/// sources that have no URL.
	/// </summary>
	public class SourceCollectionDesignerInfo : IProvideCollectionInfo
	{
		/// <summary>
		/// The edited collection; every member below works on it directly, so edits take effect on
		/// the player's collection at once.
		/// </summary>
		VideoPlayerSourceCollection _sources;
		/// <summary>
		/// Player passed to the constructor; it is used only while attaching the collection.
		/// </summary>
		WebVideoPlayer _videoPlayer;
		/// <summary>
		/// Designer used to refresh the design surface after a removal.
		/// </summary>
		WebVideoPlayerDesigner _designer;

		/// <summary>
		/// Attaches the collection to the player only when it has no owning control yet; an
		/// existing owner is kept.
		/// </summary>
		public SourceCollectionDesignerInfo(WebVideoPlayer videoPlayer,VideoPlayerSourceCollection sources, WebVideoPlayerDesigner designer)
		{
			_sources = sources;
			if (_sources.Control == null)
				((ClientObjectCollection)_sources).Control = videoPlayer;
			_videoPlayer = videoPlayer;
			_designer = designer;
		}
	
        #region IProvideCollectionInfo
        public IEnumerable GetRootItems()
        {
			return _sources;
        }

        /// <summary>
        /// Localized "Source" plus the item's zero-based position, so the third source reads
        /// "Source 2".
        /// </summary>
        public string GetItemText(object item)
        {
            VideoPlayerSource source = item as VideoPlayerSource;
            int idx = _sources.IndexOf(source);
            return SR.GetString ("Source") + " " + idx;
        }

        /// <summary>
        /// Item names are derived from position, so any text set here is ignored.
        /// </summary>
        public void SetItemText(object item, string text)
        {
        }

        /// <summary>
        /// Ignores its argument and appends a new empty source at the end; unlike RemoveItem it
        /// does not refresh the design surface.
        /// </summary>
        public object AddItem(object items)
        {
			VideoPlayerSource source = new VideoPlayerSource();
			_sources.Add(source);
			return source;
        }

        /// <summary>
        /// Removes the item only when it is a VideoPlayerSource, but refreshes the design surface
        /// in either case.
        /// </summary>
        public void RemoveItem(object item)
        {
            VideoPlayerSource source = item as VideoPlayerSource;
            if (source != null)
            {
                _sources.Remove(source);
            }
			_designer.UpdateDesignTimeHtml();
        }
        
		/// <summary>
		/// One collection, matching the single entry GetCollections returns.
		/// </summary>
		public int GetCollectionCount()
		{
			return 1;
		}

		/// <summary>
		/// Goes through the interface's GetRootItems, so the single entry is the same collection
		/// object.
		/// </summary>
		public ArrayList GetCollections() 
		{ 
			ArrayList lists = new ArrayList(1);
			lists.Add(((IProvideCollectionInfo)this).GetRootItems());
			return lists;
		}

        /// <summary>
        /// Counts sources whose Source is null or empty and, if any exist, asks a Yes/No question;
        /// for example two blank sources out of five give emptyCount 2, and answering No returns
        /// false so the edit is not accepted.
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
			int emptyCount = 0;
			foreach (VideoPlayerSource source in _sources)
			{
				if (string.IsNullOrEmpty(source.Source))
					emptyCount++;
			}
			if (emptyCount > 0)
			{
				// The message is built from the localized text together with the count of empty
				// sources, and the box has no caption.
				DialogResult result = MessageBox.Show(string.Format(SR.GetString("OneOrMoreEmptySources", emptyCount)), null, MessageBoxButtons.YesNo);
				if (result == DialogResult.No)
					return false;
				else
					return true;
			}
            return true;
        }

        /// <summary>
        /// Fixed label, matching the TextLabelProperty that InstantiateEditor sets for sources.
        /// </summary>
        string IProvideCollectionInfo.GetTextLabelProperty()
        {
			return "Source";
        }
        #endregion
	}
	
	/// <summary>
	/// Same adapter as the source class but for banners; its Validate accepts every state without
	/// asking.
	/// </summary>
	public class BannerCollectionDesignerInfo : IProvideCollectionInfo
   	{
		VideoPlayerBannerCollection _banners;
		WebVideoPlayer _videoPlayer;
		WebVideoPlayerDesigner _designer;

        public BannerCollectionDesignerInfo (WebVideoPlayer videoPlayer, VideoPlayerBannerCollection banners, WebVideoPlayerDesigner designer)
        {
           _banners = banners;
		   if (_banners.Control == null)
				((ClientObjectCollection)_banners).Control = videoPlayer;
		   _videoPlayer = videoPlayer;
			_designer = designer;
        }
	
        #region IProvideCollectionInfo
        public IEnumerable GetRootItems()
        {
			return _banners;
        }

        /// <summary>
        /// Localized "Banner" followed by the item's zero-based index.
        /// </summary>
        public string GetItemText(object item)
        {
            VideoPlayerBanner banner = item as VideoPlayerBanner;
            int idx = _banners.IndexOf(banner);
            return SR.GetString("Banner") + " " + idx;
        }

        public void SetItemText(object item, string text)
        {
        }

        /// <summary>
        /// Appends a new empty banner at the end and returns it, without refreshing the design
        /// surface.
        /// </summary>
        public object AddItem(object items)
        {
			VideoPlayerBanner banner = new VideoPlayerBanner();
			_banners.Add(banner);
			return banner;
        }

        /// <summary>
        /// Removes only items of the banner type and always refreshes the design surface.
        /// </summary>
        public void RemoveItem(object item)
        {
            VideoPlayerBanner banner = item as VideoPlayerBanner;
            if (banner != null)
            {
                _banners.Remove(banner);
            }
			_designer.UpdateDesignTimeHtml();
        }
        
		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections() 
		{ 
			ArrayList lists = new ArrayList(1);
			lists.Add(((IProvideCollectionInfo)this).GetRootItems());
			return lists;
		}

        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
			return "Banner";
        }
        #endregion
	}

	/// <summary>
	/// Bookmark adapter with the same structure; it attaches the collection to the player only when
	/// no owner is set.
	/// </summary>
	public class BookmarkCollectionDesignerInfo : IProvideCollectionInfo
   	{
		VideoPlayerBookmarkCollection _bookmarks;
		WebVideoPlayer _videoPlayer;
		WebVideoPlayerDesigner _designer;

       	public BookmarkCollectionDesignerInfo (WebVideoPlayer videoPlayer, VideoPlayerBookmarkCollection bookmarks, WebVideoPlayerDesigner designer)
        {
           _bookmarks = bookmarks;
		   if (_bookmarks.Control == null)
				((ClientObjectCollection)_bookmarks).Control = videoPlayer;
		   _videoPlayer = videoPlayer;
			_designer = designer;

        }
	
        #region IProvideCollectionInfo
        public IEnumerable GetRootItems()
        {
			return _bookmarks;
        }

        /// <summary>
        /// Bookmarks are named by localized "Bookmark" and zero-based position.
        /// </summary>
        public string GetItemText(object item)
        {
            VideoPlayerBookmark bookmark = item as VideoPlayerBookmark;
            int idx = _bookmarks.IndexOf(bookmark);
            return SR.GetString("Bookmark") + " " + idx;
        }

        public void SetItemText(object item, string text)
        {
        }

        public object AddItem(object items)
        {
			VideoPlayerBookmark bookmark = new VideoPlayerBookmark();
			_bookmarks.Add(bookmark);
			return bookmark;
        }

        /// <summary>
        /// Non-bookmark items are skipped, but the design surface is still refreshed.
        /// </summary>
        public void RemoveItem(object item)
        {
            VideoPlayerBookmark bookmark = item as VideoPlayerBookmark;
            if (bookmark != null)
            {
                _bookmarks.Remove(bookmark);
            }
			_designer.UpdateDesignTimeHtml();
        }
        
		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections() 
		{ 
			ArrayList lists = new ArrayList(1);
			lists.Add(((IProvideCollectionInfo)this).GetRootItems());
			return lists;
		}

        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
			return "Bookmark";
        }
        #endregion
	}

	/// <summary>
	/// Related-video adapter; its label here is "Related Video" with a space, while
	/// InstantiateEditor sets "RelatedVideo" on the editor.
	/// </summary>
	public class RelatedVideoCollectionDesignerInfo : IProvideCollectionInfo
   	{
		VideoPlayerRelatedVideoCollection _relatedVideos;
		WebVideoPlayer _videoPlayer;
		WebVideoPlayerDesigner _designer;

        public RelatedVideoCollectionDesignerInfo (WebVideoPlayer videoPlayer, VideoPlayerRelatedVideoCollection relatedVideos, WebVideoPlayerDesigner designer)
        {
           _relatedVideos = relatedVideos;
		   if (_relatedVideos.Control == null)
				((ClientObjectCollection)_relatedVideos).Control = videoPlayer;
		   _videoPlayer = videoPlayer;
			_designer = designer;

        }
	
        #region IProvideCollectionInfo
        public IEnumerable GetRootItems()
        {
			return _relatedVideos;
        }

        /// <summary>
        /// Localized "RelatedVideo" followed by the item's zero-based position.
        /// </summary>
        public string GetItemText(object item)
        {
            VideoPlayerRelatedVideo relatedVideo = item as VideoPlayerRelatedVideo;
            int idx = _relatedVideos.IndexOf(relatedVideo);
            return SR.GetString("RelatedVideo") + " " + idx;
        }

        public void SetItemText(object item, string text)
        {
        }

        public object AddItem(object items)
        {
			VideoPlayerRelatedVideo relatedVideo = new VideoPlayerRelatedVideo();
			_relatedVideos.Add(relatedVideo);
			return relatedVideo;
        }

        public void RemoveItem(object item)
        {
            VideoPlayerRelatedVideo relatedVideo = item as VideoPlayerRelatedVideo;
            if (relatedVideo != null)
            {
                _relatedVideos.Remove(relatedVideo);
            }
			_designer.UpdateDesignTimeHtml();
        }
        
		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections() 
		{ 
			ArrayList lists = new ArrayList(1);
			lists.Add(((IProvideCollectionInfo)this).GetRootItems());
			return lists;
		}

        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
			return "Related Video";
        }
        #endregion
	}


	/// <summary>
	/// Adapter for the embedded commercials nested under the player's Commercials object.
	/// </summary>
	public class EmbeddedCommercialCollectionDesignerInfo : IProvideCollectionInfo
   	{
		VideoPlayerEmbeddedCommercialCollection _embeddedCommercials;
		WebVideoPlayer _videoPlayer;
		WebVideoPlayerDesigner _designer;

       	public EmbeddedCommercialCollectionDesignerInfo (WebVideoPlayer videoPlayer, VideoPlayerEmbeddedCommercialCollection embeddedCommercials, WebVideoPlayerDesigner designer)
        {
           _embeddedCommercials = embeddedCommercials;
		   if (_embeddedCommercials.Control == null)
				((ClientObjectCollection)_embeddedCommercials).Control = videoPlayer;
		   _videoPlayer = videoPlayer;
			_designer = designer;

        }
	
        #region IProvideCollectionInfo
        public IEnumerable GetRootItems()
        {
			return _embeddedCommercials;
        }

        /// <summary>
        /// Named by localized "EmbeddedCommercial" and zero-based index.
        /// </summary>
        public string GetItemText(object item)
        {
            VideoPlayerEmbeddedCommercial embeddedCommercial = item as VideoPlayerEmbeddedCommercial;
            int idx = _embeddedCommercials.IndexOf(embeddedCommercial);
            return SR.GetString("EmbeddedCommercial") + " " + idx;
        }

        public void SetItemText(object item, string text)
        {
        }

        /// <summary>
        /// Appends a new embedded commercial at the end of the collection and returns it.
        /// </summary>
        public object AddItem(object items)
        {
			VideoPlayerEmbeddedCommercial embeddedCommercial = new VideoPlayerEmbeddedCommercial();
			_embeddedCommercials.Add(embeddedCommercial);
			return embeddedCommercial;
        }

        public void RemoveItem(object item)
        {
            VideoPlayerEmbeddedCommercial embeddedCommercial = item as VideoPlayerEmbeddedCommercial;
            if (embeddedCommercial != null)
            {
                _embeddedCommercials.Remove(embeddedCommercial);
            }
			_designer.UpdateDesignTimeHtml();
        }
        
		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections() 
		{ 
			ArrayList lists = new ArrayList(1);
			lists.Add(((IProvideCollectionInfo)this).GetRootItems());
			return lists;
		}

        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
			return "Embedded Commercial";
        }
        #endregion
	}


	/// <summary>
	/// Adapter for the linked-source collection that InstantiateEditor takes from
	/// Commercials.LinkedCommercials.
	/// </summary>
	public class LinkedSourceCollectionDesignerInfo : IProvideCollectionInfo
   	{
		VideoPlayerLinkedSourceCollection _linkedSources;
		WebVideoPlayer _videoPlayer;
		WebVideoPlayerDesigner _designer;

       	public LinkedSourceCollectionDesignerInfo (WebVideoPlayer videoPlayer, VideoPlayerLinkedSourceCollection linkedSources, WebVideoPlayerDesigner designer)
        {
           _linkedSources = linkedSources;
		   if (_linkedSources.Control == null)
				((ClientObjectCollection)_linkedSources).Control = videoPlayer;
		   _videoPlayer = videoPlayer;
			_designer = designer;

        }
	
        #region IProvideCollectionInfo
        public IEnumerable GetRootItems()
        {
			return _linkedSources;
        }

        /// <summary>
        /// Named by localized "LinkedSource" and zero-based index.
        /// </summary>
        public string GetItemText(object item)
        {
            VideoPlayerLinkedSource linkedSource = item as VideoPlayerLinkedSource;
            int idx = _linkedSources.IndexOf(linkedSource);
            return SR.GetString("LinkedSource") + " " + idx;
        }

        public void SetItemText(object item, string text)
        {
        }

        public object AddItem(object items)
        {
			VideoPlayerLinkedSource linkedSource = new VideoPlayerLinkedSource();
			_linkedSources.Add(linkedSource);
			return linkedSource;
        }

        /// <summary>
        /// Removes only items of the linked-source type; the design surface is refreshed either
        /// way.
        /// </summary>
        public void RemoveItem(object item)
        {
            VideoPlayerLinkedSource linkedSource = item as VideoPlayerLinkedSource;
            if (linkedSource != null)
            {
                _linkedSources.Remove(linkedSource);
            }
			_designer.UpdateDesignTimeHtml();
        }
        
		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections() 
		{ 
			ArrayList lists = new ArrayList(1);
			lists.Add(((IProvideCollectionInfo)this).GetRootItems());
			return lists;
		}

        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        /// <summary>
        /// The label has a space, unlike the "LinkedSource" value InstantiateEditor gives the
        /// editor's TextLabelProperty.
        /// </summary>
        string IProvideCollectionInfo.GetTextLabelProperty()
        {
			return "Linked Source";
        }
        #endregion
	}

	#endregion
}
