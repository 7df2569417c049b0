using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// A node of the WebDataTree: a navigation item with the nodes under it, whether they show
	/// (Expanded), and its check box.
	/// </summary>
	public class DataTreeNode : NavItem
	{
		#region Members

		private const string NodeContentsHeightID = "nch";

		private DataTreeNodeCheckBox _checkBox;

		#endregion // Members

		#region Constructors

		public DataTreeNode()
		{
		}

		public DataTreeNode(string text)
		{
			this.Text = text;
		}

		public DataTreeNode(string text, string value)
			: this(text)
		{
			this.Value = value;
		}

		#endregion // Constructors

		#region Nodes

		/// <summary>
		/// The nodes under this one.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataTreeNodeCollection Nodes
		{
			get { return (DataTreeNodeCollection)this.InnerItems; }
		}

		protected override HierarchicalObjectCollection CreateInnerItems()
		{
			return new DataTreeNodeCollection();
		}

		/// <summary>
		/// The tree the node is in.
		/// </summary>
		[Browsable(false)]
		public WebDataTree DataTree
		{
			get { return this.NavControl as WebDataTree; }
		}

		/// <summary>
		/// The node this one is under; null for a root node.
		/// </summary>
		/// <summary>
		/// The nodes the node is in.
		/// </summary>
		[Browsable(false)]
		public DataTreeNodeCollection Owner
		{
			get { return this.OwnerCollection as DataTreeNodeCollection; }
		}

		[Browsable(false)]
		public DataTreeNode ParentNode
		{
			get { return this.ParentItem as DataTreeNode; }
		}

		/// <summary>
		/// The node before this one among its siblings; null for the first.
		/// </summary>
		[Browsable(false)]
		public DataTreeNode PreviousNode
		{
			get { return this.Sibling(-1); }
		}

		/// <summary>
		/// The node after this one among its siblings; null for the last.
		/// </summary>
		[Browsable(false)]
		public DataTreeNode NextNode
		{
			get { return this.Sibling(1); }
		}

		private DataTreeNode Sibling(int offset)
		{
			ObjectCollection owner = this.OwnerCollection;
			int index = this.Index + offset;
			return owner == null || index < 0 || index >= owner.Count ? null : owner[index] as DataTreeNode;
		}

		/// <summary>
		/// Removes the node from the nodes it is in.
		/// </summary>
		public void Remove()
		{
			DataTreeNodeCollection owner = this.OwnerCollection as DataTreeNodeCollection;
			if (owner != null)
				owner.Remove(this);
		}

		/// <summary>
		/// The texts of the node and the nodes above it, from the root, joined by delimiter.
		/// </summary>
		public string GetFullPath(string delimiter)
		{
			return this.ParentNode == null ? this.Text : this.ParentNode.GetFullPath(delimiter) + delimiter + this.Text;
		}

		#endregion // Nodes

		#region State

		/// <summary>
		/// Whether the nodes under this one show. Collapsing it makes the node active when the
		/// active node was under it.
		/// </summary>
		[DefaultValue(false)]
		public bool Expanded
		{
			get { return this.GetValue((int)DataTreeNodeProps.Expanded, false); }
			set
			{
				this.SetValue((int)DataTreeNodeProps.Expanded, value ? (object)true : null);
				WebDataTree tree = this.DataTree;
				if (!value && tree != null)
					tree.EnsureActiveVisible(this);
			}
		}

		/// <summary>
		/// The state of the node's check box.
		/// </summary>
		[DefaultValue(CheckBoxState.Unchecked)]
		public CheckBoxState CheckState
		{
			get { return this.GetValue((int)DataTreeNodeProps.CheckState, CheckBoxState.Unchecked); }
			set { this.SetValue((int)DataTreeNodeProps.CheckState, value == CheckBoxState.Unchecked ? (object)null : value); }
		}

		/// <summary>
		/// The node's check box.
		/// </summary>
		[Browsable(false)]
		public DataTreeNodeCheckBox CheckBox
		{
			get
			{
				if (_checkBox == null)
					_checkBox = new DataTreeNodeCheckBox(this);
				return _checkBox;
			}
		}

		/// <summary>
		/// The height of the node's contents (the nodes under it); empty for their own height.
		/// </summary>
		[DefaultValue(typeof(Unit), "")]
		public Unit NodeContentsHeight
		{
			get { return this.GetValue(NodeContentsHeightID, Unit.Empty); }
			set { this.SetValue(NodeContentsHeightID, value.IsEmpty ? (object)null : value); }
		}

		#endregion // State

		#region Copies

		/// <summary>
		/// A copy of the node, with copies of the nodes under it.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(true);
		}

		/// <summary>
		/// A copy of the node in no collection; with deep, the nodes under it are copied too.
		/// </summary>
		public DataTreeNode Clone(bool deep)
		{
			DataTreeNode copy = new DataTreeNode();
			this.CopyTo(copy);
			copy.Template = this.Template;
			copy.IsUserDefinedTemplate = this.IsUserDefinedTemplate;
			copy.DataItem = this.DataItem;
			if (deep && this.HasChildren)
			{
				foreach (DataTreeNode node in this.Nodes)
					copy.Nodes.Add(node.Clone(true));
			}
			return copy;
		}

		#endregion // Copies

		#region Client state

		/// <summary>
		/// Takes the node's posted positional values.
		/// </summary>
		internal void CallLoadClientProperties(object[] properties)
		{
			((IClientState)this).LoadClientProperties(properties);
		}

		/// <summary>
		/// Takes the values a tree rendered on the client posts for the node, by name.
		/// </summary>
		internal void CallLoadClientBindingProperties(Dictionary<string, object> values)
		{
			object value;
			if (values.TryGetValue("Text", out value))
				this.Text = value as string ?? string.Empty;
			if (values.TryGetValue("Value", out value))
				this.Value = value as string ?? string.Empty;
			this.Expanded = values.TryGetValue("Expanded", out value) && System.Convert.ToBoolean(value);
			this.Selected = values.TryGetValue("Selected", out value) && System.Convert.ToBoolean(value);
			if (values.TryGetValue("CheckState", out value))
				this.CheckState = (CheckBoxState)System.Convert.ToInt32(value);
		}

		#endregion // Client state

		public override string ToString()
		{
			return this.Text;
		}
	}

	/// <summary>
	/// The check box of a node.
	/// </summary>
	public class DataTreeNodeCheckBox
	{
		private readonly DataTreeNode _node;

		internal DataTreeNodeCheckBox(DataTreeNode node)
		{
			_node = node;
		}

		public CheckBoxState State
		{
			get { return _node.CheckState; }
			set { _node.CheckState = value; }
		}
	}

	/// <summary>
	/// The node a populate callback loads nodes under when the tree keeps no nodes between
	/// requests: it stands at the posted address, in no collection.
	/// </summary>
	internal class CallbackParentNode : DataTreeNode
	{
		private readonly WebDataTree _tree;

		public CallbackParentNode(WebDataTree tree)
		{
			_tree = tree;
			this.NavControl = tree;
		}

		internal override string Address
		{
			get { return _tree.CallbackNodeAddress; }
		}

		public override int Level
		{
			get { return this.Address.Split('.').Length - 1; }
		}
	}
}
