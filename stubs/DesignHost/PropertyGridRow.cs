// Stands in for a row of Visual Studio's property grid, which the grid hands a type editor as both its context and its service provider.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DesignHost
{
	/// <summary>
	/// A property's row: under its category row, under the row of the object whose property it is
	/// (as the grid shows an object's properties expanded). Services come from the design session.
	/// </summary>
	public class PropertyGridRow : GridItem, ITypeDescriptorContext, IServiceProvider
	{
		readonly EditorContext context;
		readonly GridItem parent;
		readonly string label;
		readonly GridItemType type;
		readonly object value;

		PropertyGridRow(EditorContext context, GridItem parent, string label, GridItemType type, object value)
		{
			this.context = context;
			this.parent = parent;
			this.label = label;
			this.type = type;
			this.value = value;
		}

		/// <summary>The row of the instance's property, under the rows of its category and of the instance.</summary>
		public static PropertyGridRow For(EditorContext context)
		{
			PropertyGridRow objectRow = new PropertyGridRow(context, null, context.Instance.GetType().Name, GridItemType.Property, context.Instance);
			string category = context.PropertyDescriptor == null ? "Misc" : context.PropertyDescriptor.Category;
			PropertyGridRow categoryRow = new PropertyGridRow(context, objectRow, category, GridItemType.Category, null);
			return new PropertyGridRow(context, categoryRow, context.PropertyDescriptor == null ? "" : context.PropertyDescriptor.DisplayName, GridItemType.Property, null);
		}

		public override GridItemCollection GridItems
		{
			get { return GridItemCollection.Empty; }
		}

		public override GridItemType GridItemType
		{
			get { return type; }
		}

		public override string Label
		{
			get { return label; }
		}

		public override GridItem Parent
		{
			get { return parent; }
		}

		public override PropertyDescriptor PropertyDescriptor
		{
			get { return parent == null || type == GridItemType.Category ? null : context.PropertyDescriptor; }
		}

		/// <summary>The property's value; the object's row has the object, a category row nothing.</summary>
		public override object Value
		{
			get
			{
				if (parent == null || type == GridItemType.Category)
					return value;
				return context.PropertyDescriptor == null ? null : context.PropertyDescriptor.GetValue(context.Instance);
			}
		}

		public override bool Select()
		{
			return true;
		}

		public IContainer Container
		{
			get { return context.Container; }
		}

		public object Instance
		{
			get { return context.Instance; }
		}

		public object GetService(Type serviceType)
		{
			return context.GetService(serviceType);
		}

		public bool OnComponentChanging()
		{
			return context.OnComponentChanging();
		}

		public void OnComponentChanged()
		{
			context.OnComponentChanged();
		}
	}
}
