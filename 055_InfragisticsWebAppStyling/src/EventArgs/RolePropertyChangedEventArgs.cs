using System;

namespace Infragistics.Web.AppStyling
{
	#region RolePropertyChangedEventArgs

	/// <summary>
	/// A property of a role's style changed: Target is true when a file the role uses was replaced on disk, PropertyName the category of the editor that changed it.
	/// </summary>
	public class RolePropertyChangedEventArgs : EventArgs
	{
		private object target;
		private string propertyName;

		public RolePropertyChangedEventArgs( object target, string propertyName )
		{
			this.target = target;
			this.propertyName = propertyName;
		}

		public object Target
		{
			get { return this.target; }
		}

		public string PropertyName
		{
			get { return this.propertyName; }
		}
	}

	#endregion // RolePropertyChangedEventArgs
}
