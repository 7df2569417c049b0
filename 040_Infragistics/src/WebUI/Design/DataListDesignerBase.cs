namespace Infragistics.WebUI.Design
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Web.UI;
	using System.Web.UI.Design;

	/// <summary>
	/// Base of the designers of the classic list controls (the grid): the framework's templated
	/// data-list designer with the data source found by the control's DataSourceID, Quick Design
	/// and change announcements.
	/// </summary>
	public abstract class DataListDesignerBase : System.Web.UI.Design.WebControls.BaseDataListDesigner
	{
		#region Properties

		/// <summary>
		/// The ID of the data source control the control is bound to.
		/// </summary>
		public string DataSourceID
		{
			get
			{
				PropertyDescriptor property = TypeDescriptor.GetProperties(this.Component)["DataSourceID"];
				return property == null ? string.Empty : (string)property.GetValue(this.Component) ?? string.Empty;
			}
			set
			{
				PropertyDescriptor property = TypeDescriptor.GetProperties(this.Component)["DataSourceID"];
				if (property != null)
					property.SetValue(this.Component, value);
			}
		}

		/// <summary>
		/// The view of the data source control on the page named by DataSourceID; null where there is none.
		/// </summary>
		public DesignerDataSourceView DesignerView
		{
			get
			{
				string id = this.DataSourceID;
				IDesignerHost host = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
				if (host == null || id.Length == 0)
					return null;
				foreach (IComponent component in host.Container.Components)
				{
					Control control = component as Control;
					IDataSourceDesigner designer = control != null && control.ID == id ? host.GetDesigner(component) as IDataSourceDesigner : null;
					if (designer != null)
						return designer.GetView(this.DataMember ?? string.Empty);
				}
				return null;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Quick Design (the control's designer opens its dialog).
		/// </summary>
		protected virtual void OnQuickDesignClick(object o, EventArgs e)
		{
		}

		/// <summary>
		/// Tells the designer host the control changed, and shows it again.
		/// </summary>
		public void RaiseComponentChanged()
		{
			IComponentChangeService changes = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
			if (changes != null)
				changes.OnComponentChanged(this.Component, null, null, null);
			this.UpdateDesignTimeHtml();
		}

		protected override void OnTemplateEditingVerbsChanged()
		{
		}

		#endregion Methods
	}
}
