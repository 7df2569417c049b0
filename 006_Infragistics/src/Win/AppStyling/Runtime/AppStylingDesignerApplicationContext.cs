using System.Windows.Forms;




namespace Infragistics.Win.AppStyling.Runtime
{
	/// <summary>
	/// Application context for the AppStyling designer.
	/// </summary>
	public class AppStylingDesignerApplicationContext : ApplicationContext
	{
		/// <summary>
		/// The message loop ends when the form passed in is closed.
		/// </summary>
		public AppStylingDesignerApplicationContext(Form form) : base(form)
		{
		}
	}
}
