using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI.Design;

using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebSpellChecker;
using Infragistics.WebUI.WebSpellChecker.Design;
using Xunit;

namespace WebUI.Design.Tests
{
	public class SpellCheckerDesignerTests : IDisposable
	{
		readonly string site = Path.Combine(Path.GetTempPath(), "spellcheckerdesign-" + Guid.NewGuid().ToString("N"));

		public SpellCheckerDesignerTests()
		{
			Directory.CreateDirectory(site);
		}

		public void Dispose()
		{
			Directory.Delete(site, true);
		}

		DesignSession Session()
		{
			return new DesignSession(site, typeof(DesignerBase).Assembly);
		}

		[Fact]
		public void TheBannerShowsTheImagesAndTheNameAndWebConfigGetsTheSharedAssemblyOnce()
		{
			File.WriteAllText(Path.Combine(site, "web.config"), "<configuration>\n  <appSettings><add key=\"a\" value=\"b\" /></appSettings>\n</configuration>");
			using (var session = Session())
			{
				var first = session.Add<WebSpellChecker>("Checker");
				string html = ((ControlDesigner)session.Designer(first)).GetDesignTimeHtml();
				((ControlDesigner)session.Designer(first)).GetDesignTimeHtml();
				((ControlDesigner)session.Designer(session.Add<WebSpellChecker>("Other"))).GetDesignTimeHtml();

				Assert.Equal(3, Regex.Matches(html, "src='WebResource.axd|background='WebResource.axd").Count);
				Assert.Contains(">Checker</div>", html);
			}
			string config = File.ReadAllText(Path.Combine(site, "web.config"));
			Assert.Contains("<add key=\"a\" value=\"b\" />", config);
			Assert.Single(Regex.Matches(config, Regex.Escape("<add assembly=\"" + typeof(WebAgent).Assembly.FullName + "\" />")).Cast<Match>());
			Assert.Contains("<system.web><compilation><assemblies><add assembly=", config);
		}

		[Fact]
		public void QuickDesignIsOneCommittedTransaction()
		{
			using (var session = Session())
			{
				var checker = session.Add<WebSpellChecker>("Checker");
				bool inTransaction = false;
				session.UI.OnShow = form =>
				{
					inTransaction = session.Host.InTransaction;
					TypeDescriptor.GetProperties(checker)["ToolTip"].SetValue(checker, "Check");
				};
				var designer = (ControlDesigner)session.Designer(checker);
				((DesignerActionMethodItem)designer.ActionLists[0].GetSortedActionItems()[0]).Invoke();

				Assert.Equal(new[] { "QuickDesignDialog: WebSpellChecker Quick Design" }, session.UI.Shown);
				Assert.True(inTransaction);
				Assert.Equal(new[] { "commit: QuickDesign" }, session.Transactions);
				Assert.Equal("Check", checker.ToolTip);
			}
		}

