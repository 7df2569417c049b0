using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Edits a tree of items (nodes, menu items, groups and items, bands) in the designer dialog: a
	/// tree of the items with Add Root, Add Child, Remove, Move Up and Move Down, and a property
	/// grid of the selected item. The designer that provides the hierarchy also provides the root
	/// items, their texts, adding and removing.
	/// </summary>
	public class HierarchicalCollectionEditor : DesignerUserControlBase
	{
		private readonly IProvideHierarchicalCollectionInfo _hierarchy;
		private readonly IProvideCollectionInfo _collection;
		private readonly TreeView _treeView = new TreeView();
		private readonly PropertyGrid _propertyGrid = new PropertyGrid();

		public HierarchicalCollectionEditor(IProvideHierarchicalCollectionInfo hierarchy)
		{
			_hierarchy = hierarchy;
			_collection = hierarchy as IProvideCollectionInfo;

			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Top;
			buttons.Height = 32;
			AddButton(buttons, "AddRoot", SR.GetString("AddRoot"), this.AddRoot_Click);
			AddButton(buttons, "AddChild", SR.GetString("AddChild"), this.AddChild_Click);
			AddButton(buttons, "Remove", SR.GetString("Remove"), this.Remove_Click);
			AddButton(buttons, "MoveUp", SR.GetString("MoveUp"), this.MoveUp_Click);
			AddButton(buttons, "MoveDown", SR.GetString("MoveDown"), this.MoveDown_Click);

			_treeView.Name = "treeView";
			_treeView.HideSelection = false;
			_treeView.Dock = DockStyle.Left;
			_treeView.Width = 220;
			_treeView.AfterSelect += delegate { _propertyGrid.SelectedObject = _treeView.SelectedNode == null ? null : _treeView.SelectedNode.Tag; };

			_propertyGrid.Name = "propertyGrid";
			_propertyGrid.Dock = DockStyle.Fill;
			_propertyGrid.PropertyValueChanged += this.PropertyGrid_PropertyValueChanged;

			this.Controls.Add(_propertyGrid);
			this.Controls.Add(_treeView);
			this.Controls.Add(buttons);
			this.Size = new Size(560, 420);
			this.LoadTree();
		}

		private static void AddButton(Control panel, string name, string text, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.AutoSize = true;
			button.Click += click;
			panel.Controls.Add(button);
		}

		/// <summary>
		/// Fills the tree from the root items down; the item given is selected again.
		/// </summary>
		private void LoadTree(object select = null)
		{
			_treeView.BeginUpdate();
			_treeView.Nodes.Clear();
			if (_collection != null)
				this.LoadItems(_collection.GetRootItems(), _treeView.Nodes);
			_treeView.ExpandAll();
			_treeView.EndUpdate();
			TreeNode selected = select == null ? null : FindNode(_treeView.Nodes, select);
			_treeView.SelectedNode = selected ?? (_treeView.Nodes.Count > 0 ? _treeView.Nodes[0] : null);
		}

		private void LoadItems(IEnumerable items, TreeNodeCollection nodes)
		{
			if (items == null)
				return;
			foreach (object item in items)
			{
				TreeNode node = nodes.Add(_collection.GetItemText(item));
				node.Tag = item;
				this.LoadItems(_hierarchy.GetChildItems(item), node.Nodes);
			}
		}

		private static TreeNode FindNode(TreeNodeCollection nodes, object item)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Tag == item)
					return node;
				TreeNode found = FindNode(node.Nodes, item);
				if (found != null)
					return found;
			}
			return null;
		}

		private object SelectedItem
		{
			get { return _treeView.SelectedNode == null ? null : _treeView.SelectedNode.Tag; }
		}

		private void AddRoot_Click(object sender, EventArgs e)
		{
			ArrayList collections = _collection.GetCollections();
			object item = _collection.AddItem(collections.Count > 0 ? collections[0] : _collection.GetRootItems());
			this.Changed(item);
		}

		private void AddChild_Click(object sender, EventArgs e)
		{
			if (this.SelectedItem != null)
				this.Changed(_hierarchy.AddChildItem(this.SelectedItem));
		}

		private void Remove_Click(object sender, EventArgs e)
		{
			if (this.SelectedItem == null)
				return;
			_collection.RemoveItem(this.SelectedItem);
			this.Changed(null);
		}

		private void MoveUp_Click(object sender, EventArgs e)
		{
			object item = this.SelectedItem;
			if (item != null)
			{
				_hierarchy.MoveUp(item);
				this.Changed(item);
			}
		}

		private void MoveDown_Click(object sender, EventArgs e)
		{
			object item = this.SelectedItem;
			if (item != null)
			{
				_hierarchy.MoveDown(item);
				this.Changed(item);
			}
		}

		private void Changed(object select)
		{
			this.LoadTree(select);
			this.EnableApplyButton();
		}

		/// <summary>
		/// A change of the item's text property shows in the tree.
		/// </summary>
		private void PropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			if (_treeView.SelectedNode != null && _collection != null)
				_treeView.SelectedNode.Text = _collection.GetItemText(_treeView.SelectedNode.Tag);
			this.EnableApplyButton();
		}

		public override bool IsFormValid()
		{
			return _collection == null || _collection.Validate();
		}
	}
}
