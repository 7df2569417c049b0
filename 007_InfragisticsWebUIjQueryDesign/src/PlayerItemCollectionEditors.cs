using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Infragistics.Web.UI.DisplayControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.jQuery.Design
{
	/// <summary>
	/// Routes editing of one of a video player's collections (from the property grid: the player's,
	/// or a related video's or linked source's sources) to the player's designer, which shows its
	/// item editor; the answer is whether the edit was made.
	/// </summary>
	public abstract class PlayerItemCollectionEditor : UITypeEditor
	{
		private readonly ComponentEditorCommand _command;

		protected PlayerItemCollectionEditor(ComponentEditorCommand command)
		{
			_command = command;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			WebVideoPlayer player = context.Instance as WebVideoPlayer;
			ClientObjectBase item = context.Instance as ClientObjectBase;
			if (player == null && item != null)
				player = item.Control as WebVideoPlayer;
			if (player == null || player.Site == null)
				return null;
			IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost)) ?? (IDesignerHost)player.Site.GetService(typeof(IDesignerHost));
			WebVideoPlayerDesigner designer = host == null ? null : host.GetDesigner(player) as WebVideoPlayerDesigner;
			if (designer == null)
				return null;
			return designer.InvokeDesignerEditor(_command, this.CreateInfo(player, designer, value));
		}

		/// <summary>
		/// The info of the collection edited.
		/// </summary>
		protected abstract IProvideCollectionInfo CreateInfo(WebVideoPlayer player, WebVideoPlayerDesigner designer, object value);
	}

	/// <summary>
	/// The sources of the player, of a related video or of a linked source.
	/// </summary>
	public class VideoSourcesItemCollectionEditor : PlayerItemCollectionEditor
	{
		public VideoSourcesItemCollectionEditor()
			: base(ComponentEditorCommand.EditSourcesCollection)
		{
		}

		protected override IProvideCollectionInfo CreateInfo(WebVideoPlayer player, WebVideoPlayerDesigner designer, object value)
		{
			return new SourceCollectionDesignerInfo(player, value as VideoPlayerSourceCollection ?? player.Sources, designer);
		}
	}

	public class BannerItemCollectionEditor : PlayerItemCollectionEditor
	{
		public BannerItemCollectionEditor()
			: base(ComponentEditorCommand.EditBannersCollection)
		{
		}

		protected override IProvideCollectionInfo CreateInfo(WebVideoPlayer player, WebVideoPlayerDesigner designer, object value)
		{
			return new BannerCollectionDesignerInfo(player, player.Banners, designer);
		}
	}

	public class BookmarkItemCollectionEditor : PlayerItemCollectionEditor
	{
		public BookmarkItemCollectionEditor()
			: base(ComponentEditorCommand.EditBookmarksCollection)
		{
		}

		protected override IProvideCollectionInfo CreateInfo(WebVideoPlayer player, WebVideoPlayerDesigner designer, object value)
		{
			return new BookmarkCollectionDesignerInfo(player, player.Bookmarks, designer);
		}
	}

	public class RelatedVideoItemCollectionEditor : PlayerItemCollectionEditor
	{
		public RelatedVideoItemCollectionEditor()
			: base(ComponentEditorCommand.EditRelatedVideosCollection)
		{
		}

		protected override IProvideCollectionInfo CreateInfo(WebVideoPlayer player, WebVideoPlayerDesigner designer, object value)
		{
			return new RelatedVideoCollectionDesignerInfo(player, player.RelatedVideos, designer);
		}
	}
}
