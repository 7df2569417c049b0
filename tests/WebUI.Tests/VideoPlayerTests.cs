using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Web.UI;
using Infragistics.Web.UI.DisplayControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The video player declares a licence provider, whose check runs when it joins a page: these
	/// tests render it directly, behind the check.
	/// </summary>
	public class VideoPlayerTests
	{
		static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		static string Render(Control control)
		{
			var text = new StringWriter();
			control.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		static WebVideoPlayer Player()
		{
			var player = new WebVideoPlayer { ID = "video", Width = 640, Title = "Intro", Volume = 0.8, AutoHide = false, ProgressLabelFormat = "${currentTime} of ${duration}" };
			player.Sources.Add(new VideoPlayerSource { Source = "media/intro.webm" });
			player.Sources.Add(new VideoPlayerSource { Source = "media/intro.mp4" });
			player.Bookmarks.Add(new VideoPlayerBookmark { Time = 30, Title = "Chapter 2" });
			player.Banners.Add(new VideoPlayerBanner { ImageUrl = "banner.png", Times = "5|60", Link = "Default.aspx" });
			var linked = new VideoPlayerLinkedSource { StartTime = 20, Title = "Ad" };
			linked.Sources.Add(new VideoPlayerSource { Source = "ad.mp4" });
			player.Commercials.LinkedCommercials.Add(linked);
			player.Commercials.EmbeddedCommercials.Add(new VideoPlayerEmbeddedCommercial { StartTime = 10, EndTime = 15, Title = "Sponsor" });
			var related = new VideoPlayerRelatedVideo { Title = "Next", ImageUrl = "next.png", Link = "next.aspx" };
			related.Sources.Add(new VideoPlayerSource { Source = "next.mp4" });
			player.RelatedVideos.Add(related);
			return player;
		}

		// The options object of the player's init script, read as a JavaScript object literal.
		static Dictionary<string, object> Options(string html)
		{
			Match match = Regex.Match(html, @"^<div id=""video"">\s*</div><script type=""text/javascript"">jQuery\(function \(\$\) \{ \$\('#video'\)\.igVideoPlayer\((\{.*\})\); \}\);</script>$");
			Assert.True(match.Success, html);
			return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(match.Groups[1].Value);
		}

		static Dictionary<string, object> Item(object list, int index)
		{
			return (Dictionary<string, object>)((object[])list)[index];
		}

		[Fact]
		public void ThePlayerWritesItsSourcesBookmarksBannersCommercialsAndRelatedVideosAsValidScript()
		{
			Dictionary<string, object> options = Options(Render(Player()));
			Assert.Equal(new object[] { "media/intro.webm", "media/intro.mp4" }, (object[])options["sources"]);
			Assert.Equal("${currentTime} of ${duration}", options["progressLabelFormat"]);
			Assert.Equal(new object[] { "640px", "Intro", 0.8m, false }, new[] { options["width"], options["title"], Convert.ToDecimal(options["volume"]), options["autohide"] });
			Assert.Equal(new object[] { 30, "Chapter 2", false }, new[] { Item(options["bookmarks"], 0)["time"], Item(options["bookmarks"], 0)["title"], Item(options["bookmarks"], 0)["disabled"] });
			Dictionary<string, object> banner = Item(options["banners"], 0);
			Assert.Equal(new object[] { "banner.png", 5, 60, "Default.aspx" }, new[] { banner["imageUrl"], ((object[])banner["times"])[0], ((object[])banner["times"])[1], banner["link"] });
			var commercials = (Dictionary<string, object>)options["commercials"];
			Dictionary<string, object> linked = Item(commercials["linkedCommercials"], 0);
			Assert.Equal(new object[] { "ad.mp4", 20, "Ad" }, new[] { ((object[])linked["sources"])[0], linked["startTime"], linked["title"] });
			Dictionary<string, object> embedded = Item(commercials["embeddedCommercials"], 0);
			Assert.Equal(new object[] { 10, 15, "Sponsor" }, new[] { embedded["startTime"], embedded["endTime"], embedded["title"] });
			Dictionary<string, object> related = Item(options["relatedVideos"], 0);
			Assert.Equal(new object[] { "next.png", "Next", "next.aspx", "next.mp4" }, new[] { related["imageUrl"], related["title"], related["link"], ((object[])related["sources"])[0] });
			// Settings left at their defaults are not written.
			Assert.False(options.ContainsKey("autoplay") || options.ContainsKey("loop") || options.ContainsKey("height"));
		}

		[Fact]
		public void EmptyCommercialsAndADefaultProgressLabelAreLeftOut()
		{
			var player = new WebVideoPlayer { ID = "video" };
			player.Sources.Add(new VideoPlayerSource { Source = "a.mp4" });
			Assert.Equal("", player.Commercials.ToString());
			Assert.Equal(new[] { "sources" }, Options(Render(player)).Keys);
		}

		[Fact]
		public void PlayerSettingsCollectionsAndClientEventsPersistThroughViewStateAcrossAPostback()
		{
			var player = new WebVideoPlayer { ID = "video" };
			Call(player, "TrackViewState");
			WebVideoPlayer filled = Player();
			player.Loop = true;
			player.PosterUrl = "poster.png";
			player.ProgressLabelFormat = filled.ProgressLabelFormat;
			foreach (VideoPlayerSource source in new List<object>(filled.Sources))
				player.Sources.Add(source);
			player.Bookmarks.Add(new VideoPlayerBookmark { Time = 30, Title = "Chapter 2" });
			player.Banners.Add(new VideoPlayerBanner { ImageUrl = "banner.png", Times = "5|60" });
			player.Commercials.EmbeddedCommercials.Add(new VideoPlayerEmbeddedCommercial { StartTime = 10, EndTime = 15 });
			var linked = new VideoPlayerLinkedSource { Title = "Ad" };
			player.Commercials.LinkedCommercials.Add(linked);
			linked.Sources.Add(new VideoPlayerSource { Source = "ad.mp4" });
			player.RelatedVideos.Add(new VideoPlayerRelatedVideo { Title = "Next" });
			player.ClientEvents.Ended = "onEnded";
			string before = Render(player);

			var formatter = new LosFormatter();
			var state = new StringWriter();
			formatter.Serialize(state, Call(player, "SaveViewState"));
			var loaded = new WebVideoPlayer { ID = "video" };
			Call(loaded, "TrackViewState");
			Call(loaded, "LoadViewState", formatter.Deserialize(state.ToString()));
			Assert.Equal(before, Render(loaded));
			Assert.Contains("loop:true", before);
			Assert.Contains("linkedCommercials:[{sources:['ad.mp4'],startTime:10,title:'Ad',link:''}]", before);
			Assert.Contains("ended:onEnded", before);
		}

		[Fact]
		public void QuotesInTextsAndTheDocumentedBannerTimesStayValidScript()
		{
			var player = new WebVideoPlayer { ID = "video" };
			player.Sources.Add(new VideoPlayerSource { Source = "a.mp4" });
			player.Bookmarks.Add(new VideoPlayerBookmark { Time = 30, Title = "Alice's part" });
			player.Banners.Add(new VideoPlayerBanner { ImageUrl = "banner.png", Times = "end|10|30%" });
			var linked = new VideoPlayerLinkedSource { StartTime = 20, Title = "Bob's ad" };
			linked.Sources.Add(new VideoPlayerSource { Source = "ad.mp4" });
			player.Commercials.LinkedCommercials.Add(linked);

			Dictionary<string, object> options = Options(Render(player));
			Assert.Equal("Alice's part", Item(options["bookmarks"], 0)["title"]);
			Assert.Equal(new object[] { "end", 10, "30%" }, (object[])Item(options["banners"], 0)["times"]);
			Assert.Equal("Bob's ad", Item(((Dictionary<string, object>)options["commercials"])["linkedCommercials"], 0)["title"]);
		}

		[Fact]
		public void BookmarksInsertedOrClearedAfterTheDeclaredOnesStaySoAcrossAPostback()
		{
			// The page's declared bookmarks, made again on each request before view state is tracked.
			Func<WebVideoPlayer> declared = () =>
			{
				var player = new WebVideoPlayer { ID = "video" };
				player.Sources.Add(new VideoPlayerSource { Source = "a.mp4" });
				player.Bookmarks.Add(new VideoPlayerBookmark { Time = 10, Title = "One" });
				player.Bookmarks.Add(new VideoPlayerBookmark { Time = 20, Title = "Two" });
				Call(player, "TrackViewState");
				return player;
			};
			Func<WebVideoPlayer, Dictionary<string, object>> postBack = player =>
			{
				var formatter = new LosFormatter();
				var state = new StringWriter();
				formatter.Serialize(state, Call(player, "SaveViewState"));
				WebVideoPlayer loaded = declared();
				Call(loaded, "LoadViewState", formatter.Deserialize(state.ToString()));
				return Options(Render(loaded));
			};

			WebVideoPlayer inserted = declared();
			inserted.Bookmarks.Insert(0, new VideoPlayerBookmark { Time = 5, Title = "Intro" });
			object[] bookmarks = (object[])postBack(inserted)["bookmarks"];
			Assert.Equal(new[] { "Intro", "One", "Two" }, new[] { Item(bookmarks, 0)["title"], Item(bookmarks, 1)["title"], Item(bookmarks, 2)["title"] });

			WebVideoPlayer cleared = declared();
			cleared.Bookmarks.Clear();
			Assert.False(postBack(cleared).ContainsKey("bookmarks"));
		}

		[Fact]
		public void ThePlayerIsRefusedWhenItJoinsAPage()
		{
			Assert.Throws<LicenseException>(() => Call(new WebVideoPlayer(), "OnInit", EventArgs.Empty));
		}
	}
}
