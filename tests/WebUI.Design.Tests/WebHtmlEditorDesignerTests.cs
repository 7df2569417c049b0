using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Web.UI;
using System.Web.UI.Design;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebHtmlEditor;
using Xunit;

namespace WebUI.Design.Tests
{
	public class WebHtmlEditorDesignerTests
	{
		/// <summary>
		/// A toolbar item whose rendering fails with a message of two lines.
		/// </summary>
		class FailingItem : BaseToolbarItem
		{
			public override void Render(HtmlTextWriter writer)
			{
				throw new InvalidOperationException("line one\r\nline two");
			}
		}

		[Fact]
		public void SmartTagWithoutPresetsOpensThePropertyBuilderAndThePreviewShowsTheText()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var editor = session.Add<WebHtmlEditor>("Editor");
				editor.Text = "<b>hello</b>";
				editor.Toolbar.Items.Add(new BaseToolbarItem { Command = "Bold" });
				var designer = (ControlDesigner)session.Designer(editor);

				var items = designer.ActionLists[0].GetSortedActionItems().Cast<DesignerActionItem>().ToList();
				Assert.Equal(new[] { "Quick Design" }, items.Select(i => i.DisplayName));
				((DesignerActionMethodItem)items[0]).Invoke();
				Assert.Equal(new[] { "QuickDesignDialog: WebHtmlEditor Property Builder" }, session.UI.Shown);

				string html = designer.GetDesignTimeHtml();
				Assert.Contains("<input type=\"button\" value=\"Bold\" />", html);
				Assert.Contains("<b>hello</b>", html);
			}
		}

		[Fact]
		public void AFailingPreviewGivesTheErrorWithItsLineBreaksAsBr()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var editor = session.Add<WebHtmlEditor>("Editor");
				editor.Toolbar.Items.Add(new FailingItem());
				string html = ((ControlDesigner)session.Designer(editor)).GetDesignTimeHtml();
				Assert.StartsWith("System.InvalidOperationException: line one<br>line two", html);
			}
		}
	}
}
