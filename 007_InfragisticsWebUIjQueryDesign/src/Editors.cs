/*
 * Property-grid editors that pass collection and URL properties of the video player, upload and
 * item-based controls to their designers or to URL pickers. The collection editors find an
 * IDesignerHost from the context, then from the component's site container, then from the page's
 * site container. They ask the host for the control's designer and call InvokeDesignerEditor with
 * a command and, where needed, an info object naming the collection, returning its bool result.
 * The URL editors read the owning item two grid levels up and build the URL against its player's
 * site. Two drop-down editors edit pipe-joined strings or pick from lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Web.UI.Design;
using System.Web.UI;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.DataControls;
using Infragistics.Web.UI.DisplayControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.jQuery.Design;
using Infragistics.Web.UI;

namespace Infragistics.Web.UI.jQuery.Design
{
    /// <summary>
    /// Edits the player's linked commercials through the WebVideoPlayerDesigner form rather than
    /// through the stock collection dialog.
    /// </summary>
    public class LinkedSourceItemCollectionEditor : CollectionEditor
    {
        public LinkedSourceItemCollectionEditor()
            : base(typeof(VideoPlayerLinkedSourceCollection))
        {
        }

        /// <summary>
        /// Can be opened on the player or on its VideoPlayerCommercials object. In the second case
        /// the owning control comes from ClientObjectBase.Control; either way it must be a
        /// WebVideoPlayer. Returns the designer's bool result, or null when no host is found or the
        /// designer is not a WebVideoPlayerDesigner.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Tries to obtain the service.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));

            IComponent component = context.Instance as IComponent;
            VideoPlayerCommercials collection = context.Instance as VideoPlayerCommercials;

            if (component == null)
            {
                component = ((ClientObjectBase)collection).Control;
            }

            WebVideoPlayer player = (WebVideoPlayer)component;

            if (component != null)
            {
                // If the IDesignerHost reference couldn't be retrieved earlier, try another
                // method.
                if (host == null && typeof(IDesignerHost).IsAssignableFrom(component.Site.Container.GetType()))
                {
                    host = (IDesignerHost)(component.Site.Container);
                }
                // If the IDesignerHost reference still couldn't be retrieved earlier, 
                // try another method.
                else if (host == null && player.Page != null &&
                    player.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(player.Page.Site.Container.GetType()))
                {
                    host = (IDesignerHost)(player.Page.Site.Container);
                }
                if (host != null)
                {
                    WebVideoPlayerDesigner playerDesigner = host.GetDesigner(component) as WebVideoPlayerDesigner;

                    // The player's LinkedCommercials is the collection edited, whichever object
                    // the editor was opened on.
                    LinkedSourceCollectionDesignerInfo info = new LinkedSourceCollectionDesignerInfo(player, player.Commercials.LinkedCommercials, playerDesigner);
                    if (playerDesigner != null)
                    {
                        return playerDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditLinkedSourcesCollection, info);
                    }

                }
            }
            return null;
        }
    }

    /// <summary>
    /// Edits a list of file extensions through the WebUploadDesigner form.
    /// </summary>
    public class ExtensionItemCollectionEditor : CollectionEditor
    {
        public ExtensionItemCollectionEditor()
            : base(typeof(FileUploadExtensionCollection))
        {
        }

        /// <summary>
        /// When opened on a FileUploadExtensionIcon, it edits that icon's Extensions and takes the
        /// WebUpload from the icon's Control. When opened on the WebUpload itself, it edits
        /// AllowedExtensions. Returns the designer's bool result, or null when there is no host or
        /// no WebUploadDesigner.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Tries to obtain the service.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            FileUploadExtensionCollection extensions = null;

            IComponent component = context.Instance as IComponent;

            if (component == null)
            {
                FileUploadExtensionIcon icon = (FileUploadExtensionIcon)context.Instance;
                extensions = icon.Extensions;
                component = ((ClientObjectBase)icon).Control;
            }
            

            // The resolved component must be a WebUpload for this cast.
            WebUpload upload = (WebUpload)component;


            if (component != null)
            {
                // If the IDesignerHost reference couldn't be retrieved earlier, try another
                // method.
                if (host == null && typeof(IDesignerHost).IsAssignableFrom(component.Site.Container.GetType()))
                {
                    host = (IDesignerHost)(component.Site.Container);
                }
                // If the IDesignerHost reference still couldn't be retrieved earlier, 
                // try another method.
                else if (host == null && upload.Page != null &&
                    upload.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(upload.Page.Site.Container.GetType()))
                {
                    host = (IDesignerHost)(upload.Page.Site.Container);
                }
                if (host != null)
                {
                    WebUploadDesigner uploadDesigner = host.GetDesigner(component) as WebUploadDesigner;

                    // Still null only when the instance was the control itself.
                    if (extensions == null)
                    {
                        extensions = upload.AllowedExtensions;
                    }

                    FileExtensionItemDesignerInfo info = new FileExtensionItemDesignerInfo(upload, extensions, uploadDesigner);
                    if (uploadDesigner != null)
                    {
                        return uploadDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditExtensionsCollection, info);
                    }

                }
            }
            return null;
        }
    }

    /// <summary>
    /// Edits the upload control's FileExtensionIcons through the WebUploadDesigner form.
    /// </summary>
    public class ExtensionIconsItemCollectionEditor : CollectionEditor
    {
        public ExtensionIconsItemCollectionEditor()
            : base(typeof(FileUploadExtensionIconCollection))
        {
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Tries to obtain the service.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            FileUploadExtensionIconCollection icons = null;

            // Both casts require the instance to be the WebUpload itself; no owner lookup is done
            // here.
            IComponent component = (IComponent)context.Instance;

            WebUpload upload = (WebUpload)context.Instance;

            if (component != null)
            {
                // If the IDesignerHost reference couldn't be retrieved earlier, try another
                // method.
                if (host == null && typeof(IDesignerHost).IsAssignableFrom(component.Site.Container.GetType()))
                {
                    host = (IDesignerHost)(component.Site.Container);
                }
                // If the IDesignerHost reference still couldn't be retrieved earlier, 
                // try another method.
                else if (host == null && upload.Page != null &&
                    upload.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(upload.Page.Site.Container.GetType()))
                {
                    host = (IDesignerHost)(upload.Page.Site.Container);
                }
                if (host != null)
                {
                    WebUploadDesigner uploadDesigner = host.GetDesigner(component) as WebUploadDesigner;
                    icons = upload.FileExtensionIcons;
                    FileExtensionIconItemDesignerInfo info = new FileExtensionIconItemDesignerInfo(upload, icons, uploadDesigner);
                    if (uploadDesigner != null)
                    {
                        return uploadDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditExtensionIconsCollection, info);
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Component editor bound at construction to one command; DesignerBase.OnEditItemsClick uses it
    /// for EditItemCollection.
    /// </summary>
    internal class ComponentEditorBase : ComponentEditor
    {
        private ComponentEditorCommand _command;

        public ComponentEditorBase(ComponentEditorCommand command)
        {
            _command = command;
        }

        /// <summary>
        /// Requires a sited Control whose designer implements IDesignerBase. It passes null info so
        /// the designer chooses the collection itself, which in DesignerBase is the designer.
        /// </summary>
        public override bool EditComponent(ITypeDescriptorContext context, object component)
        {
            System.Web.UI.Control control = component as System.Web.UI.Control;

            IDesignerHost host = (IDesignerHost)control.Site.GetService(typeof(IDesignerHost));

            IDesignerBase designer = (IDesignerBase)host.GetDesigner(control);

            return designer.InvokeDesignerEditor(_command, null);
        }
    }

    /// <summary>
    /// Modal editor, shown as an ellipsis button in the grid, that asks the control's designer to
    /// edit its hierarchical items.
    /// </summary>
    public class HierarchicalCollectionTypeEditor : UITypeEditor
    {
        #region ITypeEditor Members

        /// <summary>
        /// Returns the designer's bool result, or null when the designer does not implement
        /// IDesignerBase. DesignerBase.InvokeDesignerEditor handles only EditItemCollection, so
        /// this command opens a form only in designers that override that method.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Tries to obtain the service.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            IComponent component = (IComponent)context.Instance;

            IDesignerBase designer = host.GetDesigner(component) as IDesignerBase;

            if (designer != null)
            {
                return designer.InvokeDesignerEditor(ComponentEditorCommand.EditHierarchicalItemCollection, null);
            }
            return null;
        }
        #endregion

        #region UITypeEditor Members

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        #endregion
    }

    /// <summary>
    /// Modal editor that asks the control's designer to edit its flat item collection.
    /// </summary>
    public class ItemCollectionTypeEditor : UITypeEditor
    {
        #region ITypeEditor Members

        /// <summary>
        /// The context instance must be the sited control. Returns the designer's bool result, or
        /// null when its designer does not implement IDesignerBase.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Tries to obtain the service.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            IComponent component = (IComponent)context.Instance;

            ISite componentSite = component.Site;

            IDesignerBase designer = host.GetDesigner(component) as IDesignerBase;

            if (designer != null)
            {
                return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, null);
            }
            return null;
        }

        #endregion

        #region UITypeEditor Members

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        #endregion
    }

    /// <summary>
    /// URL picker for a VideoPlayerSource's address that uses the player's own site and a sources
    /// file filter.
    /// </summary>
    public class SourceImageUrlEditor : UrlEditor
    {
        /// <summary>
        /// The provider must be a GridItem, and the Value of the grid item two levels above it is
        /// taken as the object owning the URL. For any owner other than VideoPlayerSource, the
        /// standard UrlEditor behaviour is used. For a source, null is returned when it has no
        /// control.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            GridItem item = provider as GridItem;
            if (item.Parent.Parent == null || (!(item.Parent.Parent.Value is VideoPlayerSource)))
            {
                return base.EditValue(context, provider, value);
            }

            if (item.Parent.Parent.Value is VideoPlayerSource)
            {
                VideoPlayerSource src = (VideoPlayerSource)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)src).Control;

                if (control != null)
                {
                    // The control's site serves as the service provider for the URL builder
                    // dialog.
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }

            }

            return null;

        }
        
        /// <summary>
        /// The filter text is read from the string resource EditorDesigner_SourcesFilter.
        /// </summary>
        protected override string Filter
        {
            get
            {
                return SR.GetString("EditorDesigner_SourcesFilter");
            }
        }
    }

    /// <summary>
    /// URL picker for the banners, linked sources, embedded commercials and related videos of the
    /// video player, built against the owning player's site.
    /// </summary>
    public class LinkUrlEditor : UrlEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            GridItem item = provider as GridItem;
            
            // Any other owner, or no grid item two levels up, falls back to the standard UrlEditor
            // dialog.
            if (item.Parent.Parent == null || (!(item.Parent.Parent.Value is VideoPlayerBanner) && !(item.Parent.Parent.Value is VideoPlayerLinkedSource) 
                && !(item.Parent.Parent.Value is VideoPlayerEmbeddedCommercial) && !(item.Parent.Parent.Value is VideoPlayerRelatedVideo)))
            {
                return base.EditValue(context, provider, value);
            }
            
            // Each branch casts the owner to its own type but does the same thing. It takes the
            // player through ClientObjectBase.Control and calls UrlBuilder with the inherited
            // caption, filter and options. Null is returned when the owner has no control.
            if (item.Parent.Parent.Value is VideoPlayerBanner)
            {
                VideoPlayerBanner banner = (VideoPlayerBanner)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)banner).Control;

                if (control != null)
                {
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }
            }
            else if (item.Parent.Parent.Value is VideoPlayerLinkedSource)
            {
                VideoPlayerLinkedSource linkedSource = (VideoPlayerLinkedSource)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)linkedSource).Control;

                if (control != null)
                {
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }
            }
            else if (item.Parent.Parent.Value is VideoPlayerEmbeddedCommercial)
            {
                VideoPlayerEmbeddedCommercial embeddedCommercial = (VideoPlayerEmbeddedCommercial)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)embeddedCommercial).Control;

                if (control != null)
                {
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }
            }
            else if (item.Parent.Parent.Value is VideoPlayerRelatedVideo)
            {
                VideoPlayerRelatedVideo relatedVideo = (VideoPlayerRelatedVideo)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)relatedVideo).Control;

                if (control != null)
                {
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }
            }

            return null;

        }
    }

    /// <summary>
    /// Image URL picker for the sources, banners and related videos of the video player, using
    /// ImageUrlEditor's caption and filter.
    /// </summary>
    public class VideoPlayerImageUrlEditor : ImageUrlEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            GridItem item = provider as GridItem;

            // Owners of other types fall back to the standard image URL dialog.
            if (item.Parent.Parent == null || (!(item.Parent.Parent.Value is VideoPlayerSource) && !(item.Parent.Parent.Value is VideoPlayerRelatedVideo) && !(item.Parent.Parent.Value is VideoPlayerBanner)))
            {
                return base.EditValue(context, provider, value);
            }

            // The three checks test distinct types, so at most one of them returns a URL.
            if (item.Parent.Parent.Value is VideoPlayerSource)
            {
                VideoPlayerSource src = (VideoPlayerSource)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)src).Control;

                if (control != null)
                {
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }

            }

            if (item.Parent.Parent.Value is VideoPlayerBanner)
            {
                VideoPlayerBanner banner = (VideoPlayerBanner)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)banner).Control;

                if (control != null)
                {
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }
            }

            if (item.Parent.Parent.Value is VideoPlayerRelatedVideo)
            {
                VideoPlayerRelatedVideo relatedVideo = (VideoPlayerRelatedVideo)item.Parent.Parent.Value;
                WebVideoPlayer control = (WebVideoPlayer)((ClientObjectBase)relatedVideo).Control;

                if (control != null)
                {
                    return UrlBuilder.BuildUrl(control.Site, null, (string)value, Caption, Filter, Options);
                }
            }

            return null;

        }
    }

    /// <summary>
    /// Drop-down text editor for a string holding a list of items joined by '|', shown with one
    /// item per line.
    /// </summary>
    [ComVisible(false)]
    public class StringListWithPipesUITypeEditor : UITypeEditor
    {
        #region UITypeEditor Members

        /// <summary>
        /// Returns the value unchanged when context, instance, provider or editor service is
        /// missing. Otherwise the text left in the box after the drop-down closes is joined back
        /// into one string.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && context.Instance != null && provider != null)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                if (edSvc != null)
                {
                    // A multiline box without wrapping keeps each line as one item, and
                    // AcceptsReturn lets Enter insert a new line.
                    TextBox tb = new TextBox();
                    tb.BorderStyle = BorderStyle.None;
                    tb.Multiline = true;
                    tb.WordWrap = false;
                    tb.ScrollBars = ScrollBars.Both;
                    tb.MinimumSize = new System.Drawing.Size(120, 220);
                    tb.AcceptsReturn = true;

                    // fill items
                    FillList(tb, value as String);


                    // display
                    edSvc.DropDownControl(tb);

                    return GetList(tb);
                }
            }
            return value;

        }

        private void FillList(TextBox textBox, string list)
        {
            // A null or empty value leaves the box empty.
            if (list == null || list.Length == 0)
                return;

            // split the list into items that was previously chained by pipes. All pipes that are contained inside items are stored as &pipe;
            // after split, back substitute all string back to pipes and insert them into the textbox Lines collection
            string[] splitted = list.Split('|');
            for (int i = 0; i < splitted.Length; i++)
            {
                splitted[i] = splitted[i].Replace("&pipe;", "|");
            }
            // Example: "a|b&pipe;c" becomes the lines "a" and "b|c".
            textBox.Lines = splitted;
        }
        private string GetList(TextBox textBox)
        {
            string[] text = textBox.Lines;
            // With one line or none, the text is returned whole with its pipes escaped. So "x|y"
            // typed on a single line becomes "x&pipe;y", and an empty box gives "".
            if (text == null || text.Length < 2)
            {
                return textBox.Text.Replace("|", "&pipe;");
            }

            StringBuilder collection = new StringBuilder();
            // Each line is escaped and the lines are rejoined with pipes, so the lines "a" and
            // "b|c" give back "a|b&pipe;c".
            for (int i = 0; i < text.Length; i++)
            {
                if (i > 0)
                {
                    collection.Append('|');
                }
                collection.Append(text[i].Replace("|", "&pipe;"));
            }

            return collection.ToString();
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // No value preview is painted next to the property.
            return false;
        }

        #endregion
    }

    /// <summary>
    /// Base for drop-down editors that pick one entry from a list. Subclasses supply the entries
    /// and the current one in GetListItems, and turn the chosen entry into the property value in
    /// ValidateEditItem. InitializeListBox can adjust the list before it is shown.
    /// </summary>
    [ComVisible(false)]
    public abstract class UITypeEditorListBase : UITypeEditor
    {
        /// <summary>
        /// Kept in a field so that OnListClick can close the drop-down; each call to EditValue
        /// replaces it.
        /// </summary>
        private IWindowsFormsEditorService edSvc;

        protected abstract object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry);

        protected abstract object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry);

        #region UITypeEditor Members


        /// <summary>
        /// Returns the value unchanged when context, instance, provider or editor service is
        /// missing, or when no item is selected after the drop-down closes. When currentEntry is
        /// among the items it starts selected. Closing the drop-down without clicking then still
        /// passes that entry to ValidateEditItem.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && context.Instance != null && provider != null)
            {
                edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));



                if (edSvc != null)
                {
                    object currentEntry = null;


                    // create list


                    object[] lItems = GetListItems(context, provider, value, ref currentEntry);

                    ListBox lb = CreateListBox(value, ref currentEntry, lItems);

                    // Shrinks the box to its preferred height so a short list leaves no empty
                    // space; longer lists keep their current height.
                    if (lb.PreferredHeight < lb.Height)
                    {
                        lb.Height = lb.PreferredHeight;
                    }



                    // display
                    edSvc.DropDownControl(lb);



                    // return selected value to caller
                    if (lb.SelectedItem != null)
                    {
                        object o = lb.SelectedItem;

                        return ValidateEditItem(context, provider, value, o);
                    }
                }
            }
            return value;

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        #endregion UITypeEditor Members

        private ListBox CreateListBox(object value, ref object currentEntry, object[] items)
        {
            ListBox lb = null;


            // add common ListBox

            lb = new ListBox();

            lb.Items.AddRange(items);

            // Preselects the entry that GetListItems reported as current.
            lb.SelectedItem = currentEntry;
            lb.SelectionMode = SelectionMode.One;

            // add selection event handling
            lb.Click += new EventHandler(OnListClick);


            // Called after the items, selection and click handler are set, so overrides see the
            // filled list.
            InitializeListBox(lb);



            return lb;
        }

        protected virtual void InitializeListBox(ListBox listbox)
        {

        }

        /// <summary>
        /// A click in the list closes the drop-down, which lets EditValue continue past
        /// DropDownControl and read the selection.
        /// </summary>
        private void OnListClick(object sender, EventArgs e)
        {
            // OnListClick for list and checked list
            if (edSvc != null)
            {
                edSvc.CloseDropDown();		// and done...
            }
        }
    }


}
