using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The rating and the dialog window on pages of the site: rendered, then posted back with the
	/// client state their scripts keep.
	/// </summary>
	[Collection("Part 056")]
	public class RatingDialogWindowTests
	{
		readonly FrameworkSite site;

		public RatingDialogWindowTests(ScenarioSite site)
		{
			this.site = site;
			Page("rating.aspx", "EditorControls",
				"<script runat=\"server\">void Rated(object s, Infragistics.Web.UI.EditorControls.RatingRatedEventArgs e) { result.Text = \"Rated:\" + e.OldValue + \">\" + e.NewValue; }</script>\n" +
				"<form runat=\"server\"><asp:Label ID=\"result\" runat=\"server\" EnableViewState=\"false\"/>\n" +
				"<ig:WebRating ID=\"rating\" runat=\"server\" Value=\"2\" OnRated=\"Rated\"><AutoPostBackFlags Rated=\"On\"/><ClientEvents Rated=\"onRated\"/></ig:WebRating></form>");
			Page("dialog.aspx", "LayoutControls",
				"<script runat=\"server\">void Moved(object s, Infragistics.Web.UI.LayoutControls.DialogWindowMovedEventArgs e) { result.Text += \"Moved:\" + e.OldLeft + \",\" + e.OldTop + \">\" + e.NewLeft + \",\" + e.NewTop + \";\"; }\n" +
				"void Resized(object s, Infragistics.Web.UI.LayoutControls.DialogWindowResizedEventArgs e) { result.Text += \"Resized:\" + e.OldWidth + \"x\" + e.OldHeight + \">\" + e.NewWidth + \"x\" + e.NewHeight + \";\"; }\n" +
				"void StateChanged(object s, Infragistics.Web.UI.LayoutControls.DialogWindowStateChangedEventArgs e) { result.Text += \"StateChanged:\" + e.OldWindowState + \">\" + e.NewWindowState + \";\"; }</script>\n" +
				"<form runat=\"server\"><asp:Label ID=\"result\" runat=\"server\" EnableViewState=\"false\"/>\n" +
				"<ig:WebDialogWindow ID=\"dialog\" runat=\"server\" Width=\"300px\" Height=\"200px\" Left=\"10px\" Top=\"20px\" OnMoved=\"Moved\" OnResized=\"Resized\" OnStateChanged=\"StateChanged\">" +
				"<Header CaptionText=\"Options\" MaximizeBox=\"true\"/><Resizer Enabled=\"true\"/><AutoPostBackFlags Moved=\"On\" WindowStateChange=\"On\"/>" +
				"<ContentPane><Template><span id=\"inside\">Dialog body</span></Template></ContentPane></ig:WebDialogWindow></form>");
		}

		void Page(string name, string nameSpace, string body)
		{
			File.WriteAllText(Path.Combine(site.Folder, name), "<%@ Page Language=\"C#\" %>\n<%@ Register TagPrefix=\"ig\" Assembly=\"WebUI\" Namespace=\"Infragistics.Web.UI." + nameSpace + "\" %>\n<html><head runat=\"server\"></head><body>" + body + "</body></html>");
		}

		[Fact]
		public void APostedRatingRaisesRatedWithTheOldAndNewValue()
		{
			string html = site.Host.Get("rating.aspx");
			// Five images, filled up to the value; Rated posts back and calls its handler.
			Assert.Equal(5, Regex.Matches(html, "mkr=\"item\"").Count);
			Assert.Matches("val=\"2\" sc=\"igr_SelectedImg\" ec=\"igr_EmptyImg\"[^>]*>\\s*<span class=\"igr_SelectedImg\"", html);
			Assert.Matches("val=\"3\" sc=\"igr_SelectedImg\" ec=\"igr_EmptyImg\"[^>]*>\\s*<span class=\"igr_EmptyImg\"", html);
			string state = FrameworkSite.Field(html, "rating_clientState");
			Assert.Contains("\"e\":{\"Rated\":[\"onRated\",1]}", state);
			Assert.Contains("WebResource.axd", Regex.Match(html, "<link[^>]*>").Value);

			// The script posts the rating as "value|rated".
			string rated = state.Substring(0, state.Length - 1) + ",\"x\":\"4|true\"}";
			string posted = site.Host.Post("rating.aspx", FrameworkSite.PostBack(html, new Dictionary<string, string> { { "rating_clientState", rated } }));
			Assert.Contains("Rated:2>4", posted);
			Assert.Matches("<div id=\"rating\" class=\"igr_Control\" val=\"4\"", posted);
		}

		[Fact]
		public void CustomImagesWithoutValuesTakeEvenStepsUpToTheNextValue()
		{
			Infragistics.Web.UI.EditorControls.WebRating rating = new Infragistics.Web.UI.EditorControls.WebRating();
			for (int i = 0; i < 3; i++)
				rating.CustomImages.Add(new Infragistics.Web.UI.EditorControls.RatingImageItem());
			rating.CustomImages[2].Value = 6;
			Assert.Equal(new double[] { 2, 4, 6 }, rating.CustomImages.Values);
		}

		[Fact]
		public void APostedMoveResizeAndCloseReachTheWindowAndItsEvents()
		{
			string html = site.Host.Get("dialog.aspx");
			Assert.Contains("<div id=\"dialog\" class=\"igdw_Control\" state=\"0\" style=\"height:200px;width:300px;position:absolute;left:10px;top:20px;\">", html);
			Assert.Matches("mkr=\"header\">\\s*<span class=\"igdw_HeaderCaption\">Options</span><span class=\"igdw_HeaderButtonArea\"><button class=\"igdw_HeaderButton\" mkr=\"max\">", html);
			Assert.Contains("<span id=\"inside\">Dialog body</span>", html);
			string state = FrameworkSite.Field(html, "dialog_clientState");
			Assert.Contains("\"Moved\":[\"\",1]", state);
			Assert.Contains("\"WindowStateChanged\":[\"\",1]", state);
			Assert.Contains("\"buts\":\"max|close\"", state);

			// Moved, resized and closed on the client: changed values and state 3.
			string changed = "{\"p\":[null,3],\"t\":{\"Left\":\"50px\",\"Top\":\"60px\",\"Width\":\"320px\",\"Height\":\"240px\"}}";
			string posted = site.Host.Post("dialog.aspx", FrameworkSite.PostBack(html, new Dictionary<string, string> { { "dialog_clientState", changed } }));
			Assert.Contains("StateChanged:Normal>Hidden;Resized:300pxx200px>320pxx240px;Moved:10px,20px>50px,60px;", posted);
			// The new place and size are rendered (the size also as the bot pushes it to the style).
			Assert.Contains("<div id=\"dialog\" class=\"igdw_Control\" state=\"3\" style=\"height:240px;width:320px;height:240px;width:320px;position:absolute;left:50px;top:60px;display:none;\">", posted);
		}
	}
}
