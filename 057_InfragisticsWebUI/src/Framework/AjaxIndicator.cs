namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The indicator a control shows while it waits for an AJAX response.
	/// </summary>
	public class AjaxIndicator : ObjectBase
	{
		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
