using System;
using System.ComponentModel;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// A property grid row showing one item of a collection, expandable to the item's properties.
	/// The row's value is the item itself; it cannot be replaced.
	/// </summary>
	public class ExpandablePropertyDescriptor : PropertyDescriptor
	{
		private readonly object _item;
		private readonly Type _componentType;
		private readonly Type _propertyType;

		public ExpandablePropertyDescriptor(object item, string name, Attribute[] attributes, Type componentType, Type propertyType)
			: base(name, attributes)
		{
			_item = item;
			_componentType = componentType;
			_propertyType = propertyType;
		}

		public override Type ComponentType
		{
			get { return _componentType; }
		}

		public override Type PropertyType
		{
			get { return _propertyType; }
		}

		public override bool IsReadOnly
		{
			get { return true; }
		}

		public override TypeConverter Converter
		{
			get { return new ExpandableObjectConverter(); }
		}

		public override object GetValue(object component)
		{
			return _item;
		}

		public override void SetValue(object component, object value)
		{
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override void ResetValue(object component)
		{
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}
}
