using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using SharedResources = Infragistics.WebUI.Shared.Resources;


namespace Infragistics.WebUI.UltraWebMenu.Design
{
	/// <summary>
	/// Base class for forms used by the designer. This class is almost identical to the WinForms equivalent, but it also makes sure that the
	/// form inherits fonts and other layout values from the outer container.
	/// </summary>
	public class DesignerFormBase : UserControl
	{
		private bool			_firstActivate;
		private IServiceProvider _serviceProvider;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DesignerFormBase() : this(null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DesignerFormBase"/> class.
		/// </summary>
		/// <param name="serviceProvider">The provider of serives available to the dialog.</param>
		protected DesignerFormBase(IServiceProvider serviceProvider)
		{
			_serviceProvider = serviceProvider;
			_firstActivate = true;
			// GetService is overridden below to forward to _serviceProvider, so the provider must
			// be stored before this call; with a null provider no dialog font is applied.
			IUIService	dialogs = (IUIService)GetService(typeof(IUIService));

			if (dialogs != null)
				this.Font = (Font)dialogs.Styles[ "DialogFont" ];

			string rtl = global::Infragistics.WebUI.UltraWebMenu.Design.SR.GetString("RTL");
			// Only the exact resource value "RTL_False" keeps left-to-right layout; any other
			// value, including a missing string, switches to right-to-left.
			if (!String.Equals(rtl,"RTL_False",StringComparison.InvariantCulture))
			{
				this.RightToLeft = RightToLeft.Yes;
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the System.Windows.Forms.Form and
		/// optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources;
		///	false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
				_serviceProvider = null;
			
			base.Dispose( disposing );
		}

		/// <summary>
		/// Returns the serivce provider.
		/// </summary>
		protected internal IServiceProvider ServiceProvider
		{
			get
			{
				return _serviceProvider;
			}
		}

		/// <summary>
		/// Gets the service object of the specified type.
		/// </summary>
		protected override object GetService(Type serviceType)
		{
			if (_serviceProvider != null)
				return _serviceProvider.GetService(serviceType);

			return null;
		}

		internal virtual void	OnActivated(EventArgs e)
		{
			// Guards OnInitialActivated so it runs at most once per instance, however often
			// activation is raised.
			if (_firstActivate)
			{
				_firstActivate = false;
				OnInitialActivated(e);
			}
		}

		/// <summary>
		/// Called the first time the form is activated.
		/// </summary>
		protected virtual void	OnInitialActivated(EventArgs e)
		{
		}
	}
}
