// Stands in for the templates the web forms designer parses from markup: the markup kept as text.
using System.Web.UI;

namespace DesignHost
{
	/// <summary>
	/// A template holding the markup it was parsed from; instantiated, it puts that markup in the container.
	/// </summary>
	public class MarkupTemplate : ITemplate
	{
		public MarkupTemplate(string markup)
		{
			Markup = markup ?? "";
		}

		/// <summary>The template's markup.</summary>
		public string Markup { get; private set; }

		public void InstantiateIn(Control container)
		{
			container.Controls.Add(new LiteralControl(Markup));
		}
	}
}
