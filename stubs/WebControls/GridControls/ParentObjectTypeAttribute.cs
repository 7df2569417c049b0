// Stands in for the grid's attribute naming the type of object a nested object (a nested behavior) is held by.
using System;

namespace Infragistics.Web.UI.GridControls
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ParentObjectTypeAttribute : Attribute
	{
		private readonly Type _type;

		public ParentObjectTypeAttribute(Type type)
		{
			_type = type;
		}

		public Type Type
		{
			get { return _type; }
		}
	}
}
