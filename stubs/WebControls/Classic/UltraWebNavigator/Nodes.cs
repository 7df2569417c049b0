// Stands in for the classic web tree's node collection.
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class Nodes : List<Node>
	{
		public new Node Add(Node node)
		{
			base.Add(node);
			return node;
		}

		public Node Add(string text)
		{
			return this.Add(new Node(text));
		}
	}
}
