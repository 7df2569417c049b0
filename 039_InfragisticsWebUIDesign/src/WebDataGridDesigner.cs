/*
 * Design-time support for the data grid control. Initialize captures the grid, turns on template
 * editing, subscribes to the design view's template-mode events and builds a designer for each
 * behavior that declares one, including nested behaviors. Smart-tag actions open editors through
 * ComponentEditorBase with a command, and InstantiateEditor builds the matching editor control and
 * records its caption. A schema refresh runs as one designer transaction: it asks the user whether
 * to clear the layout, then rebuilds Columns and Fields from the data source schema.
 * TemplateGroups is rebuilt on every read from behaviors, template columns, the grid's own
 * templates and its Templates collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.GridControls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using Infragistics.Web.UI.Design;
using DataField = Infragistics.Web.UI.Framework.Data.DataField;
using Infragistics.Web.UI.Design.Resources;
using DataSourceDesignerObject = Infragistics.Web.UI.Design.DataSourceDesignerObject;
using DataSourceDesignerObjectView = Infragistics.Web.UI.Design.DataSourceDesignerObjectView;
using Infragistics.Web.UI.Framework.Data;
using System.Reflection;
using ItemTemplate = Infragistics.Web.UI.Framework.ItemTemplate;
using ItemTemplateCollection = Infragistics.Web.UI.Framework.ItemTemplateCollection;
using IDataBoundControl = Infragistics.Web.UI.Framework.Data.IDataBoundControl;

namespace Infragistics.Web.UI.Design
{
	public class WebDataGridDesigner : FlatDataBoundControlDesigner, IProvideCollectionInfo, IProvideDesignerUIInfo, IGridDesignerEditorProviders
	{
		#region Member Variables

		/// <summary>
		/// The designed grid, set in Initialize; almost every other member dereferences it, so
		/// Initialize must run first.
		/// </summary>
		Infragistics.Web.UI.GridControls.WebDataGrid _grid;
		/// <summary>
		/// Last columns editor built by InstantiateEditor; SchemaRefreshed tells it to refresh its
		/// state.
		/// </summary>
		ControlDataFieldsEditor _columnEditorUserControl;
		/// <summary>
		/// Caption of the editor most recently built by InstantiateEditor, exposed through Caption;
		/// null until the first editor is built.
		/// </summary>
		String _captionText;

		// For collection editors
		Infragistics.Web.UI.Framework.ObjectCollection _currentRootItem;

		// For template groups
		private TemplateGroup _currentTemplateGroup;
		/// <summary>
		/// Maps each behavior to its designer, so that a repeated initialization refreshes the
		/// existing designer instead of adding a duplicate key.
		/// </summary>
		private Hashtable _behaviorDesigners = new System.Collections.Hashtable();

		/// <summary>
		/// Backing delegates for the template-mode events, updated by the compare-and-swap
		/// accessors below.
		/// </summary>
		private EnterTemplateEditingModeHandler _enterTemplateEditingMode;
		private ExitTemplateEditingModeHandler _exitTemplateEditingMode;

		/// <summary>
		/// Replaced with a new collection on every read of TemplateGroups.
		/// </summary>
		private TemplateGroupCollection _templateGroups;
		/// <summary>
		/// Reentrancy guard for PreFilterEvents. Reading the grid's events through TypeDescriptor
		/// inside that method can cause the filter to run again, and this flag makes the nested
		/// call return after the base filtering.
		/// </summary>
		private bool _dontFilterEvents;
		
		#endregion

		#region Constructor

		public WebDataGridDesigner()
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Besides the base initialization, this wires the template-mode notifications and the
		/// behavior designers. The grid reference is taken before anything else uses it.
		/// </summary>
		public override void Initialize(IComponent component)
		{
			_grid = component as Infragistics.Web.UI.GridControls.WebDataGrid;
			base.Initialize(component);
			this.SetViewFlags(ViewFlags.TemplateEditing, true);

			IControlDesignerAccessor accessor = ((IControlDesignerAccessor)_grid);
			IDictionary userData = accessor.UserData;
			// The design view is looked up under one user-data key first, then under a second key
			// if that value implements IControlDesignerView. If neither is found, template-mode
			// changes never reach OnViewEvent.
			IControlDesignerView view = (userData["MWD_WebElementDesigner"] as IControlDesignerView);
			if (view == null)
			{
				object controlDesignerSite = userData["VisualWebDeveloper_ControlDesignerSite"];
				if(controlDesignerSite is IControlDesignerView) 
				{
					view = (controlDesignerSite as IControlDesignerView);
				}
			}
			if (view != null)
			{
				view.ViewEvent += new ViewEventHandler(OnViewEvent);
			}

			// Create behavior designers if necessary
			InitializeBehaviors( _grid.Behaviors );
		}

		/// <summary>
		/// Walks a behavior collection recursively. It is called again after the behaviors editor
		/// closes, so new behaviors get designers and existing ones are refreshed.
		/// </summary>
		public void InitializeBehaviors( GridBehaviorCollection behaviors )
		{
			foreach (GridBehavior behavior in behaviors)
			{
				InitializeBehavior( behavior );
			}
		}

		void InitializeBehavior( GridBehavior behavior )
		{
			// Only behaviors whose type carries GridBehaviorDesignerAttribute get a designer; the
			// others are still searched for nested behaviors.
			GridBehaviorDesignerAttribute designerAttribute = TypeDescriptor.GetAttributes(behavior)[typeof(GridBehaviorDesignerAttribute)] as GridBehaviorDesignerAttribute;
			if (designerAttribute != null)
			{
				InstantiateBehaviorDesigner( behavior, designerAttribute );
			}

			// Initialize contained behviors if necessary
			IGridBehaviorContainer container = behavior as IGridBehaviorContainer;
			if (container != null)
			{
				// A container's own collection has ControlMain pointed at the grid before its
				// behaviors are visited.
				container.Behaviors.ControlMain = _grid;
				this.InitializeBehaviors( container.Behaviors );
			}
		}

		// Create behavior designer if necessary
		private void InstantiateBehaviorDesigner(GridBehavior behavior, GridBehaviorDesignerAttribute designerAttribute)
		{
			// DesignerType takes precedence over DesignerTypeName. The name is resolved with
			// throwOnError false, so an unresolvable name yields null and no designer is created.
			Type designerType = null;
			if (designerAttribute.DesignerType != null)
			{
				designerType = designerAttribute.DesignerType;
			}
			else if (!string.IsNullOrEmpty(designerAttribute.DesignerTypeName))
			{
				designerType = Type.GetType( designerAttribute.DesignerTypeName, false);
			}

			if (designerType != null)
			{
				// Those already created need to be reinitialized
				GridBehaviorDesigner behaviorDesigner = _behaviorDesigners[ behavior ] as GridBehaviorDesigner;
				if (behaviorDesigner != null)
				{
					behaviorDesigner.Refresh();
					return;
				}

				// The type needs a public parameterless constructor. A type that does not derive
				// from GridBehaviorDesigner produces null and is skipped.
				behaviorDesigner = Activator.CreateInstance( designerType ) as GridBehaviorDesigner;
				if (behaviorDesigner != null)
				{
					behaviorDesigner.Behavior = behavior;
					behaviorDesigner.Initialize();
					// The designer is registered only after its Behavior is set and Initialize has
					// run.
					this._behaviorDesigners.Add( behavior, behaviorDesigner );
				}
			}
		}

		protected override bool UsePreviewControl
		{
			get
			{
				// With false, the designer renders the component itself rather than a temporary
				// preview copy.
				return false;
			}
		}

		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// A fresh collection on every read: the base action lists first, then this grid's
				// own list.
				DesignerActionListCollection coll = new DesignerActionListCollection();
				coll.AddRange(base.ActionLists);
				coll.Add(new DataGridDesignerActionList(this));

				return coll;
			}
		}

        public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            // After the base handling, the grid's style information is reset and its design-time
            // rendering refreshed, so property changes show in the design view.
            base.OnComponentChanged(sender, ce);
            _grid.RunBot.StyleBot.ResetAppStyleInfo();
            _grid.RunBot.StyleBot.RefreshDesignTimeControl();
        }

        protected virtual void OnEditBehaviors(object sender, EventArgs e)
		{
			ComponentEditorBase editor = new ComponentEditorBase(ComponentEditorCommand.EditBehaviors);
			// Once EditComponent returns, behaviors are re-walked so added behaviors get
			// designers. TypeDescriptor.Refresh then drops cached descriptors, so PreFilterEvents
			// runs again and shows or hides behavior-dependent events.
			editor.EditComponent(this.Component);

			this.InitializeBehaviors(_grid.Behaviors);
			TypeDescriptor.Refresh(_grid);
		}

		protected virtual void OnEditColumns(object sender, EventArgs e)
		{
			// The command value matches the EditColumns branch in InstantiateEditor.
			ComponentEditorBase editor = new ComponentEditorBase(ComponentEditorCommand.EditColumns);
			editor.EditComponent(this.Component);
		}

		protected virtual void OnEditEditorProviders(object sender, EventArgs e)
		{
			// The command value matches the EditEditorProviders branch in InstantiateEditor.
			ComponentEditorBase editor = new ComponentEditorBase(ComponentEditorCommand.EditEditorProviders);
			editor.EditComponent(this.Component);
		}


		protected virtual void OnEditTemplatesClick(object sender, EventArgs e)
		{
			// The command value matches the EditTemplateCollection branch in InstantiateEditor.
			ComponentEditorBase editor = new ComponentEditorBase(ComponentEditorCommand.EditTemplateCollection);
			editor.EditComponent(this.Component);
		}

		void IGridDesignerEditorProviders.CallOnEditEditorProviders()
		{
			// Explicit implementation that lets type editors open the providers editor. The
			// handler ignores its sender and arguments, so nulls are passed.
			this.OnEditEditorProviders( null, null );
		}

		/// <summary>
		/// Internal entry point that lets the column-key type editors open the columns editor.
		/// </summary>
		internal void CallOnEditColumns()
		{
			this.OnEditColumns( null, null );
		}

		public override string GetDesignTimeHtml()
		{
			return base.GetDesignTimeHtml();
		}

		protected override void OnSchemaRefreshed()
		{
			// Runs SchemaRefreshed inside a designer transaction with a localized description, so
			// all column and field changes form one undoable unit.
			InvokeTransactedChange(Component, new TransactedChangeCallback(SchemaRefreshed), null, SR.GetString("WebDataGrid_SchemaRefreshed"));
		}

		protected override int SampleRowCount
		{
			get
			{
				// Number of sample rows the design view shows when it has no real data.
				int rows = 5;
				return rows;
			}
		}

		/// <summary>
		/// Rebuilds Fields, and possibly Columns, from a schema. A null schema returns before
		/// anything is cleared. For a real schema and an empty Columns collection, one column is
		/// created per schema field: a check-box field for bool or bool? types, otherwise a bound
		/// field. For example, ID (int) and Active (bool) give a BoundDataField and a
		/// BoundCheckBoxField, and AutoGenerateColumns is then turned off. When columns already
		/// exist, each one is re-added as a field.
		/// </summary>
		internal void FillBoundColumns(DataFieldCollection schema)
		{
			if (schema == null)
				return;

			// Fields are always rebuilt from scratch; Columns is left as it is.
			_grid.ClearFields();
			if (!IsSampleData(schema))
			{
					if (this._grid.Columns.Count == 0)
					{
						for (int i = 0; i < schema.Count; i++)
						{
							DataField item = schema[i];
                            BoundDataField column = new BoundDataField();
                            if (item.Type == typeof(bool) || item.Type == typeof(Nullable<bool>))
                                column = new BoundCheckBoxField();
							string key = item.Name;
							column.DataSourceField = item;
							// The field name serves as both the key and the header caption.
							_grid.AddColumn(column, key, key);

							//We clone the column that we have already used and add that to our Fields collection - this is so that we can actually have a custom
							//name for the Columns.FooColumn1 and still seralize Columns and Fields independendly (except for merge-related functions).
							column = (BoundDataField)column.Clone();
							_grid.AddField(column, key, key);
						}
						// The columns are now explicit, so auto-generation is switched off.
						_grid.AutoGenerateColumns = false;
					}
					else
					{
						for (int j = 0; j < this._grid.Columns.Count; j++)
						{
							ControlDataField column = _grid.Columns[j];
							FieldCaption caption = (FieldCaption)column.HeaderCaption;
							if (column is BoundDataField)
								((BoundDataField)column).DataSourceField = schema.Find(column.Key, true);
							// The caption is taken from the existing header, so a header must be a
							// FieldCaption for this cast to succeed.
							_grid.AddField(column, column.Key, caption.Text);
						}
					}
			}
			else
			{
				for (int i = 0; i < schema.Count; i++)
				{
					DataField dataField = schema[i];
					string cleanId = dataField.Name;
                    if ((dataField.Type == typeof(bool) || dataField.Type == typeof(Nullable<bool>)))
					{
							BoundCheckBoxField field = new BoundCheckBoxField();
							field.DataSourceField = dataField;
							_grid.AddField(field, _grid.Fields.ResolveUniqueKey( cleanId ), cleanId);
							field.DataSourceField = dataField;
					}
					else
					{
							AutoGeneratedDataField field = new AutoGeneratedDataField();
							field.DataSourceField = dataField;
							_grid.AddField(field, _grid.Fields.ResolveUniqueKey( cleanId ), cleanId);
							field.DataSourceField = dataField;
					}
				}
			}
		}

		/// <summary>
		/// Transaction callback with three cases. If columns or data keys exist, the user is asked
		/// to clear them; on Yes, the data keys and layout are cleared, the grid is rebuilt from
		/// the schema, and auto-generation is turned back on when there is no DataSourceID. If
		/// nothing is defined but a DataSourceID is set, the user chooses whether to clear the
		/// whole layout or only Fields, and the grid is rebuilt either way. Otherwise only Fields
		/// is cleared. Returning true commits the transaction.
		/// </summary>
		private bool SchemaRefreshed(object context)
		{
			if (_grid.Columns.Count > 0 || ((FlatDataBoundControl)_grid).DataKeyFields.Length > 0)
			{
				// The message key depends on whether a DataSourceID is set; the caption includes
				// the grid's ID.
				if (MessageBox.Show(SR.GetString(this.DataSourceID.Length > 0 ? "ClearColumnsInfo" : "ClearColumnsInfoEmpty"), string.Format(SR.GetString("ClearColumnsInfoCaption"), ((System.Web.UI.Control)_grid).ID), MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					((FlatDataBoundControl)_grid).DataKeyFields = string.Empty;

					_grid.ClearLayout();
					FillBoundColumns(GetDataSourceSchema());
						
					// Without a DataSourceID, the grid falls back to generating columns
					// automatically.
					if (this.DataSourceID.Length == 0)
						_grid.AutoGenerateColumns = true;
				}
			}
			else if (this.DataSourceID.Length > 0)
			{
				if (MessageBox.Show(SR.GetString("ClearColumnsInfo"), string.Format(SR.GetString("ClearColumnsInfoCaption"), ((System.Web.UI.Control)_grid).ID), MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					_grid.ClearLayout();
				}
				else
				{
					_grid.ClearFields();
				}
				FillBoundColumns(GetDataSourceSchema());
			}
			else
			{
				_grid.ClearFields();
			}

			// Refresh state of the columns editor
			if (_columnEditorUserControl != null)
				_columnEditorUserControl.OnSchemaRefreshed();

			// Update DesignTimeHtml, since we have no way to tell if OnComponentChanged has been invoked
			UpdateDesignTimeHtml();

			// True tells InvokeTransactedChange to commit rather than cancel.
			return true;
		}

		/// <summary>
		/// Returns the schema from the design-time data source's view for the current DataMember
		/// after running Select with the grid's select arguments. If no adapter is available, it
		/// asks the data source designer to refresh its schema, passing false for preferSilent, and
		/// returns null; FillBoundColumns treats null as nothing to do.
		/// </summary>
		internal DataFieldCollection GetDataSourceSchema()
		{
			DataSourceDesignerObject designTimeDataSource = GetDesignTimeDataSource() as DataSourceDesignerObject;
			if (designTimeDataSource != null)
			{
				// It is important that this happen BEFORE calling Select on the wrapped datasource
				DataSourceDesignerObjectView view = (designTimeDataSource.GetView(DataMember) as DataSourceDesignerObjectView);
				if (view.DataAdapter != null)
				{
					view.DataAdapter.Select(((IDataBoundControl)_grid).CreateDataSourceSelectArguments());
				
					return view.DataAdapter.Schema;
				}
			}
			if (DesignerView != null)
			{
				DesignerView.DataSourceDesigner.RefreshSchema(false);
			}
			return null;
		}

		/// <summary>
		/// Detects the designer's placeholder schema: exactly three fields, each named by its
		/// position as "Column" plus index or "Databound Col" plus index. For example, Column0,
		/// Databound Col1, Column2 counts as sample data; Column0, Column1 fails on the count, and
		/// Column1, Column0, Column2 fails on position.
		/// </summary>
		internal bool IsSampleData(DataFieldCollection schema)
		{
			bool isSampleData = false;

			if (schema.Count == 3)
			{
				isSampleData = true;
				for (int i = 0; isSampleData && i < schema.Count; i++)
				{
					string columnName = schema[i].Name;
					if (columnName != ("Column" + i)
						&& columnName != ("Databound Col" + i))
						isSampleData = false;
				}
			}
			return isSampleData;
		}

		protected override IEnumerable GetSampleDataSource()
		{
			return base.GetSampleDataSource();
		}

        protected override void DataBind(BaseDataBoundControl dataBoundControl)
        {
            base.GetDesignTimeDataSource();
            base.DataBind(dataBoundControl);
        }

		/// <summary>
		/// Internal entry point that data-binds a given grid through this designer's DataBind.
		/// </summary>
		internal void BindGrid (Infragistics.Web.UI.GridControls.WebDataGrid grid)
		{
			DataBind(grid);
		}
		#endregion

		#region Properties


		/// <summary>
		/// The next three properties return constant empty values.
		/// </summary>
		public string Key
		{
			get 
			{
				return "";
			}
		}

		public Size Size
		{
			get 
			{
				return Size.Empty;
			}
		}

		public Point Location
		{
			get 
			{
				return Point.Empty;
			}
		}

		/// <summary>
		/// Holds the caption set by the last InstantiateEditor call; null before the first one.
		/// </summary>
		public string Caption
		{
			get 
			{
				return _captionText;
			}
		}

		public string ComponentName
		{
			get
			{
				return "WebDataGrid";
			}
		}
		#endregion
		
		#region IDesignerUIInfo Implementation
		/// <summary>
		/// Builds the editor control for a command and records its caption. The behaviors and
		/// editor-providers editors are given an assembly list with the grid's own assembly first,
		/// followed by every loaded extension assembly. The grid's own assembly is not put first
		/// when it already appears among the extensions, so it is never listed twice. For example,
		/// extensions [X, Y] give [G, X, Y]; extensions [G, X] give [G, X]. An unrecognized command
		/// returns null and leaves the caption unchanged.
		/// </summary>
		public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
		{
			if (command == ComponentEditorCommand.EditBehaviors)
			{
				List<Assembly> bList = GetExtensionAssemblies();
				Assembly a = _grid.GetType().Assembly;
				if (bList.IndexOf( a ) >= 0)
					a = null;

				// The array size is the number of extensions plus one for the grid's assembly when
				// that is not already among them.
				Assembly[] aList = new Assembly[ bList.Count + ( a == null ? 0 : 1 ) ];
				int aCount = 0;
				if (a != null)
					aList[ aCount++ ] = _grid.GetType().Assembly;

				foreach (Assembly a2 in bList)
				{
					aList[ aCount++ ] = a2;
				}

				HeterogenousCollectionEditor editor = new HeterogenousCollectionEditor(_grid.Behaviors, aList);

				_captionText = SR.GetString("EditGridBehaviors");
				return editor;
			}
			else if (command == ComponentEditorCommand.EditColumns)
			{
				ControlDataFieldsEditor uc = new ControlDataFieldsEditor(_grid);
				_captionText = SR.GetString("EditGridColumns");
				// Kept so that SchemaRefreshed can notify this editor.
				_columnEditorUserControl = uc;
				return uc;
			}
			else if (command == ComponentEditorCommand.EditTemplateCollection)
			{
				ItemCollectionEditor editor = new ItemCollectionEditor(new GridTemplateCollectionEditor(_grid));
				// Template items are labelled by their TemplateID property.
				editor.TextLabelProperty = "TemplateID";
				_captionText = SR.GetString("EditTemplates");
				return editor;
			}
			else if (command == ComponentEditorCommand.EditEditorProviders)
			{
				// Builds the same assembly list as the behaviors branch.
				List<Assembly> bList = GetExtensionAssemblies();
				Assembly a = _grid.GetType().Assembly;
				if (bList.IndexOf( a ) >= 0)
					a = null;

				Assembly[]aList = new Assembly[ bList.Count + ( a == null ? 0 : 1 ) ];
				int aCount = 0;
				if (a != null)
					aList[ aCount++ ] = _grid.GetType().Assembly;

				foreach (Assembly a2 in bList)
				{
					aList[ aCount++ ] = a2;
				}

				EditorProvidersCollectionEditor editor = new EditorProvidersCollectionEditor(_grid.EditorProviders, aList);

				_captionText = SR.GetString("EditEditorProviders");
				return editor;
			}

			return null;
		}
		#endregion
			
		#region IProvideCollectionInfo
		/// <summary>
		/// The collection that the collection editors work on through IProvideCollectionInfo; it is
		/// set from outside and stays null until then.
		/// </summary>
		internal Infragistics.Web.UI.Framework.ObjectCollection CurrentRootItem
		{
			get { return _currentRootItem; }
			set { _currentRootItem = value; }
		}

		IEnumerable IProvideCollectionInfo.GetRootItems()
		{
			return CurrentRootItem;
		}

		string IProvideCollectionInfo.GetItemText(Object item)
		{
			if (item is ControlDataField)
				return "Column";
			return "Item";
		}

		void IProvideCollectionInfo.SetItemText(Object item, string text)
		{
		}

		/// <summary>
		/// Only GridFieldCollection is supported: a new bound field is appended, the design view is
		/// refreshed, and the field is returned. Any other collection returns null and adds
		/// nothing.
		/// </summary>
		Object IProvideCollectionInfo.AddItem(Object items)
		{
			if (items is GridFieldCollection)
			{
				BoundDataField boundField = new BoundDataField();
				((GridFieldCollection)items).Add(boundField);
				UpdateDesignTimeHtml();
				return boundField;
			}
			return null;
		}

		void IProvideCollectionInfo.RemoveItem(Object item)
		{
			// The item must implement ICollectionObject and be present in CurrentRootItem, whose
			// index is used for the removal.
			int index = CurrentRootItem.IndexOf((ICollectionObject)item);
			CurrentRootItem.RemoveAt(index);
			
			UpdateDesignTimeHtml();
		}

		int IProvideCollectionInfo.GetCollectionCount()
		{
			// Matches the single collection that GetCollections returns.
			return 1;
		}

		ArrayList IProvideCollectionInfo.GetCollections()
		{
			return new ArrayList(1) { CurrentRootItem };
		}

		bool IProvideCollectionInfo.Validate()
		{
			return true;
		}

		string IProvideCollectionInfo.GetTextLabelProperty()
		{
			return "Text";
		}

		#endregion

		#region Template Editing/Template Group members

		/// <summary>
		/// Only template-mode arguments are handled. Exit fires when a current group is replaced by
		/// a different group or by null, and it receives the new group. Enter fires whenever the
		/// new group is non-null. For example, A to B raises exit(B) then enter(B); A to null
		/// raises only exit(null); A to A raises only enter(A).
		/// </summary>
		private void OnViewEvent(object sender, ViewEventArgs e)
		{
			// Special event arguments. Handle it internally
			TemplateModeChangedEventArgs templateModeChangedEventArgs = (e.EventArgs as TemplateModeChangedEventArgs);
			if (templateModeChangedEventArgs != null)
			{
				if ((_currentTemplateGroup != null) && (_currentTemplateGroup != templateModeChangedEventArgs.NewTemplateGroup))
				{
					this.OnExitTemplateEditingMode(templateModeChangedEventArgs.NewTemplateGroup);
				}
				_currentTemplateGroup = templateModeChangedEventArgs.NewTemplateGroup;
				if (templateModeChangedEventArgs.NewTemplateGroup != null)
				{
					OnEnterTemplateEditingMode(templateModeChangedEventArgs.NewTemplateGroup);
				}
			}
		}

		/// <summary>
		/// Lock-free add and remove. Each combines or removes the handler on a snapshot, then swaps
		/// it in with CompareExchange, retrying if another thread changed the delegate between the
		/// read and the swap.
		/// </summary>
		public event EnterTemplateEditingModeHandler EnterTemplateEditingMode
		{
			add
			{
				EnterTemplateEditingModeHandler _EnterTemplateEditingMode, _EnterTemplateEditingMode3;
				_EnterTemplateEditingMode = this._enterTemplateEditingMode;
				do
				{
					_EnterTemplateEditingMode3 = _EnterTemplateEditingMode;
					EnterTemplateEditingModeHandler _EnterTemplateEditingMode2 = (EnterTemplateEditingModeHandler)Delegate.Combine(_EnterTemplateEditingMode3, value);
					_EnterTemplateEditingMode = System.Threading.Interlocked.CompareExchange<EnterTemplateEditingModeHandler>(ref this._enterTemplateEditingMode, _EnterTemplateEditingMode2, _EnterTemplateEditingMode3);
				} while (_EnterTemplateEditingMode != _EnterTemplateEditingMode3);
			}
			remove
			{
				EnterTemplateEditingModeHandler _EnterTemplateEditingMode, _EnterTemplateEditingMode3;
				_EnterTemplateEditingMode = this._enterTemplateEditingMode;
				do
				{
					_EnterTemplateEditingMode3 = _EnterTemplateEditingMode;
					EnterTemplateEditingModeHandler _EnterTemplateEditingMode2 = (EnterTemplateEditingModeHandler)Delegate.Remove(_EnterTemplateEditingMode3, value);
					_EnterTemplateEditingMode = System.Threading.Interlocked.CompareExchange<EnterTemplateEditingModeHandler>(ref this._enterTemplateEditingMode, _EnterTemplateEditingMode2, _EnterTemplateEditingMode3);
				} while (_EnterTemplateEditingMode != _EnterTemplateEditingMode3);
			}
		}

		private void OnEnterTemplateEditingMode(TemplateGroup newTemplateGroup)
		{
			// The event is raised only when at least one handler is subscribed; each call gets
			// fresh arguments carrying the new group.
			if (this._enterTemplateEditingMode != null)
			{
				TemplateModeChangedEventArgs args = new TemplateModeChangedEventArgs(newTemplateGroup);
				this._enterTemplateEditingMode(this, args);
			}
		}

		public event ExitTemplateEditingModeHandler ExitTemplateEditingMode
		{
			add
			{
				ExitTemplateEditingModeHandler _ExitTemplateEditingMode, _ExitTemplateEditingMode3;
				_ExitTemplateEditingMode = this._exitTemplateEditingMode;
				do
				{
					_ExitTemplateEditingMode3 = _ExitTemplateEditingMode;
					ExitTemplateEditingModeHandler _ExitTemplateEditingMode2 = (ExitTemplateEditingModeHandler)Delegate.Combine(_ExitTemplateEditingMode3, value);
					_ExitTemplateEditingMode = System.Threading.Interlocked.CompareExchange<ExitTemplateEditingModeHandler>(ref this._exitTemplateEditingMode, _ExitTemplateEditingMode2, _ExitTemplateEditingMode3);
				} while (_ExitTemplateEditingMode != _ExitTemplateEditingMode3);
			}
			remove
			{
				ExitTemplateEditingModeHandler _ExitTemplateEditingMode, _ExitTemplateEditingMode3;
				_ExitTemplateEditingMode = this._exitTemplateEditingMode;
				do
				{
					_ExitTemplateEditingMode3 = _ExitTemplateEditingMode;
					ExitTemplateEditingModeHandler _ExitTemplateEditingMode2 = (ExitTemplateEditingModeHandler)Delegate.Remove(_ExitTemplateEditingMode3, value);
					_ExitTemplateEditingMode = System.Threading.Interlocked.CompareExchange<ExitTemplateEditingModeHandler>(ref this._exitTemplateEditingMode, _ExitTemplateEditingMode2, _ExitTemplateEditingMode3);
				} while (_ExitTemplateEditingMode != _ExitTemplateEditingMode3);
			}
		}

		private void OnExitTemplateEditingMode(TemplateGroup newTemplateGroup)
		{
			if (this._exitTemplateEditingMode != null)
			{
				TemplateModeChangedEventArgs args = new TemplateModeChangedEventArgs(newTemplateGroup);
				this._exitTemplateEditingMode(this, args);
			}		
		}

		/// <summary>
		/// Rebuilt on every read. The base collection is cleared first so that groups for removed
		/// behaviors or columns do not linger. Groups are added in a fixed order: behavior
		/// templates if any exist, one group per template column, the always-present control
		/// templates group, then the Templates collection if it is non-empty. The same base
		/// collection is returned, filled with the new groups.
		/// </summary>
		public override TemplateGroupCollection TemplateGroups
		{
			get
			{
				TemplateGroupCollection templateGroups = base.TemplateGroups;
				templateGroups.Clear();

				_templateGroups = new TemplateGroupCollection();

				TemplateGroup tg;
				ArrayList behaviorTemplates = new ArrayList( 10 );
				// Each entry is a Triplet of behavior, template property name and display label.
				FillBehaviorTemplateArray( _grid.Behaviors, behaviorTemplates );
				if (behaviorTemplates.Count > 0)
				{
					// A single behavior template names its group after its own label; several
					// share a localized common title.
					if (behaviorTemplates.Count  == 1)
					{
						tg = new TemplateGroup( ((Triplet)behaviorTemplates[0]).Third as string );
					}
					else
					{
						tg = new TemplateGroup( SR.GetString("BehaviorTemplates" ) );
					}

					for (int i = 0; i < behaviorTemplates.Count; i++)
					{
						GridBehavior behavior = ((Triplet)behaviorTemplates[i]).First as GridBehavior;
						string name = ((Triplet)behaviorTemplates[i]).Second as string;
						string label = ((Triplet)behaviorTemplates[i]).Third as string;

						// The label is the name shown in the designer, and name is the template
						// property edited on the behavior.
						TemplateDefinition td = new TemplateDefinition( this, label, behavior, name );
						td.SupportsDataBinding = true;
						tg.AddTemplateDefinition( td );
					}

					_templateGroups.Add( tg );
				}

				TemplateDataField tdf;
				for (int i = 0; i < _grid.Columns.Count; i++)
				{
					tdf = _grid.Columns[i] as TemplateDataField;
					if (tdf != null)
					{
						// Titles combine the column's index and key; for example, index 2 with key
						// Notes.
						tg = new TemplateGroup( string.Format( SR.GetString("ColumnFormatString"), i, tdf.Key ) );

						TemplateDefinition td;

						// ITemplate that provides content for the data cells of item (non alternating) rows in auto-generated columns instead of displaying values extracted from the DataSource. Data within the template can be bound to any control property or non-control developer-named property of the containing object. 
						td = new TemplateDefinition( this, SR.GetString( "ItemTemplate" ), tdf, "ItemTemplate" );
						td.SupportsDataBinding = true;
		             
						tg.AddTemplateDefinition( td );

						// ITemplate that provides content for the data cells of alternating item rows in auto-generated columns instead of displaying values extracted from the DataSource. Alternating item rows, typically, are off-set from the regular item rows by a different color.  Data within the template can be bound to any control property or non-control developer-named property of the containing object. 
						td = new TemplateDefinition( this, SR.GetString("AlternatingItemTemplate"), tdf, "AlternatingItemTemplate" );
						td.SupportsDataBinding = true;
		             
						tg.AddTemplateDefinition(td);

						// ITemplate that provides content for the header rows of auto-generated columns instead of displaying static text.  Data within the template can be bound to any control property or non-control developer-named property of the containing object. 
						td = new TemplateDefinition(this, SR.GetString("HeaderTemplate"), tdf, "HeaderTemplate");
						td.SupportsDataBinding = true;
		             
						tg.AddTemplateDefinition(td);

						// ITemplate that provides content for the fooer rows of auto-generated columns instead of displaying summary information from the DataSource.  Data within the template can be bound to any control property or non-control developer-named property of the containing object. 
						td = new TemplateDefinition(this, SR.GetString("FooterTemplate"), tdf, "FooterTemplate");

						td.SupportsDataBinding = true;
		             
						tg.AddTemplateDefinition(td);

						_templateGroups.Add( tg );
					}
				}

				tg = new TemplateGroup(SR.GetString("ControlTemplates"));

				// The empty-rows and error templates are properties of the grid itself.
				TemplateDefinition tdEmptyRowsTemplate = new TemplateDefinition(this, SR.GetString("EmptyTemplate"), Component, "EmptyRowsTemplate"); 
				tdEmptyRowsTemplate.SupportsDataBinding = true;
				 
				tg.AddTemplateDefinition(tdEmptyRowsTemplate);

				// ITemplate that provides content for Errors.  Data within the template can be bound to any control property or non-control developer-named property of the containing object. 
				TemplateDefinition tdError = new TemplateDefinition(this, SR.GetString("ErrorTemplate"), Component, "ErrorTemplate");
				tdError.SupportsDataBinding = true;
				 
				tg.AddTemplateDefinition(tdError);
				 
				_templateGroups.Add(tg);

				if (_grid.Templates.Count > 0)
				{
					tg = new TemplateGroup(SR.GetString("TemplateCollection"));
					foreach(ItemTemplate template in _grid.Templates)
					{
                        // Each collection template is shown under its ID and edited through its
                        // Template property.
                        TemplateDefinition td = new TemplateDefinition(this, template.ID, template, "Template"); 
						td.SupportsDataBinding = true;
						tg.AddTemplateDefinition(td);
					}
					_templateGroups.Add(tg);
				}

				templateGroups.AddRange(_templateGroups);
				return templateGroups;
			}
		}

		/// <summary>
		/// Collects behavior templates depth-first, including those of behaviors nested in
		/// containers. GetTemplateNames must return a flat array of even length in pairs of
		/// property name and display label: for example, [A, Label A, B, Label B] gives two
		/// entries.
		/// </summary>
		private void FillBehaviorTemplateArray( GridBehaviorCollection behaviors, ArrayList behaviorTemplates )
		{
			for (int i = 0; i < behaviors.Count; i++)
			{
				ITemplateBehavior b = behaviors[i] as ITemplateBehavior;
				if (b != null)
				{
					string[] names = b.GetTemplateNames();
					for (int j = 0; j < names.Length; j+= 2)
					{
						behaviorTemplates.Add( new Triplet( b, names[j], names[j+1] ) );
					}
				}

				IGridBehaviorContainer container = behaviors[i] as IGridBehaviorContainer;
				if (container != null)
				{
					FillBehaviorTemplateArray( container.Behaviors, behaviorTemplates );
				}
			}
		}

		/// <summary>
		/// Parses template markup through the component's designer host, so the component must be
		/// sited. Null or empty text throws ArgumentNullException, while any parse failure is
		/// swallowed and null is returned.
		/// </summary>
		public ITemplate GetTemplateFromText(string text)
		{
			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");
			IDesignerHost host = (IDesignerHost) this.Component.Site.GetService(typeof(IDesignerHost));
			try
			{
				ITemplate template = ControlParser.ParseTemplate(host, text);
				return template;
			}
			catch
			{
			}
			return null;
		}

		#endregion

		#region Filter Events

		/// <summary>
		/// Hides every grid event that is marked with GridBehaviorAttribute when the grid has no
		/// behavior of the named type, so only events of added behaviors are listed.
		/// </summary>
		protected override void PreFilterEvents(IDictionary events)
		{
			base.PreFilterEvents(events);

			if (_dontFilterEvents)
				return;

			_dontFilterEvents = true;

			EventDescriptorCollection events2 = TypeDescriptor.GetEvents(_grid);
			foreach (EventDescriptor eventDescriptor in events2)
			{
				GridBehaviorAttribute behaviorAttribute = eventDescriptor.Attributes[typeof(GridBehaviorAttribute)] as GridBehaviorAttribute;

				if (behaviorAttribute != null)
				{
					GridBehavior behavior = _grid.Behaviors.GetBehaviorByType( behaviorAttribute.BehaviorType );
					if (behavior == null)
					{
						events.Remove(eventDescriptor.Name);
					}
				}
			}
	
    		_dontFilterEvents = false;
		}

		#endregion

		/// <summary>
		/// Scans every loaded assembly for WebDataGridExtensionAssemblyAttribute by exact type, so
		/// subclasses of that attribute do not match. Assemblies with the same full name are added
		/// once, and the inner loop stops after the first matching attribute.
		/// </summary>
		List<Assembly> GetExtensionAssemblies()
		{
			List<Assembly> list = new List<Assembly>();

			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			foreach ( Assembly a in assemblies )
			{
				foreach ( object o in a.GetCustomAttributes( false ) )
				{
					if (o.GetType() == typeof( WebDataGridExtensionAssemblyAttribute ))
					{
						bool exists = false;
						int i = 0;
						while (i < list.Count && !exists)
						{
							if (list[i++].FullName == a.FullName)
								exists = true;
						}

						if (exists)
							break;

						list.Add( a );
						break;
					}
				}
			}

			return list;
		}

        public override void UpdateDesignTimeHtml()
        {
            ((IXPathDataNavigableObject)_grid).Reset();

            base.UpdateDesignTimeHtml();
        }

        protected override void OnDataSourceChanged(bool forceUpdateView)
        {
            // Fields built for the old data source are cleared before the base class reacts to the
            // change.
            _grid.ClearFields();

            base.OnDataSourceChanged(forceUpdateView);
        }

		/// <summary>
		/// Smart-tag list for the grid. Method items name methods of this class by string and
		/// property items name the two properties below, so renaming those members breaks the
		/// corresponding entries.
		/// </summary>
		internal class DataGridDesignerActionList : DesignerActionList
		{
			private WebDataGridDesigner _designer;
			
			public DataGridDesignerActionList(WebDataGridDesigner designer) : base(designer.Component)
			{		
				_designer = designer;
			}

			public override DesignerActionItemCollection GetSortedActionItems()
			{
				return new DesignerActionItemCollection()
				{
					new DesignerActionMethodItem( this, "OnEditBehaviors", SR.GetString( "EditBehaviors" ), "dialogs", SR.GetString( "WHDG_Designer_EditBehaviors" ) ),
					new DesignerActionMethodItem( this, "OnEditColumns", SR.GetString( "EditColumns" ), "dialogs", SR.GetString( "WDG_Designer_EditColumns" ) ),
					new DesignerActionMethodItem( this, "OnEditEditorProviders", SR.GetString( "EditEditorProviders" ), "dialogs", SR.GetString( "WHDG_Designer_EditEditorProviders" ) ),
					new DesignerActionMethodItem( this, "OnEditTemplatesClick", SR.GetString( "EditTemplates" ), "dialogs", SR.GetString( "WHDG_Designer_EditTemplates" ) ),
					new DesignerActionPropertyItem("EnableAjax", SR.GetString( "WHDG_Designer_P_EnableAjax" ), "properties", SR.GetString( "WHDG_Designer_EnableAjax" ) ),
					new DesignerActionPropertyItem("AutoGenerateColumns", SR.GetString( "WHDG_Designer_P_AutoGenerateColumns" ), "properties", SR.GetString( "WHDG_Designer_AutoGenerateColumns" ) ),
					new DesignerActionMethodItem( this, "ShowAboutBox", DesignerStrings.SmartTag_About, "licensing" )
				};
			}

			public void OnEditBehaviors()
			{
				_designer.OnEditBehaviors(this, null);
			}

			public void OnEditColumns()
			{
				_designer.OnEditColumns(this, null);
			}

			public void OnEditEditorProviders()
			{
				_designer.OnEditEditorProviders(this, null);
			}


			public void OnEditTemplatesClick()
			{
				_designer.OnEditTemplatesClick(this, null);
			}

			protected void ShowAboutBox()
			{
				_designer.ShowAboutBox(this, null);
			}

			/// <summary>
			/// Setting this writes through to the grid and then calls ApplyChanges on the designer.
			/// </summary>
			public bool EnableAjax
			{
				get
				{
					return ((WebDataGrid)Component).EnableAjax;
				}
				set
				{
					((WebDataGrid)Component).EnableAjax = value;
					((IDesignerBase)_designer).ApplyChanges();
				}
			}

			/// <summary>
			/// Same write-through pattern as EnableAjax.
			/// </summary>
			public bool AutoGenerateColumns
			{
				get
				{
					return ((WebDataGrid)Component).AutoGenerateColumns;
				}
				set
				{
					((WebDataGrid)Component).AutoGenerateColumns = value;
					((IDesignerBase)_designer).ApplyChanges();
				}
			}
		}
	}
}
