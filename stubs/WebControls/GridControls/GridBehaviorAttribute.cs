// Stands in for the grid's attribute naming the behavior a grid event or property belongs to.
using System;

namespace Infragistics.Web.UI.GridControls
{
	[AttributeUsage(AttributeTargets.Event | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class GridBehaviorAttribute : Attribute
	{
		private readonly Type _behaviorType;

		public GridBehaviorAttribute(Type behaviorType)
		{
			_behaviorType = behaviorType;
		}

		/// <summary>
		/// The behavior the grid must hold for the member to apply.
		/// </summary>
		public Type BehaviorType
		{
			get { return _behaviorType; }
		}
	}
}
