using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Converts stored values to the type a getter asks for, and values to and from their client
	/// form (the JSON of the client state).
	/// </summary>
	internal static class ValueConverter
	{
		/// <summary>
		/// The stored value as a T; def when nothing is stored or the value does not convert.
		/// </summary>
		internal static T Convert<T>(object value, T def)
		{
			if (value == null)
				return def;
			if (value is T)
				return (T)value;
			Type type = typeof(T);
			try
			{
				if (type.IsEnum)
					return (T)Enum.ToObject(type, value is string ? Enum.Parse(type, (string)value, true) : System.Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
				if (type == typeof(Unit))
				{
					if (value is string)
						return ((string)value).Length == 0 ? def : (T)(object)Unit.Parse((string)value, CultureInfo.InvariantCulture);
					return (T)(object)Unit.Pixel(System.Convert.ToInt32(value, CultureInfo.InvariantCulture));
				}
				// A Unit read as a number gives its value; an enum gives its number.
				if (value is Unit)
					value = ((Unit)value).Value;
				if (type == typeof(string))
					return (T)(object)System.Convert.ToString(ToClient(value), CultureInfo.InvariantCulture);
				if (type == typeof(DateTime) && value is string)
					return (T)(object)DateTime.Parse((string)value, CultureInfo.InvariantCulture);
				if (type == typeof(object))
					return (T)value;
				return (T)System.Convert.ChangeType(value is Enum ? System.Convert.ToInt64(value, CultureInfo.InvariantCulture) : value, type, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return def;
			}
			catch (InvalidCastException)
			{
				return def;
			}
			catch (ArgumentException)
			{
				return def;
			}
			catch (OverflowException)
			{
				return def;
			}
		}

		/// <summary>
		/// The value in the form the client state carries: enums as numbers, units, dates and
		/// colors as text.
		/// </summary>
		internal static object ToClient(object value)
		{
			if (value is Enum)
				return System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
			if (value is Unit)
				return ((Unit)value).IsEmpty ? string.Empty : ((Unit)value).ToString(CultureInfo.InvariantCulture);
			if (value is DateTime)
				return ((DateTime)value).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
			if (value is Color)
				return ColorTranslator.ToHtml((Color)value);
			return value;
		}

		/// <summary>
		/// A posted client value in the type of the value it replaces.
		/// </summary>
		internal static object FromClient(object posted, object current)
		{
			if (posted == null || current == null)
				return posted is decimal ? (object)System.Convert.ToDouble(posted, CultureInfo.InvariantCulture) : posted;
			Type type = current.GetType();
			try
			{
				if (type.IsEnum)
					return Enum.ToObject(type, System.Convert.ToInt32(posted, CultureInfo.InvariantCulture));
				if (type == typeof(Unit))
					return Unit.Parse(System.Convert.ToString(posted, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				if (type == typeof(DateTime))
					return DateTime.Parse(System.Convert.ToString(posted, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				if (posted is IList || posted is IDictionary)
					return posted;
				return System.Convert.ChangeType(posted, type, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return posted;
			}
			catch (InvalidCastException)
			{
				return posted;
			}
		}

		/// <summary>
		/// Whether a posted client value differs from the value the server holds.
		/// </summary>
		internal static bool Differs(object posted, object current)
		{
			object client = ToClient(current);
			if (posted == null || client == null)
				return posted != client;
			if (posted is bool || client is bool)
				return !posted.Equals(client);
			return !string.Equals(System.Convert.ToString(posted, CultureInfo.InvariantCulture), System.Convert.ToString(client, CultureInfo.InvariantCulture), StringComparison.Ordinal);
		}
	}
}
