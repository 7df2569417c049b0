using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework.Data
{
	/// <summary>
	/// Maps the fields of data records to the properties of the objects made from them: each
	/// property of a binding whose name ends in "Field" names the field whose value the property of
	/// the same name without "Field" takes.
	/// </summary>
	public class DataBinding : ObjectBase
	{
		private const string KeyFieldID = "KeyField";
		private const string FieldSuffix = "Field";

		/// <summary>
		/// The field that identifies a record.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string KeyField
		{
			get { return this.GetValue(KeyFieldID, string.Empty); }
			set { this.SetValue(KeyFieldID, value); }
		}

		/// <summary>
		/// Sets the properties of target from the fields of dataItem this binding names.
		/// </summary>
		protected internal virtual void Bind(IDataObject target, object dataItem)
		{
			PropertyDescriptorCollection targetProperties = TypeDescriptor.GetProperties(target);
			foreach (PropertyDescriptor bindingProperty in TypeDescriptor.GetProperties(this))
			{
				string name = bindingProperty.Name;
				if (name == "KeyField" || !name.EndsWith(FieldSuffix, StringComparison.Ordinal) || bindingProperty.PropertyType != typeof(string))
					continue;
				string field = bindingProperty.GetValue(this) as string;
				PropertyDescriptor targetProperty = targetProperties[name.Substring(0, name.Length - FieldSuffix.Length)];
				if (string.IsNullOrEmpty(field) || targetProperty == null || targetProperty.IsReadOnly)
					continue;
				object value = DataBinder.GetPropertyValue(dataItem, field);
				if (value == null || value is DBNull)
					continue;
				if (!targetProperty.PropertyType.IsInstanceOfType(value))
					value = targetProperty.Converter.CanConvertFrom(value.GetType())
						? targetProperty.Converter.ConvertFrom(value)
						: targetProperty.Converter.ConvertFromInvariantString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
				targetProperty.SetValue(target, value);
			}
		}
	}
}
