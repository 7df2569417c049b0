<%@ Page Language="C#" %>
<html>
<head runat="server"><title>WebVideoPlayer</title></head>
<body>
<form runat="server">
	<h1>WebVideoPlayer</h1>
	<%-- The player declares a licence provider: joining the page it is validated, and refused. --%>
	<ig:WebVideoPlayer ID="player" runat="server" Width="640px" Height="360px" Title="Intro" ProgressLabelFormat="${currentTime} of ${duration}">
		<Sources>
			<ig:VideoPlayerSource Source="media/intro.webm" />
			<ig:VideoPlayerSource Source="media/intro.mp4" />
		</Sources>
		<Bookmarks>
			<ig:VideoPlayerBookmark Time="30" Title="Chapter 2" />
		</Bookmarks>
		<Banners>
			<ig:VideoPlayerBanner ImageUrl="media/banner.png" Times="5|60" Link="Default.aspx" />
		</Banners>
		<Commercials>
			<EmbeddedCommercials>
				<ig:VideoPlayerEmbeddedCommercial StartTime="10" EndTime="15" Title="Sponsor" />
			</EmbeddedCommercials>
		</Commercials>
		<RelatedVideos>
			<ig:VideoPlayerRelatedVideo Title="Next" ImageUrl="media/next.png" Link="WebVideoPlayer.aspx">
				<Sources><ig:VideoPlayerSource Source="media/next.mp4" /></Sources>
			</ig:VideoPlayerRelatedVideo>
		</RelatedVideos>
		<ClientEvents Ended="videoEnded" />
	</ig:WebVideoPlayer>
</form>
</body>
</html>
