/*
 * Base user control for the designer pages, keeping the service provider given at construction and
 * answering GetService through it, or with null when there is none. The constructor takes the
 * dialog font from IUIService and turns on right-to-left layout from a localized flag. OnActivated
 * calls OnInitialActivated once, on the first activation, so subclasses can defer setup until
 * then.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
	/// <summary>
	/// Summary description for DesignerFormBase.
	/// </summary>
	public class DesignerFormBase : UserControl
	{
		#region Member variables

		private bool            _firstActivate;
		private IServiceProvider	_serviceProvider;

		#endregion

		#region Constructors/Initialization

		public DesignerFormBase() : this(null)
		{
		}

		protected DesignerFormBase(IServiceProvider serviceProvider)
		{
			// Must be assigned before the GetService call below, because the overridden GetService
			// reads this field.
			_serviceProvider	= serviceProvider;
            _firstActivate = true;

            IUIService s = (IUIService)GetService(typeof(IUIService));

            if (s != null)
            {
                this.Font = (Font)s.Styles["DialogFont"];
            }

            string isRTL = SR.GetString( "RTL" );

            // Any localized value other than "RTL_False" switches the control to right-to-left
            // layout.
            if ( !String.Equals( isRTL, "RTL_False", System.StringComparison.InvariantCulture ) )
            {
                this.RightToLeft = RightToLeft.Yes;
            }
		}

		#endregion

		#region Base class overrides

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				_serviceProvider	= null;
			}

			base.Dispose( disposing );
		}
		#endregion //Dispose
		
		#region OnActivated
		/// <summary>
		/// The first call clears the flag before calling OnInitialActivated, so later activations
		/// do nothing.
		/// </summary>
		internal virtual void OnActivated(EventArgs e)
		{
            if (_firstActivate)
            {
                _firstActivate = false;
                OnInitialActivated(e);
            }
		}
		#endregion // OnActivated
		#region OnInitialActivated
		protected virtual void OnInitialActivated(EventArgs e)
		{
		}
		#endregion //OnInitialActivated

        #region ServiceProvider
        internal protected IServiceProvider ServiceProvider
        {
            get
            {
                return _serviceProvider;
            }
        }

        protected override object GetService(Type serviceType)
        {
            if ( _serviceProvider != null )
                return _serviceProvider.GetService( serviceType );

            return null;
        }
        #endregion

		#endregion // Base class overrides
	}
}
