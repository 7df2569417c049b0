using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// The application context is responsible for starting and closing forms. 
    /// The framework uses this class to get your app up and running when you call Application.Run.
	/// </summary>
	public class AppStylingDesignerApplicationContext : ApplicationContext
	{
		/// <summary>
        /// Initializes a new instance of AppStylingDesignerApplicationContext with the specified Form.
		/// </summary>
		/// <param name="form"></param>
        public AppStylingDesignerApplicationContext(Form form)
			: base(form)
		{
			
		}

	}
}
