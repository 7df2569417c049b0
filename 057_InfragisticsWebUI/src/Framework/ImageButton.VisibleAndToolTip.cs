using System.ComponentModel;

namespace Infragistics.Web.UI.Framework
{
	public partial class ImageButton
	{
		/// <summary>The 'Visible' property name</summary>
		protected const string VisibleID = "v";
		/// <summary>The 'ToolTip' property name</summary>
		protected const string ToolTipID = "tt";

		/// <summary>
		/// Whether the button shows.
		/// </summary>
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public virtual bool Visible
		{
			get { return this.GetValue(VisibleID, true); }
			set { this.SetValue(VisibleID, value ? (object)null : false); }
		}

		/// <summary>
		/// The tool tip; the alt text when none is set.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public virtual string ToolTip
		{
			get { return this.GetValue(ToolTipID, string.Empty); }
			set { this.SetValue(ToolTipID, value); }
		}
	}
}
