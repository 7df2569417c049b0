// Stands in for the grid's attribute naming the property that holds an object's child objects (a behavior's nested behaviors).
using System;

namespace Infragistics.Web.UI.GridControls
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ChildObjectsPropertyAttribute : Attribute
	{
		private readonly string _propertyName;

		public ChildObjectsPropertyAttribute(string propertyName)
		{
			_propertyName = propertyName;
		}

		public string PropertyName
		{
			get { return _propertyName; }
		}
	}
}
