// Stands in for the schema a data source control's designer gives in Visual Studio: the fields of the records its view selects.
using System;
using System.ComponentModel;
using System.Linq;
using System.Web.UI.Design;

namespace DesignHost
{
	/// <summary>
	/// The schema of a data source view: one field per property of its records.
	/// </summary>
	public class ViewSchema : IDataSourceViewSchema
	{
		readonly string name;
		readonly IDataSourceFieldSchema[] fields;

		public ViewSchema(string name, PropertyDescriptorCollection properties)
		{
			this.name = name;
			fields = properties.Cast<PropertyDescriptor>().Select(p => (IDataSourceFieldSchema)new Field(p)).ToArray();
		}

		public string Name
		{
			get { return name; }
		}

		public IDataSourceViewSchema[] GetChildren()
		{
			return null;
		}

		public IDataSourceFieldSchema[] GetFields()
		{
			return fields;
		}

		class Field : IDataSourceFieldSchema
		{
			readonly PropertyDescriptor property;

			public Field(PropertyDescriptor property)
			{
				this.property = property;
			}

			public Type DataType { get { return property.PropertyType; } }
			public bool Identity { get { return false; } }
			public bool IsReadOnly { get { return property.IsReadOnly; } }
			public bool IsUnique { get { return false; } }
			public int Length { get { return -1; } }
			public string Name { get { return property.Name; } }
			public bool Nullable { get { return true; } }
			public int Precision { get { return -1; } }
			public bool PrimaryKey { get { return false; } }
			public int Scale { get { return -1; } }
		}
	}
}
