// Stands in for the web forms designer's parsed copy of a control (its view control): what the control's markup holds, set on a new control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Web.UI;

namespace DesignHost
{
	/// <summary>
	/// A copy of a designed control as its markup would parse: a new control of its type, sited in
	/// design mode beside it, with the properties the markup persists set to the control's, inner
	/// properties (templates of its panes among them) copied into the copy's own, and collections
	/// copied item by item.
	/// </summary>
	public static class ControlCopy
	{
		public static Control Of(Control control)
		{
			Control copy = (Control)Activator.CreateInstance(control.GetType());
			if (control.Site != null)
				copy.Site = new CopySite(control.Site, copy);
			Properties(control, copy);
			copy.Page = control.Page;
			return copy;
		}

		static object Item(object item)
		{
			Type type = item.GetType();
			if (item is string || type.IsValueType || item is ITemplate || type.GetConstructor(Type.EmptyTypes) == null)
				return item;
			object copy = Activator.CreateInstance(type);
			Properties(item, copy);
			return copy;
		}

		/// <summary>
		/// Writable properties are set where they differ from their defaults (a component they name,
		/// like the owner, stays the copy's own); read-only collections (lists, or collections with
		/// Clear and Add) get copies of the items; read-only objects persisted as content or as inner
		/// properties (a content pane with its template) get their properties copied.
		/// </summary>
		static void Properties(object from, object to)
		{
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(from.GetType()))
			{
				if (property.SerializationVisibility == DesignerSerializationVisibility.Hidden)
					continue;
				if (!property.IsReadOnly)
				{
					if (property.ShouldSerializeValue(from) && !(property.GetValue(from) is IComponent))
						property.SetValue(to, property.GetValue(from));
					continue;
				}
				object value = property.GetValue(from);
				object target = property.GetValue(to);
				bool inner = ((PersistenceModeAttribute)property.Attributes[typeof(PersistenceModeAttribute)]).Mode == PersistenceMode.InnerProperty;
				if (value == null || target == null || value == target || (value is IComponent && !inner))
					continue;
				IList items = value as IList;
				MethodInfo clear = target.GetType().GetMethod("Clear", Type.EmptyTypes);
				if (items != null && target is IList)
				{
					((IList)target).Clear();
					foreach (object item in items)
						((IList)target).Add(Item(item));
				}
				else if (value is IEnumerable && clear != null)
				{
					clear.Invoke(target, null);
					foreach (object item in (IEnumerable)value)
					{
						object copy = Item(item);
						target.GetType().GetMethod("Add", new[] { copy.GetType() }).Invoke(target, new[] { copy });
					}
				}
				else if (property.SerializationVisibility == DesignerSerializationVisibility.Content || inner)
					Properties(value, target);
			}
		}

		/// <summary>The copy's site: the control's, in design mode, but for the component.</summary>
		class CopySite : ISite
		{
			readonly ISite site;
			readonly IComponent component;

			public CopySite(ISite site, IComponent component)
			{
				this.site = site;
				this.component = component;
			}

			public IComponent Component
			{
				get { return component; }
			}

			public IContainer Container
			{
				get { return null; }
			}

			public bool DesignMode
			{
				get { return true; }
			}

			public string Name
			{
				get { return site.Name; }
				set { }
			}

			public object GetService(Type serviceType)
			{
				return site.GetService(serviceType);
			}
		}
	}
}
