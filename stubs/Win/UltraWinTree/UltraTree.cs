// Stands in for the WinForms control suite's tree: a tree view with keyed nodes, column sets, view styles, data binding and node editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.FormattedLinkLabel;

namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTree : TreeView, ISupportInitialize
	{
		private readonly TreeNodesCollection nodes;
		private readonly ColumnSettings columnSettings = new ColumnSettings();
		private Override treeOverride = new Override();
		private ViewStyle viewStyle;
		private IUIElementDrawFilter drawFilter;

		public UltraTree()
		{
			this.nodes = new TreeNodesCollection(base.Nodes) { Owner = this };
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public new TreeNodesCollection Nodes
		{
			get { return this.nodes; }
		}

		public ColumnSettings ColumnSettings
		{
			get { return this.columnSettings; }
		}

		public Override Override
		{
			get { return this.treeOverride; }
			set { this.treeOverride = value ?? new Override(); }
		}

		public Appearance Appearance { get; set; }

		public Color ImageTransparentColor { get; set; }

		public Color NodeConnectorColor
		{
			get { return this.LineColor; }
			set { this.LineColor = value; }
		}

		public ScrollBounds ScrollBounds { get; set; }

		public DefaultableBoolean UseFlatMode { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// How the nodes show; Grid and OutlookExpress show them full-row with their cells.
		/// </summary>
		public ViewStyle ViewStyle
		{
			get { return this.viewStyle; }
			set
			{
				if (this.viewStyle == value)
					return;
				this.viewStyle = value;
				this.FullRowSelect = value == ViewStyle.Grid || value == ViewStyle.OutlookExpress;
				this.ShowLines = value != ViewStyle.FreeForm && value != ViewStyle.OutlookExpress;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(new PropChangeInfo(this, PropertyIds.ViewStyle, null)));
			}
		}

		/// <summary>
		/// Code that takes over phases of the node drawing (the focus rectangle).
		/// </summary>
		public IUIElementDrawFilter DrawFilter
		{
			get { return this.drawFilter; }
			set
			{
				this.drawFilter = value;
				this.DrawMode = value == null ? TreeViewDrawMode.Normal : TreeViewDrawMode.OwnerDrawText;
			}
		}

		/// <summary>
		/// The node with key anywhere in the tree, or null.
		/// </summary>
		public UltraTreeNode GetNodeByKey(string key)
		{
			return Find(this.nodes, key);
		}

		private static UltraTreeNode Find(TreeNodesCollection nodes, string key)
		{
			foreach (UltraTreeNode n in nodes)
			{
				if (string.Equals(n.Key, key, StringComparison.OrdinalIgnoreCase))
					return n;
				UltraTreeNode found = Find(n.Nodes, key);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Fills the tree from data: a node per row of the table (text from its first column), with
		/// the rows of each child relation as child nodes. Null clears the tree.
		/// </summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.BeginUpdate();
			try
			{
				this.nodes.Clear();
				DataTable table = dataSource as DataTable;
				DataSet ds = dataSource as DataSet;
				if (ds != null)
					table = string.IsNullOrEmpty(dataMember) ? ds.Tables[0] : ds.Tables[dataMember];
				if (table != null)
					foreach (DataRow row in table.Rows)
						this.nodes.Add(MakeNode(row));
			}
			finally
			{
				this.EndUpdate();
			}
		}

		private static UltraTreeNode MakeNode(DataRow row)
		{
			UltraTreeNode node = new UltraTreeNode(null, Convert.ToString(row[0]));
			node.ListObject = row;
			for (int i = 0; i < row.Table.Columns.Count; i++)
				node.Cells[i].Value = row[i];
			foreach (DataRelation relation in row.Table.ChildRelations)
				foreach (DataRow child in row.GetChildRows(relation))
					node.Nodes.Add(MakeNode(child));
			return node;
		}

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			if (this.drawFilter == null)
			{
				e.DrawDefault = true;
				base.OnDrawNode(e);
				return;
			}
			bool selected = (e.State & TreeNodeStates.Selected) != 0;
			Color back = selected ? SystemColors.Highlight : this.BackColor;
			using (SolidBrush b = new SolidBrush(back))
				e.Graphics.FillRectangle(b, e.Bounds);
			TextRenderer.DrawText(e.Graphics, e.Node.Text, this.Font, e.Bounds, selected ? SystemColors.HighlightText : this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			if ((e.State & TreeNodeStates.Focused) != 0)
			{
				UIElementDrawParams p = new UIElementDrawParams(e.Graphics, e.Bounds, e.Node);
				bool filtered = (this.drawFilter.GetPhasesToFilter(ref p) & DrawPhase.BeforeDrawFocus) != 0 && this.drawFilter.DrawElement(DrawPhase.BeforeDrawFocus, ref p);
				if (!filtered)
					ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
			}
			base.OnDrawNode(e);
		}

		/// <summary>
		/// A click on a node shown with a formatted link label follows its link: the label raises
		/// LinkClicked with the node as context.
		/// </summary>
		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
		{
			base.OnNodeMouseClick(e);
			UltraFormattedLinkLabel link = this.treeOverride.EditorComponent as UltraFormattedLinkLabel;
			if (link != null && e.Button == MouseButtons.Left)
				link.OnLinkClicked(new Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs(e.Node.Text, e.Node));
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
