using System.Web.UI.Design;
using DesignHost;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.WebUI.Design;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>What the design host does for the controls on its surface, beside their own designers.</summary>
	[Collection("Design surface")]
	public class DesignSurfaceTests
	{
		static DesignSurfaceTests()
		{
			DesignPatches.Apply();
		}

		[Fact]
		public void WebUIControlsWithoutADesignerOfTheirOwnGetAPlainControlDesigner()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var slider = session.Add<WebSlider>("Slider");
				var designer = (ControlDesigner)session.Designer(slider);
				Assert.Equal(typeof(ControlDesigner), designer.GetType());
				Assert.Contains("class=\"igsli_Control\"", designer.GetDesignTimeHtml());
				var tab = session.Add<WebTab>("Tab");
				Assert.Contains("class=\"igtab_Control\"", ((ControlDesigner)session.Designer(tab)).GetDesignTimeHtml());
			}
		}
	}
}
