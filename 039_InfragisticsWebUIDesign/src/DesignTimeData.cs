/*
 * Builds a two-level sample hierarchy for showing a hierarchical grid at design time. Rows come
 * from the framework's dummy design-time table, and each row is wrapped in a node that records its
 * depth. Nodes at level 0 report children and build a fresh three-row level when asked; nodes at
 * level 1 have none. Each node also acts as a custom type descriptor that exposes its row's
 * properties through wrapping descriptors, which unwrap the node back to the row before
 * delegating.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Data;
using System.Reflection;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.Design
{
	#region Hierarchical datagrid types

	#region WHDGSampleData
	internal class WHDGSampleData : IHierarchicalEnumerable
	{
		private int _level;

		ArrayList _list = new ArrayList();

		/// <summary>
		/// Creates a new dummy table on every call and takes itemCount rows from it as the
		/// design-time data source, wrapping each row at the given level.
		/// </summary>
		public WHDGSampleData(int level, int itemCount)
		{
			_level = level;
			DataTable dt = System.Web.UI.Design.DesignTimeData.CreateDummyDataTable();
			
			IEnumerable array = System.Web.UI.Design.DesignTimeData.GetDesignTimeDataSource(dt, itemCount);
			foreach (object o in array)
			{
				_list.Add(new WHDGSampleDataNode(level, o));
			}
		}

		#region IHierarchicalEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return this._list.GetEnumerator() ;
		}

		/// <summary>
		/// Items from this enumerable are always nodes, so the cast returns the item itself.
		/// </summary>
		public IHierarchyData GetHierarchyData(object enumeratedItem)
		{
			return (IHierarchyData)enumeratedItem;
		}

		#endregion
	}
	#endregion

	#region WHDGSampleDataNode
	internal class WHDGSampleDataNode : IHierarchyData, ICustomTypeDescriptor
	{
		private object _item;
		private int _level;

		public WHDGSampleDataNode(int level, object item)
		{
			_level = level;
			_item = item;
		}

		#region IHierarchyData Members

		/// <summary>
		/// A level-0 node returns a new level-1 set of 3 rows on each call; a level-1 node returns
		/// null.
		/// </summary>
		public IHierarchicalEnumerable GetChildren()
		{
			if (this.HasChildren)
			{
				return new WHDGSampleData(_level + 1, 3);
			}

			return null;
		}

		public IHierarchyData GetParent()
		{
			return null;
		}

		/// <summary>
		/// True only below level 1, which limits the hierarchy to two levels.
		/// </summary>
		public bool HasChildren
		{
			get { return (_level < 1); }
		}

		public object Item
		{
			get { return _item; }
		}

		public string Path
		{
			get { return ""; }
		}

		public string Type
		{
			// Names the level, for example "SampleData_0" for top-level rows and "SampleData_1"
			// for children.
			get { return string.Format("SampleData_{0}", _level); }
		}

		public string ToString()
		{
			return _item.ToString();
		}

		#endregion

		#region ICustomTypeDescriptor Members

		System.ComponentModel.AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return System.ComponentModel.AttributeCollection.Empty;
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return GetType().Name;
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return null;
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return null;
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return null;
		}

		/// <summary>
		/// Wraps the row's default property, if it has one, so that reads through the node reach
		/// the row.
		/// </summary>
		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			PropertyDescriptor defaultProperty = TypeDescriptor.GetDefaultProperty(_item);
			return (defaultProperty == null) ? null : new WHDGSampleDataNodePropertyDescriptor(defaultProperty);
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return null;
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return null;
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return null;
		}

		/// <summary>
		/// Wraps every property of the underlying row; the attributes argument is not used as a
		/// filter.
		/// </summary>
		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			List<PropertyDescriptor> propertiesList = new List<PropertyDescriptor>();
			PropertyDescriptorCollection itemProperties =
				TypeDescriptor.GetProperties(_item);
			foreach (PropertyDescriptor pd in itemProperties)
			{
				propertiesList.Add(new WHDGSampleDataNodePropertyDescriptor(pd));
			}
			return new PropertyDescriptorCollection(propertiesList.ToArray());
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return ((ICustomTypeDescriptor)this).GetProperties(null);
		}


		/// <summary>
		/// Reports the node as owner only for the wrapping descriptors created above; any other
		/// descriptor gets null.
		/// </summary>
		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			return (pd is WHDGSampleDataNodePropertyDescriptor) ? this : null;
		}

		#endregion
	}

	/// <summary>
	/// Presents a row property as a property of the node, with read-only state and type taken from
	/// the original descriptor.
	/// </summary>
	public class WHDGSampleDataNodePropertyDescriptor : PropertyDescriptor
	{
		PropertyDescriptor _originalDescriptor;
		public WHDGSampleDataNodePropertyDescriptor(PropertyDescriptor originalDescriptor)
			: base(originalDescriptor)
		{
			_originalDescriptor = originalDescriptor;
		}

		public override Type ComponentType
		{
			get { return typeof(WHDGSampleDataNode); }
		}

		public override bool IsReadOnly
		{
			get { return _originalDescriptor.IsReadOnly; }
		}

		public override Type PropertyType
		{
			get { return _originalDescriptor.PropertyType; }
		}

		/// <summary>
		/// A node is replaced by its row before delegating; any other object is passed through
		/// unchanged.
		/// </summary>
		public override bool CanResetValue(object o)
		{
			if (o is WHDGSampleDataNode)
				o = ((WHDGSampleDataNode)o).Item;
			return _originalDescriptor.CanResetValue(o);
		}

		/// <summary>
		/// Expects a node and reads the value from its row.
		/// </summary>
		public override object GetValue(object o)
		{
			WHDGSampleDataNode node = o as WHDGSampleDataNode;
			return _originalDescriptor.GetValue(node.Item);
		}

		public override void ResetValue(object o)
		{
			if (o is WHDGSampleDataNode)
				o = ((WHDGSampleDataNode)o).Item;
			_originalDescriptor.ResetValue(o);
		}

		public override void SetValue(object o, object value)
		{
			if (o is WHDGSampleDataNode)
				o = ((WHDGSampleDataNode)o).Item;
			_originalDescriptor.SetValue(o, value);
		}

		public override bool ShouldSerializeValue(object o)
		{
			if (o is WHDGSampleDataNode)
				o = ((WHDGSampleDataNode)o).Item;
			return _originalDescriptor.ShouldSerializeValue(o);
		}
	}

	#endregion

	#endregion
}
