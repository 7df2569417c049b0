// Stands in for Visual Studio's web forms designer: a design surface whose root is a Page, with the designer services a control's designer asks for.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Windows.Forms.Design;

namespace DesignHost
{
	/// <summary>
	/// A page being designed: controls added to it get their designers; dialogs go to
	/// <see cref="UI"/>, type editors to <see cref="Editor"/>; transactions are recorded as they close.
	/// Designers named with another assembly than the one built are found in the designer assemblies given.
	/// </summary>
	public class DesignSession : IDisposable
	{
		static readonly List<Assembly> designerAssemblies = new List<Assembly>();

		public readonly DesignSurface Surface;
		public readonly IDesignerHost Host;
		public readonly RecordingUIService UI = new RecordingUIService();
		public readonly RecordingEditorService Editor = new RecordingEditorService();

		/// <summary>The transactions closed: "commit: description" or "cancel: description".</summary>
		public readonly List<string> Transactions = new List<string>();

		readonly Stack<string> open = new Stack<string>();

		static DesignSession()
		{
			DesignPatches.Apply();
			TypeDescriptor.AddAttributes(typeof(Page), new DesignerAttribute(typeof(PageRootDesigner), typeof(IRootDesigner)));
			AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs args)
			{
				string name = new AssemblyName(args.Name).Name;
				return name.Contains(".Design") || name.EndsWith("Design") ? designerAssemblies.FirstOrDefault() : null;
			};
		}

		/// <summary>A page to design, whose controls' designers are in the given assemblies.</summary>
		public DesignSession(params Assembly[] designers)
			: this(Environment.CurrentDirectory, designers)
		{
		}

		/// <summary>A page of the web site in the folder given, whose controls' designers are in the given assemblies.</summary>
		public DesignSession(string webRoot, params Assembly[] designers)
		{
			foreach (Assembly assembly in designers)
				if (!designerAssemblies.Contains(assembly))
					designerAssemblies.Add(assembly);
			ServiceContainer services = new ServiceContainer();
			services.AddService(typeof(IUIService), UI);
			services.AddService(typeof(IWindowsFormsEditorService), Editor);
			services.AddService(typeof(System.Web.UI.Design.ITemplateEditingService), new TemplateEditingService());
			services.AddService(typeof(System.Web.UI.Design.IWebApplication), new WebApplication(webRoot));
			Surface = new DesignSurface(services);
			Surface.BeginLoad(typeof(Page));
			if (!Surface.IsLoaded)
				throw new InvalidOperationException("The page did not load: " + string.Join("; ", Surface.LoadErrors.Cast<object>()));
			Host = (IDesignerHost)Surface.GetService(typeof(IDesignerHost));
			Host.TransactionOpened += delegate { open.Push(Host.TransactionDescription); };
			Host.TransactionClosed += delegate(object sender, DesignerTransactionCloseEventArgs e)
			{
				Transactions.Add((e.TransactionCommitted ? "commit: " : "cancel: ") + (open.Count > 0 ? open.Pop() : ""));
			};
		}

		/// <summary>The page designed.</summary>
		public Page Page
		{
			get { return (Page)Host.RootComponent; }
		}

		/// <summary>The page's root designer, which records what designers add to the document.</summary>
		public PageRootDesigner RootDesigner
		{
			get { return (PageRootDesigner)Host.GetDesigner(Host.RootComponent); }
		}

		/// <summary>Creates a control of the type on the page; its designer is initialized.</summary>
		public IComponent Add(Type type, string name = null)
		{
			return Host.CreateComponent(type, name ?? type.Name + (Host.Container.Components.Count));
		}

		public T Add<T>(string name = null) where T : IComponent
		{
			return (T)Add(typeof(T), name);
		}

		/// <summary>The designer of a control on the page.</summary>
		public IDesigner Designer(IComponent component)
		{
			return Host.GetDesigner(component);
		}

		/// <summary>The context a property grid gives a type editor of the instance's property.</summary>
		public EditorContext Context(object instance, string property)
		{
			return new EditorContext(this, instance, property == null ? null : TypeDescriptor.GetProperties(instance)[property]);
		}

		/// <summary>The property grid's row of the instance's property, handed a type editor as its context and provider.</summary>
		public PropertyGridRow Row(object instance, string property)
		{
			return PropertyGridRow.For(Context(instance, property));
		}

		/// <summary>How many times the designer asked for its design-time HTML to be updated.</summary>
		public static int Updates(System.Web.UI.Design.ControlDesigner designer)
		{
			object count;
			return DesignPatches.Bag(designer).TryGetValue("Updates", out count) ? (int)count : 0;
		}

		public void Dispose()
		{
			Surface.Dispose();
		}
	}
}
