// Stands in for the grid's row editing template behavior: the template's controls inside the grid and their client bindings.
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	[ParseChildren(true)]
	public class RowEditingTemplate : GridBehavior
	{
		private ITemplate _template;
		private PlaceHolder _container;
		private RowEditingClientBindingCollection _clientBindings;

		public override string Name
		{
			get { return "RowEditingTemplate"; }
		}

		/// <summary>
		/// The controls a row is edited in.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateInstance(TemplateInstance.Single)]
		public ITemplate Template
		{
			get { return _template; }
			set { _template = value; }
		}

		/// <summary>
		/// Which control of the template edits which column.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public RowEditingClientBindingCollection ClientBindings
		{
			get
			{
				if (_clientBindings == null)
				{
					_clientBindings = new RowEditingClientBindingCollection(this);
					if (this.IsTrackingViewState)
						((IStateManager)_clientBindings).TrackViewState();
				}
				return _clientBindings;
			}
		}

		/// <summary>
		/// The ID of the template's control that ends editing and keeps the row's changes.
		/// </summary>
		[DefaultValue("")]
		public string OKButton
		{
			get { return this.GetValue("OKButton", string.Empty); }
			set { this.SetValue("OKButton", value); }
		}

		/// <summary>
		/// The ID of the template's control that ends editing and drops the row's changes.
		/// </summary>
		[DefaultValue("")]
		public string CancelButton
		{
			get { return this.GetValue("CancelButton", string.Empty); }
			set { this.SetValue("CancelButton", value); }
		}

		/// <summary>
		/// The control the template's controls are made in.
		/// </summary>
		[Browsable(false)]
		public Control TemplateContainer
		{
			get
			{
				if (_container == null && _template != null)
				{
					_container = new PlaceHolder();
					_template.InstantiateIn(_container);
					if (this.Grid != null)
						this.Grid.Controls.Add(_container);
				}
				return _container ?? new PlaceHolder();
			}
		}

		/// <summary>
		/// The control of the template with this ID; null when there is none.
		/// </summary>
		public Control FindControlInTemplate(string id)
		{
			this.CreateChildControls();
			return _container == null || string.IsNullOrEmpty(id) ? null : _container.FindControl(id);
		}

		protected internal override void CreateChildControls()
		{
			if (_container != null || _template == null || this.Grid == null)
				return;
			_container = new PlaceHolder();
			_template.InstantiateIn(_container);
			this.Grid.Controls.Add(_container);
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new RowEditingClientEvents(this.Grid, this, true);
		}

		protected override void SaveClientObjects(ArrayList propertyObjectList)
		{
			propertyObjectList.Add(this.ClientBindings);
		}
	}
}
