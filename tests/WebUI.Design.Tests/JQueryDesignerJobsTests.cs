using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Drawing.Design;
using System.Reflection;
using System.Web.UI;
using System.Windows.Forms;
using DesignHost;
using Infragistics.Web.UI;
using Infragistics.Web.UI.DisplayControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.jQuery.Design;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// The jQuery controls' designers on a design surface (part 007): their collections edited in
	/// the item editor answered OK, their scripts and styles put on the page, and their URL and list editors.
	/// </summary>
	[Collection("Design surface")]
	public class JQueryDesignerJobsTests
	{
		static readonly Assembly Designers = typeof(WebUploadDesigner).Assembly;

		static JQueryDesignerJobsTests()
		{
			DesignPatches.Apply();
		}

		/// <summary>Adds an item in the item editor and sets the property its collection needs.</summary>
		static Action<Form> AddItem(string property, object value)
		{
			return form =>
			{
				Control editor = Dialog.Editor(form);
				Dialog.Click(editor, "AddRoot");
				object item = Dialog.Find<TreeView>(editor, "treeView").SelectedNode.Tag;
				if (property != null)
					item.GetType().GetProperty(property).SetValue(item, value, null);
			};
		}

		[Fact]
		public void VideoPlayerDesignerAddsSourcesBannersBookmarksRelatedVideosAndCommercials()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebVideoPlayer player = session.Add<WebVideoPlayer>("player");
				WebVideoPlayerDesigner designer = (WebVideoPlayerDesigner)session.Designer(player);
				session.UI.OnShow = AddItem("Source", "~/movie.mp4");
				Dialog.SmartTag(designer, "Edit Sources");
				foreach (string[] edit in new[] { new[] { "Banners", "ImageUrl", "~/banner.png" }, new[] { "Bookmarks", "Title", "Intro" }, new[] { "RelatedVideos", "Title", "Trailer" } })
				{
					session.UI.OnShow = AddItem(edit[1], edit[2]);
					PropertyDescriptor descriptor = TypeDescriptor.GetProperties(player)[edit[0]];
					UITypeEditor editor = (UITypeEditor)descriptor.GetEditor(typeof(UITypeEditor));
					Assert.Equal(true, editor.EditValue(session.Context(player, edit[0]), null, descriptor.GetValue(player)));
				}
				session.UI.OnShow = AddItem("Title", "Ad");
				Assert.True(designer.InvokeDesignerEditor(ComponentEditorCommand.EditEmbeddedCommercialsCollection, null));

				Assert.Equal("~/movie.mp4", ((Infragistics.Web.UI.DisplayControls.VideoPlayerSource)Assert.Single(player.Sources.Cast<object>())).Source);
				Assert.Equal(new[] { 1, 1, 1, 1 }, new ICollection[] { player.Banners, player.Bookmarks, player.RelatedVideos, player.Commercials.EmbeddedCommercials }.Select(c => c.Count));
				Assert.Equal(Enumerable.Repeat("commit: Edit Items Collection", 5), session.Transactions);
				string html = designer.GetDesignTimeHtml();
				Assert.Contains("igVideoPlayer({sources:['~/movie.mp4'],bookmarks:[{time:0,title:'Intro',disabled:false}],banners:[{imageUrl:'~/banner.png',", html);
				Assert.Contains("relatedVideos:[{imageUrl:'',title:'Trailer',link:'',sources:[]}],commercials:{embeddedCommercials:[{startTime:0,endTime:0,title:'Ad',link:''}]}", html);
			}
		}

		[Fact]
		public void UploadDesignerEditsExtensionsAndIconsAndPutsItsScriptsAndStylesOnThePage()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebUpload upload = session.Add<WebUpload>("upload");
				WebUploadDesigner designer = (WebUploadDesigner)session.Designer(upload);
				session.UI.OnShow = AddItem("Extension", "txt");
				Assert.Equal(true, new ExtensionItemCollectionEditor().EditValue(session.Context(upload, "AllowedExtensions"), null, upload.AllowedExtensions));
				session.UI.OnShow = form =>
				{
					AddItem(null, null)(form);
					((FileUploadExtensionIcon)Dialog.Find<TreeView>(Dialog.Editor(form), "treeView").SelectedNode.Tag).Extensions.Add(new FileUploadExtension { Extension = "png" });
				};
				Assert.Equal(true, new ExtensionIconsItemCollectionEditor().EditValue(session.Context(upload, "FileExtensionIcons"), null, upload.FileExtensionIcons));
				Assert.Equal("txt", ((FileUploadExtension)Assert.Single(upload.AllowedExtensions.Cast<object>())).Extension);
				Assert.Equal("png", ((FileUploadExtension)((FileUploadExtensionIcon)Assert.Single(upload.FileExtensionIcons.Cast<object>())).Extensions.Cast<object>().Single()).Extension);
				Assert.Contains("allowedExtensions:['txt'],fileExtensionIcons:[{ext:['png'],css:''}]", designer.GetDesignTimeHtml());

				PropertyInfo hasAllScripts = typeof(Infragistics.Web.UI.jQuery.Design.DesignerBase).GetProperty("HasAllScripts", BindingFlags.Instance | BindingFlags.NonPublic);
				Assert.False((bool)hasAllScripts.GetValue(designer, null));
				Dialog.SmartTag(designer, "Add Script and Style Files");
				Assert.Contains(session.RootDesigner.ClientScripts, s => s.Source.EndsWith("ig_ui/js/min/ig.ui.upload.min.js"));
				Assert.Equal(2, session.Page.Controls.OfType<LiteralControl>().Count(c => c.Text.StartsWith("<link")));
				Assert.True((bool)hasAllScripts.GetValue(session.Designer(session.Add<WebUpload>("second")), null));
			}
		}

		[Fact]
		public void UrlAndPipeSeparatedListEditorsReturnTheirValues()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebVideoPlayer player = session.Add<WebVideoPlayer>("player");
				VideoPlayerSource source = new VideoPlayerSource();
				player.Sources.Add(source);
				session.Editor.Url = "~/videos/clip.webm";
				PropertyGridRow row = session.Row(source, "Source");
				Assert.Equal("~/videos/clip.webm", new SourceImageUrlEditor().EditValue(row, row, "old.mp4"));

				session.Editor.OnDropDown = control => control.Text = "image/png\r\nimage/jpeg";
				PropertyGridRow listRow = session.Row(player, "ID");
				Assert.Equal("image/png|image/jpeg", new StringListWithPipesUITypeEditor().EditValue(listRow, listRow, "text/plain"));
			}
		}

		[Fact]
		public void ExtensionEditorReturnsThePickAndKeepsTheValueWhenClosedWithoutOne()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				FileUploadExtension extension = new FileUploadExtension { Extension = "jpg" };
				PropertyGridRow row = session.Row(extension, "Extension");
				session.Editor.OnDropDown = control => { };
				Assert.Equal("jpg", new ExtensionEditor().EditValue(row, row, "jpg"));
				Assert.Equal("jpg", extension.Extension);

				session.Editor.OnDropDown = control => ((ListBox)control).SelectedItem = "png";
				Assert.Equal("png", new ExtensionEditor().EditValue(row, row, "jpg"));
				Assert.Equal("png", extension.Extension);
			}
		}

		[Fact]
		public void ClientEventEditorShowsTheSourceOnceANewHandlerIsNamedAndLeavesAControlWhoseHandlerStays()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebVideoPlayer player = session.Add<WebVideoPlayer>("player");
				EditorContext context = session.Context(player, "ID");
				AskedServices provider = new AskedServices(context);
				Assert.Equal("player_ID", new ClientSideEventEditor().EditValue(context, provider, null));
				context.OnComponentChanged();
				Assert.Contains(provider.Asked, t => t.FullName == "EnvDTE.DTE");

				provider.Asked.Clear();
				Assert.Equal("onPlay", new ClientSideEventEditor().EditValue(context, provider, "onPlay"));
				context.OnComponentChanged();
				Assert.DoesNotContain(provider.Asked, t => t.FullName == "EnvDTE.DTE");
			}
		}

		/// <summary>The services an editor is handed, recording each type it asks for.</summary>
		class AskedServices : IServiceProvider
		{
			readonly IServiceProvider services;
			public readonly System.Collections.Generic.List<Type> Asked = new System.Collections.Generic.List<Type>();

			public AskedServices(IServiceProvider services)
			{
				this.services = services;
			}

			public object GetService(Type serviceType)
			{
				Asked.Add(serviceType);
				return services.GetService(serviceType);
			}
		}
	}
}
