namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A sub-object a control shows as a part of its user interface.
	/// </summary>
	public class UIObject : ObjectBase
	{
		public UIObject()
		{
		}

		public UIObject(bool trackViewState)
			: base(trackViewState)
		{
		}
	}
}
