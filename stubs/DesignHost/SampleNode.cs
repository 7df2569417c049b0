// Stands in for the web forms designer's sample hierarchy, which a hierarchical data-bound control shows before it has data.
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

namespace DesignHost
{
	/// <summary>
	/// A node of the sample hierarchy: "Root" holds two parent nodes, each holding two leaves.
	/// </summary>
	public class SampleNode : IHierarchyData
	{
		readonly string text;
		readonly int depth;

		SampleNode(string text, int depth)
		{
			this.text = text;
			this.depth = depth;
		}

		/// <summary>The nodes of a level: the root alone, else two of the kind below.</summary>
		public static IHierarchicalEnumerable Level(string parent, int depth)
		{
			Nodes nodes = new Nodes();
			if (depth == 0)
				nodes.Add(new SampleNode("Root", 0));
			else
				for (int i = 1; i <= 2; i++)
					nodes.Add(new SampleNode((depth == 1 ? "Parent " : "Leaf ") + i, depth));
			return nodes;
		}

		public bool HasChildren
		{
			get { return depth < 2; }
		}

		public object Item
		{
			get { return this; }
		}

		public string Path
		{
			get { return text; }
		}

		public string Type
		{
			get { return "SampleNode"; }
		}

		/// <summary>The node's text, as a bound field.</summary>
		public string Text
		{
			get { return text; }
		}

		public IHierarchicalEnumerable GetChildren()
		{
			return Level(text, depth + 1);
		}

		public IHierarchyData GetParent()
		{
			return null;
		}

		public override string ToString()
		{
			return text;
		}

		class Nodes : List<SampleNode>, IHierarchicalEnumerable
		{
			public IHierarchyData GetHierarchyData(object enumeratedItem)
			{
				return (IHierarchyData)enumeratedItem;
			}
		}
	}
}
