using System;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// A dialog picking a folder of the local web server from a tree: the virtual directories of
	/// its metabase (IIS), or, where there is none, the folders of this machine. Each node keeps
	/// its physical path; a node's subfolders are listed as it is expanded.
	/// </summary>
	public class TreeForm : Form
	{
		private TreeView tree;
		private Button ok;
		private Button cancel;

		public TreeForm()
		{
			this.tree = new TreeView();
			this.ok = new Button();
			this.cancel = new Button();
			this.tree.Location = new System.Drawing.Point(8, 8);
			this.tree.Size = new System.Drawing.Size(304, 280);
			this.tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tree.BeforeExpand += new TreeViewCancelEventHandler(this.tree_BeforeExpand);
			this.ok.Text = Infragistics.Shared.SR.GetString("Button_OK");
			this.ok.DialogResult = DialogResult.OK;
			this.ok.Location = new System.Drawing.Point(156, 296);
			this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancel.Text = Infragistics.Shared.SR.GetString("Button_Cancel");
			this.cancel.DialogResult = DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(236, 296);
			this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.ClientSize = new System.Drawing.Size(320, 328);
			this.Controls.AddRange(new Control[] { this.tree, this.ok, this.cancel });
			this.AcceptButton = this.ok;
			this.CancelButton = this.cancel;
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = Infragistics.Shared.SR.GetString("TreeForm_Caption");
		}

		/// <summary>
		/// Fills the tree with the top folders of its kind.
		/// </summary>
		public void FillTree(TreeType type)
		{
			this.tree.Nodes.Clear();
			try
			{
				System.DirectoryServices.DirectoryEntry root = new System.DirectoryServices.DirectoryEntry("IIS://localhost/W3SVC/1/Root");
				TreeNode rootNode = this.AddFolder(this.tree.Nodes, "/", (string)root.Properties["Path"].Value);
				foreach (System.DirectoryServices.DirectoryEntry child in root.Children)
					if (child.Properties.Contains("Path"))
						this.AddFolder(rootNode.Nodes, child.Name, (string)child.Properties["Path"].Value);
				rootNode.Expand();
			}
			catch (Exception)
			{
				// No web server metabase here: the machine's folders.
				this.tree.Nodes.Clear();
				foreach (string drive in Directory.GetLogicalDrives())
					this.AddFolder(this.tree.Nodes, drive, drive);
			}
		}

		/// <summary>
		/// The physical path of the folder picked.
		/// </summary>
		public string GetPath(bool physical)
		{
			TreeNode node = this.tree.SelectedNode;
			if (node == null)
				return string.Empty;
			if (physical)
				return ((string)node.Tag).TrimEnd('\\', '/');
			string path = string.Empty;
			for (; node != null && node.Parent != null; node = node.Parent)
				path = "/" + node.Text + path;
			return path.Length == 0 ? "/" : path;
		}

		/// <summary>
		/// The path of the folder picked as the web server names it ("/app/styles").
		/// </summary>
		public string GetPath()
		{
			return this.GetPath(false);
		}

		private TreeNode AddFolder(TreeNodeCollection nodes, string text, string path)
		{
			TreeNode node = nodes.Add(text);
			node.Tag = path;
			node.Nodes.Add(string.Empty);
			return node;
		}

		private void tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null)
				return;
			e.Node.Nodes.Clear();
			try
			{
				foreach (string folder in Directory.GetDirectories((string)e.Node.Tag))
					this.AddFolder(e.Node.Nodes, Path.GetFileName(folder), folder);
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}
	}
}
