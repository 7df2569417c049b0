// Stands in for the property grid's context handed to a type editor: the instance, the property and the design host's services.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace DesignHost
{
	/// <summary>
	/// The instance and property a type editor edits; services come from the design session
	/// (the editor service first), and changes are announced through its change service.
	/// </summary>
	public class EditorContext : ITypeDescriptorContext
	{
		readonly DesignSession session;

		public EditorContext(DesignSession session, object instance, PropertyDescriptor property)
		{
			this.session = session;
			Instance = instance;
			PropertyDescriptor = property;
		}

		public object Instance { get; private set; }

		public PropertyDescriptor PropertyDescriptor { get; private set; }

		public IContainer Container
		{
			get { return session.Host.Container; }
		}

		public object GetService(Type serviceType)
		{
			if (serviceType == typeof(IWindowsFormsEditorService))
				return session.Editor;
			return session.Host.GetService(serviceType);
		}

		public bool OnComponentChanging()
		{
			IComponentChangeService changes = (IComponentChangeService)GetService(typeof(IComponentChangeService));
			if (changes != null && Instance is IComponent)
				changes.OnComponentChanging(Instance, PropertyDescriptor);
			return true;
		}

		public void OnComponentChanged()
		{
			IComponentChangeService changes = (IComponentChangeService)GetService(typeof(IComponentChangeService));
			if (changes != null && Instance is IComponent)
				changes.OnComponentChanged(Instance, PropertyDescriptor, null, null);
		}
	}
}
