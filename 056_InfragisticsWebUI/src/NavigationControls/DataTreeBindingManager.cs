using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using DataBinding = Infragistics.Web.UI.Framework.Data.DataBinding;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// Binds the tree's nodes: one node per record of a hierarchical source, at each level the
	/// records under the record of the parent node, each node's properties set through the binding
	/// whose DataMember names the record's type (or the binding with none), and NodeBound raised for
	/// each node, a node before the nodes under it. Records deeper than MaxDataBindDepth are not
	/// bound; with InitialDataBindDepth, a node at that depth whose record has records under it is
	/// left empty with its data path, and a populate callback binds them (from RootWebObject).
	/// </summary>
	public class DataTreeBindingManager : DataBindingManager
	{
		#region Members

		private readonly WebDataTree _tree;
		private DataTreeNode _rootWebObject;

		#endregion // Members

		#region Constructor

		public DataTreeBindingManager(WebControl control)
			: base(control)
		{
			_tree = control as WebDataTree;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The node the next binding fills, in place of the tree's root; null binds the root.
		/// </summary>
		[Browsable(false)]
		public DataTreeNode RootWebObject
		{
			get { return _rootWebObject; }
			set { _rootWebObject = value; }
		}

		#endregion // Properties

		#region DataBindingManager

		public override DataBinding GetDefaultBinding()
		{
			foreach (DataBinding binding in _tree.DataBindings)
			{
				DataTreeNodeBinding nodeBinding = binding as DataTreeNodeBinding;
				if (nodeBinding == null || nodeBinding.DataMember.Length == 0)
					return binding;
			}
			return null;
		}

		protected internal override IList CreateCollection(IDataObject parent)
		{
			DataTreeNode node = parent as DataTreeNode;
			return node == null ? _tree.Nodes : node.Nodes;
		}

		protected internal override IDataObject CreateWebObject(IList collection)
		{
			DataTreeNode node = (DataTreeNode)_tree.CallCreateItem();
			((DataTreeNodeCollection)collection).Add(node);
			return node;
		}

		protected internal override void OnItemBound(IDataObject dataObject)
		{
			_tree.OnNodeBound(new DataTreeNodeEventArgs((DataTreeNode)dataObject));
		}

		/// <summary>
		/// Binds the nodes from a hierarchical source's records; other data binds the root nodes only.
		/// </summary>
		public override void DataBind(IEnumerable data)
		{
			IHierarchicalEnumerable records = data as IHierarchicalEnumerable;
			if (records == null)
			{
				base.DataBind(data);
				return;
			}
			DataTreeNode root = _rootWebObject;
			if (root == null)
			{
				this.BindLevel(records, null, 1);
				return;
			}
			_rootWebObject = null;
			IHierarchyData parent = FindRecord(records, root.DataPath);
			if (parent != null && parent.HasChildren)
				this.BindLevel(parent.GetChildren(), root, root.Level + 2);
		}

		#endregion // DataBindingManager

		#region Binding

		private void BindLevel(IHierarchicalEnumerable records, DataTreeNode parent, int depth)
		{
			IList collection = this.CreateCollection(parent);
			int maxDepth = _tree.MaxDataBindDepth;
			int initialDepth = _tree.InitialDataBindDepth;
			if (maxDepth != -1 && initialDepth > maxDepth)
				initialDepth = maxDepth;
			foreach (object record in records)
			{
				IHierarchyData data = records.GetHierarchyData(record);
				DataTreeNode node = (DataTreeNode)this.CreateWebObject(collection);
				node.DataItem = record;
				node.DataPath = data.Path;
				DataBinding binding = this.FindBinding(data.Type);
				if (binding != null)
					binding.Bind(node, record);
				if (node.Text.Length == 0 && (binding == null || ((DataTreeNodeBinding)binding).TextField.Length == 0))
					node.Text = data.ToString();
				if (_tree.InitialExpandDepth >= 1 && depth <= _tree.InitialExpandDepth)
					node.Expanded = true;
				this.OnItemBound(node);
				if (!data.HasChildren || (maxDepth != -1 && depth >= maxDepth))
					continue;
				if (initialDepth != -1 && depth >= initialDepth && _tree.EnableAjax)
					node.IsEmptyParent = true;
				else
					this.BindLevel(data.GetChildren(), node, depth + 1);
			}
		}

		/// <summary>
		/// The binding for records of type: the one whose DataMember names it, else the default.
		/// </summary>
		private DataBinding FindBinding(string type)
		{
			foreach (DataBinding binding in _tree.DataBindings)
			{
				DataTreeNodeBinding nodeBinding = binding as DataTreeNodeBinding;
				if (nodeBinding != null && nodeBinding.DataMember.Length > 0 && nodeBinding.DataMember == type)
					return binding;
			}
			return this.GetDefaultBinding();
		}

		/// <summary>
		/// The record whose path is path, among records and the records under them.
		/// </summary>
		private static IHierarchyData FindRecord(IHierarchicalEnumerable records, string path)
		{
			foreach (object record in records)
			{
				IHierarchyData data = records.GetHierarchyData(record);
				if (data.Path == path)
					return data;
				if (data.HasChildren && path.StartsWith(data.Path, System.StringComparison.Ordinal))
				{
					IHierarchyData found = FindRecord(data.GetChildren(), path);
					if (found != null)
						return found;
				}
			}
			return null;
		}

		#endregion // Binding
	}

	/// <summary>
	/// Maps the fields of the records of one type (DataMember; any type when empty) to a node's
	/// text, value, key, url, target, image and tool tip.
	/// </summary>
	public class DataTreeNodeBinding : DataBinding
	{
		private string Get(string id)
		{
			return this.GetValue(id, string.Empty);
		}

		/// <summary>
		/// The type of the records bound (an element name for XML); empty for every type.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string DataMember
		{
			get { return this.Get("DM"); }
			set { this.SetValue("DM", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string TextField
		{
			get { return this.Get("TF"); }
			set { this.SetValue("TF", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ValueField
		{
			get { return this.Get("VF"); }
			set { this.SetValue("VF", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string NavigateUrlField
		{
			get { return this.Get("NF"); }
			set { this.SetValue("NF", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string TargetField
		{
			get { return this.Get("GF"); }
			set { this.SetValue("GF", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ImageUrlField
		{
			get { return this.Get("IF"); }
			set { this.SetValue("IF", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ToolTipField
		{
			get { return this.Get("TTF"); }
			set { this.SetValue("TTF", value); }
		}
	}

	/// <summary>
	/// The binding of the explorer bar's groups and items, which are the nodes of its tree.
	/// </summary>
	public class ExplorerBarItemBinding : DataTreeNodeBinding
	{
	}
}
