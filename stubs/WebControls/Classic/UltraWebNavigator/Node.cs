// Stands in for the classic web tree's node: its text, child nodes and states.
namespace Infragistics.WebUI.UltraWebNavigator
{
	public class Node
	{
		private readonly Nodes nodes = new Nodes();

		public Node()
		{
		}

		public Node(string text)
		{
			this.Text = text;
		}

		public string Text { get; set; }

		public Nodes Nodes { get { return this.nodes; } }

		public bool Expanded { get; set; }

		public bool Enabled { get; set; } = true;

		public bool Selected { get; set; }
	}
}
