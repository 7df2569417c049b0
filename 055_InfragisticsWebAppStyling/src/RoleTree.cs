using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Web.AppStyling.CSS;

namespace Infragistics.Web.AppStyling
{
	#region RoleTree

	/// <summary>
	/// The tree of the role explorer: a node per component (ComponentRoleInfo) of the hosting
	/// AppStylistSupport, and under it a node per role (RoleNode). Roles the selected style set
	/// styles are shown bold, components it does not hold greyed; a filter shows one component.
	/// </summary>
	internal class RoleTree : AppStylerDialogDependentControlBase
	{
		#region Members

		private TreeView tree;
		private string filter;
		private ArrayList componentNodes = new ArrayList();
		private Hashtable componentRoleInfos = new Hashtable();
		private Font usedFont;

		#endregion // Members

		#region Constructor

		internal RoleTree()
		{
			this.tree = new TreeView();
			this.tree.Dock = DockStyle.Fill;
			this.tree.HideSelection = false;
			this.tree.AfterSelect += new TreeViewEventHandler( this.tree_AfterSelect );
			this.Controls.Add( this.tree );
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The selected role (RoleNode) or component (ComponentRoleInfo); null when nothing is
		/// selected.
		/// </summary>
		internal object SelectedObject
		{
			get { return this.tree.SelectedNode == null ? null : this.tree.SelectedNode.Tag; }
			set
			{
				TreeNode node = this.FindTreeNode( value );
				if ( node == null && value != null && this.filter != null )
				{
					// A role outside the filter is shown by dropping the filter.
					this.filter = null;
					this.RefreshFilterList();
					node = this.FindTreeNode( value );
				}

				this.tree.SelectedNode = node;
				if ( node != null )
					node.EnsureVisible();
			}
		}

		/// <summary>
		/// The tree view showing the roles.
		/// </summary>
		internal TreeView TreeView
		{
			get { return this.tree; }
		}

		private StyleSetSettings StyleSet
		{
			get { return this.AppStylistSupport == null ? null : this.AppStylistSupport.SelectedStyleSet; }
		}

		#endregion // Properties

		#region Methods

		#region UpdateReferences

		/// <summary>
		/// Builds the role nodes anew from the components of the hosting AppStylistSupport and
		/// shows them.
		/// </summary>
		internal void UpdateReferences()
		{
			object selected = this.SelectedObject;

			this.componentNodes.Clear();
			this.componentRoleInfos.Clear();

			ComponentRoleInfoCollection components = this.AppStylistSupport == null ? null : this.AppStylistSupport.ComponentRoles;
			if ( components != null )
			{
				foreach ( ComponentRoleInfo cri in components )
				{
					if ( cri.StyleInfoHelper == null || cri.StyleInfoHelper.RoleInfoList == null )
						continue;

					RoleNode componentNode = new RoleNode( cri.StyleInfoHelper.StyleInfoName, cri.Category );
					componentNode.PartialName = ComponentText( cri );
					componentNode.Type = cri.Type;

					foreach ( RoleInfoHelper ri in cri.StyleInfoHelper.RoleInfoList )
					{
						RoleNode roleNode = new RoleNode( ri.RoleName, cri.Category );
						roleNode.Type = cri.Type;
						componentNode.Nodes.Add( roleNode );
					}

					this.componentNodes.Add( componentNode );
					this.componentRoleInfos[ componentNode ] = cri;
				}
			}

			this.RefreshFilterList();

			if ( selected is RoleNode )
			{
				RoleNode old = (RoleNode)selected;
				selected = old.Parent == null ? null : this.FindRole( old.Parent.Name, old.Name );
			}
			this.SelectedObject = selected;
		}

		#endregion // UpdateReferences

		#region RefreshFilterList

		/// <summary>
		/// Shows the components that pass the filter, with their roles.
		/// </summary>
		internal void RefreshFilterList()
		{
			object selected = this.SelectedObject;

			this.tree.BeginUpdate();
			try
			{
				this.tree.Nodes.Clear();

				foreach ( RoleNode componentNode in this.componentNodes )
				{
					ComponentRoleInfo cri = (ComponentRoleInfo)this.componentRoleInfos[ componentNode ];
					if ( this.filter != null && !Matches( cri, componentNode, this.filter ) )
						continue;

					TreeNode componentTreeNode = this.tree.Nodes.Add( componentNode.PartialName );
					componentTreeNode.Tag = cri;

					foreach ( RoleNode roleNode in componentNode.Nodes )
					{
						TreeNode roleTreeNode = componentTreeNode.Nodes.Add( roleNode.PartialName );
						roleTreeNode.Tag = roleNode;
					}
				}
			}
			finally
			{
				this.tree.EndUpdate();
			}

			this.HighlightUsedRoles();

			TreeNode node = this.FindTreeNode( selected );
			if ( node != null )
				this.tree.SelectedNode = node;
		}

		#endregion // RefreshFilterList

		#region FilterBy

		/// <summary>
		/// Shows only the component named componentRoleName; null or empty shows all.
		/// </summary>
		internal void FilterBy( string componentRoleName )
		{
			this.filter = ( componentRoleName == null || componentRoleName.Length == 0 ) ? null : componentRoleName;
			this.RefreshFilterList();
		}

		/// <summary>
		/// Whether the component named name is shown: filtered out, not held by the selected
		/// style set, or available.
		/// </summary>
		internal ComponentRoleFilterState GetComponentRoleFilterState( string name )
		{
			RoleNode componentNode = this.FindComponentNode( name );
			if ( componentNode == null )
				return ComponentRoleFilterState.FilteredOut;

			ComponentRoleInfo cri = (ComponentRoleInfo)this.componentRoleInfos[ componentNode ];
			if ( this.filter != null && !Matches( cri, componentNode, this.filter ) )
				return ComponentRoleFilterState.FilteredOut;

			if ( this.GetStyleFile( componentNode ) == null )
				return ComponentRoleFilterState.NotAffectedByCurrentStyleSet;

			return ComponentRoleFilterState.Available;
		}

		#endregion // FilterBy

		#region Selection

		/// <summary>
		/// What is selected: a role, a component or nothing.
		/// </summary>
		internal RoleExplorerContext GetCurrentContext()
		{
			object selected = this.SelectedObject;

			if ( selected is RoleNode )
				return RoleExplorerContext.UIRole;
			if ( selected is ComponentRoleInfo )
				return RoleExplorerContext.ComponentRole;

			return RoleExplorerContext.None;
		}

		/// <summary>
		/// The selected role's name, or the selected component's; null when nothing is selected.
		/// </summary>
		internal string GetSelectedObjectName()
		{
			object selected = this.SelectedObject;

			if ( selected is RoleNode )
				return ( (RoleNode)selected ).Name;

			ComponentRoleInfo cri = selected as ComponentRoleInfo;
			if ( cri != null )
				return ComponentText( cri );

			return null;
		}

		/// <summary>
		/// Selects the component named name; false when there is none.
		/// </summary>
		internal bool SelectComponentRole( string name )
		{
			ComponentRoleInfo cri = this.FindComponent( name );
			if ( cri == null )
				return false;

			this.SelectedObject = cri;
			return this.tree.SelectedNode != null;
		}

		/// <summary>
		/// Selects a role: "Component.Role", or a role name of the selected component (the first
		/// component holding it otherwise); false when there is none.
		/// </summary>
		internal bool SelectUIRole( string name )
		{
			if ( name == null )
				return false;

			RoleNode roleNode = null;
			int dot = name.IndexOf( '.' );
			if ( dot > 0 )
				roleNode = this.FindRole( name.Substring( 0, dot ), name.Substring( dot + 1 ) );

			if ( roleNode == null )
			{
				RoleNode selectedComponent = this.SelectedComponentNode;
				if ( selectedComponent != null )
					roleNode = selectedComponent.Nodes[ name ];
			}

			if ( roleNode == null )
			{
				foreach ( RoleNode componentNode in this.componentNodes )
				{
					roleNode = componentNode.Nodes[ name ];
					if ( roleNode != null )
						break;
				}
			}

			if ( roleNode == null )
				return false;

			this.SelectedObject = roleNode;
			return this.tree.SelectedNode != null;
		}

		/// <summary>
		/// The component named name: its style info name, category or control type (with or
		/// without the "Ultra" prefix).
		/// </summary>
		internal ComponentRoleInfo FindComponent( string name )
		{
			RoleNode componentNode = this.FindComponentNode( name );
			return componentNode == null ? null : (ComponentRoleInfo)this.componentRoleInfos[ componentNode ];
		}

		/// <summary>
		/// The role roleName of the component named componentName.
		/// </summary>
		internal RoleNode FindRole( string componentName, string roleName )
		{
			RoleNode componentNode = this.FindComponentNode( componentName );
			if ( componentNode == null || roleName == null )
				return null;

			foreach ( RoleNode roleNode in componentNode.Nodes )
			{
				if ( string.Equals( roleNode.Name, roleName, StringComparison.OrdinalIgnoreCase ) )
					return roleNode;
			}

			return null;
		}

		#endregion // Selection

		#region Used roles

		/// <summary>
		/// Shows bold the roles the selected style set styles, and greyed the components it does
		/// not hold.
		/// </summary>
		internal void HighlightUsedRoles()
		{
			foreach ( TreeNode componentTreeNode in this.tree.Nodes )
			{
				RoleNode componentNode = this.FindComponentNode( (ComponentRoleInfo)componentTreeNode.Tag );
				StyleFile styleFile = componentNode == null ? null : this.GetStyleFile( componentNode );

				componentTreeNode.ForeColor = styleFile == null ? SystemColors.GrayText : this.tree.ForeColor;

				foreach ( TreeNode roleTreeNode in componentTreeNode.Nodes )
					this.UpdateUsedState( roleTreeNode, styleFile );
			}
		}

		/// <summary>
		/// Shows the selected role bold when the selected style set styles it.
		/// </summary>
		internal void UpdateUsedStateOfSelectedRoleNode()
		{
			TreeNode node = this.tree.SelectedNode;
			if ( node == null )
				return;

			if ( node.Tag is ComponentRoleInfo )
			{
				this.HighlightUsedRoles();
				return;
			}

			RoleNode roleNode = node.Tag as RoleNode;
			if ( roleNode != null && roleNode.Parent != null )
				this.UpdateUsedState( node, this.GetStyleFile( roleNode.Parent ) );
		}

		/// <summary>
		/// True when the selected style set gives the role a style.
		/// </summary>
		internal bool IsRoleUsed( RoleNode roleNode )
		{
			if ( roleNode == null || roleNode.Parent == null )
				return false;

			StyleFile styleFile = this.GetStyleFile( roleNode.Parent );
			if ( styleFile == null )
				return false;

			CssClass cssClass = styleFile.GetCssClassFromClassName( styleFile.ResolveClassName( roleNode.Name ) );
			return cssClass != null && cssClass.Style != null && cssClass.Style.IsDirty();
		}

		private void UpdateUsedState( TreeNode roleTreeNode, StyleFile styleFile )
		{
			RoleNode roleNode = roleTreeNode.Tag as RoleNode;
			bool used = styleFile != null && this.IsRoleUsed( roleNode );

			roleTreeNode.NodeFont = used ? this.UsedFont : null;
			roleTreeNode.ForeColor = styleFile == null ? SystemColors.GrayText : this.tree.ForeColor;
		}

		private Font UsedFont
		{
			get
			{
				if ( this.usedFont == null )
					this.usedFont = new Font( this.tree.Font, System.Drawing.FontStyle.Bold );
				return this.usedFont;
			}
		}

		#endregion // Used roles

		#region Private

		private RoleNode SelectedComponentNode
		{
			get
			{
				object selected = this.SelectedObject;
				if ( selected is RoleNode )
					return ( (RoleNode)selected ).Parent;
				if ( selected is ComponentRoleInfo )
					return this.FindComponentNode( (ComponentRoleInfo)selected );
				return null;
			}
		}

		private StyleFile GetStyleFile( RoleNode componentNode )
		{
			StyleSetSettings styleSet = this.StyleSet;
			return styleSet == null ? null : styleSet.RoleStyles[ componentNode.Name ];
		}

		private RoleNode FindComponentNode( ComponentRoleInfo cri )
		{
			foreach ( DictionaryEntry entry in this.componentRoleInfos )
			{
				if ( entry.Value == cri )
					return (RoleNode)entry.Key;
			}
			return null;
		}

		private RoleNode FindComponentNode( string name )
		{
			if ( name == null )
				return null;

			foreach ( RoleNode componentNode in this.componentNodes )
			{
				if ( Matches( (ComponentRoleInfo)this.componentRoleInfos[ componentNode ], componentNode, name ) )
					return componentNode;
			}
			return null;
		}

		private TreeNode FindTreeNode( object value )
		{
			if ( value == null )
				return null;

			foreach ( TreeNode componentTreeNode in this.tree.Nodes )
			{
				if ( componentTreeNode.Tag == value )
					return componentTreeNode;

				foreach ( TreeNode roleTreeNode in componentTreeNode.Nodes )
				{
					if ( roleTreeNode.Tag == value )
						return roleTreeNode;
				}
			}
			return null;
		}

		private static bool Matches( ComponentRoleInfo cri, RoleNode componentNode, string name )
		{
			return string.Equals( componentNode.Name, name, StringComparison.OrdinalIgnoreCase )
				|| string.Equals( cri.Category, name, StringComparison.OrdinalIgnoreCase )
				|| ( cri.Name.Length > 0 && ( string.Equals( cri.Name, name, StringComparison.OrdinalIgnoreCase )
					|| string.Equals( cri.Name.Replace( "Ultra", "" ), name, StringComparison.OrdinalIgnoreCase ) ) );
		}

		private static string ComponentText( ComponentRoleInfo cri )
		{
			return cri.Name.Length > 0 ? cri.Name : cri.Category;
		}

		#endregion // Private

		#endregion // Methods

		#region Events

		internal event EventHandler RoleSelected;

		private void tree_AfterSelect( object sender, TreeViewEventArgs e )
		{
			if ( this.RoleSelected != null )
				this.RoleSelected( this, EventArgs.Empty );
		}

		#endregion // Events

		protected override void Dispose( bool disposing )
		{
			if ( disposing && this.usedFont != null )
				this.usedFont.Dispose();
			base.Dispose( disposing );
		}
	}

	#endregion // RoleTree
}
