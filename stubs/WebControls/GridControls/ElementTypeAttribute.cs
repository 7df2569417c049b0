// Stands in for the grid's attribute naming the base type of the objects a collection holds.
using System;

namespace Infragistics.Web.UI.GridControls
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ElementTypeAttribute : Attribute
	{
		private readonly Type _elementType;

		public ElementTypeAttribute(Type elementType)
		{
			_elementType = elementType;
		}

		public Type ElementType
		{
			get { return _elementType; }
		}
	}
}
