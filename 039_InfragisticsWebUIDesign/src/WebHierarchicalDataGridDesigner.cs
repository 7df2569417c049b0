/*
 * Supplies design-time behaviour for a hierarchical grid control, including the smart-tag actions,
 * template editing, sample and live data binding, schema-driven band generation, and the editor
 * panels for bands, columns, behaviors, editor providers and templates. Smart-tag clicks open a
 * component editor with a command, and InstantiateEditor builds the matching panel while recording
 * its caption for the Caption property. Data binding clears and refills a per-DataMember schema
 * cache as row islands bind, then expands the first row on each level so child data shows. A
 * schema refresh may clear the layout and rebuild bands from the hierarchical schema. Behavior
 * designers are created once per behavior and refreshed on later passes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using System.Reflection;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Framework.Data;
using Infragistics.Web.UI.Framework.Design;
using IDataBoundControl = Infragistics.Web.UI.Framework.Data.IDataBoundControl;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Design-time support for the WebHierarchicalDataGrid control.
	/// </summary>
	public class WebHierarchicalDataGridDesigner : HierararchicalDataBoundControlMainDesigner, IProvideDesignerUIInfo, IProvideHierarchicalCollectionInfo, IProvideCollectionInfo, IGridDesignerEditorProviders
	{
		#region Member Variables

		/// <summary>
		/// The grid being designed, set once in Initialize; almost every other member reads it.
		/// </summary>
		WebHierarchicalDataGrid _hierarchicalGrid = null;
		/// <summary>
		/// The band whose columns or behaviors the next editor panel works on; it stays null until
		/// something assigns it.
		/// </summary>
		IBand _activeBand = null;
		/// <summary>
		/// Schema of each row island, keyed by DataMember; cleared at the start of every DataBind
		/// and filled as islands bind.
		/// </summary>
		Dictionary<string,DataFieldCollection> _schemaCache = new Dictionary<string, DataFieldCollection>();
		/// <summary>
		/// Behavior designer per behavior instance, so repeated template passes refresh an existing
		/// designer instead of creating another.
		/// </summary>
		Hashtable _behaviorDesigners = new Hashtable();
		/// <summary>
		/// Scratch list that the TemplateGroups getter rebuilds from scratch on every read; the
		/// band helpers add to it, so it must be assigned before they run.
		/// </summary>
		TemplateGroupCollection _templateGroups = null;
		/// <summary>
		/// Caption of the most recently created editor panel, returned by Caption.
		/// </summary>
		string _captionText;
		/// <summary>
		/// Template group reported by the last view event, used to decide whether an exit
		/// notification is due.
		/// </summary>
		TemplateGroup _currentTemplateGroup;

		#endregion

		#region Initialize

		public override void Initialize(IComponent component) 
		{
			// The base designer must be initialized before the component is cast and the view
			// flags are changed.
			base.Initialize(component);
			_hierarchicalGrid = (WebHierarchicalDataGrid)component;
			// Turns on template editing so the template groups built in TemplateGroups can be
			// edited on the design surface.
			SetViewFlags(ViewFlags.TemplateEditing, true);

			// attempt to detect whether the event-driven development model is supported
			IControlDesignerAccessor designerAccessor = (IControlDesignerAccessor)_hierarchicalGrid;
			IDictionary userData = designerAccessor.UserData;
			// The view is looked up under one UserData key, with a second key as the fallback;
			// without a view, no template mode events reach this designer.
			IControlDesignerView controlDesignerView = userData["MWD_WebElementDesigner"] as IControlDesignerView;

			if (null == controlDesignerView) 
			{
				// Integration in VWD
				object view = userData["VisualWebDeveloper_ControlDesignerSite"];
				if (view is IControlDesignerView)
					controlDesignerView = view as IControlDesignerView;
			}

			if (null != controlDesignerView) 
			{
				// Routes template-mode changes to OnViewEvent, which raises the enter and exit
				// events.
				controlDesignerView.ViewEvent += new ViewEventHandler(OnViewEvent);
			}
		}

        /// <summary>
        /// Contains designer actions for displaying in smart tag.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                DesignerActionListCollection actions = new DesignerActionListCollection();
                // The base actions come first and this grid's own list is appended after them.
                actions.AddRange(base.ActionLists);
                actions.Add(new HierarchicalGridDesignerActionList(this));
                return actions;
            }
        }

		#endregion

		#region Designers for the Smart Tag

		internal void CallOnEditColumns()
		{
			// Each of these handlers opens the same editor host and differs only in the command,
			// whose values match the cases handled by InstantiateEditor.
			ComponentEditor editor = new ComponentEditorBase( ComponentEditorCommand.EditColumns );
			editor.EditComponent( this.Component );
		}

		internal void OnEditBandsClick()
		{
			ComponentEditor editor = new ComponentEditorBase( ComponentEditorCommand.EditBands );
			editor.EditComponent( this.Component );
		}

		internal void OnEditBehaviorsClick()
		{
			// Targets the root grid so the behaviors panel edits the top-level collection and
			// marks EditingRoot as true.
			ActiveBand = _hierarchicalGrid;
		
			ComponentEditor editor = new ComponentEditorBase( ComponentEditorCommand.EditBehaviors );
			editor.EditComponent( this.Component );
		}

		internal void OnEditTemplatesClick()
		{
			ComponentEditor editor = new ComponentEditorBase( ComponentEditorCommand.EditTemplateCollection );
			editor.EditComponent( this.Component );
		}

		internal void OnEditEditorProviders( object sender, EventArgs e )
		{
			ComponentEditor editor = new ComponentEditorBase( ComponentEditorCommand.EditEditorProviders );
			editor.EditComponent( this.Component );
		}

		#endregion

		#region Template Conatiners Instantiation

		private void FillBehaviorTemplateArray(GridBehaviorCollection behaviors, ArrayList behaviorTemplates)
		{
			// Flattens behaviors into triplets of (behavior, template property name, display
			// text), recursing into nested containers so their templates appear with the band's
			// own. Each behavior is also initialized here, so behavior designers are created or
			// refreshed as a side effect of gathering templates.
			for (int i = 0; i < behaviors.Count; i++)
			{
				InitializeBehavior( behaviors[i] );

				ITemplateBehavior templateBehavior = behaviors[i] as ITemplateBehavior;

				if (templateBehavior != null)
				{
					string[] templateNames = templateBehavior.GetTemplateNames();
					// Template names come in pairs: even entries give the property name and the
					// next entry gives its display text; e.g. four entries yield two triplets.
					for (int j = 0; j < templateNames.Length; j += 2)
						behaviorTemplates.Add(new Triplet(templateBehavior, templateNames[j], templateNames[j + 1]));
				}

				IGridBehaviorContainer container = behaviors[i] as IGridBehaviorContainer;
				if (container != null)
					FillBehaviorTemplateArray(container.Behaviors, behaviorTemplates);
			}
		}

		private void FillBandTemplateArray(IBand band)
		{
			// Each template column gets its own group holding four data-bindable templates (item,
			// alternating item, header, footer), named from the column index, the band key and the
			// field key.
			for (int i = 0; i < band.Columns.Count; i++)
			{
				TemplateDataField field = band.Columns[i] as TemplateDataField;
				if (field != null)
				{
					TemplateGroup te = new TemplateGroup(
						string.Format(SR.GetString("BandColumnFormatString"), i, band.Key, field.Key));

					TemplateDefinition itemTemplateDefinition = new TemplateDefinition(
						this,
						SR.GetString("ItemTemplate"),
						field,
						"ItemTemplate");
					itemTemplateDefinition.SupportsDataBinding = true;
					te.AddTemplateDefinition(itemTemplateDefinition);

					TemplateDefinition alternatingItemTemplateDefinition = new TemplateDefinition(
						this,
						SR.GetString("AlternatingItemTemplate"),
						field,
						"AlternatingItemTemplate");
					alternatingItemTemplateDefinition.SupportsDataBinding = true;
					te.AddTemplateDefinition(alternatingItemTemplateDefinition);

					TemplateDefinition headerTemplateDefinition = new TemplateDefinition(
						this,
						SR.GetString("HeaderTemplate"),
						field,
						"HeaderTemplate");
					headerTemplateDefinition.SupportsDataBinding = true;
					te.AddTemplateDefinition(headerTemplateDefinition);

					TemplateDefinition footerTemplateDefinition = new TemplateDefinition(
						this,
						SR.GetString("FooterTemplate"),
						field,
						"FooterTemplate");
					footerTemplateDefinition.SupportsDataBinding = true;
					te.AddTemplateDefinition(footerTemplateDefinition);

					_templateGroups.Add(te);
				}
			}

			// Child bands are walked depth-first after the band's own columns, so groups appear
			// parent first.
			for (int i = 0; i < band.Bands.Count; i++)
				FillBandTemplateArray(band.Bands[i]);
		}

		private void FillBandBehaviorTemplates(IBand band)
		{
			TemplateGroup te;

			// Gathers every behavior template of this band, including those of nested behavior
			// containers, before deciding how to title the group.
			ArrayList behaviorTemplates = new ArrayList(10);

			FillBehaviorTemplateArray(band.Behaviors, behaviorTemplates);

			if (behaviorTemplates.Count > 0)
			{
				// A single template titles the group with its own display text and the band key;
				// two or more get a generic per-band title.
				if (behaviorTemplates.Count == 1)
					te = new TemplateGroup(
						string.Format(SR.GetString("BandFormat"),
								((Triplet)behaviorTemplates[0]).Third as string,
								band.Key));
				else
					te = new TemplateGroup(
						string.Format(SR.GetString("BandBehaviorTemplates"),
								band.Key));

				for (int i = 0; i < behaviorTemplates.Count; i++)
				{
					// Triplet parts map back to the behavior object, the template property that
					// stores the template, and the label shown in the editor.
					GridBehavior behavior = ((Triplet)behaviorTemplates[i]).First as GridBehavior;
					string templateName = ((Triplet)behaviorTemplates[i]).Second as string;
					string templateDisplayString = ((Triplet)behaviorTemplates[i]).Third as string;

					TemplateDefinition templateDefinition = new TemplateDefinition(this,
						templateDisplayString,
						behavior, templateName);
					templateDefinition.SupportsDataBinding = true;
					te.AddTemplateDefinition(templateDefinition);
				}

				// A group is added only when the band has behavior templates, so bands without
				// them add nothing here.
				_templateGroups.Add(te);
			}

			// Child bands are handled after their parent, so behavior groups are in depth-first
			// order.
			for (int i = 0; i < band.Bands.Count; i++)
				FillBandBehaviorTemplates(band.Bands[i]);
		}

		/// <summary>
		/// Gets a collection of the template definitions
		/// </summary>
		public override TemplateGroupCollection TemplateGroups
		{
			get
			{
				TemplateGroupCollection coll = base.TemplateGroups;
				// The base collection is cleared and refilled on each read, so groups for removed
				// columns or behaviors do not linger.
				coll.Clear();

				_templateGroups = new TemplateGroupCollection();

				// Order of groups: behavior templates for all bands, then column templates for all
				// bands, then control-level templates, then the template collection.
				FillBandBehaviorTemplates(_hierarchicalGrid);
				FillBandTemplateArray(_hierarchicalGrid);

				TemplateGroup te = new TemplateGroup(SR.GetString("ControlTemplates"));

				// Control-level templates belong to the grid itself, stored in its
				// EmptyRowsTemplate and ErrorTemplate properties.
				TemplateDefinition controlTemplateDefinition = new TemplateDefinition(this,
				                                                                      SR.GetString("EmptyTemplate"),
				                                                                      this.Component,
				                                                                      "EmptyRowsTemplate");
				controlTemplateDefinition.SupportsDataBinding = true;
				te.AddTemplateDefinition(controlTemplateDefinition);

				controlTemplateDefinition = new TemplateDefinition(this,
				                                                   SR.GetString("ErrorTemplate"),
				                                                   this.Component,
				                                                   "ErrorTemplate");
				controlTemplateDefinition.SupportsDataBinding = true;
				te.AddTemplateDefinition(controlTemplateDefinition);

				_templateGroups.Add(te);

				// The template collection group is added only when the grid has at least one item
				// template, and each entry is labelled by its ID.
				if (0 < _hierarchicalGrid.Templates.Count)
				{
					te = new TemplateGroup(SR.GetString("TemplateCollection"));

					foreach (ItemTemplate itemTemplate in _hierarchicalGrid.Templates)
					{
						TemplateDefinition templateDefinition = new TemplateDefinition(this,
						                                                               itemTemplate.ID,
						                                                               itemTemplate,
						                                                               "Template");
						templateDefinition.SupportsDataBinding = true;
						te.AddTemplateDefinition(templateDefinition);
					}
					_templateGroups.Add( te );
				}

				coll.AddRange(_templateGroups);

				return coll;
			}
		}

		public override string GetDesignTimeHtml()
		{
			return base.GetDesignTimeHtml();
		}

		protected override IHierarchicalEnumerable GetSampleDataSource()
		{
			// Sample data returned when no real data source is available at design time.
			return new WHDGSampleData(0, 5);
		}

		protected override IHierarchicalEnumerable GetDesignTimeDataSource()
		{
			IHierarchicalEnumerable dataSource = base.GetDesignTimeDataSource();

			return dataSource;
		}

		protected override void DataBind(System.Web.UI.WebControls.BaseDataBoundControl dataBoundControl)
		
		{
			// The cache is emptied first so every bind records schemas from the current data
			// source.
			_schemaCache.Clear();
			
			if(!(dataBoundControl is WebHierarchicalDataGrid))
			{
				// if we are not databinding a WebHierarchicalDataGrid, let the 
				// HierararchicalDataBoundControlDesigner handle it
				base.DataBind(dataBoundControl);
				return;
			}

			// Setup Hierarchical Grid Data Binding.
			WebHierarchicalDataGrid hierarchicalGrid = (WebHierarchicalDataGrid)dataBoundControl;
			// The handler is attached before binding so each row island gets a designer data
			// source and its schema is cached as it binds.
			hierarchicalGrid.RowIslandDataBinding += new RowIslandEventHandler(hierarchicalGrid_RowIslandDataBinding);
			base.DataBind(hierarchicalGrid);
            // Expanding happens after binding, when rows and row islands exist.
            ExpandRows(hierarchicalGrid.GridView);
		}

        // Expand the first row on each level so that the child data
        // is available at design time.
        private void ExpandRows(ContainerGrid grid)
        {
            // Stops on a missing grid, an empty grid or a first row without row islands. E.g. root
            // row 0 is expanded, then row 0 of each of its islands, and so on; all other rows stay
            // collapsed.
            if (grid == null || grid.Rows.Count < 1 || !grid.Rows[0].HasRowIslands)
                return;

            grid.Rows[0].Expanded = true;

            foreach (ContainerGrid childGrid in grid.Rows[0].RowIslands)
            {
                ExpandRows(childGrid);
            }
        }

		/// <summary>
		/// Runs once per row island during design-time binding, wrapping its data source and
		/// recording its schema.
		/// </summary>
		void hierarchicalGrid_RowIslandDataBinding(object sender, RowIslandEventArgs e)
		{
			// Determine the data source and schema to be used, depending on where the grid is.
			//
			DataSourceDesignerObject datasource = new DataSourceDesignerObject((FlatDataBoundControl)e.RowIsland, 
				e.RowIsland.DataSource);

			// Set the Designer Object as the data source for the designer.
			e.RowIsland.DataSource = datasource;

			// An island without a site borrows the grid's site so design-time services can be
			// resolved for it.
			if (e.RowIsland.Site == null)
				e.RowIsland.Site = _hierarchicalGrid.Site;

			// Only the first island bound for a DataMember runs a select; later islands with the
			// same DataMember reuse the cached schema.
			if (!_schemaCache.ContainsKey(e.RowIsland.DataMember))
			{
				DataSourceDesignerObject ds = e.RowIsland.DataSource as DataSourceDesignerObject;

				if(ds != null)
                {
                    DataSourceDesignerObjectView view =
                            ds.GetView(e.RowIsland.DataMember) as DataSourceDesignerObjectView;

                    if(view.DataAdapter != null)
                    {
                        // Select is run with the island's own selection arguments so that the
                        // adapter's Schema is filled before it is read.
                        view.DataAdapter.Select(
                                    ((IDataBoundControl)e.RowIsland).CreateDataSourceSelectArguments());

                        DataFieldCollection schema = view.DataAdapter.Schema;

					    _schemaCache.Add(e.RowIsland.DataMember, schema);
                    }
                }
			}
		}

		protected override void OnSchemaRefreshed()
		{
			// Runs SchemaRefreshed inside one designer transaction with a localized description,
			// so the layout changes it makes form a single undoable step.
			System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(
				this.Component,
				new System.Web.UI.Design.TransactedChangeCallback(SchemaRefreshed),
				null,
				SR.GetString("WHDG_SchemaRefreshed"));
		}
		/// <summary>
		/// Exposes the schemas gathered during the last DataBind, keyed by DataMember.
		/// </summary>
		internal Dictionary<string, DataFieldCollection> SchemaCache
		{
			get
			{
				return _schemaCache;
			}
		}

		#region hierarchical schema

		internal IHierarchicalSchemaProvider GetHierarchicalSchemaProvider()
		{
			// A data source designer that provides hierarchical schema is preferred; otherwise the
			// grid derives a provider from its current data source, which may be the design-time
			// sample data.
			if (base.DataSourceDesigner is IHierarchicalSchemaProvider)
				return (IHierarchicalSchemaProvider)base.DataSourceDesigner;

			// test for the sample data
			object provider = _hierarchicalGrid.GetDataSource();

			return _hierarchicalGrid.GetHierarchicalSchemaProvider(provider);
		}

		internal IHierarchicalSchemaView GetHierarchicalSchemaView(string rootDataMember)
		{
			// get the HierarchicalSchemaProvider
			IHierarchicalSchemaProvider provider = this.GetHierarchicalSchemaProvider();

			// Returns null when no schema is available, and callers must handle that.
			if (provider == null)
				return null;

			// get the list if the available schema views - root - level zero, children Lzero=1
			List<IHierarchicalSchemaView> schemaViews = provider.GetHierarchicalSchema(_hierarchicalGrid.MaxDataBindDepth);

			// return null if the root is null
			if (schemaViews.Count == 0)
				return null;

			// find the schema view matching the root data member if specified
			IHierarchicalSchemaView root;
			// A named root must match a schema view's DataMember exactly or an ArgumentException
			// is thrown; with no name, the first view is the root.
			if (!string.IsNullOrEmpty(rootDataMember))
			{
				root = schemaViews.Find(
						schemaView => rootDataMember.Equals(schemaView.DataMember));

				if (root == null)
					throw new ArgumentException(string.Format("Invalid data member: {0}", rootDataMember));
			}
			else
				// use the root level if no data member is specified
				root = schemaViews[0];

			return root;
		}

		/// <summary>
		/// Recognizes the placeholder schema of the design-time sample data. Exactly three fields
		/// named Column0, Column1, Column2, or Databound Col0 to Databound Col2, give true; any
		/// other count or any other name gives false.
		/// </summary>
		internal bool IsSampleData(DataFieldCollection schema)
		{
			bool isSampleData = false;

			// check the schemaw if they match the design-time sample data schema
			if (schema.Count == 3)
			{
				isSampleData = true;
				// The loop stops at the first field whose name matches neither pattern.
				for (int i = 0; isSampleData && i < schema.Count; i++)
				{
					string fieldName = schema[i].Name;
					if (fieldName != "Column" + i.ToString() && // the VSDT design-time schema
						fieldName != "Databound Col" + i.ToString()) // the VB design-time schema
						isSampleData = false;
				}
			}
			return isSampleData;
		}

		/// <summary>
		/// Builds the band tree from the schema root selected by the grid's DataMember, or from the
		/// first view when DataMember is empty.
		/// </summary>
		private void FillBands() 
		{
			// get the hierarchical schema
			IHierarchicalSchemaView root = GetHierarchicalSchemaView(_hierarchicalGrid.DataMember);

			FillBand(_hierarchicalGrid, root);
		}

		private void FillBand(IBand band, IHierarchicalSchemaView schemaView)
		{
			// DataMember and Key are filled only when empty, so values the user already set are
			// kept.
			if (string.IsNullOrEmpty(band.DataMember))
				band.DataMember = schemaView.DataMember;

			if (string.IsNullOrEmpty(band.Key))
				band.Key = schemaView.DataMember;

			DataField[] keys = schemaView.PrimaryKey;
			// Primary key names are joined with commas; e.g. keys OrderID and LineNo give
			// DataKeyFields "OrderID,LineNo". Without keys, DataKeyFields is left as it was.
			if (keys != null && keys.Length > 0)
			{
				string[] keyNames = new string[keys.Length];
				for (int k = 0; k < keyNames.Length; k++)
					keyNames[k] = keys[k].Name;
				
				band.DataKeyFields = string.Join(",", keyNames);
			}

		    band.IsSelfReference = schemaView.IsSelfReference;
			// Columns are generated explicitly here, so auto-generation for this band is turned
			// off.
			band.AutoGenerateColumns = false;
			foreach (DataField field in schemaView.Fields)
			{
				BoundDataField col = new BoundDataField();

				// Boolean and nullable Boolean fields become check box columns, and every other
				// type becomes a plain bound column.
				if (field.Type == typeof(Boolean) || field.Type == typeof(Boolean?))
				{
					col = new BoundCheckBoxField();
					
				}

				col.DataFieldName = field.Name;
				col.Key = field.Name;
				// Each column uses the field name for its data field, its key and its header text.
				col.HeaderCaption.Text = field.Name;
				col.DataSourceField = field;
				band.Columns.Add(col);
			}

		    Band childBand;
			foreach (IHierarchicalSchemaView childSchemaView in schemaView.ChildViews)
			{
				// Each child schema view becomes a new band, added to the parent before its own
				// columns and children are filled recursively.
				childBand = new Band();
				band.Bands.Add(childBand);
				FillBand(childBand, childSchemaView);
			}

		}

		private bool SchemaRefreshed(object context)
		{
			// check whether a schema is available
			bool canFillBands = (GetHierarchicalSchemaProvider() != null);

			// Any existing layout or identifying value means a refresh would discard user work, so
			// the user is asked first.
			if (_hierarchicalGrid.Columns.Count > 0 ||
				_hierarchicalGrid.Bands.Count > 0 ||
				!string.IsNullOrEmpty(_hierarchicalGrid.DataKeyFields) || 
				!string.IsNullOrEmpty(_hierarchicalGrid.DataMember) || 
				!string.IsNullOrEmpty(_hierarchicalGrid.Key))
			{
				// The prompt differs depending on whether a data source ID is set.
				string message = (DataSourceID.Length > 0 ? SR.GetString("WHDG_ClearBandsInfo") : SR.GetString("WHDG_ClearBandsInfoEmpty"));
				string caption = SR.GetString("WHDG_ClearBandsInfoCaption", _hierarchicalGrid.ID);

				DialogResult res = MessageBox.Show(message, caption, MessageBoxButtons.YesNo);
				if (res == DialogResult.Yes)
				{
					// A Yes answer clears key fields, DataMember and Key, so that FillBand can
					// refill them from the schema.
					_hierarchicalGrid.DataKeyFields = string.Empty;
					_hierarchicalGrid.DataMember = string.Empty;
					_hierarchicalGrid.Key = string.Empty;

					_hierarchicalGrid.ClearLayout();

					// With no data source ID or no schema, the grid is left to auto-generate
					// columns and bands at run time.
					if (DataSourceID.Length == 0 || !canFillBands)
					{
						// re-generate the grids
						_hierarchicalGrid.AutoGenerateColumns = true;
						_hierarchicalGrid.AutoGenerateBands = true;
					}
					else
					{
						try
						{
							// A NotSupportedException from schema filling is ignored: the layout
							// stays cleared and the auto-generate flags keep their earlier values.
							FillBands();
							_hierarchicalGrid.AutoGenerateColumns = false;
							_hierarchicalGrid.AutoGenerateBands = false;

						}
						catch (NotSupportedException)
						{
						}
					}
				}
			}
			else if (DataSourceID.Length > 0)
			{
				// When there is no existing layout but a data source is set, the user is asked
				// only if a schema is available to build from.
				string message = SR.GetString("WHDG_ClearBandsInfo");
				string caption = SR.GetString("WHDG_ClearBandsInfoCaption", _hierarchicalGrid.ID);
				if (canFillBands && MessageBox.Show(message, caption, MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// regenerate bands
					_hierarchicalGrid.ClearLayout();

					try
					{
						FillBands();
						_hierarchicalGrid.AutoGenerateColumns = false;
						_hierarchicalGrid.AutoGenerateBands = false;
					}
					catch (NotSupportedException)
					{
					}
				}
			}
			// The surface is refreshed in every case, including when the user declined, and true
			// lets the transaction complete.
			UpdateDesignTimeHtml();
			return true;
		}
		#endregion

		#endregion

		#region Component Editors

		private List<Assembly> GetExtensionAssemblies()
		{
		    // Collects each loaded assembly marked with the grid extension attribute, using
		    // FullName to skip duplicates.
		    List<Assembly> extensionAssemblies = new List<Assembly>();

		    Assembly[] appAssemblies = AppDomain.CurrentDomain.GetAssemblies();
			foreach (Assembly assembly in appAssemblies) 
			{
				// look for the grid extension assembly marker
				foreach (object attribute in assembly.GetCustomAttributes(false))
				{
					if (attribute.GetType() == typeof(WebDataGridExtensionAssemblyAttribute))
					{
						// see whether we have already got an entry for that assembly
						bool exists = false;
						int index = 0;
						while (index < extensionAssemblies.Count && !exists)
						{
							exists = extensionAssemblies[index++].FullName == assembly.FullName;
						}

						// avoid duplicates
						if (!exists)
							extensionAssemblies.Add(assembly);

						// One matching attribute is enough, so the attribute scan stops for this
						// assembly.
						break;
					}
				}
			}
		    return extensionAssemblies;
		}

		#region IGridDesignerEditorProviders Members

		public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command) 
		{
		    // Each case returns a new panel and sets _captionText, so Caption reflects the panel
		    // created last; an unknown command returns null and leaves the caption unchanged.
		    switch (command) 
			{
				case ComponentEditorCommand.EditBands:

					BandsEditor bandsEditor = new BandsEditor(this);
					_captionText = SR.GetString("EditWHDGBands");
					return bandsEditor;

				case ComponentEditorCommand.EditColumns:

					// The columns panel edits whichever band ActiveBand currently holds.
					BandColumnsEditor columnsEditor = new BandColumnsEditor(this,ActiveBand);
					_captionText = SR.GetString("EditGridColumns");
					return columnsEditor;

				case ComponentEditorCommand.EditEditorProviders:

					List<Assembly> extensionAssemblies = GetExtensionAssemblies();

					// add the control's own assembly
					Assembly containerAssembly = _hierarchicalGrid.GetType().Assembly;
					// The control's own assembly is listed first unless it is already one of the
					// extension assemblies. E.g. two extensions that exclude it give an array of
					// three, with the control's assembly at index 0.
					if (extensionAssemblies.IndexOf(containerAssembly) >= 0)
						containerAssembly = null;

					Assembly[] assemblies = new Assembly[(containerAssembly == null ? 0 : 1) + extensionAssemblies.Count];
					int i = 0;
					if (containerAssembly != null)
						assemblies[i++] = _hierarchicalGrid.GetType().Assembly;

					foreach (Assembly extension in extensionAssemblies)
						assemblies[i++] = extension;

					EditorProvidersCollectionEditor extenderProvidersEditor = new EditorProvidersCollectionEditor(_hierarchicalGrid.EditorProviders, assemblies);

					_captionText = SR.GetString("EditEditorProviders");
					return extenderProvidersEditor;

				case ComponentEditorCommand.EditBehaviors:

					// Same assembly list as for editor providers: the control's assembly first
					// unless already present, then the extensions.
					List<Assembly> extensions = GetExtensionAssemblies();

					Assembly unribbonAssembly = _hierarchicalGrid.GetType().Assembly;
					if (extensions.IndexOf(unribbonAssembly) >= 0)
						unribbonAssembly = null;

					Assembly[] asm = new Assembly[(unribbonAssembly == null ? 0 : 1) + extensions.Count];
					int j = 0;
					if (unribbonAssembly != null)
						asm[j++] = _hierarchicalGrid.GetType().Assembly;

					foreach (Assembly extension in extensions)
						asm[j++] = extension;

					Behaviors behaviorsCollection = null;
					// Without an active band the root grid's behaviors are edited.
					if (ActiveBand != null)
						behaviorsCollection = ActiveBand.Behaviors;
					else
						behaviorsCollection = _hierarchicalGrid.Behaviors;

					HeterogenousCollectionEditor behaviorsCollectionEditor = new HeterogenousCollectionEditor(behaviorsCollection, asm);
					// EditingRoot is true only when the active band is the grid itself; a child
					// band or a null band gives false.
					behaviorsCollectionEditor.EditingRoot = ActiveBand is WebHierarchicalDataGrid;
					_captionText = SR.GetString("EditGridBehaviors");

					return behaviorsCollectionEditor;
					
				case ComponentEditorCommand.EditTemplateCollection:

					ItemCollectionEditor templatesEditor = new ItemCollectionEditor(new GridTemplateCollectionEditor(_hierarchicalGrid));
					// Templates are listed by their TemplateID property.
					templatesEditor.TextLabelProperty = "TemplateID";

					_captionText = SR.GetString("EditTemplates");
					return templatesEditor;
			}

			return null;
		}

		#endregion

		#endregion

		#region IProvideHierarchicalCollectionInfo

		public string Key
		{
			// The grid is reported with an empty key, size and location.
			get { return ""; }
		}

		public Size Size
		{
			get { return Size.Empty; }
		}

		public Point Location
		{
			get { return Point.Empty; }
		}

		public string Caption
		{
			get 
			{ 
				// Set by InstantiateEditor whenever it creates a panel, so it is null until the
				// first panel is made.
				return _captionText;
			}
		}

		public string ComponentName
		{
			get { return SR.GetString("WHDGCaption"); }
		}

		public IEnumerable GetChildItems(object item)
		{
			// Items are assumed to be bands; the children are the band's Bands collection.
			return ((IBand)item).Bands;
		}

		public object AddChildItem(object item)
		{
			Band newBand = new Band();
			((IBand)item).Bands.Add(newBand);
			// The key is built after the band is added, from the Index the band has then.
			newBand.Key = string.Format("ChildBand_{0}", newBand.Index);

			return newBand;
		}

		public void MoveUp(object item)
		{
			// The root grid cannot be reordered, so moving it does nothing.
			if (item is WebHierarchicalDataGrid)
				return;

			IBand bandToMove = item as IBand;

			IList bandCollection = bandToMove.OwnerCollection;

			if (bandCollection == null)
			{
				// the band is not in the collection
				return;
			}

			int itemIndex = bandCollection.IndexOf(bandToMove);
			// A band already first stays in place; e.g. index 2 is removed and reinserted at 1.
			if (itemIndex > 0) // not the first one
			{
				bandCollection.RemoveAt(itemIndex);
				bandCollection.Insert(itemIndex - 1, bandToMove);
			}
		}

		public void MoveDown(object item)
		{
			// The root grid has no place among sibling bands, so it is skipped.
			if (item is WebHierarchicalDataGrid)
				return;

			IBand bandToMove = item as IBand;

			IList bandCollection = bandToMove.OwnerCollection;

			if (bandCollection == null)
			{
				// the band is not in the collection
				return;
			}

			int itemIndex = bandCollection.IndexOf(bandToMove);
			// A band already last stays in place; e.g. index 1 in a list of three moves to index
			// 2.
			if (itemIndex < bandCollection.Count - 1) // not the last one
			{
				bandCollection.RemoveAt(itemIndex);
				bandCollection.Insert(itemIndex + 1, bandToMove);
			}
		}
		#endregion

		#region IProvideCollectionInfo 

		public IEnumerable GetRootItems()
		{
			// The grid itself is the only root item, exposed through the IBand interface.
			return new List<IBand>(1){ _hierarchicalGrid };
		}

		public string GetItemText(object item)
		{
			// Item text is the band Key, which agrees with GetTextLabelProperty.
			return ((IBand)item).Key;
		}

		public void SetItemText(object item, string text)
		{
			((IBand)item).Key = text;
		}

		public object AddItem(object items)
		{
			// Unlike AddChildItem, the new band goes into the list passed in, not into a band's
			// Bands; the key is built the same way.
			Band newBand = new Band();
			((IList)items).Add(newBand);
			newBand.Key = string.Format("ChildBand_{0}", newBand.Index);

			return newBand;
		}

		public void RemoveItem(object item)
		{
			IBand band = item as IBand;

			if (band != null && band.OwnerCollection != null)
			{
				// A band with no owner collection is skipped. The root grid is one such
				// band.
				band.OwnerCollection.Remove(band);
				// The design surface is refreshed only when a band was actually removed.
				UpdateDesignTimeHtml();
			}
		}

		public int GetCollectionCount()
		{
			return 1; // there is a single collection involved
		}

		public ArrayList GetCollections()
		{
			// The single collection is the root item list, which agrees with GetCollectionCount
			// returning 1.
			return new ArrayList(1){ GetRootItems() };
		}
		public string GetTextLabelProperty()
		{
			return "Key";
		}
		public bool Validate()
		{
			// No validation is done; every edit is accepted.
			return true;
		}
		#endregion

		void IGridDesignerEditorProviders.CallOnEditEditorProviders()
		{
			OnEditEditorProviders(null, null);
		}

		/// <summary>
		///  Gets or sets the designer ActiveBand.
		/// </summary>
		internal IBand ActiveBand
		{
			get { return _activeBand; }
			set { _activeBand = value; }
		}

        #region FilteringEvents

        bool _dontFilterEvents;
	    /// <summary>
	    /// Removes events that depend on a behavior the root grid lacks, so the property grid shows
	    /// only events that can fire.
	    /// </summary>
	    protected override void PreFilterEvents(IDictionary events)
        {
            base.PreFilterEvents(events);

            /*
              do a quick reflection over the WHDG control events
              and determine which should be present based on the 
              current set of behaviors
             */ 
            if (_dontFilterEvents) 
                return;

            // The flag is set for the span of the loop, so a nested call made while events are
            // gathered returns early and does not filter again.
            _dontFilterEvents = true;

            // Events are read from the grid's GridView, and behaviors are looked up on the root
            // grid's Behaviors collection.
            EventDescriptorCollection eventDescriptors = TypeDescriptor.GetEvents(_hierarchicalGrid.GridView);

			foreach (EventDescriptor eventDescriptor in eventDescriptors) 
            {
                // does this event require a certain behavior to be enabled
                GridBehaviorAttribute behaviorAttribute = eventDescriptor.Attributes[typeof(GridBehaviorAttribute)] as GridBehaviorAttribute;
                if (null != behaviorAttribute) 
                {
                    GridBehavior behavior = _hierarchicalGrid.Behaviors.GetBehaviorByType(behaviorAttribute.BehaviorType);
                    if (null == behavior) 
                    {
                        // Removed by name from the dictionary that the property grid will show.
                        events.Remove(eventDescriptor.Name);
                    }
                }
            }

            _dontFilterEvents = false;
        }

        #endregion

		/// <summary>
		/// Handler for the view events
		/// </summary>
		private void OnViewEvent(object sender, ViewEventArgs e) 
		{
			// Exit is raised only when a previous group existed and differs from the new one, and
			// enter is raised for any non-null group. E.g. A to B raises exit then enter with B; A
			// to null raises only exit; null to A raises only enter.
			TemplateModeChangedEventArgs templateArgs = e.EventArgs as TemplateModeChangedEventArgs;
			if (null!=templateArgs) 
			{
				if(_currentTemplateGroup != null && _currentTemplateGroup !=templateArgs.NewTemplateGroup)
				{
					OnExitTemplateEditingMode(templateArgs.NewTemplateGroup);
				}
				_currentTemplateGroup = templateArgs.NewTemplateGroup;
				if (null != templateArgs.NewTemplateGroup) {
					OnEnterTemplateEditingMode(templateArgs.NewTemplateGroup);
				}
			}
		}

		/// <summary>
		/// This event is raised when switching to a new template editing state.
		/// </summary>
		public event EnterTemplateEditingModeHandler EnterTemplateEditingMode;

		/// <summary>
		/// Raises the <see cref="EnterTemplateEditingMode">EnterTemplateEditingMode</see> event.
		/// </summary>
		/// <param name="newTemplateGroup">The TemplateGroup object for this template editing session.</param>
		private void OnEnterTemplateEditingMode(TemplateGroup newTemplateGroup) 
		{
			// The event is raised only when at least one handler is attached.
			if (null != EnterTemplateEditingMode) 
			{
				TemplateModeChangedEventArgs args = new TemplateModeChangedEventArgs(newTemplateGroup);
				EnterTemplateEditingMode(this, args);
			}
		}

		/// <summary>
		/// This event is raised when switching to edit a different band or column's templates.
		/// </summary>
		public event ExitTemplateEditingModeHandler ExitTemplateEditingMode;

		/// <summary>
		/// Raises the <see cref="ExitTemplateEditingMode">ExitTemplateEditingMode</see> event.
		/// </summary>
		/// <param name="newTemplateGroup">The TemplateGroup object being edited now.</param>
		private void OnExitTemplateEditingMode(TemplateGroup newTemplateGroup) 
		{
			// The argument carries the group being switched to, not the one being left.
			if (null != ExitTemplateEditingMode) 
			{
				TemplateModeChangedEventArgs args = new TemplateModeChangedEventArgs(newTemplateGroup);
				ExitTemplateEditingMode(this, args);
			}
		}

		public void InitializeBehaviors(GridBehaviorCollection behaviors) 
		{
			foreach (GridBehavior behavior in behaviors) 
			{
				InitializeBehavior(behavior);
			}
		}
        
		private void InitializeBehavior(GridBehavior behavior) 
		{
			// The designer attribute is read through TypeDescriptor, so attributes added at run
			// time are seen as well.
			System.ComponentModel.AttributeCollection attributes = TypeDescriptor.GetAttributes(behavior);
			GridBehaviorDesignerAttribute attribute = attributes[typeof(GridBehaviorDesignerAttribute)] as GridBehaviorDesignerAttribute;
			if (null != attribute) 
			{
				InstantiateBehaviorDesigner(behavior,attribute);
			}

			IGridBehaviorContainer behaviorContainer = behavior as IGridBehaviorContainer;
			if (null != behaviorContainer) 
			{
				((ObjectCollection)behaviorContainer.Behaviors).ControlMain = this._hierarchicalGrid;
				InitializeBehaviors(behaviorContainer.Behaviors);
			}
		}
        
		private void InstantiateBehaviorDesigner(GridBehavior behavior, GridBehaviorDesignerAttribute designerAttribute) 
		{
			Type instanceType = null;

			// DesignerType takes precedence over DesignerTypeName; a name that cannot be resolved
			// gives null and no designer is made.
			if (designerAttribute.DesignerType != null)
			{
				instanceType = designerAttribute.DesignerType;
			}
			else if (!string.IsNullOrEmpty(designerAttribute.DesignerTypeName))
			{
				instanceType = Type.GetType(designerAttribute.DesignerTypeName, false);
			}

			if (instanceType != null) 
			{			
				// An existing designer for the same behavior instance is refreshed instead of
				// replaced.
				GridBehaviorDesigner behaviorDesigner = _behaviorDesigners[behavior] as GridBehaviorDesigner;
				if (null != behaviorDesigner) 
				{
					behaviorDesigner.Refresh();
					return;
				}

				// A type that does not derive from GridBehaviorDesigner yields null and nothing is
				// cached.
				behaviorDesigner = Activator.CreateInstance(instanceType) as GridBehaviorDesigner;
				if (null != behaviorDesigner) 
				{
                    
					behaviorDesigner.Behavior = behavior;
					behaviorDesigner.Initialize();
					_behaviorDesigners.Add(behavior,behaviorDesigner);
				}
			}
		}

        #region Parse Template
        public ITemplate GetTemplateFromText(string text) 
        {	
            // Both null and empty text throw ArgumentNullException.
            if (string.IsNullOrEmpty(text))
                throw new ArgumentNullException("text");

            IDesignerHost host = (IDesignerHost )Component.Site.GetService(typeof(IDesignerHost));
            // Any parse failure is swallowed and null is returned, so callers must check the
            // result.
            try {
                ITemplate template = ControlParser.ParseTemplate(host, text);
                return template;
            } catch {}

            return null;
        }
        #endregion

		internal class HierarchicalGridDesignerActionList : DesignerActionList 
		{
			WebHierarchicalDataGridDesigner _designer;

			public HierarchicalGridDesignerActionList(WebHierarchicalDataGridDesigner designer)
				: base(designer.Component)
			{
			_designer = designer;
			}

			#region Methods

			public override DesignerActionItemCollection GetSortedActionItems()
			{
				// Method items refer to the public methods below by name and property items refer
				// to the properties below by name, so renaming either breaks the smart tag. Items
				// are grouped under the dialogs, properties and licensing categories.
				DesignerActionItemCollection items = new DesignerActionItemCollection();

				items.Add( new DesignerActionMethodItem(this, "OnEditBandsClick", SR.GetString("WHDG_EditBands"), "dialogs", SR.GetString("WHDG_Designer_EditBands")));
				items.Add( new DesignerActionMethodItem(this, "OnEditBehaviorsClick", SR.GetString("EditBehaviors"),"dialogs", SR.GetString("WHDG_Designer_EditBehaviors")));
				items.Add( new DesignerActionMethodItem(this, "OnEditEditorProviders", SR.GetString("EditEditorProviders"),"dialogs", SR.GetString("WHDG_Designer_EditEditorProviders")));
				items.Add( new DesignerActionMethodItem(this, "OnEditTemplatesClick", SR.GetString("EditTemplates"),"dialogs", SR.GetString("WHDG_Designer_EditTemplates")));
				items.Add( new DesignerActionPropertyItem("EnableAjax", SR.GetString("WHDG_Designer_P_EnableAjax"),"properties", SR.GetString("WHDG_Designer_EnableAjax")));
				items.Add( new DesignerActionPropertyItem("EnableRowGrouping", SR.GetString("WHDG_Designer_P_EnableRowGrouping"),"properties", SR.GetString("WHDG_Designer_EnableRowGrouping")));
				items.Add( new DesignerActionPropertyItem("AutoGenerateBands", SR.GetString("WHDG_Designer_P_AutoGenerateBands"),"properties", SR.GetString("WHDG_Designer_AutoGenerateBands")));
				items.Add( new DesignerActionPropertyItem("AutoGenerateColumns", SR.GetString("WHDG_Designer_P_AutoGenerateColumns"),"properties", SR.GetString("WHDG_Designer_AutoGenerateColumns")));
				items.Add( new DesignerActionMethodItem(this,"ShowAboutBox", SR.GetString("AboutBox"),"licensing"));

				return items;
			}

			public void OnEditBandsClick()
			{
				_designer.OnEditBandsClick();
			}

			public void OnEditBehaviorsClick()
			{
				_designer.OnEditBehaviorsClick();
			}

			public void OnEditTemplatesClick()
			{
				_designer.OnEditTemplatesClick();
			}

			public void OnEditEditorProviders()
			{
				_designer.OnEditEditorProviders(this, null);
			}

			public void ShowAboutBox()
			{
				_designer.ShowAboutBox(this, null);
			}

			#endregion

			#region Properties

			public bool EnableAjax
			{
				get { return ((WebHierarchicalDataGrid)Component).EnableAjax; }
				// Each setter writes to the grid and then calls ApplyChanges so the change is
				// persisted.
				set {
					((WebHierarchicalDataGrid)Component).EnableAjax = value;
					((IDesignerBase)_designer).ApplyChanges();
				}
			}

			public bool EnableRowGrouping
			{
				// Only an explicit True reads as enabled, so any other value, including an unset
				// default, shows as false.
				get { return ((WebHierarchicalDataGrid)Component).GroupingSettings.EnableColumnGrouping == DefaultableBoolean.True; }
				set
				{
					((WebHierarchicalDataGrid)Component).GroupingSettings.EnableColumnGrouping = value ? DefaultableBoolean.True : DefaultableBoolean.False;
					((IDesignerBase)_designer).ApplyChanges();
				}
			}

			public bool AutoGenerateBands
			{
				get { return ((WebHierarchicalDataGrid)Component).AutoGenerateBands; }
				set 
				{
					((WebHierarchicalDataGrid)Component).AutoGenerateBands = value;
					((IDesignerBase)_designer).ApplyChanges();
				}
			}

			public bool AutoGenerateColumns
			{
				get { return ((WebHierarchicalDataGrid)Component).AutoGenerateColumns; }
				set
				{
					((WebHierarchicalDataGrid)Component).AutoGenerateColumns = value;
					((IDesignerBase)_designer).ApplyChanges();
				}
			}

			#endregion
		}
    }
}
