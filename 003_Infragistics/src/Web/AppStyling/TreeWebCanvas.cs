/*
 * Previews tree styling by building a sample UltraWebTree on an HTML form. The constructor
 * registers the tree script, grouped image sets, a navigator role tied to UltraWebTree and a
 * post-setup script. It also creates the options control and subscribes to its value changes. When
 * AddWebControlsToForm runs, CreateWebTree builds a new tree with random sample data, applies
 * styling, then copies FullNodeSelect and WebTreeTarget from the shared options instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.WebUI.UltraWebNavigator;
using System.Web.UI;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for TreeWebCanvas.
	/// </summary>
	public class TreeWebCanvas:Infragistics.Web.AppStyling.WebCanvasBase
	{
		#region << Member variables >>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Assigned once in the constructor and read on every tree build, so each new tree picks up
		/// the current option values.
		/// </summary>
		private TreeCanvasOptions canvasOptions;
		#endregion << Member variables >>

		public TreeWebCanvas(AppStylistSupport appStylistSupport, bool debug)
			: base(appStylistSupport, debug)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            this.Category = "Tree";

			this.ScriptFiles.Add("ig_webtree.js");
			// Expand and collapse images get localized descriptions under the hierarchical tree
			// group; the classic tree connector images below get an empty description.
			this.RegisterImages(SR.GetString("WTC_ExpandImage"), "ig_treePlus.gif", SR.GetString("WTC_HierarchicalTree"));
			this.RegisterImages(SR.GetString("WTC_CollapseImage"), "ig_treeMinus.gif", SR.GetString("WTC_HierarchicalTree"));

			string treeName = SR.GetString("WTC_ClassicTree");
			
			this.RegisterImages("", "ig_treeF.gif", treeName);
			this.RegisterImages("", "ig_treeFminus.gif", treeName);
			this.RegisterImages("", "ig_treeFplus.gif", treeName);
			this.RegisterImages("", "ig_treeI.gif", treeName);
			this.RegisterImages("", "ig_treeL.gif", treeName);
			this.RegisterImages("", "ig_treeLminus.gif", treeName);
			this.RegisterImages("", "ig_treeLplus.gif", treeName);
			this.RegisterImages("", "ig_treeMminus.gif", treeName);
			this.RegisterImages("", "ig_treeMplus.gif", treeName);
			this.RegisterImages("", "ig_treeOminus.gif", treeName);
			this.RegisterImages("", "ig_treeOplus.gif", treeName);
			this.RegisterImages("", "ig_treeS.gif", treeName);
			this.RegisterImages("", "ig_treeT.gif", treeName);
			this.RegisterImages("", "ig_treeWhite.gif", treeName);
			
			this.ComponentRoles.Add(this.GetComponentRoleInfo(StyleInfoNames.NavigatorComponent, typeof(UltraWebTree)));
			this.PostScriptFile = "TreeSetup.js";

			canvasOptions = new TreeCanvasOptions();
			this.OptionsControl = canvasOptions;
			// Subscribed only after the control is assigned to OptionsControl, so the handler sees
			// the same instance CreateWebTree reads.
			canvasOptions.ValueChanged += new System.EventHandler(this.CanvasOptionsValue_Changed);

		    this.HelpKeyWord = "WebAppStylist_Tree.html";		    
		}	
		
		private UltraWebTree CreateWebTree()
		{
			// A fresh tree is built on each call, so every build gets new random data.
			UltraWebTree tree = new UltraWebTree();
			tree.ID = "WebTree";
			tree.Editable = true;

            BuildTreeData(tree);
            // Nodes[0] is the agents folder, which always receives four people (indices 3, 6, 9,
            // 12), so its second child (index 6) is disabled and the preview shows a disabled
            // node.
            if (tree.Nodes.Count > 0 && tree.Nodes[0].Nodes.Count > 1)
                tree.Nodes[0].Nodes[1].Enabled = false;

            tree.JavaScriptFilename = "file:\\\\\\";
            tree.JavaScriptFileNameCommon = "file:\\\\\\";
			tree.Width = Unit.Pixel(300);

			// Canvas options are assigned after this call, so they override any value it sets for
			// those properties.
			this.SetupAppStylingProperties(tree);

			// canvas control options
			tree.FullNodeSelect = canvasOptions.FullNodeSelect;
			tree.WebTreeTarget = canvasOptions.WebTreeTarget;

			tree.NodePaddings.Bottom = Unit.Pixel(2);
			tree.NodePaddings.Top = Unit.Pixel(2);
			tree.NodePaddings.Left = Unit.Pixel(2);
			tree.NodePaddings.Right = Unit.Pixel(2);

			return tree;
		}

		private void BuildTreeData(UltraWebTree tree)
		{
			string[] persons = new string[]
				{
					"Aslan", 
					"Biff", 
					"Cecilia", 
					"Destiny", 
					"Edalene", 
					"Flynn", 
					"Gustavo", 
					"Habib", 
					"Ishmael", 
					"Julie", 
					"Kratos", 
					"Lucy", 
					"Maxwell", 
					"Nikita", 
					"Orestes" 
				};

			Node managerFolder = new Node(SR.GetString("NavigatorWebCanvas_Managers"));
			Node agentFolder = new Node(SR.GetString("NavigatorWebCanvas_Agents"));
			Node salesRepFolder = new Node(SR.GetString("NavigatorWebCanvas_ServiceRepresentatives"));

			tree.Nodes.Add(agentFolder);
			tree.Nodes.Add(managerFolder);
			tree.Nodes.Add(salesRepFolder);

			// Unseeded, so child counts and numbers differ between builds.
			Random rnd = new Random();

			for (int i = 0; i < persons.Length; i ++) 
			{
				Node n = new Node(persons[i]);

				// The upper bound is exclusive, giving 1 to 9 children, each a number from 10000
				// to 99998.
				int numItems = rnd.Next(1, 10);
				for (int j = 0; j < numItems; j ++) 
				{
					n.Nodes.Add(rnd.Next(10000, 99999).ToString());
				}

				// The modulo 5 test runs first, so indices 0, 5 and 10 go to managers. Indices 3,
				// 6, 9 and 12 go to agents, and the other eight go to service representatives.
				if (i % 5 == 0) 
				{
					managerFolder.Nodes.Add(n);
				} 
				else if (i % 3 == 0) 
				{
					agentFolder.Nodes.Add(n);
				}
				else
				{
					salesRepFolder.Nodes.Add(n);
				}
			}

			agentFolder.Expanded = true;
			managerFolder.Expanded = true;
			salesRepFolder.Expanded = true;
		}

		protected override void AddWebControlsToForm(HtmlForm form)
		{
			// The base controls are added first, so the tree follows them in the form.
			base.AddWebControlsToForm (form);

			form.Controls.Add(CreateWebTree());
		}

		#region << Web Form Designer generated code >>
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when disposing explicitly.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Runs first in the constructor and wraps each size change in BeginInit/SuspendLayout
		/// pairs, which are closed in reverse at the end.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Size = new System.Drawing.Size(584, 362);
			this.pnlMain.Visible = true;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Size = new System.Drawing.Size(582, 361);
			this.ultraGroupBox1.Visible = true;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Size = new System.Drawing.Size(580, 360);
			this.ultraGroupBox2.Visible = true;
			// 
			// NavigationWebCanvas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(634, 412);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlMain});
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "NavigationWebCanvas";
			this.Text = "NavigationWebCanvas";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
