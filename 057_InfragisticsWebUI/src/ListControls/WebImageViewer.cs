using System;
using System.Web;
using System.Collections;
using System.Web.Security;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.Framework.Events;
using Infragistics.Web.UI.NullableTypes;
using Infragistics.Web.UI.Framework.Data;
using System.Collections.Generic;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.Framework.Layout;
using Infragistics.Web.UI.Shared;
using Infragistics.Web.UI.Shared.Mapple;

namespace Infragistics.Web.UI.ListControls
{
    /// <summary>
    /// Client events for WebImageViewer control.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ImageViewerClientEvents :
        ClientEventsBase
    {
        /// <summary>
        /// This order must match the id constants below. Reordering either one alone attaches a
        /// handler to the wrong client event.
        /// </summary>
        private static string[] _namesLocal = new string[] { "ImageMouseOver", "ImageMouseOut", "ImageClick", "NextButtonClicked", 
            "PrevButtonClicked", "ImageSelected", "ImageItemAdded", "ImageItemRemoved", "ImageItemInserted" };

        /// <summary>
        /// The ids continue the numbering after the base class's events, so ImageMouseOver takes 3
        /// and each later event adds one. Each id must keep the same order as _namesLocal: the name
        /// at position i maps to id 3 + i.
        /// </summary>
        private const int
            ImageMouseOverID = 3,
            ImageMouseOutID = ImageMouseOverID + 1,
            ImageClickID = ImageMouseOutID + 1,
            NextButtonClickedID = ImageClickID + 1,
            PrevButtonClickedID = NextButtonClickedID + 1,
            ImageSelectedId = PrevButtonClickedID + 1,
            ImageItemAddedID = ImageSelectedId + 1,
            ImageItemRemovedID = ImageItemAddedID + 1,
            ImageItemInsertedID = ImageItemRemovedID + 1,
            NumberOfPropertiesLocal = ImageItemInsertedID - ImageMouseOverID + 1;

        /// <summary>
        /// The total here is 3 + 9 = 12, and it marks where a derived class can start its own ids
        /// without clashing with these.
        /// </summary>
        protected const int
            NumberOfProperties = ImageMouseOverID + NumberOfPropertiesLocal;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageViewerClientEvents"/> class.
        /// </summary>
        protected internal ImageViewerClientEvents(WebImageViewer owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // Registers the local event names so their ids can be resolved next to the names the
            // base class already holds.
            AddNames(_namesLocal);
        }

        #endregion //Constructor

        #region Events

        #region ImageMouseOver

        /// <summary>
        /// Event fired when the user hovers with the mouse going over an image.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers ImageMouseOver event when user hovers with the mouse going over an image.<br/></par>
        [LocalizedDescription("LD_CV_ImageMouseOver")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [SwitchToDesignViewAttribute(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
                "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageMouseOver
        {
            // Each accessor reads and writes its own slot by id, so renaming a property never
            // changes which slot it uses. Changing its id constant does.
            get { return GetProperty(ImageMouseOverID); }
            set { SetProperty(ImageMouseOverID, value); }
        }

        #endregion // ImageMouseOver

        #region ImageMouseOut

        /// <summary>
        /// Event fired when the user hovers with the mouse out an image.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers ImageMouseOut event when user hovers with the mouse going out an image.</par>
        [LocalizedDescription("LD_CV_ImageMouseOut")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [SwitchToDesignViewAttribute(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
                "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string ImageMouseOut
        {
            get { return GetProperty(ImageMouseOutID); }
            set { SetProperty(ImageMouseOutID, value); }
        }

        #endregion // ImageMouseOut

        #region ImageClick
        /// <summary>
        /// Event fired when the user clicks the image.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers ImageClick event when user clicks on an image.<br/></par>
        [LocalizedDescription("LD_CV_ImageClick")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [SwitchToDesignViewAttribute(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", 
              "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageClick
        {
            get { return GetProperty(ImageClickID); }
            set { SetProperty(ImageClickID, value); }
        }
        #endregion // ImageClick

        /// <summary>
        /// Event fired when the user hits the NEXT button.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers NextButtonClicked event when user hits NEXT button.<br/></par>
        [SwitchToDesignViewAttribute(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
               "eventArgs", "Infragistics.Web.UI.ImageViewerButtonEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_CV_NextButtonClicked")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string NextButtonClicked
        {
            // The NEXT button handler lives in its own slot, separate from ImageClick, so a click
            // on the button does not fire the image click script.
            get { return GetProperty(NextButtonClickedID); }
            set { SetProperty(NextButtonClickedID, value); }
        }

        /// <summary>
        /// Event fired when the user hits the PREVIOUS button.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers PrevButtonClicked event when user hits PREVIOUS button.<br/></par>
        [SwitchToDesignViewAttribute(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
                "eventArgs", "Infragistics.Web.UI.ImageViewerButtonEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_CV_PrevButtonClicked")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string PrevButtonClicked
        {
            get { return GetProperty(PrevButtonClickedID); }
            set { SetProperty(PrevButtonClickedID, value); }
        }

        #region ImageSelected

        /// <summary>
        /// Event fired when the user selects an image.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers ImageSelected event when user selects an image from the other thumbnails panel.<br/></par>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [SwitchToDesignViewAttribute(true)]
        [LocalizedDescription("LD_CV_ImageSelected")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
                "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageSelected
        {
            // This is the only event whose slot PostBackAction checks, so changing ImageSelectedId
            // also changes which event can post back.
            get { return GetProperty(ImageSelectedId); }
            set { SetProperty(ImageSelectedId, value); }
        }

        #endregion // ImageSelected

        #region ImageItemAdded

        /// <summary>
        /// Event fired when the user has added an image item to the WebImageViewer collection, either in code or declaratively.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers ImageItemAdded event when an image has been added.<br/></par>
        [LocalizedDescription("LD_CV_ImageItemAdded")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [SwitchToDesignViewAttribute(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
                "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageItemAdded
        {
            get { return GetProperty(ImageItemAddedID); }
            set { SetProperty(ImageItemAddedID, value); }
        }

        #endregion // ImageItemAdded

        #region ImageItemRemoved

        /// <summary>
        /// Event fired when the user has removed an image item from the WebImageViewer collection.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers ImageItemRemoved event when an image has been removed.<br/></par>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [SwitchToDesignViewAttribute(true)]
        [LocalizedDescription("LD_CV_ImageItemRemoved")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
                "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageItemRemoved
        {
            get { return GetProperty(ImageItemRemovedID); }
            set { SetProperty(ImageItemRemovedID, value); }
        }

        #endregion // ImageItemRemoved

        #region ImageItemInserted

        /// <summary>
        /// Event will be fired when the user has inserted an image item in the WebImageViewer collection.
        /// </summary>
        /// <par><see cref="WebImageViewer"/> control triggers ImageItemInserted event when an image has been inserted.<br/></par>
        [LocalizedDescription("LD_CV_ImageItemInserted")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [SwitchToDesignViewAttribute(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer",
                "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design" + AssemblyRef.InfragisticsDesignAssemblyVersion + "," + AssemblyRef.PublicKeyEntryForCSharp, typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageItemInserted
        {
            get { return GetProperty(ImageItemInsertedID); }
            set { SetProperty(ImageItemInsertedID, value); }
        }

        #endregion // ImageItemInserted

        /// <summary>
        /// Returns if auto postback should occur for the specified client event index.
        /// </summary>
        /// <param name="indexOfClientEventName"></param>
        /// <returns></returns>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // Only ImageSelected can force a postback, and only when the owning viewer reports
            // that the server handles selection changes. Without that server handler, selecting an
            // image stays on the client.
            if (ImageSelectedId == indexOfClientEventName && ((WebImageViewer)Owner).HasSelectedIndexChanged)
            {
                return AutoPostBackFlag.On;
            }
            // Every other event, and ImageSelected without a server handler, keeps the base
            // class's postback decision.
            return base.PostBackAction(indexOfClientEventName);
        }

        #endregion // Events
    }

    public class ImageViewerDataBindingManager : DataBindingManager
    {
        private WebImageViewer _imageViewer;

        public ImageViewerDataBindingManager(System.Web.UI.WebControls.WebControl control)
            : base(control)
        {
            // The "as" cast yields null for any control that is not a WebImageViewer. Every later
            // member then throws NullReferenceException, so this manager only works with a
            // WebImageViewer.
            _imageViewer = control as WebImageViewer;
        }

        protected override internal System.Collections.IList CreateCollection(IDataObject parent)
        {
            // The parent is ignored: every bound record lands in the viewer's single flat Items
            // collection, and no nested collections are created.
            return _imageViewer.Items;
        }

        protected override internal IDataObject CreateWebObject(System.Collections.IList collection)
        {
            // The "as" cast yields null if the binding passes a list that is not an
            // ImageItemCollection, and the Add below would then throw.
            ImageItemCollection itemsCollection = collection as ImageItemCollection;

            // The viewer creates the item, so any item type it chooses is used. The item is added
            // to the collection before it is returned, so it is already a member when its fields
            // are bound and when OnItemBound fires.
            CollectionUIObject uiObject = _imageViewer.CallCreateItem();
            itemsCollection.Add(uiObject as ImageItem);

            return uiObject;
        }

        protected override internal void OnItemBound(IDataObject dataObject)
        {
            // The ItemBound notification is raised once per record, after that record's item
            // exists in Items. Handlers can therefore adjust the item or read its position.
            _imageViewer.CallOnItemBound(new ImageItemEventArgs(dataObject as ImageItem));
        }

        public override Infragistics.Web.UI.Framework.Data.DataBinding GetDefaultBinding()
        {
            // Falls back to the viewer's ImageItemBinding whenever the caller supplies no explicit
            // binding. Changes there affect every data bind that relies on the default.
            return _imageViewer.ImageItemBinding;
        }
    }
}
