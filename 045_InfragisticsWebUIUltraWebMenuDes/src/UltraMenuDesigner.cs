using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
	using Infragistics.WebUI.UltraWebNavigator;

	/// <summary>
	/// Summary description for UltraMenuDesigner.
	/// </summary>
	public class UltraMenuDesigner : Infragistics.WebUI.Design.HierarchicalDataBoundControlDesignerBase
	{
		#region Member Vars...

		/// <summary>
		/// Placeholders are {0} width, {1} height and {2} the first item caption, filled by
		/// String.Format; literal braces added to this markup would have to be doubled.
		/// </summary>
		private const string initDesignTimeMenuHTML = "<div Style=\"padding-left:8px; padding-right:8px;\r\n"
			+ "\t\toverflow:hidden; font-family:Tahoma;font-size:11px;color:buttontext;\r\n"
			+ "\t\tbackground-color:buttonface;border: solid 1px;\r\n"
			+ "\t\tborder-top-color:buttonhighlight;border-left-color:buttonhighlight;\r\n"
			+ "\t\tborder-bottom-color:buttonshadow;border-right-color:buttonshadow; \r\n"
			+ "\t\twidth:{0}; height:{1}; cursor:auto;\"><nobr>\r\n"
			+ "\t\t<span>\r\n"
			+ "\t\t<table width=\"100%\"border=1 style=\"font-family:Tahoma;font-size:11px;\"> \r\n"
			+ "\t\t<tr> \r\n"
			+ "\t\t<td style=\"font-weight:bold;\" align=\"center\">{2}</td>\r\n"
			+ "\t\t<td align=\"center\">MenuItem2</td>\r\n"
			+ "\t\t<td align=\"center\">MenuItem3</td>\r\n"
			+ "\t\t</tr></table></span>\r\n"
			+ "\t\t</nobr>\r\n"
			+ "\t\t</div>";

		/// <summary>
		/// Same placeholder layout as the horizontal template, with the caption shown as a heading
		/// above the stacked items.
		/// </summary>
		private const string initDesignTimeVerticalMenuHTML = "<div Style=\"padding-left:8px; padding-right:8px;\r\n"
			+ "\t\toverflow:auto; font-family:Tahoma;font-size:8pt;color:buttontext;\r\n"
			+ "\t\tbackground-color:buttonface;border: solid 1px;\r\n"
			+ "\t\tborder-top-color:buttonhighlight;border-left-color:buttonhighlight;\r\n"
			+ "\t\tborder-bottom-color:buttonshadow;border-right-color:buttonshadow; \r\n"
			+ "\t\twidth:{0}; height:{1}; cursor:default;\"><nobr>\r\n"
			+ "\t\t<div style=\"padding-bottom:4px; font-weight:bold; text-align:center;\">{2}</div>\r\n"
			+ "\t\t<span  ><table width=\"100%\"border=1> \r\n"
			+ "\t\t<tr> <td align=\"center\">New MenuItem1</td></tr>\r\n"
			+ "\t\t<tr><td align=\"center\">MenuItem2</td></tr>\r\n"
			+ "\t\t<tr><td align=\"center\">MenuItem3</td></tr>\r\n"
			+ "\t\t</table></span>\r\n"
			+ "\t\t</nobr>\r\n"
			+ "\t\t</div>";

		internal string oldDataSource;
		internal string oldDataMember;
		private bool emptyDataBinding;
		#endregion

		#region Constructor....

		public UltraMenuDesigner()
		{
		}

		#endregion

		#region ActionLists

		private DesignerActionListCollection _ActionLists = null;
		/// <summary>
		/// Provides a list of WebMenu-specific action items.
		/// </summary>
		public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				// The collection is built lazily once and cached, so the base lists and the menu
				// list are captured at first access and are not rebuilt afterwards.
				if (this._ActionLists == null)
				{
					this._ActionLists = new DesignerActionListCollection();

					// add the base list items.
					this._ActionLists.AddRange((DesignerActionListCollection)base.ActionLists);

					// add the custom list items.
					this._ActionLists.Add(new WebMenuDesignerActionList(this.Component, new EventHandler(this.OnEditItemStructure), new EventHandler(this.OnEditItemBindings)));
				}

				return _ActionLists;
			}
		}

		#region WebMenuDesignerActionList
		/// <summary>
		/// Provides a list of action items for the WebMenu designer.
		/// </summary>
		public class WebMenuDesignerActionList : System.ComponentModel.Design.DesignerActionList
		{
			#region Properties
			private EventHandler _OnEditItemStructure = null;
			private EventHandler    OnEditItemStructure
			{
				get { return this._OnEditItemStructure; }
				set { this._OnEditItemStructure = value; }
			}
			private EventHandler _OnEditItemBindings = null;
			private EventHandler OnEditItemBindings
			{
				get { return this._OnEditItemBindings; }
				set { this._OnEditItemBindings = value; }
			}
			#endregion

			#region Constructor
			public WebMenuDesignerActionList(System.ComponentModel.IComponent component, EventHandler onEditItemStructure, EventHandler onEditItemBindings)
				: base(component)
			{
				this.OnEditItemStructure = onEditItemStructure;
				this.OnEditItemBindings = onEditItemBindings;
			}
			#endregion

			#region Method Exposed To Designer
			/// <summary>
			/// Method to raise up to the designer.
			/// </summary>
			public void EditItemStructure()
			{
				// A null handler makes the action a silent no-op instead of throwing.
				if (this.OnEditItemStructure != null)
					this.OnEditItemStructure(this, System.EventArgs.Empty);
			}

			/// <summary>
			/// Method to raise up to the designer.
			/// </summary>
			public void EditItemBindings()
			{
				if (this.OnEditItemBindings != null)
					this.OnEditItemBindings(this, System.EventArgs.Empty);
			}

			#endregion

			#region ActionItems
			public override System.ComponentModel.Design.DesignerActionItemCollection GetSortedActionItems()
			{
				System.ComponentModel.Design.DesignerActionItemCollection items = new DesignerActionItemCollection();
				string CatName = SR.GetString("WebMenuActionListBase_Actions_CategoryName");
				items.Add(new DesignerActionHeaderItem(CatName));
				// The member name strings must match the public method names exactly, because the
				// designer invokes them by name through reflection.
				items.Add(new DesignerActionMethodItem(this, "EditItemStructure", SR.GetString("EditItemStructure"), CatName, SR.GetString("EditItemStructure_Description"), false));
				items.Add(new DesignerActionMethodItem(this, "EditItemBindings", SR.GetString("EditItemBindings"), CatName, SR.GetString("EditItemBindings_Description"), false));

				return items;
			}
			#endregion
		}
		#endregion

		#endregion

		#region Overrides...
		/// <summary>
		/// Indicate whether a componet can be resized at design-time in both height and width.
		/// </summary>
		public override bool AllowResize
		{
			get
			{
				return true;
			}
		}

		private bool customVerbsAdded = false;
		/// <summary>
		/// Adds designer verbs to the Visual Studio tooltip context menu for this component.
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get
			{
				DesignerVerbCollection colDesignerVerbs = base.Verbs;
				
				// The base collection is extended only on the first read; the flag keeps later
				// reads from adding the two verbs again.
				if ( false == this.customVerbsAdded )
				{
					DesignerVerb ditemsVerb = new DesignerVerb(SR.GetString("EditItemStructure"), new EventHandler( this.OnEditItemStructure ) );
					colDesignerVerbs.Add( ditemsVerb);

					DesignerVerb dbindItemsVerb = new DesignerVerb(SR.GetString("EditItemBindings"), new EventHandler( this.OnEditItemBindings ) );
					colDesignerVerbs.Add( dbindItemsVerb );

					this.customVerbsAdded = true;
				}
				
				return colDesignerVerbs;
			}
		}

		/// <summary>
		/// Called by the design environment when the user selects the quick design features.
		/// </summary>
		/// <param name="o"></param>
		/// <param name="e"></param>
		protected override void OnQuickDesignClick(object o, System.EventArgs e)
		{
			// Display the UltraWebMenu editor on the control.
			ShowQuickDesigner(null);
		}

		/// <summary>
		/// Called by the design environment when the 'Edit Item Bindings' link is selected.
		/// </summary>
		/// <param name="o"></param>
		/// <param name="e"></param>
		protected void OnEditItemBindings(object o, System.EventArgs e)
		{
			// Display the UltraWebMenu editor on the Item Bindings node.
			ShowQuickDesigner("Item Bindings");
		}

        /// <summary>
        /// Called by the design environment when the 'Edit Item Structure' link is selected.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
		protected void OnEditItemStructure(object o, System.EventArgs e)
		{
			// Display the UltraWebMenu editor on the Menu Item Structure node.
			ShowQuickDesigner("Menu Item Structure");
		}

        /// <summary>
        /// Helper used to show the menu editor.
        /// </summary>
        /// <param name="initialNodeKey">The menu editor node that will be selected first if not null.</param>
        protected void ShowQuickDesigner(string initialNodeKey)
		{
			// The dialog is disposed in the finally block whether it closes normally or the
			// constructor or ShowDialog throws.
			WebMenuDesignerDialog dlg = null;

			try
			{
				dlg = new WebMenuDesignerDialog((UltraWebMenu)this.Component, this ); // pass our rep. control
				// A null key leaves the editor's default first node selected; the other handlers
				// pass the node captions "Item Bindings" and "Menu Item Structure".
				dlg.InitialNodeKey = initialNodeKey;
                IUIService uiservice = GetService(typeof(IUIService)) as IUIService;

                // Show the dialog through the UI service when available
                // so that when the designer is launched the menu editor that 
                // comes up has keyboard focus.
                if (uiservice != null)
                {
                    uiservice.ShowDialog(dlg);
                }
                else
                {
                    dlg.ShowDialog();
                }
			}
			finally
			{
				if (null != dlg)
					dlg.Dispose();
				dlg = null;
			}
		}

		
		/// <summary>
		/// OnComponentChanged -> User data binding needs to regenerate menu items. 
		/// </summary>
		public override void OnComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
		{
			base.OnComponentChanged(sender, e);
		}

		/// <summary>
		/// Indicates that a preview control is used at design time.
		/// </summary>
		protected override bool UsePreviewControl
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Per designer instance, so a menu reopened in a new designer can receive default styles
		/// again if it has none.
		/// </summary>
		bool bMenuStylesCreatedOnce;
		#endregion
					
		#region Utility Funcs

		/// <summary>
		/// Helper to create template style into the ultrawebmenuStyle strings
		/// </summary>
		/// <param name="stylesFilename">style file name</param>
		private	void LoadStyleTemplate( string stylesFilename, bool bOverride )
		{
            // The menu styles have already been created
            // in the GetDesignTimeHtml method so we only need to
            // update the design time html.
            this.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Helper to determine where the menu styles are
		/// </summary>
		/// <returns>menu styles location path</returns>
		public string GetInstallRoot()
		{
			const string registryEntry = @"Infragistics.Web.UltraWebNavigator\Version1\InstallDir";
		
			// The key is read from HKEY_CLASSES_ROOT; creating it when absent needs write access
			// there, and a created key has no default value, so the cast below then returns null.
			Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(registryEntry);
			if ( pKey == null )
			{
				// create the key then
				Microsoft.Win32.Registry.ClassesRoot.CreateSubKey( registryEntry );
				pKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(registryEntry);
				if ( pKey == null )
					return null;
			}

			object oValue = pKey.GetValue(null);

			// The cast throws InvalidCastException if the default value exists but is not a
			// string.
			return (string)oValue;
		}
		#endregion

		#region Design Time HTML
		/// <summary>
		/// Returns HTML string to use at design time.
		/// </summary>
		/// <returns>Generated html</returns>
		public override string GetDesignTimeHtml()
		{
            // The site name is read and discarded; this fails with a NullReferenceException when
            // the component has no site, before any styles or change notifications are raised.
            _ = this.Component.Site.Name;
            UltraWebMenu uwMenu = (UltraWebMenu)this.Component;

			// Default styles are created only for a menu that has items but no styles, and at most
			// once per designer instance, so styles the user deletes afterwards are not recreated
			// on the next render.
			if (uwMenu.Items.Count > 0 && uwMenu.Styles.Count == 0 && !bMenuStylesCreatedOnce)
			{
				uwMenu.InitializeDefaultStyles();
				bMenuStylesCreatedOnce = true;
				// Marking the designer dirty together with the change notifications below makes
				// the new default style classes get persisted to the page markup.
				base.IsDirty = true;

				// Raise the IsDirty flag to force the frame to be sent during ExecFunctionTrampoline.
				RaiseComponentChanged(null, "", "DefaultIslandClass");
				RaiseComponentChanged(null, "", "HoverClass");
				RaiseComponentChanged(null, "", "SeparatorClass");
			}

            // The result is discarded; the call is made for its side effects before the base
            // designer renders.
            GetPersistenceContent();

			// We raised the Images property to guarantee the images are
			// collected every time the GetFrame call is made.
			RaiseComponentChanged(null, "", "Images");

			string html = base.GetDesignTimeHtml ();

			// If the menu only has a separator, the html won't have the closing
			// table tag. 
			if (html.Trim().ToLower().StartsWith("<table") && false == html.ToLower().EndsWith("</table>") ) 
				html += "</table>";
			return html;
		}
		#endregion

		#region HierarchicalDataBoundControlDesigner overrides
		protected override void DataBind( BaseDataBoundControl dataBoundControl )
		{
			UltraWebMenu uwmenu = (UltraWebMenu)dataBoundControl;
			
			//Since we're updating DataBinding only in case of DataSource chnage, we will clear up the control first.
			//Or if the component does not have any items, we will rebind it.
			if( ( !String.IsNullOrEmpty( uwmenu.DataSourceID ) ) ||
				( uwmenu.DataSource != null ) || 
				( uwmenu.Items.Count == 0 ) 
				)
			{
				uwmenu.Items.Clear();
				base.DataBind( uwmenu );
			}

            // The flag is set here but never reset to false in this class, so once any bind yields
            // no items it stays true for the life of the designer.
            if (uwmenu.Items.Count == 0)
				// Note: checking for count==0 is not enough for the
				// interpretation of the menu item that "has no children"
				// because control may not get any data and have no items
				// at all; but count==0 is the best we could do.
	        	emptyDataBinding = true;	
		}

		protected override System.Web.UI.IHierarchicalEnumerable GetSampleDataSource()
		{
			return base.GetSampleDataSource ();
		}

		#endregion
	}
}
