using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI.Design;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Design;
using IUltraLicensedComponent = Infragistics.WebUI.Shared.IUltraLicensedComponent;
using AboutDialog = Infragistics.WebUI.Shared.AboutDialog;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Designer for the hierarchical data-bound controls (tree, menu, explorer bar, hierarchical
	/// grid): the hierarchical twin of <see cref="FlatDataBoundControlDesigner"/>. Its smart tag
	/// commands open the shared designer dialog inside a designer transaction; the control is bound
	/// to its data source's (or the sample) hierarchy before it is shown.
	/// </summary>
	public class HierararchicalDataBoundControlMainDesigner : System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner, IDesignerBase
	{
		#region Initialization

		public override void Initialize(IComponent component)
		{
			base.Initialize(component);

			// An unsited component has no services, so the Visual Studio automation is not set up.
			IServiceProvider provider = component.Site;
			if (provider != null)
				EnvDTEReference.Init(provider);
		}

		#endregion // Initialization

		#region Design Time Editors

		/// <summary>
		/// Opens the hierarchical item editor (nodes, items, groups).
		/// </summary>
		protected internal virtual void OnEditNodesClick(object sender, EventArgs e)
		{
			ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditHierarchicalItemCollection);
			editor.EditComponent(this.Component);
		}

		/// <summary>
		/// Opens the flat item editor.
		/// </summary>
		protected internal virtual void OnEditItemsClick(object sender, EventArgs e)
		{
			ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditItemCollection);
			editor.EditComponent(this.Component);
		}

		/// <summary>
		/// Opens the data bindings editor.
		/// </summary>
		protected internal virtual void OnEditDataBindingsClick(object sender, EventArgs e)
		{
			ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditDataBindings);
			editor.EditComponent(this.Component);
		}

		/// <summary>
		/// Opens the editor of the command in the designer dialog inside a designer transaction: the
		/// transaction commits when the dialog is answered OK, and is cancelled otherwise (false).
		/// </summary>
		public virtual bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info)
		{
			IDesignerHost designerHost = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));

			using (DesignerTransaction transaction = designerHost.CreateTransaction(command.ToString()))
			{
				try
				{
					this.RaiseComponentChanging(null);
				}
				catch (CheckoutException exc)
				{
					if (exc == CheckoutException.Canceled)
						return false;
					throw;
				}

				if (!this.DisplayDesignerForm(command, info))
				{
					transaction.Cancel();
					return false;
				}

				((IDesignerBase)this).ApplyChanges();
				transaction.Commit();
			}
			return true;
		}

		/// <summary>
		/// Announces the component changed and shows it again.
		/// </summary>
		void IDesignerBase.ApplyChanges()
		{
			this.RaiseComponentChanged(null, null, null);
			this.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Shows the designer dialog of the command (through the host's UI service where there is
		/// one); true when it was answered OK.
		/// </summary>
		protected virtual bool DisplayDesignerForm(ComponentEditorCommand command, IProvideCollectionInfo info)
		{
			DesignerFormBase designerForm = this.CreateDesignerForm(command, info);
			IUIService uiService = this.GetService(typeof(IUIService)) as IUIService;
			DialogResult result = uiService != null ? uiService.ShowDialog(designerForm) : designerForm.ShowDialog();
			return result == DialogResult.OK;
		}

		/// <summary>
		/// The designer dialog of the command; without collection info the designer gives it.
		/// </summary>
		protected virtual DesignerFormBase CreateDesignerForm(ComponentEditorCommand command, IProvideCollectionInfo info)
		{
			if (info == null)
				info = this as IProvideCollectionInfo;
			return new DesignerFormBase(this, command, info);
		}

		/// <summary>
		/// Shows the About box of a licensed component.
		/// </summary>
		protected internal void ShowAboutBox(object sender, EventArgs e)
		{
			IUltraLicensedComponent component = this.Component as IUltraLicensedComponent;
			if (component != null)
			{
				using (AboutDialog dialog = new AboutDialog(component))
				{
					dialog.ShowDialog();
				}
			}
		}

		#endregion // Design Time Editors

		#region Properties

		public override bool AllowResize
		{
			get { return true; }
		}

		protected override bool UsePreviewControl
		{
			get { return true; }
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// The control's templates are made again before it is shown, so that it shows the current
		/// template markup.
		/// </summary>
		public override string GetDesignTimeHtml()
		{
			ControlMain control = this.Component as ControlMain;
			if (control != null)
				control.EnsureTemplates();
			return base.GetDesignTimeHtml();
		}

		#endregion // Methods
	}
}
