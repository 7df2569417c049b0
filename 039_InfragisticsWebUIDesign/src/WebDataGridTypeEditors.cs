/*
 * Type editors and a converter used when grid properties are edited in the property grid. The
 * converter shows the items of a collection as expandable sub-properties. The modal editors locate
 * a designer host and the designer of the flat or hierarchical grid, then open that designer's
 * item collection editor with info about the collection being edited. The drop-down editors build
 * string lists of control IDs, column keys or filter rules. The ID and key lists end with a
 * separator and an add/modify entry; choosing that entry opens the grid's editor and yields null
 * instead of a value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Windows.Forms;

using Infragistics.Web.UI;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.Misc;
using EnvDTE;
using Control = System.Web.UI.Control;
namespace Infragistics.Web.UI.Design
{
	#region ExpandableCollectionConverter

	/// <summary>
	/// Lets any collection-valued property expand in the property grid, with one sub-property per
	/// item.
	/// </summary>
	internal class ExpandableCollectionConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Returns null when the context lacks an instance or descriptor, or when the value is not
		/// a non-empty ICollection. Each item must be an ICollectionObject. Its display name comes
		/// from DisplayNameAttribute when that attribute is non-empty, otherwise from its type
		/// name.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties( ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			if (context == null || context.Instance == null || context.PropertyDescriptor == null)
				return null;

			ICollection collection = context.PropertyDescriptor.GetValue(context.Instance) as ICollection;
			
			if (collection == null || collection.Count == 0)
				return null;

			PropertyDescriptor[] descriptors = new PropertyDescriptor[collection.Count];
			int i = 0;
			
			foreach (ICollectionObject item in collection)
			{
				System.ComponentModel.AttributeCollection attrs = TypeDescriptor.GetAttributes(item);
				
				string displayName = null;
				DisplayNameAttribute dispAttr;

				dispAttr = attrs[typeof(DisplayNameAttribute)] as DisplayNameAttribute;

				if (dispAttr != null)
					displayName = dispAttr.DisplayName;

				if (String.IsNullOrEmpty(displayName))
				{
					Type itemType = item.GetType();

					dispAttr = attrs[typeof(DisplayNameAttribute)] as DisplayNameAttribute;

					if (dispAttr != null && !string.IsNullOrEmpty(dispAttr.DisplayName))
					    displayName = dispAttr.DisplayName;
					else
					    displayName = itemType.Name;
				}

				// Stays null when the item has no attributes at all.
				Attribute[] attributesPlus = null;

				if (attrs.Count > 0)
				{
					attributesPlus = new Attribute[attrs.Count + 1];
					attrs.CopyTo(attributesPlus, 0);

					// NotifyParentPropertyAttribute is added so that edits to an item are reported
					// through the parent property.
					attributesPlus[attrs.Count] = new NotifyParentPropertyAttribute(true);
				}

				descriptors[i++] = new ExpandablePropertyDescriptor(item,
																	displayName,
																	attributesPlus, 
																	context.Instance.GetType(),
																	item.GetType());
            }

			PropertyDescriptorCollection descriptorsCollection = new PropertyDescriptorCollection(descriptors);

			return descriptorsCollection;
		}

		/// <summary>
		/// Only a non-empty ObjectCollection expands, which is narrower than the ICollection that
		/// GetProperties accepts.
		/// </summary>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            if (context == null || context.Instance == null || context.PropertyDescriptor == null)
                return false;

			Infragistics.Web.UI.Framework.ObjectCollection collection = context.PropertyDescriptor.GetValue(context.Instance) as Infragistics.Web.UI.Framework.ObjectCollection;

            if (collection == null)
                return false;

            return collection.Count > 0;
        }
	}

	#endregion ExpandableCollectionConverter


	/// <summary>
	/// Shared base that marks an editor as opening a modal dialog.
	/// </summary>
	public class GridModalUITypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}

	public class GridItemCollectionTypeEditor : GridModalUITypeEditor
	{
		/// <summary>
		/// Finds the designer of the edited component through the designer host and opens its item
		/// collection editor without extra info. Returns null when that designer is not an
		/// IDesignerBase.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
			IComponent component = (IComponent)context.Instance;
			IDesignerBase genericDesigner = host.GetDesigner(component) as IDesignerBase;

			if(genericDesigner != null)
			{
				return genericDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, null);
			}
			return null;
		}
	}
	public class ColumnSettingCollectionTypeEditor : GridModalUITypeEditor
	{
		/// <summary>
		/// Opens the column-settings editor for a behavior that implements IColumnSettings. The
		/// host comes from the context if available, else from the grid's site container, else from
		/// the page's site container. A flat grid uses its own designer. A behavior with no grid
		/// belongs to a hierarchical grid, which is found through its owner collections.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
			GridBehavior obj = (GridBehavior)context.Instance;
			IComponent component = obj.Grid as IComponent;
			
			if (obj.Grid != null)
			{
				if (host == null && typeof(IDesignerHost).IsAssignableFrom(obj.Grid.Site.Container.GetType()))
				{
					host = (IDesignerHost)obj.Grid.Site.Container;
				}
				else if (host == null && obj.Grid.Page != null && obj.Grid.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(obj.Grid.Page.Site.Container.GetType()))
				{
					host = (IDesignerHost)obj.Grid.Page.Site.Container;
				}

				if (host != null)
				{
					WebDataGridDesigner genericDesigner = host.GetDesigner(component) as WebDataGridDesigner;
					ColumnSettingDesignerInfo info = new ColumnSettingDesignerInfo(obj.Grid, ((IColumnSettings)obj).ColumnSettings, genericDesigner, ((IColumnSettings)obj).ItemName);

					if (genericDesigner != null)
					{
						return genericDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
					}
				}
			}
			// Added support for nested grids
			else if (obj.OwnerCollection != null && obj.OwnerCollection.Owner != null)
			{
				WebHierarchicalDataGrid whdg = null;
				IBand band = null;

				GridBehaviorCollection collection = obj.OwnerCollection;
				
				// Climbs through parent behaviors until an owner is the hierarchical grid, which
				// is then also the band, or a band, whose Owner gives the grid. For example, a
				// behavior inside a container on a band moves once to the container's collection,
				// whose owner is the band.
				while (whdg == null && band == null)
				{
					if (collection.Owner is WebHierarchicalDataGrid)
					{
						whdg = (WebHierarchicalDataGrid)collection.Owner;
						band = whdg;
					}
					else if (collection.Owner is Band)
					{
						band = (Band)collection.Owner;
						whdg = ((Band)band).Owner;
					}
					else collection = ((collection.Owner as GridBehavior).OwnerCollection);
				}

				component = whdg;

				// Host lookup falls back in the same order as the flat-grid case, this time from
				// the hierarchical grid.
				if (host == null && typeof(IDesignerHost).IsAssignableFrom(whdg.Site.Container.GetType()))
				{
					host = (IDesignerHost)component.Site.Container;
				}
				else if (host == null && whdg.Page != null && whdg.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(whdg.Page.Site.Container.GetType()))
				{
					host = (IDesignerHost)whdg.Page.Site.Container;
				}

				if (host != null)
				{
					WebHierarchicalDataGridDesigner genericDesigner = component == null ? null : host.GetDesigner(component) as WebHierarchicalDataGridDesigner;
					WHDGColumnSettingDesignerInfo info = new WHDGColumnSettingDesignerInfo(band, ((IColumnSettings)obj).ColumnSettings, genericDesigner, ((IColumnSettings)obj).ItemName);

					if (genericDesigner != null)
					{
						return genericDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
					}
				}
			}

			return null;
		}
	}

	#region SupportEmbeddableEditorsIDEditor

	/// <summary>
	/// Provides UI support for editing the <see cref="ColumnEditSetting.EditorControlID"/> property.
	/// </summary>
	public class SupportEmbeddableEditorsIDEditor : UITypeEditorListBase
	{
		/// <summary>
		/// The fields are set by GetListItems and read later by ValidateEditItem on the same editor
		/// instance.
		/// </summary>
		ColumnEditSetting editor;
		WebDataGrid grid;
		ISite host;
		IDesignerHost designerHost;
		IBand band;
		WebHierarchicalDataGrid whdg;

		/// <summary>
		/// The provider is the property grid item, and the item two levels up holds the
		/// ColumnEditSetting. The list is: IDs of every control in the container that supports
		/// embeddable editors, then the editor-provider IDs of the flat grid, or of the
		/// hierarchical grid when there is no flat grid, then a separator when anything precedes
		/// it, and always the add/modify entry. For example, two controls and one provider give
		/// five entries; with none, only the add/modify entry appears.
		/// </summary>
		protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
		{
			List<string> items = new List<string>();
			GridItem customItem = provider as GridItem;

			this.editor = customItem.Parent.Parent.Value as ColumnEditSetting;
			this.grid = this.editor.OwnerCollection.Grid;

			if (null != this.grid)
			{
				this.host = this.grid.Site;
			}
			else
			{
				// band may be null if not nested
				this.band = this.editor.OwnerCollection.Band;

				// A band that is not itself the hierarchical grid must be a Band, whose Owner is
				// the grid.
				if (this.band is WebHierarchicalDataGrid)
					this.whdg = (WebHierarchicalDataGrid)this.band;
				else
					this.whdg = ((Band)this.band).Owner;

				// it could also be a standard grid
				this.host = this.whdg.Site;
			}

			// The site's container must be a designer host for this cast to succeed.
			this.designerHost = (IDesignerHost)this.host.Container;


			// walk through all components in the same site and pick up those which 
			// are current sites for supportEmbeddableEditor
			foreach (IComponent component in this.host.Container.Components)
			{
				if (component is Control)
				{
					Control control = (Control)component;

					if (control is ISupportEmbeddableEditors)
						items.Add(control.ID);
				}
			}

            if (this.grid != null && this.grid.HasEditorProviders)
            {
                foreach (EditorProviderBase ep in this.grid.EditorProviders)
                {
                    items.Add(ep.ID);
                }
            }
            else if (this.whdg != null && this.whdg.HasEditorProviders)
            {
                foreach (EditorProviderBase ep in this.whdg.EditorProviders)
                {
                    items.Add(ep.ID);
                }
            }
            if (items.Count > 0)
			{
                items.Add(SR.GetString("AddModifyEditorProvidersSeparator"));
            }
            items.Add(SR.GetString("AddModifyEditorProviders"));

            return items.ToArray();
		}

		/// <summary>
		/// Choosing the separator gives null. Choosing the add/modify entry opens the
		/// editor-providers dialog of the owning grid's designer and gives null. Any other entry,
		/// which is a control or provider ID, is returned as the new value.
		/// </summary>
		protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
		{
			string selectedKey = selectedEntry as string;
		   
			if(selectedKey == SR.GetString("AddModifyEditorProvidersSeparator"))
			{
				return null;
			}

			if (selectedKey == SR.GetString("AddModifyEditorProviders"))
			{
				// The flat grid is preferred, with the hierarchical grid as fallback, matching how
				// GetListItems resolved them.
				IComponent component = this.grid == null ? (IComponent)this.whdg : this.grid;
				IDesignerBase genericDesigner = this.designerHost.GetDesigner( component ) as IDesignerBase;

				IGridDesignerEditorProviders ep = genericDesigner as IGridDesignerEditorProviders;
				ep.CallOnEditEditorProviders();

           		// Call the overloaded method, since the parent method 
                // only grabs the standard items from the collection
                base.EditValue( provider, value );
                return null;
			}

			return selectedEntry;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
            return base.EditValue( context, provider, value );
		}

	}

	#endregion SupportEmbeddableEditorsIDEditor


	#region BaseColumnKeyEditor

	/// <summary>
	/// Base class for implemnting a type editor for column key that uses a list box to allow selection.
	/// </summary>
	public abstract class BaseColumnKeyEditor : UITypeEditorListBase
	{
		/// <summary>
		/// Both fields are set by GetListItems and read by ValidateEditItem.
		/// </summary>
		WebDataGrid grid;
		IDesignerBase designer;

		/// <summary>
		/// The context is passed in as the provider.
		/// </summary>
		protected abstract WebDataGrid ResolveGridFromProvider(IServiceProvider provider);

        /// <summary>
        /// Returns true for keys to leave out of the list; the base implementation leaves none out.
        /// </summary>
        protected virtual bool ValidateKey(string key)
        {
            return false;
        }

        protected virtual IBand ResolveBandFromProvider(IServiceProvider provider)
        {
            return null;
        }

		/// <summary>
		/// Resolves the grid or band, finds its designer, and lists column keys. Empty keys and
		/// keys that ValidateKey rejects are skipped; then a separator is added if any keys were
		/// listed, and the add/modify entry is always added. The flat grid is used when one
		/// resolves, and the band otherwise. For example, columns A, B and C with B already in the
		/// subclass's collection give A, C, separator, add/modify.
		/// </summary>
		protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
		{
			this.grid = this.ResolveGridFromProvider( context );
            IBand band = this.ResolveBandFromProvider(context);

            ISite grid_site = null;

            if ( null != this.grid )
            {
                // The designer host is searched on the grid's site container first, then on the
                // page's.
                if (typeof(IDesignerHost).IsAssignableFrom(this.grid.Site.Container.GetType()))
                {
                    grid_site = this.grid.Site;
                }
                else if (this.grid.Page != null && this.grid.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(this.grid.Page.Site.Container.GetType()))
                {
                    grid_site = this.grid.Page.Site;
                }

                if (grid_site != null)
                {
                    IDesignerHost designerHost = (IDesignerHost)grid_site.Container;

                    this.designer = designerHost.GetDesigner(this.grid) as IDesignerBase;	
                }

            }
            else
            {
                WebHierarchicalDataGrid whdg;
                // When no flat grid resolves, the band is either the hierarchical grid itself or a
                // Band owned by it.
                if (band is WebHierarchicalDataGrid)
                    whdg = (WebHierarchicalDataGrid)band;
                else
                    whdg = ((Band)band).Owner;

                if (typeof(IDesignerHost).IsAssignableFrom(whdg.Site.Container.GetType()))
                {
                    grid_site = whdg.Site;
                }
                else if (whdg.Page != null && whdg.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(whdg.Page.Site.Container.GetType()))
                {
                    grid_site = whdg.Page.Site;
                }

                if (grid_site != null)
                {
                    IDesignerHost designerHost = (IDesignerHost)grid_site.Container;

                    this.designer = designerHost.GetDesigner(whdg) as IDesignerBase;
                }

            }

			List<string> items = new List<string>();

            if (null != this.grid)
            {
                foreach (ControlDataField field in this.grid.Columns)
                {
                    string key = field.Key;

                    if (!string.IsNullOrEmpty(key) && !ValidateKey(key))
                    {
                        items.Add(key);
                    }
                }
            }
            else if (null != band)
            {
                foreach (ControlDataField field in band.Columns)
                {
                    string key = field.Key;

                    if (!string.IsNullOrEmpty(key) && !ValidateKey(key))
                    {
                        items.Add(key);
                    }
                }
            }

			if (items.Count > 0)
			{
				items.Add(SR.GetString("AddModifyColumnsSeparator"));
			}

			items.Add(SR.GetString("AddModifyColumns"));

			return items.ToArray();
		}

		/// <summary>
		/// The separator gives null. The add/modify entry opens the columns editor on whichever
		/// grid designer GetListItems found and gives null. Any other column key is returned as the
		/// new value.
		/// </summary>
		protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
		{
			string selectedColumn = selectedEntry as string;

			// disallow the separator
			if (selectedColumn == SR.GetString("AddModifyColumnsSeparator"))
			{
				return null;
			}

			//it indicates that we need to open the layout dialog box
			if (selectedColumn == SR.GetString("AddModifyColumns"))
			{
                // Only an exact WebDataGridDesigner takes the flat path; any other designer is
                // treated as the hierarchical designer and pointed at the band being edited, so
                // the editor opens on that band.
                if (designer.GetType() == typeof(WebDataGridDesigner))
                {
                    WebDataGridDesigner gridDesigner = this.designer as WebDataGridDesigner;
                    gridDesigner.CallOnEditColumns();
                }
                else
                {
                    WebHierarchicalDataGridDesigner gridDesigner = this.designer as WebHierarchicalDataGridDesigner;
                    gridDesigner.ActiveBand = ResolveBandFromProvider(context);
                    gridDesigner.CallOnEditColumns();
                }
                // now call the overloaded method, we need to make sure it gets all the items
				base.EditValue( provider, value );

				return null;
			}

			return selectedEntry;
		}
	}

	#endregion BaseColumnKeyEditor


	#region ColumnSettingKeyEditor

	public class ColumnSettingKeyEditor : BaseColumnKeyEditor
	{
		/// <summary>
		/// Set by either resolver and read by ValidateKey; GetListItems runs
		/// ResolveGridFromProvider before filtering keys, so it is set by then.
		/// </summary>
		ColumnSettingCollection _columnSettings;

		/// <summary>
		/// The item two levels up in the property grid holds the ColumnSetting being edited.
		/// </summary>
		protected override WebDataGrid ResolveGridFromProvider(IServiceProvider provider)
		{
			GridItem customItem = provider as GridItem;

			ColumnSetting editor = customItem.Parent.Parent.Value as ColumnSetting;
			_columnSettings = editor.OwnerCollection;

			return _columnSettings.Grid;
		}

        protected override Infragistics.Web.UI.GridControls.IBand ResolveBandFromProvider(System.IServiceProvider provider)
        {
			GridItem customItem = provider as GridItem;

			ColumnSetting editor = customItem.Parent.Parent.Value as ColumnSetting;
			_columnSettings = editor.OwnerCollection;

            if (null != _columnSettings)
            {
                return _columnSettings.Band;
            }

            return null;
        }

        /// <summary>
        /// Keys that already have a setting are left out, so each column is offered only once.
        /// </summary>
        protected override bool ValidateKey(string key)
        {
            return _columnSettings.Contains(key);
        }
	}

	#endregion ColumnSettingKeyEditor


	#region ValidationControlFinder

	public class ColumnEditorValidatorID : UITypeEditorListBase
	{
		/// <summary>
		/// Lists the validators on the grid's page whose ControlToValidate equals the grid's ID. An
		/// empty list is returned as soon as any link in the chain is missing. The index loop runs
		/// from the last validator to the first, so entries appear in reverse page order. Only
		/// BaseValidator instances are considered.
		/// </summary>
		protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
		{
			List<string> items = new List<string>();
			GridItem customItem = provider as GridItem;
			ColumnEditSetting columnEditSetting = customItem == null || customItem.Parent == null ? null : customItem.Parent.Parent.Value as ColumnEditSetting;
			if (columnEditSetting == null || columnEditSetting.OwnerCollection == null) return items.ToArray();

			Control columnOwner = columnEditSetting.OwnerCollection.Grid;
			Page page = columnOwner == null ? null : columnOwner.Page;
			ValidatorCollection validatorCollection = page == null ? null : page.Validators;
			if (validatorCollection == null) return items.ToArray();

			String key = columnOwner.ID;
			int i = validatorCollection.Count;
			while (i-- > 0)
			{
				BaseValidator validator = validatorCollection[i] as BaseValidator;

				if (null != validator && validator.ControlToValidate.Equals(key))
					items.Add(validator.ID);
			}

			return items.ToArray();
		}

		protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
		{
			// Any selected validator ID is accepted as it is.
			return selectedEntry;
		}
	}

	#endregion

	#region FilterItemCollectionTypeEditor

	public class ColumnFilterItemCollectionTypeEditor : GridModalUITypeEditor
    {
		/// <summary>
		/// Same host and designer search as the column-settings editor, here for a Filtering
		/// behavior and its column filters.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IDesignerHost host = (IDesignerHost)context.GetService(typeof( IDesignerHost));
			Filtering filtering = (Filtering)context.Instance;
			IComponent component = filtering.Grid as IComponent;

			// the grid isn't always set in this context, then the owner collections are walked
			if (filtering.Grid != null)
			{
				// IDesignerHost is not always found on page.site
				if (host == null && typeof(IDesignerHost).IsAssignableFrom(filtering.Grid.Site.Container.GetType()))
				{
					host = (IDesignerHost)filtering.Grid.Site.Container;
				}
                // Handle case where grid is a child control of a Placeholder
                else if (host == null && filtering.Grid.Page != null && filtering.Grid.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(filtering.Grid.Page.Site.Container.GetType()))
				{
					host = (IDesignerHost)filtering.Grid.Page.Site.Container;
				}


				if(host != null)
				{
					WebDataGridDesigner genericDesigner = host.GetDesigner( component ) as WebDataGridDesigner;
					ColumnFilterDesignerInfo info = new ColumnFilterDesignerInfo(filtering.Grid, filtering.ColumnFilters, genericDesigner);
                
					if(genericDesigner != null)
					{
						return genericDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
					}
				}
			}
			// in this case we trace through the owner collections to get the owning grid
			else if (filtering.OwnerCollection != null && filtering.OwnerCollection.Owner != null)
			{
				WebHierarchicalDataGrid whdg = null;
				IBand band = null;

				GridBehaviorCollection collection = filtering.OwnerCollection;
				while (whdg == null && band == null)
				{
					if (collection.Owner is WebHierarchicalDataGrid)
					{
						whdg = (WebHierarchicalDataGrid)collection.Owner;
						band = whdg;
					}
					else if (collection.Owner is Band)
					{
						band = (Band)collection.Owner;
						whdg = ((Band)band).Owner;
					}
					else collection = ((collection.Owner as GridBehavior).OwnerCollection);
				}

				component = whdg;

				// IDesignerHost is not always found on page.site
				if (host == null && typeof(IDesignerHost).IsAssignableFrom(whdg.Site.Container.GetType()))
				{
					host = (IDesignerHost)component.Site.Container;
				}
                // Handle case where grid is a child control of a Placeholder
                else if ( host == null &&
                            whdg.Page != null && 
                            whdg.Page.Site != null && 
                            typeof(IDesignerHost).IsAssignableFrom(whdg.Page.Site.Container.GetType()) )
				{
					host = (IDesignerHost)whdg.Page.Site.Container;
				}


				if(host != null)
				{
					WebHierarchicalDataGridDesigner genericDesigner = component == null ? null : host.GetDesigner(component) as WebHierarchicalDataGridDesigner;
					WHDGColumnFilterDesignerInfo info = new WHDGColumnFilterDesignerInfo(band, filtering.ColumnFilters, genericDesigner);

					if (genericDesigner != null)
					{
						return genericDesigner.InvokeDesignerEditor( ComponentEditorCommand.EditItemCollection, info );
					}
				}
			}

			return null;
		}
	}

	public class ColumnFilterColumnKeyEditor : BaseColumnKeyEditor
    {
		/// <summary>
		/// Set by either resolver and read by ValidateKey.
		/// </summary>
		ColumnFilters _columnFilters;

		protected override WebDataGrid ResolveGridFromProvider(IServiceProvider provider)
		{
			GridItem customItem = provider as GridItem;

			ColumnFilter editor = customItem.Parent.Parent.Value as ColumnFilter;
			_columnFilters = editor.OwnerCollection;

			return _columnFilters.Grid;
		}

        protected override Infragistics.Web.UI.GridControls.IBand ResolveBandFromProvider(System.IServiceProvider provider)
        {
			GridItem customItem = provider as GridItem;

			ColumnFilter editor = customItem.Parent.Parent.Value as ColumnFilter;
			_columnFilters = editor.OwnerCollection;

            if (null != _columnFilters)
            {
                return _columnFilters.Band;
            }

            return null;
        }

        protected override bool ValidateKey(string key)
        {
            // Columns that already have a filter are left out of the list.
            return _columnFilters.Contains(key);
        }

	}

	#endregion FilterItemCollectionTypeEditor

	#region FilteringConditionTypeEditor

	public class FilteringConditionTypeEditor : UITypeEditorListBase
	{
		/// <summary>
		/// Offers one new rule node for each of the date, text, number and bool kinds when the item
		/// two levels up is a ColumnFilter, and an empty list otherwise.
		/// </summary>
		protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
		{
			List<FilteringNode> items = new List<FilteringNode>();
			GridItem customItem = provider as GridItem;
            ColumnFilter cf = customItem == null || customItem.Parent == null || customItem.Parent.Parent == null ? null : customItem.Parent.Parent.Value as ColumnFilter;
            
            if (cf == null)
	            return items.ToArray();

			Control grid = cf.OwnerCollection.Grid;
			Page page = grid == null ? null : grid.Page;

			items.Add(new RuleDateNode());
			items.Add(new RuleTextNode());
			items.Add(new RuleNumberNode());
			items.Add(new RuleBoolNode());

			return items.ToArray();
		}
		
		/// <summary>
		/// When a current value exists and its type differs from the chosen node's type, the
		/// filter's Condition is cleared, so no condition from the previous rule kind stays
		/// attached. The chosen node is always returned as the new value.
		/// </summary>
		protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
		{
			if (value != null && value.GetType() != selectedEntry.GetType())
			{
				ColumnFilter e = context.Instance as ColumnFilter;
                e.Condition = null;
			}
			
			return selectedEntry;
		}
	}

	#endregion
}