		[Fact]
		public void TheDialogDesignerMakesTheChildControlsItsTemplateAndPointsTheStyleSheetsUrlsAtTheSite()
		{
			Directory.CreateDirectory(Path.Combine(site, "styles"));
			File.WriteAllText(Path.Combine(site, "styles", "ig_spellcheckerdialog.css"),
				"/* site styles */\n.igspell_Wrapper { background-image: url(images/page.png); }\n.igspell_Button { background-image: url(/shared/button.png); }\n");
			using (var session = Session())
			{
				var dialog = session.Add<WebSpellCheckerDialog>("Dialog");
				dialog.StyleSheetDirectory = "/styles";
				dialog.EnableAppStyling = DefaultableBoolean.False;
				var designer = (ControlDesigner)session.Designer(dialog);
				string html = designer.GetDesignTimeHtml();

				Assert.Contains(".igspell_Wrapper{background-image: url(http://localhost/styles/images/page.png);}", html);
				Assert.Contains(".igspell_Button{background-image: url(/shared/button.png);}", html);
				Assert.Equal("/styles", dialog.StyleSheetDirectory);
				string template = ((MarkupTemplate)dialog.Template).Markup;
				Assert.StartsWith("<div runat=\"server\" id=\"documentTextPanel\" class=\"igspell_DocumentText\"></div><select runat=\"server\" id=\"suggestionsList\"", template);
				Assert.Contains("id=\"finishButton\"", template);
				Assert.Equal(template, string.Concat(dialog.Controls.Cast<System.Web.UI.LiteralControl>().Select(c => c.Text)));

				var region = new EditableDesignerRegion(designer, "TemplateArea");
				string content = designer.GetEditableDesignerRegionContent(region);
				Assert.StartsWith("<div runat=\"server\" id=\"documentTextPanel\" class=\"igspell_DocumentText\" contenteditable='false'><span class='igspell_BadWord' contenteditable='false' style='height:1px; '>BadWordStyle</span></div>", content);
				designer.SetEditableDesignerRegionContent(region, content.Replace("Finish", "Done"));
				string edited = ((MarkupTemplate)dialog.Template).Markup;
				Assert.DoesNotContain("BadWordStyle", edited);
				Assert.Contains("value=\"Done\"", edited);
			}
		}

		[Fact]
		public void AnAppStyledDialogKeepsItsStyleSheetDirectoryAndEditedTemplatesKeepTheirMarkup()
		{
			using (var session = Session())
			{
				var dialog = session.Add<WebSpellCheckerDialog>("Dialog");
				dialog.StyleSheetDirectory = "/styles";
				dialog.EnableAppStyling = DefaultableBoolean.True;
				var designer = (ControlDesigner)session.Designer(dialog);
				designer.GetDesignTimeHtml();
				Assert.Equal("/styles", dialog.StyleSheetDirectory);

				var region = new EditableDesignerRegion(designer, "TemplateArea");
				designer.SetEditableDesignerRegionContent(region, designer.GetEditableDesignerRegionContent(region));
				designer.SetEditableDesignerRegionContent(region, designer.GetEditableDesignerRegionContent(region));
				Assert.StartsWith("<div runat=\"server\" id=\"documentTextPanel\" class=\"igspell_DocumentText\"></div>", ((MarkupTemplate)dialog.Template).Markup);
			}
		}

		[Fact]
		public void WithoutAStyleSheetInTheSiteTheDialogTakesItsOwnWithItsImagesAsWebResources()
		{
			using (var session = Session())
			{
				var dialog = session.Add<WebSpellCheckerDialog>("Dialog");
				dialog.EnableAppStyling = DefaultableBoolean.False;
				string html = ((ControlDesigner)session.Designer(dialog)).GetDesignTimeHtml();

				Assert.Matches(@"\.igspell_Wrapper\{background-image: url\(WebResource\.axd\?d=[^)]+\);", html);
				Assert.Matches(@"\.igspell_ButtonHover\{background-image: url\(WebResource\.axd\?d=[^)]+\);\}", html);
				Assert.DoesNotContain("_CSS_URL", html);
			}
		}

		[Fact]
		public void TheDialogEditorListsTheDialogsOnThePage()
		{
			using (var session = Session())
			{
				var checker = session.Add<WebSpellChecker>("Checker");
				session.Add<WebSpellCheckerDialog>("First");
				session.Page.Controls.Add(new System.Web.UI.WebControls.TextBox { ID = "Text" });
				session.Add<WebSpellCheckerDialog>("Second");
				string[] listed = null;
				session.Editor.OnDropDown = control =>
				{
					var list = (ListBox)control;
					listed = list.Items.Cast<string>().ToArray();
					list.SelectedIndex = 1;
				};
				var context = session.Context(checker, null);
				object chosen = new WebSpellCheckerDialogEditor().EditValue(context, context, "");

				Assert.Equal(new[] { "First", "Second" }, listed);
				Assert.Equal("Second", chosen);
			}
		}
	}
}
