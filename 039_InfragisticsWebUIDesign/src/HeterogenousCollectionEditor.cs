/*
 * Lets a designer pick which object types live in a collection, shown as a checkable tree next to
 * a property grid. The constructor reads the collection's element type. OnLoad scans the given
 * assemblies for concrete subclasses of that type and applies extra attribute filters when the
 * target is a BandBehaviors. It nests the types by ParentObjectTypeAttribute and checks the nodes
 * whose types already have objects in the collection. A node's Tag starts as a Type and is
 * replaced by a new instance once the node is selected or checked. Checking or unchecking adds
 * that instance to, or removes it from, the target collection or its parent's child collection.
 * Checking some behaviors prompts the user to enable the behaviors they depend on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Web.UI.GridControls;
using BandLevelSupportAttribute = Infragistics.Web.UI.Framework.BandLevelSupportAttribute;

namespace Infragistics.Web.UI.Design
{
	public class HeterogenousCollectionEditor : DesignerUserControlBase
	{
		/// <summary>
		/// Edited in place: check and uncheck actions add and remove objects in this collection
		/// immediately, with no separate commit step.
		/// </summary>
		private CollectionBase _targetCollection = null;

		/// <summary>
		/// Taken from the collection's ElementTypeAttribute; only strict subclasses of this type
		/// are offered.
		/// </summary>
		private Type _targetCollectionElementType = null;

		private Assembly[] _assemblies;

		/// <summary>
		/// When true, BandLevelSupportAttribute is ignored during type filtering in OnLoad.
		/// </summary>
		private bool _editingRoot = false;

		#region ControlContainer Designer code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PropertyGrid objectProperties;
		private System.Windows.Forms.TreeView tvAvailObjects;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ImageList behaviorIcons;
		private System.Windows.Forms.TextBox bhvrDescr;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeterogenousCollectionEditor));
			this.objectProperties = new System.Windows.Forms.PropertyGrid();
			this.tvAvailObjects = new System.Windows.Forms.TreeView();
			this.behaviorIcons = new System.Windows.Forms.ImageList(this.components);
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.bhvrDescr = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			// objectProperties
			// 
			resources.ApplyResources(this.objectProperties, "objectProperties");
			this.objectProperties.BackColor = System.Drawing.Color.White;
			this.objectProperties.Name = "objectProperties";
			this.objectProperties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.objectProperties_PropertyValueChanged);
			// 
			// tvAvailObjects
			// 
			resources.ApplyResources(this.tvAvailObjects, "tvAvailObjects");
			this.tvAvailObjects.CheckBoxes = true;
			this.tvAvailObjects.FullRowSelect = true;
			this.tvAvailObjects.HideSelection = false;
			this.tvAvailObjects.ImageList = this.behaviorIcons;
			this.tvAvailObjects.Name = "tvAvailObjects";
			this.tvAvailObjects.ShowLines = false;
			this.tvAvailObjects.ShowNodeToolTips = true;
			this.tvAvailObjects.ShowPlusMinus = false;
			this.tvAvailObjects.ShowRootLines = false;
			this.tvAvailObjects.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvAvailObjects_BeforeCheck);
			this.tvAvailObjects.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvAvailObjects_AfterCheck);
			this.tvAvailObjects.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvAvailObjects_BeforeCollapse);
			this.tvAvailObjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAvailObjects_AfterSelect);
			this.tvAvailObjects.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvAvailObjects_NodeDoubleClick);
			//
			// behaviorIcons
			//
			this.behaviorIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("behaviorIcons.ImageStream")));
			this.behaviorIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.behaviorIcons.Images.SetKeyName(0, "Generic");
			this.behaviorIcons.Images.SetKeyName(1, "Activation");
			this.behaviorIcons.Images.SetKeyName(2, "Row Adding");
			this.behaviorIcons.Images.SetKeyName(3, "Column Resizing");
			this.behaviorIcons.Images.SetKeyName(4, "Row Deleting");
			this.behaviorIcons.Images.SetKeyName(5, "Row Editing Template");
			this.behaviorIcons.Images.SetKeyName(6, "Editing Core");
			this.behaviorIcons.Images.SetKeyName(7, "Paging");
			this.behaviorIcons.Images.SetKeyName(8, "Selection");
			this.behaviorIcons.Images.SetKeyName(9, "Sorting");
			this.behaviorIcons.Images.SetKeyName(10, "Cell Editing");
			this.behaviorIcons.Images.SetKeyName(11, "Virtual Scrolling");
			this.behaviorIcons.Images.SetKeyName(12, "Filtering");
			this.behaviorIcons.Images.SetKeyName(13, "Row Selectors");
			this.behaviorIcons.Images.SetKeyName(14, "Column Fixing");
			this.behaviorIcons.Images.SetKeyName(15, "Column Moving");
			this.behaviorIcons.Images.SetKeyName(16, "Summary Row");
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Name = "lblTitle";
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// bhvrDescr
			// 
			resources.ApplyResources(this.bhvrDescr, "bhvrDescr");
			this.bhvrDescr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.bhvrDescr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bhvrDescr.Name = "bhvrDescr";
			this.bhvrDescr.ReadOnly = true;
			// 
			// HeterogenousCollectionEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bhvrDescr);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.tvAvailObjects);
			this.Controls.Add(this.objectProperties);
			this.Controls.Add(this.lblDescription);
			this.Name = "HeterogenousCollectionEditor";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

		/// <summary>
		/// Throws NotSupportedException when the collection has no ElementTypeAttribute. The fields
		/// are set before InitializeComponent, and OnLoad reads them later.
		/// </summary>
		public HeterogenousCollectionEditor(CollectionBase targetCollection, Assembly[] assemblies)
		{
			this._targetCollection = targetCollection;
			AttributeCollection attributes = TypeDescriptor.GetAttributes(this._targetCollection);
			ElementTypeAttribute elementType = (ElementTypeAttribute)attributes[typeof(ElementTypeAttribute)];
			if( elementType == null)
			{
				throw new NotSupportedException("The collection type must define ElementTypeAttribute to be used with this type editor.");
			}

			this._targetCollectionElementType = elementType.ElementType;
			this._assemblies = assemblies;
			InitializeComponent();  // Required for Windows Form Designer support
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			List<Type> typeList = new List<Type>(10);
			foreach (Assembly a in this._assemblies)
			{
				Type[] types = null;
				// If any assembly fails to list its types, the message box is shown and OnLoad
				// returns at once. The tree then stays empty, even for types already gathered from
				// earlier assemblies.
				try
				{
					types = a.GetExportedTypes();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "WebDataGrid", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// Depends only on the target collection, so it comes out the same for every
				// assembly.
				bool isBehaviorCollection = false;
				if( this._targetCollection != null)
				{
					if( this._targetCollection is BandBehaviors)
					{
						isBehaviorCollection = true;
					}
				}

				foreach (Type currentType in types)
				{
					bool isSupported = false;
					// Both flags default to true, so a type without the attributes counts as
					// hierarchical and band-level capable.
					bool isHierarchicalBehavior = true;
					bool hasBandLevelSupport = true;
					object[] hierarchicalSupportAtts = currentType.GetCustomAttributes(typeof(HierarchicalBehaviorAttribute), false);
					if (hierarchicalSupportAtts.Length == 1)
					{
						HierarchicalBehaviorAttribute hierarchicalSupportAttribute = (HierarchicalBehaviorAttribute)hierarchicalSupportAtts[0];
						if (!hierarchicalSupportAttribute.IsHierarchical)
						{
							isHierarchicalBehavior = false;
						}
					}

					// Band-level support matters only for nested editing; at the root every
					// hierarchical behavior is allowed.
					if (!this.EditingRoot)
					{
						object[] bandLevelSupportAtts = currentType.GetCustomAttributes(typeof(BandLevelSupportAttribute), false);
						//Look at the class attributes and see what the type attributes are
						if (bandLevelSupportAtts.Length == 1)
						{
							BandLevelSupportAttribute bandlevelSupportAttribute = (BandLevelSupportAttribute)bandLevelSupportAtts[0];
							if (!bandlevelSupportAttribute.HasBandLevelSupport)
							{
								hasBandLevelSupport = false;
							}
						}
					}

					if (typeof(IHierarchicalBehavior).IsAssignableFrom(currentType))
					{
						if (isHierarchicalBehavior)
						{
							if (isBehaviorCollection)
							{
								// Reduces to EditingRoot || hasBandLevelSupport.
								if (this.EditingRoot || (this.EditingRoot == false && hasBandLevelSupport == true))
								{
									isSupported = true;
								}
							}
						}
					}

					// IsSubclassOf excludes the element type itself. For a BandBehaviors target a
					// type must also pass isSupported. For example, a non-root editor drops a
					// hierarchical behavior marked HasBandLevelSupport = false, while the root
					// editor keeps it. Other collections accept any concrete, non-generic
					// subclass.
					if (currentType.IsClass &&
						currentType.IsSubclassOf(this._targetCollectionElementType) &&
						!currentType.IsGenericType &&
						!currentType.IsAbstract)
					{
						// the collection editor is being used in a nested editor, its target collection element is an 
						// IHierarchicalBehavior so it needs to only show the currentType behaviors that are hierarchical behaviors
						if (!isBehaviorCollection || (isBehaviorCollection && isSupported == true))
						{
							typeList.Add(currentType);
						}
					}
				}
			}

			this.bhvrDescr.Text = string.Empty;
			FillAvailableObjects(typeList);
			// Swaps the Tag of each matching node to the collection's existing object, so property
			// edits go to that object rather than a fresh instance.
			CheckSelectedObjects(this._targetCollection, this.tvAvailObjects.Nodes);
			// Checking nodes in CheckSelectedObjects raises AfterCheck, which selects each checked
			// node. Clearing the selection afterwards leaves the property grid empty.
			this.tvAvailObjects.SelectedNode = null;
		}

		#region Implementation

		/// <summary>
		/// Depth-first collection of checked nodes, parent before its children.
		/// </summary>
		private void GetSelectedNodes(TreeNode parentNode, TreeNodeCollection selectedNodes)
		{
			if (parentNode.Checked)
			{
				selectedNodes.Add(parentNode);
			}
			foreach (TreeNode childNode in parentNode.Nodes)
			{
				GetSelectedNodes(childNode, selectedNodes);
			}
		}

		/// <summary>
		/// Returns null for a type without ParentObjectTypeAttribute; such types become root nodes.
		/// </summary>
		private Type GetObjectParentType(Type type)
		{
			ParentObjectTypeAttribute parentObjectType =
				TypeDescriptor.GetAttributes(type)[typeof(ParentObjectTypeAttribute)] as ParentObjectTypeAttribute;
			if (parentObjectType != null)
			{
				return parentObjectType.Type;
			}
			return null;
		}

		/// <summary>
		/// Repeats passes over the list, placing a type once its parent node exists. Example: if a
		/// child precedes its parent, pass one adds the parent and pass two the child. A type whose
		/// parent never appears is left out of the tree.
		/// </summary>
		private void FillAvailableObjects(List<Type> compatibleTypes)
		{
			while (compatibleTypes.Count > 0)
			{
				int countBefore = compatibleTypes.Count;
				int i = 0;
				while (i < compatibleTypes.Count)
				{
					Type objType = compatibleTypes[i];
					Type parentType = GetObjectParentType(objType);
					if (parentType == null)
					{
						TreeNode objNode = new TreeNode(GetTypeName(objType));
						objNode.ToolTipText = objType.FullName;
						objNode.Tag = objType;
						// The image key is the display name, matching the key names given to
						// behaviorIcons images.
						objNode.ImageKey = objNode.SelectedImageKey = GetTypeName(objType);
						// The node name is the full type name, which CheckDependencies uses with
						// Nodes.Find.
						objNode.Name = objType.FullName;
						tvAvailObjects.Nodes.Add(objNode);
						compatibleTypes.RemoveAt(i);

					}
					else if (InsertAvailableTypeNode(tvAvailObjects.Nodes, parentType, objType))
					{
						compatibleTypes.RemoveAt(i);
					}
					else
					{
						i++;
					}
				}
				if (compatibleTypes.Count == countBefore)
				{
					break;
				}
			}

			tvAvailObjects.ExpandAll();
		}

		/// <summary>
		/// Depth-first search for the first node whose Tag is exactly parentType. While the tree is
		/// being filled every Tag is still a Type, so the comparison works. Returns false when no
		/// such node exists yet, and FillAvailableObjects then retries on its next pass.
		/// </summary>
		private bool InsertAvailableTypeNode(TreeNodeCollection nodes, Type parentType, Type type)
		{
			if (nodes == null || nodes.Count == 0)
			{
				return false;
			}

			foreach (TreeNode node in nodes)
			{
				Type nodeType = node.Tag as Type;
				if (nodeType == parentType)
				{
					Type objType = type;
					TreeNode objNode = new TreeNode(GetTypeName(objType));
					objNode.ToolTipText = objType.FullName;
					objNode.Tag = objType;
					objNode.ImageKey = objNode.SelectedImageKey = GetTypeName(objType);
					objNode.Name = objType.FullName;
					node.Nodes.Add(objNode);
					return true;
				}
				if (InsertAvailableTypeNode(node.Nodes, parentType, type))
				{
					return true;
				}
			}

			return false;
		}

		private void CheckSelectedObjects(CollectionBase coll, TreeNodeCollection nodes)
		{
			if (coll == null)
			{
				return;
			}

			// Each object is matched against every root node and, through CheckTreeItem, all of
			// their descendants.
			foreach (object obj in coll)
			{
				foreach (TreeNode node in nodes)
				{
					CheckTreeItem(obj, obj.GetType().FullName, node);
				}
			}
		}

		/// <summary>
		/// Matches by ToolTipText, which holds the full type name. On a match the node takes the
		/// existing object as its Tag and is checked. The object's child collection, named by
		/// ChildObjectsPropertyAttribute, is then matched against this node's children.
		/// </summary>
		private void CheckTreeItem(object item, string fullName, TreeNode node)
		{
			if (node.ToolTipText == fullName)
			{
				node.Tag = item;
				node.Checked = true;
				ChildObjectsPropertyAttribute childNodesAttr =
					TypeDescriptor.GetAttributes(item)[typeof(ChildObjectsPropertyAttribute)] as ChildObjectsPropertyAttribute;
				if (childNodesAttr != null)
				{
					PropertyDescriptor childNodesProp = TypeDescriptor.GetProperties(item)[childNodesAttr.PropertyName];
					if (childNodesProp != null)
					{
						CheckSelectedObjects(childNodesProp.GetValue(item) as CollectionBase, node.Nodes);
					}
				}
			}
			foreach (TreeNode n in node.Nodes)
			{
				CheckTreeItem(item, fullName, n);
			}
		}

		/// <summary>
		/// Builds a node per object, tagged with the object itself, and recurses into child
		/// collections named by ChildObjectsPropertyAttribute.
		/// </summary>
		private void FillSelectedObjects(CollectionBase coll, TreeNodeCollection nodes)
		{
			if (coll == null)
			{
				return;
			}

			foreach (object obj in coll)
			{
				TreeNode objNode = new TreeNode(GetTypeName(obj.GetType()));
				objNode.ToolTipText = obj.GetType().FullName;
				objNode.Tag = obj;
				nodes.Add(objNode);

				ChildObjectsPropertyAttribute childNodesAttr =
					TypeDescriptor.GetAttributes(obj)[typeof(ChildObjectsPropertyAttribute)] as ChildObjectsPropertyAttribute;
				if (childNodesAttr != null)
				{
					PropertyDescriptor childNodesProp = TypeDescriptor.GetProperties(obj)[childNodesAttr.PropertyName];
					if (childNodesProp != null)
					{
						FillSelectedObjects(childNodesProp.GetValue(obj) as CollectionBase, objNode.Nodes);
					}
				}

				objNode.Expand();
			}
		}

		/// <summary>
		/// A type with a parent type is placed under the first node whose Tag object is exactly
		/// that parent type, searched depth-first. It returns false when no such node exists. A
		/// type without a parent goes directly into nodes.
		/// </summary>
		private bool InsertSelectedObject(Type type, TreeNodeCollection nodes)
		{
			Type parentType = GetObjectParentType(type);
			if (parentType != null)
			{
				foreach (TreeNode node in nodes)
				{
					if (node.Tag.GetType() == parentType)
					{
						CreateAndAssignSelectedObject(type, node.Nodes);
						return true;
					}
					if (InsertSelectedObject(type, node.Nodes))
					{
						return true;
					}
				}
				return false;
			}

			CreateAndAssignSelectedObject(type, nodes);
			return true;
		}

		private void CreateAndAssignSelectedObject(Type type, TreeNodeCollection nodes)
		{
			TreeNode objNode = new TreeNode(GetTypeName(type));
			objNode.ToolTipText = type.FullName;
			objNode.Tag = Activator.CreateInstance(type);
			nodes.Add(objNode);
			if (objNode.Parent != null)
			{
				objNode.Parent.Expand();
			}
		}

		/// <summary>
		/// Compares the runtime type of each Tag, so it expects Tags that hold instances, not Type
		/// objects.
		/// </summary>
		private bool IsObjectSelected(Type objectType, TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Tag.GetType() == objectType)
				{
					return true;
				}
				if (IsObjectSelected(objectType, node.Nodes))
				{
					return true;
				}
			}
			return false;
		}

		private TreeNode GetAvailableObjectNode(Type type, TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				if ((node.Tag as Type) == type)
				{
					return node;
				}
				TreeNode foundNode = GetAvailableObjectNode(type, node.Nodes);
				if (foundNode != null)
				{
					return foundNode;
				}
			}
			return null;
		}

		/// <summary>
		/// The localized display name wins, then DisplayNameAttribute, then the bare type name. For
		/// example, a type with neither attribute, or with empty names, shows as its Type.Name.
		/// </summary>
		private string GetTypeName(Type type)
		{
			string displayName = null;
			Infragistics.Web.UI.LocalizedDisplayNameAttribute displayNameAtt = 
				TypeDescriptor.GetAttributes(type)[typeof(Infragistics.Web.UI.LocalizedDisplayNameAttribute)] as Infragistics.Web.UI.LocalizedDisplayNameAttribute;
			if (displayNameAtt != null)
			{
				displayName = displayNameAtt.DisplayName;
			}
			if (string.IsNullOrEmpty(displayName))
			{
				DisplayNameAttribute displayAttr = TypeDescriptor.GetAttributes(type)[typeof(DisplayNameAttribute)] as DisplayNameAttribute;
				if (displayAttr != null)
				{
					displayName = displayAttr.DisplayName;
				}
			}
			if (string.IsNullOrEmpty(displayName))
			{
				return type.Name;
			}
			return displayName;
		}

		/// <summary>
		/// Has no effect once the Tag already holds an instance, so repeated calls never replace
		/// the edited object.
		/// </summary>
		private void EnsureUnderlyingObject(TreeNode node)
		{
			Type nodeType = node.Tag as Type;
			if (nodeType != null)
			{
				node.Tag = Activator.CreateInstance(nodeType);
			}
		}

		/// <summary>
		/// Checks and instantiates every ancestor up to the root. Each node is synced only after
		/// its parent's recursive call returns, so syncing runs root-first. A parent is therefore
		/// in its collection before its child is added to that parent's child collection.
		/// </summary>
		private void CheckParent(TreeNode node, bool isChecked)
		{
			node.Checked = isChecked;
			EnsureUnderlyingObject(node);
			if (node.Parent != null)
			{
				CheckParent(node.Parent, isChecked);
			}
			SyncWithTargetCollection(node, isChecked);
		}

		private void SyncWithTargetCollection(TreeNode node, bool isChecked)
		{
			// A Type tag means the node was never instantiated, so nothing of it can be in any
			// collection.
			if (node.Tag is Type)
			{
				return;
			}

			Type collType = null;
			CollectionBase objColl = null;
			// Root nodes map to the target collection; nested nodes map to the child collection
			// exposed by the parent's Tag object.
			if (node.Parent == null)
			{
				objColl = this._targetCollection;
			}
			else
			{
				ChildObjectsPropertyAttribute childNodesAttr =
					TypeDescriptor.GetAttributes(node.Parent.Tag)[typeof(ChildObjectsPropertyAttribute)] as ChildObjectsPropertyAttribute;
				if (childNodesAttr != null)
				{
					PropertyDescriptor childNodesProp = TypeDescriptor.GetProperties(node.Parent.Tag)[childNodesAttr.PropertyName];
					if (childNodesProp != null)
					{
						objColl = childNodesProp.GetValue(node.Parent.Tag) as CollectionBase;
					}
				}
			}
			if( objColl == null)
			{
				throw new Exception("");
			}


			collType = objColl.GetType();
			// IndexOf, Add and Remove are found by name on the collection's runtime type. Add only
			// happens when the object is absent and Remove only when it is present, so repeated
			// syncs change nothing.
			int idx = (int)collType.GetMethod("IndexOf").Invoke(objColl, new object[] { node.Tag });
			if (isChecked)
			{
				if (idx == -1)
				{
					collType.GetMethod("Add").Invoke(objColl, new object[] { node.Tag });
				}
			}
			else
			{
				if (idx > -1)
				{
					collType.GetMethod("Remove").Invoke(objColl, new object[] { node.Tag });
				}
			}
		}

		/// <summary>
		/// Unchecks and removes the node before its children, walking the whole subtree.
		/// </summary>
		private void CheckDescendants(TreeNode node, bool isChecked)
		{
			node.Checked = isChecked;
			SyncWithTargetCollection(node, isChecked);
			foreach (TreeNode child in node.Nodes)
			{
				CheckDescendants(child, isChecked);
			}
		}

		private void CheckDependencies( TreeNode n )
		{
			// The Tag may still be a Type when the node was never instantiated; otherwise the
			// instance's type is used.
			Type behaviorType = n.Tag as Type;
			if( behaviorType == null )
				behaviorType = n.Tag.GetType();

			// now check fora dependency on selection
			if (behaviorType == typeof(RowDeleting))
			{
				TreeNode[] nds;
				nds = this.tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.Selection", true);

				TreeNode[] ndsRowSelectors;
				ndsRowSelectors = this.tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowSelectors", true);

				// Prompts only when Selection is offered and unchecked and the behavior shown in
				// the property grid is enabled.
				if (nds.Length > 0 && !nds[0].Checked && ((GridBehavior)this.objectProperties.SelectedObject).Enabled)
				{
					GridBehavior selectedObject = (GridBehavior)this.objectProperties.SelectedObject;
					if (MessageBox.Show( SR.GetString("SelectionDependency"), SR.GetString("DependencyAlertCaption"), MessageBoxButtons.YesNo ) == DialogResult.Yes)
					{
						// Checking other nodes can raise AfterCheck, which moves the tree
						// selection and the property grid when the handler is attached, as on the
						// PropertyValueChanged path. The original object and the RowDeleting node
						// are reselected afterwards.
						this.CheckParent(nds[0], true);
						((GridBehavior)nds[0].Tag).Enabled = true;
						((Selection)nds[0].Tag).CellClickAction = CellClickAction.Cell;
						((Selection)nds[0].Tag).RowSelectType = SelectType.Single;

						if (ndsRowSelectors.Length > 0 && !ndsRowSelectors[0].Checked && ((GridBehavior)this.objectProperties.SelectedObject).Enabled)
						{
							this.CheckParent(ndsRowSelectors[0], true);
							((GridBehavior)ndsRowSelectors[0].Tag).Enabled = true;
						}
						this.objectProperties.SelectedObject = selectedObject;
						this.tvAvailObjects.SelectedNode = this.tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowDeleting", true)[0];
					}
				}
			}

			// wwdg grid width behaviors require that the control have an 
			// explicit width, and not be percentage based
			if( behaviorType == typeof(ColumnFixing) )
			{
				WebDataGrid wwdgControl = (Designer.ViewControlCreated ? Designer.ViewControl as WebDataGrid : null );
				if( wwdgControl != null )
				{
					// The width dialog is skipped only when the grid has a non-empty width and a
					// pixel default column width. For example, an empty grid width always shows
					// it.
					bool showWidth = true;
					System.Web.UI.WebControls.Unit controlWidth = wwdgControl.Width;
					if( !controlWidth.IsEmpty )
					{
						System.Web.UI.WebControls.Unit columnWidth = wwdgControl.DefaultColumnWidth;
						if( !columnWidth.IsEmpty )
						{
							if( wwdgControl.DefaultColumnWidth.Type == System.Web.UI.WebControls.UnitType.Pixel )
							{
								showWidth = false;
							}
						}
					}

					if( showWidth == true )
					{
						GridWidthColumnWidthDialog widthDlg = new GridWidthColumnWidthDialog(wwdgControl);
						if (widthDlg.ShowDialog() == DialogResult.OK)
						{
							TypeDescriptor.Refresh(wwdgControl);
						}
					}
				}
			}

			// wwdg template editing behavior aka Label\Editor Adapter editing requires 
			// that the row selectors behavior be enabled to provide the necessary interface
			// for the label\editor adapter editing.
			if (behaviorType == typeof(RowEditingTemplate))
			{
				TreeNode[] ndsRowSelectors;
				ndsRowSelectors = this.tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowSelectors", true);
				// Same prompt pattern as RowDeleting, here requiring RowSelectors.
				if (ndsRowSelectors.Length > 0 && !ndsRowSelectors[0].Checked && ((GridBehavior)this.objectProperties.SelectedObject).Enabled)
				{
					GridBehavior selectedObject = (GridBehavior)this.objectProperties.SelectedObject;
					if (MessageBox.Show( SR.GetString("RowSelectorDependency"), SR.GetString("DependencyAlertCaption"), MessageBoxButtons.YesNo ) == DialogResult.Yes)
					{
						if (ndsRowSelectors.Length > 0 && !ndsRowSelectors[0].Checked && ((GridBehavior)this.objectProperties.SelectedObject).Enabled)
						{
							this.CheckParent(ndsRowSelectors[0], true);
							((GridBehavior)ndsRowSelectors[0].Tag).Enabled = true;
						}
						this.objectProperties.SelectedObject = selectedObject;
						this.tvAvailObjects.SelectedNode = this.tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowSelectors", true)[0];
					}
				}
			}



		}

		#endregion Implementation

		#region Properties

		public bool EditingRoot
		{
			get { return this._editingRoot; }
			set { this._editingRoot = value; }
		}

		#endregion Properties

		#region Event handlers

		private void tvAvailObjects_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeNode selNode = this.tvAvailObjects.SelectedNode;
			if (selNode != null)
			{
				// Selecting a node instantiates its type even when the node is unchecked; the
				// instance is added to the collection only when the node is checked.
				Type nodeType = e.Node.Tag as Type;
				if (nodeType != null)
				{
					e.Node.Tag = Activator.CreateInstance(nodeType);
				}

				GridBehavior selectedBehavior = e.Node.Tag as GridBehavior;

				AttributeCollection atts = TypeDescriptor.GetAttributes( selectedBehavior);
				LocalizedDescriptionAttribute descAtt = atts[typeof(LocalizedDescriptionAttribute)] as LocalizedDescriptionAttribute;
				// Without the attribute, the description box keeps the previous node's text.
				if (descAtt!= null)
				{
					this.bhvrDescr.Text = descAtt.Description;
				}

				objectProperties.SelectedObject = e.Node.Tag;
				// Unchecked behaviors are shown but cannot be edited.
				objectProperties.Enabled = e.Node.Checked;
			}
			else
			{
				objectProperties.SelectedObject = null;
			}
		}

		private void tvAvailObjects_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			// Collapsing is cancelled, so the tree always stays fully expanded.
			e.Cancel = true; // Disable collapsing
		}

		// Enables the Property Grid when a treenode is checked by a double click
		private void tvAvailObjects_NodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			this.objectProperties.Enabled = e.Node.Checked;
		}

		private void tvAvailObjects_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// Detached while the handler runs so that Checked changes made by CheckParent,
			// CheckDescendants and the re-check below do not re-enter it. It is reattached before
			// EnableApplyButton.
			this.tvAvailObjects.AfterCheck -= new TreeViewEventHandler(this.tvAvailObjects_AfterCheck);
			if (e.Node.Checked)
			{
				Type nodeType = e.Node.Tag as Type;
				if (nodeType != null)
				{
					e.Node.Tag = Activator.CreateInstance(nodeType);
				}
				if (e.Node.Parent != null)
				{
					CheckParent(e.Node.Parent, e.Node.Checked);
				}
				SyncWithTargetCollection(e.Node, e.Node.Checked);
				this.tvAvailObjects.SelectedNode = e.Node;
				this.objectProperties.Enabled = e.Node.Checked;

				// Programmatic checks, such as those made while loading, report
				// TreeViewAction.Unknown and so skip the dependency prompts.
				if (e.Action != TreeViewAction.Unknown)
				{
					CheckDependencies(e.Node);
				}
			}
			else
			{
				// A node with children asks before removing. Choosing No re-checks it, and because
				// the object was never removed the collection is unchanged.
				if (e.Node.Nodes.Count > 0)
				{
					if (MessageBox.Show( SR.GetString( "RemoveBehavior"), SR.GetString("RemoveBehaviorCaption"), MessageBoxButtons.YesNo ) == DialogResult.Yes)
					{
						// Removes the node first, then CheckDescendants repeats that sync (a
						// no-op) and removes every descendant.
						SyncWithTargetCollection(e.Node, false);
						CheckDescendants(e.Node, false);
						this.objectProperties.Enabled = false;
					}
					else
					{
						e.Node.Checked = true; // Check the node again since the user didn't want to delete children
						this.tvAvailObjects.SelectedNode = e.Node;
						this.objectProperties.Enabled = true;
					}
				}
				else
				{
					SyncWithTargetCollection(e.Node, false);
					this.objectProperties.Enabled = false;
				}
			}
			this.tvAvailObjects.AfterCheck += new TreeViewEventHandler(this.tvAvailObjects_AfterCheck);

			EnableApplyButton();
		}

		private void objectProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			// Turning RowDeleting's Enabled property on in the grid runs the same dependency check
			// as checking its node.
			if (((GridBehavior)this.objectProperties.SelectedObject).GetType() == typeof(RowDeleting) && e.ChangedItem.Label == "Enabled" && (bool)e.ChangedItem.Value)
			{
				CheckDependencies(this.tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowDeleting", true)[0]);
			}

			EnableApplyButton();
		}

		private void tvAvailObjects_BeforeCheck( object s, TreeViewCancelEventArgs e)
		{
		}

		#endregion Event handlers
	}
}
