// Stands in for the web forms designer's runtime (Visual Studio's System.Web.UI.Design): gives the members Mono leaves unimplemented plain working bodies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using HarmonyLib;

namespace DesignHost
{
	/// <summary>
	/// Patches Mono's System.Web.UI.Design while the program runs. Every member that only throws
	/// NotImplementedException is skipped (it returns its type's default); the members a designer
	/// relies on get plain working bodies: a designer keeps its component, design-time HTML is the
	/// control rendered, template groups, templates and regions hold what they are given, templates
	/// persist to and parse from markup, data-bound designers bind sample or data source data, and
	/// transacted changes run in a designer transaction.
	/// </summary>
	public static partial class DesignPatches
	{
		static bool applied;
		static readonly ConditionalWeakTable<object, Dictionary<string, object>> bags = new ConditionalWeakTable<object, Dictionary<string, object>>();
		static readonly FieldInfo componentField = typeof(ComponentDesigner).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.FieldType == typeof(IComponent));

		/// <summary>The framework types whose unimplemented members are patched.</summary>
		static readonly Type[] types =
		{
			typeof(HtmlControlDesigner), typeof(System.Web.UI.Design.ControlDesigner), typeof(BaseDataBoundControlDesigner),
			typeof(DataBoundControlDesigner), typeof(HierarchicalDataBoundControlDesigner), typeof(DataSourceDesigner),
			typeof(HierarchicalDataSourceDesigner), typeof(WebFormsRootDesigner), typeof(DesignerObject), typeof(DesignerRegion),
			typeof(EditableDesignerRegion), typeof(TemplatedEditableDesignerRegion), typeof(DesignerRegionCollection),
			typeof(DesignerRegionMouseEventArgs), typeof(TemplateDefinition), typeof(TemplateGroup), typeof(TemplateGroupCollection),
			typeof(DesignerDataSourceView), typeof(DesignerHierarchicalDataSourceView), typeof(ControlPersister), typeof(ControlParser),
			typeof(DesignerAutoFormatCollection), typeof(UrlEditor), typeof(DesignerActionMethodItem),
			typeof(TemplatedControlDesigner), typeof(BaseDataListDesigner),
		};

		/// <summary>Applies the patches once.</summary>
		public static void Apply()
		{
			// Sessions made on several threads at once wait until the patches are all in place.
			lock (types)
			{
				if (!applied)
					ApplyOnce();
				applied = true;
			}
		}

		static void ApplyOnce()
		{
			Harmony harmony = new Harmony("DesignHost");
			Dictionary<MethodBase, string> bodies = Bodies();
			List<KeyValuePair<MethodBase, string>> patches = new List<KeyValuePair<MethodBase, string>>();
			foreach (Type type in types)
			{
				foreach (MethodBase method in type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Cast<MethodBase>()
					.Concat(type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)))
				{
					string body;
					if (!bodies.TryGetValue(method, out body))
					{
						if (!Throws(method))
							continue;
						body = Forwards(type) ? "Forward" : HolderBody(method);
					}
					MethodInfo info = method as MethodInfo;
					if ((info == null || info.ReturnType == typeof(void)) && (body == "Skip" || body == "Forward"))
						body += "Void";
					patches.Add(new KeyValuePair<MethodBase, string>(method, body));
				}
			}
			// Members of other framework types (System.Web's Control) given bodies of their own.
			patches.AddRange(bodies.Where(b => !types.Contains(b.Key.DeclaringType)));
			// Constructors and the collections' members first: a body compiled as it is patched may
			// take in (inline) what it calls, which must then be patched already.
			foreach (KeyValuePair<MethodBase, string> patch in patches.OrderBy(p => p.Key is ConstructorInfo ? 0 : Forwards(p.Key.DeclaringType) ? 1 : 2))
				harmony.Patch(patch.Key, new HarmonyMethod(typeof(DesignPatches).GetMethod(patch.Value, BindingFlags.Static | BindingFlags.NonPublic)));
		}

		#region Choosing bodies

		/// <summary>Whether the method's body is only "throw new NotImplementedException()".</summary>
		static bool Throws(MethodBase method)
		{
			MethodBody body = method.GetMethodBody();
			if (body == null)
				return false;
			byte[] il = body.GetILAsByteArray();
			int at = Array.IndexOf(il, (byte)0x73);
			if (il.Length > 12 || at < 0 || Array.IndexOf(il, (byte)0x7a) < 0)
				return false;
			try
			{
				return method.Module.ResolveMethod(BitConverter.ToInt32(il, at + 1)).DeclaringType == typeof(NotImplementedException);
			}
			catch (ArgumentException)
			{
				return false;
			}
		}

		/// <summary>The collections that keep their items in a list.</summary>
		static bool Forwards(Type type)
		{
			return type == typeof(DesignerRegionCollection) || type == typeof(TemplateGroupCollection) || type == typeof(DesignerAutoFormatCollection);
		}

		/// <summary>Getters and setters of the holder types keep their values; anything else does nothing.</summary>
		static string HolderBody(MethodBase method)
		{
			bool holder = typeof(DesignerObject).IsAssignableFrom(method.DeclaringType) || method.DeclaringType == typeof(TemplateGroup)
				|| method.DeclaringType == typeof(DesignerRegionMouseEventArgs) || method.DeclaringType == typeof(DesignerDataSourceView)
				|| method.DeclaringType == typeof(DesignerHierarchicalDataSourceView);
			if (holder && method.Name.StartsWith("get_") && ((MethodInfo)method).GetParameters().Length == 0)
				return "Get";
			if (holder && method.Name.StartsWith("set_"))
				return "Set";
			return "Skip";
		}

		static MethodBase Method(Type type, string name, params Type[] parameters)
		{
			MethodBase method = name == ".ctor"
				? (MethodBase)type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null)
				: type.GetMethod(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
			if (method == null)
				throw new MissingMethodException(type.Name, name);
			return method;
		}

		/// <summary>The members given working bodies, and the prefix that is each one's body.</summary>
		static Dictionary<MethodBase, string> Bodies()
		{
			Type cd = typeof(System.Web.UI.Design.ControlDesigner);
			Type html = typeof(HtmlControlDesigner);
			Type bdb = typeof(BaseDataBoundControlDesigner);
			Type db = typeof(DataBoundControlDesigner);
			Type hdb = typeof(HierarchicalDataBoundControlDesigner);
			Type td = typeof(TemplateDefinition);
			Type style = typeof(Style);
			Type host = typeof(IDesignerHost);
			Type callback = typeof(TransactedChangeCallback);
			Dictionary<MethodBase, string> bodies = new Dictionary<MethodBase, string>
			{
				{ Method(html, ".ctor"), "SkipVoid" },
				{ Method(html, "Initialize", typeof(IComponent)), "Initialize" },
				{ Method(cd, "Initialize", typeof(IComponent)), "Initialize" },
				{ Method(bdb, "Initialize", typeof(IComponent)), "Initialize" },
				{ Method(html, "get_DataBindings"), "BagObject" },
				{ Method(html, "get_Expressions"), "BagObject" },
				{ typeof(Control).GetInterfaceMap(typeof(IControlDesignerAccessor)).TargetMethods.First(m => m.Name.EndsWith("get_UserData")), "BagObject" },
				{ Method(cd, "GetDesignTimeHtml"), "GetDesignTimeHtml" },
				{ Method(bdb, "GetDesignTimeHtml"), "GetDataBoundDesignTimeHtml" },
				{ Method(cd, "GetDesignTimeHtml", typeof(DesignerRegionCollection)), "GetDesignTimeHtmlOfRegions" },
				{ Method(cd, "GetEmptyDesignTimeHtml"), "GetEmptyDesignTimeHtml" },
				{ Method(bdb, "GetEmptyDesignTimeHtml"), "GetEmptyDesignTimeHtml" },
				{ Method(cd, "CreatePlaceHolderDesignTimeHtml"), "GetEmptyDesignTimeHtml" },
				{ Method(cd, "CreatePlaceHolderDesignTimeHtml", typeof(string)), "CreatePlaceHolderDesignTimeHtml" },
				{ Method(cd, "GetErrorDesignTimeHtml", typeof(Exception)), "GetErrorDesignTimeHtml" },
				{ Method(bdb, "GetErrorDesignTimeHtml", typeof(Exception)), "GetErrorDesignTimeHtml" },
				{ Method(cd, "CreateErrorDesignTimeHtml", typeof(string)), "CreateErrorDesignTimeHtml" },
				{ Method(cd, "CreateErrorDesignTimeHtml", typeof(string), typeof(Exception)), "CreateErrorDesignTimeHtml" },
				{ Method(cd, "get_ActionLists"), "ActionLists" },
				{ Method(db, "get_ActionLists"), "ActionLists" },
				{ Method(hdb, "get_ActionLists"), "ActionLists" },
				{ Method(typeof(DataSourceDesigner), "get_ActionLists"), "ActionLists" },
				{ Method(typeof(HierarchicalDataSourceDesigner), "get_ActionLists"), "ActionLists" },
				{ Method(cd, "get_TemplateGroups"), "TemplateGroups" },
				{ Method(cd, "get_ViewControl"), "ViewControl" },
				{ Method(cd, "set_ViewControl", typeof(Control)), "Set" },
				{ Method(cd, "get_ViewControlCreated"), "ViewControlCreated" },
				{ Method(cd, "set_ViewControlCreated", typeof(bool)), "SetViewControlCreated" },
				{ Method(cd, "CreateViewControl"), "CreateViewControl" },
				{ Method(cd, "get_ID"), "GetID" },
				{ Method(cd, "set_ID", typeof(string)), "SetID" },
				{ Method(cd, "get_IsDirty"), "Get" },
				{ Method(cd, "set_IsDirty", typeof(bool)), "Set" },
				{ Method(cd, "get_RootDesigner"), "RootDesigner" },
				{ Method(cd, "get_Tag"), "Tag" },
				{ Method(cd, "UpdateDesignTimeHtml"), "UpdateDesignTimeHtml" },
				{ Method(cd, "InvokeTransactedChange", typeof(IComponent), callback, typeof(object), typeof(string)), "InvokeTransactedChange" },
				{ Method(cd, "InvokeTransactedChange", typeof(IComponent), callback, typeof(object), typeof(string), typeof(MemberDescriptor)), "InvokeTransactedChange" },
				{ Method(cd, "InvokeTransactedChange", typeof(IServiceProvider), typeof(IComponent), callback, typeof(object), typeof(string), typeof(MemberDescriptor)), "InvokeTransactedChangeWithProvider" },
				{ Method(cd, "GetPersistenceContent"), "GetPersistenceContent" },
				{ Method(bdb, "get_DataSource"), "ComponentProperty" },
				{ Method(bdb, "set_DataSource", typeof(string)), "SetComponentProperty" },
				{ Method(bdb, "get_DataSourceID"), "ComponentProperty" },
				{ Method(bdb, "set_DataSourceID", typeof(string)), "SetComponentProperty" },
				{ Method(db, "get_DataMember"), "ComponentProperty" },
				{ Method(db, "set_DataMember", typeof(string)), "SetComponentProperty" },
				{ Method(db, "get_DataSourceDesigner"), "DataSourceDesigner" },
				{ Method(hdb, "get_DataSourceDesigner"), "DataSourceDesigner" },
				{ Method(db, "get_DesignerView"), "DesignerView" },
				{ Method(hdb, "get_DesignerView"), "HierarchicalDesignerView" },
				{ Method(db, "get_SampleRowCount"), "SampleRowCount" },
				{ Method(db, "GetDesignTimeDataSource"), "GetDesignTimeDataSource" },
				{ Method(db, "GetSampleDataSource"), "GetSampleDataSource" },
				{ Method(db, "DataBind", typeof(BaseDataBoundControl)), "DataBind" },
				{ Method(hdb, "GetDesignTimeDataSource"), "GetHierarchicalDesignTimeDataSource" },
				{ Method(hdb, "DataBind", typeof(BaseDataBoundControl)), "DataBind" },
				{ Method(typeof(DesignerObject), ".ctor", typeof(System.Web.UI.Design.ControlDesigner), typeof(string)), "NewDesignerObject" },
				{ Method(typeof(DesignerObject), "get_Properties"), "BagObject" },
				{ Method(typeof(DesignerObject), "GetService", typeof(Type)), "DesignerObjectService" },
				{ Method(typeof(DesignerRegion), ".ctor", typeof(System.Web.UI.Design.ControlDesigner), typeof(string)), "NewDesignerObject" },
				{ Method(typeof(DesignerRegion), ".ctor", typeof(System.Web.UI.Design.ControlDesigner), typeof(string), typeof(bool)), "NewRegion" },
				{ Method(typeof(EditableDesignerRegion), ".ctor", typeof(System.Web.UI.Design.ControlDesigner), typeof(string)), "NewDesignerObject" },
				{ Method(typeof(EditableDesignerRegion), ".ctor", typeof(System.Web.UI.Design.ControlDesigner), typeof(string), typeof(bool)), "NewEditableRegion" },
				{ Method(typeof(TemplatedEditableDesignerRegion), ".ctor", td), "NewTemplatedRegion" },
				{ Method(typeof(DesignerRegionMouseEventArgs), ".ctor", typeof(DesignerRegion), typeof(System.Drawing.Point)), "NewMouseEventArgs" },
				{ Method(td, ".ctor", cd, typeof(string), typeof(object), typeof(string)), "NewTemplateDefinition" },
				{ Method(td, ".ctor", cd, typeof(string), typeof(object), typeof(string), typeof(bool)), "NewTemplateDefinition" },
				{ Method(td, ".ctor", cd, typeof(string), typeof(object), typeof(string), style), "NewTemplateDefinition" },
				{ Method(td, ".ctor", cd, typeof(string), typeof(object), typeof(string), style, typeof(bool)), "NewTemplateDefinition" },
				{ Method(td, "get_Content"), "GetTemplateContent" },
				{ Method(td, "set_Content", typeof(string)), "SetTemplateContent" },
				{ Method(td, "get_AllowEditing"), "True" },
				{ Method(typeof(TemplateGroup), ".ctor", typeof(string)), "NewTemplateGroup" },
				{ Method(typeof(TemplateGroup), ".ctor", typeof(string), style), "NewTemplateGroup" },
				{ Method(typeof(TemplateGroup), "get_Templates"), "Templates" },
				{ Method(typeof(TemplateGroup), "get_IsEmpty"), "IsEmpty" },
				{ Method(typeof(TemplateGroup), "AddTemplateDefinition", td), "AddTemplateDefinition" },
				{ Method(typeof(DesignerDataSourceView), ".ctor", typeof(IDataSourceDesigner), typeof(string)), "NewDataSourceView" },
				{ Method(typeof(DesignerHierarchicalDataSourceView), ".ctor", typeof(IHierarchicalDataSourceDesigner), typeof(string)), "NewHierarchicalDataSourceView" },
				{ Method(typeof(ControlPersister), "PersistControl", typeof(Control)), "PersistControl" },
				{ Method(typeof(ControlPersister), "PersistControl", typeof(Control), host), "PersistControl" },
				{ Method(typeof(ControlPersister), "PersistControl", typeof(TextWriter), typeof(Control)), "PersistControlToWriter" },
				{ Method(typeof(ControlPersister), "PersistControl", typeof(TextWriter), typeof(Control), host), "PersistControlToWriter" },
				{ Method(typeof(ControlPersister), "PersistTemplate", typeof(ITemplate), host), "PersistTemplate" },
				{ Method(typeof(ControlParser), "ParseTemplate", host, typeof(string)), "ParseTemplate" },
				{ Method(typeof(ControlParser), "ParseTemplate", host, typeof(string), typeof(string)), "ParseTemplate" },
				{ Method(typeof(ControlParser), "ParseControl", host, typeof(string)), "ParseControl" },
				{ Method(typeof(ControlParser), "ParseControl", host, typeof(string), typeof(string)), "ParseControl" },
				{ Method(typeof(UrlEditor), "EditValue", typeof(ITypeDescriptorContext), typeof(IServiceProvider), typeof(object)), "EditUrl" },
				{ Method(typeof(UrlBuilder), "BuildUrl", typeof(IServiceProvider), typeof(System.Windows.Forms.Control), typeof(string), typeof(string), typeof(string), typeof(UrlBuilderOptions)), "BuildUrl" },
				{ Method(typeof(DesignTimeData), "CreateDummyDataTable"), "DummyDataTable" },
				{ Method(typeof(DesignTimeData), "GetDesignTimeDataSource", typeof(DataTable), typeof(int)), "DummyRows" },
				{ Method(hdb, "GetSampleDataSource"), "SampleHierarchy" },
				{ Method(typeof(DataSourceDesigner), "GetView", typeof(string)), "DataSourceView" },
				{ Method(typeof(DataSourceDesigner), "GetViewNames"), "DataSourceViewNames" },
				{ Method(typeof(DesignerDataSourceView), "get_Schema"), "DataSourceViewSchema" },
				{ Method(typeof(DesignerDataSourceView), "GetDesignTimeData", typeof(int), typeof(bool).MakeByRefType()), "DataSourceViewData" },
				{ Method(typeof(DesignerActionMethodItem), "Invoke"), "InvokeActionMethod" },
				{ Method(bdb, "ShowCreateDataSourceDialog", cd, typeof(Type), typeof(bool), typeof(string).MakeByRefType()), "CreateDataSource" },
			};
			foreach (Type type in types.Where(Forwards))
				foreach (ConstructorInfo ctor in type.GetConstructors())
					bodies[ctor] = "NewList";
			TemplatedBodies(bodies);
			return bodies;
		}

		#endregion

		#region State

		/// <summary>The values a patched object holds.</summary>
		public static Dictionary<string, object> Bag(object instance)
		{
			return bags.GetValue(instance, key => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
		}

		static object Held(object instance, string key)
		{
			object value;
			return Bag(instance).TryGetValue(key, out value) ? value : null;
		}

		static object Default(Type type)
		{
			return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
		}

		static IComponent Component(object designer)
		{
			return (IComponent)componentField.GetValue(designer);
		}

		static object Call(object target, string name, params object[] args)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length && !m.IsAbstract);
				if (method != null)
				{
					try
					{
						return method.Invoke(target, args);
					}
					catch (TargetInvocationException e)
					{
						throw e.InnerException;
					}
				}
			}
			throw new MissingMethodException(target.GetType().Name, name);
		}

		static IDesignerHost Host(IComponent component)
		{
			return component == null || component.Site == null ? null : (IDesignerHost)component.Site.GetService(typeof(IDesignerHost));
		}

		#endregion

		#region Generic bodies

		static bool Skip(MethodBase __originalMethod, ref object __result)
		{
			MethodInfo method = __originalMethod as MethodInfo;
			if (method != null)
				__result = Default(method.ReturnType);
			return false;
		}

		static bool SkipVoid()
		{
			return false;
		}

		static bool True(ref object __result)
		{
			__result = true;
			return false;
		}

		static bool Get(object __instance, MethodBase __originalMethod, ref object __result)
		{
			__result = Held(__instance, __originalMethod.Name.Substring(4)) ?? Default(((MethodInfo)__originalMethod).ReturnType);
			return false;
		}

		static bool Set(object __instance, MethodBase __originalMethod, object[] __args)
		{
			Bag(__instance)[__originalMethod.Name.Substring(4)] = __args[0];
			return false;
		}

		/// <summary>An object property made once and kept (DataBindings, Expressions, Properties).</summary>
		static bool BagObject(object __instance, MethodBase __originalMethod, ref object __result)
		{
			string key = __originalMethod.Name.Substring(4);
			object value = Held(__instance, key);
			if (value == null)
			{
				Type type = ((MethodInfo)__originalMethod).ReturnType;
				value = type == typeof(IDictionary) ? new Hashtable() : Activator.CreateInstance(type);
				Bag(__instance)[key] = value;
			}
			__result = value;
			return false;
		}

		static bool NewList(object __instance, object[] __args)
		{
			Bag(__instance)["List"] = new ArrayList();
			if (__args.Length > 0)
				Bag(__instance)["Owner"] = __args[0];
			return false;
		}

		static bool ForwardVoid(object __instance, MethodBase __originalMethod, object[] __args)
		{
			object result = null;
			return Forward(__instance, __originalMethod, __args, ref result);
		}

		/// <summary>A collection member does what the same member of its list does.</summary>
		static bool Forward(object __instance, MethodBase __originalMethod, object[] __args, ref object __result)
		{
			ArrayList list = (ArrayList)Held(__instance, "List");
			string name = __originalMethod.Name.Substring(__originalMethod.Name.LastIndexOf('.') + 1);
			if (name == "get_Owner")
			{
				__result = Held(__instance, "Owner");
				return false;
			}
			if (name == "get_PreviewSize")
			{
				__result = System.Drawing.Size.Empty;
				return false;
			}
			if (name == "AddRange")
			{
				list.AddRange((ICollection)__args[0]);
				return false;
			}
			MethodInfo method = typeof(ArrayList).GetMethods().First(m => m.Name == name && m.GetParameters().Length == __args.Length
				&& (name != "CopyTo" || m.GetParameters()[0].ParameterType == typeof(Array)));
			__result = method.Invoke(list, __args);
			return false;
		}

		#endregion

		#region Designers

		static bool Initialize(object __instance, object[] __args)
		{
			IComponent component = (IComponent)__args[0];
			componentField.SetValue(__instance, component);
			return false;
		}

		/// <summary>The design-time HTML is the control rendered.</summary>
		static bool GetDesignTimeHtml(object __instance, ref object __result)
		{
			Bag(__instance).Remove("ViewControl");
			__result = Render(__instance);
			return false;
		}

		static string Render(object designer)
		{
			Control control = ((System.Web.UI.Design.ControlDesigner)designer).ViewControl;
			try
			{
				StringWriter text = new StringWriter();
				using (HtmlTextWriter writer = new HtmlTextWriter(text))
					control.RenderControl(writer);
				string html = text.ToString();
				return html.Length > 0 ? html : (string)Call(designer, "GetEmptyDesignTimeHtml");
			}
			catch (Exception e)
			{
				return (string)Call(designer, "GetErrorDesignTimeHtml", e);
			}
		}

		/// <summary>A data-bound control is bound (to sample data or its data source's) before it renders.</summary>
		static bool GetDataBoundDesignTimeHtml(object __instance, ref object __result)
		{
			Bag(__instance).Remove("ViewControl");
			try
			{
				Call(__instance, "DataBind", ((System.Web.UI.Design.ControlDesigner)__instance).ViewControl);
			}
			catch (Exception e)
			{
				__result = Call(__instance, "GetErrorDesignTimeHtml", e);
				return false;
			}
			__result = Render(__instance);
			return false;
		}

		static bool GetDesignTimeHtmlOfRegions(object __instance, ref object __result)
		{
			__result = Call(__instance, "GetDesignTimeHtml");
			return false;
		}

		static bool GetEmptyDesignTimeHtml(object __instance, ref object __result)
		{
			__result = PlaceHolder(__instance, null);
			return false;
		}

		static bool CreatePlaceHolderDesignTimeHtml(object __instance, object[] __args, ref object __result)
		{
			string instruction = (string)__args[0];
			__result = PlaceHolder(__instance, instruction);
			return false;
		}

		static string PlaceHolder(object designer, string instruction)
		{
			Control control = Component(designer) as Control;
			return "<table cellpadding=4 style=\"border:1px solid\"><tr><td><b>" + control.GetType().Name + "</b> - " + control.ID
				+ (string.IsNullOrEmpty(instruction) ? "" : "<br>" + instruction) + "</td></tr></table>";
		}

		static bool GetErrorDesignTimeHtml(object __instance, object[] __args, ref object __result)
		{
			Exception e = (Exception)__args[0];
			__result = PlaceHolder(__instance, "Error Rendering Control: " + e.Message);
			return false;
		}

		static bool CreateErrorDesignTimeHtml(object __instance, object[] __args, ref object __result)
		{
			string errorMessage = (string)__args[0];
			__result = PlaceHolder(__instance, errorMessage);
			return false;
		}

		static bool ActionLists(ref object __result)
		{
			__result = new DesignerActionListCollection();
			return false;
		}

		static bool TemplateGroups(ref object __result)
		{
			__result = new TemplateGroupCollection();
			return false;
		}

		/// <summary>
		/// The control shown: a designer that uses a preview control shows a copy of the component
		/// (as its markup parses), made for each design-time HTML; any other shows the component.
		/// </summary>
		static bool ViewControl(object __instance, ref object __result)
		{
			__result = Held(__instance, "ViewControl");
			if (__result == null)
				Bag(__instance)["ViewControl"] = __result = Call(__instance, "CreateViewControl");
			return false;
		}

		static bool CreateViewControl(object __instance, ref object __result)
		{
			Control component = (Control)Component(__instance);
			__result = (bool)Call(__instance, "get_UsePreviewControl") ? ControlCopy.Of(component) : component;
			return false;
		}

		static bool ViewControlCreated(object __instance, ref object __result)
		{
			__result = Held(__instance, "ViewControl") != null;
			return false;
		}

		static bool SetViewControlCreated(object __instance, object[] __args)
		{
			if (!(bool)__args[0])
				Bag(__instance).Remove("ViewControl");
			return false;
		}

		static bool GetID(object __instance, ref object __result)
		{
			__result = ((Control)Component(__instance)).ID;
			return false;
		}

		static bool SetID(object __instance, object[] __args)
		{
			string value = (string)__args[0];
			((Control)Component(__instance)).ID = value;
			return false;
		}

		static bool RootDesigner(object __instance, ref object __result)
		{
			IDesignerHost host = Host(Component(__instance));
			__result = host == null ? null : host.GetDesigner(host.RootComponent) as WebFormsRootDesigner;
			return false;
		}

		/// <summary>Counts the updates a designer asks for (DesignSession.Updates).</summary>
		static bool UpdateDesignTimeHtml(object __instance)
		{
			object count = Held(__instance, "Updates");
			Bag(__instance)["Updates"] = count == null ? 1 : (int)count + 1;
			return false;
		}

		static bool InvokeTransactedChange(object[] __args)
		{
			IComponent component = (IComponent)__args[0];
			Transacted(component.Site, component, (TransactedChangeCallback)__args[1], __args[2], (string)__args[3], __args.Length > 4 ? (MemberDescriptor)__args[4] : null);
			return false;
		}

		static bool InvokeTransactedChangeWithProvider(object[] __args)
		{
			Transacted((IServiceProvider)__args[0], (IComponent)__args[1], (TransactedChangeCallback)__args[2], __args[3], (string)__args[4], (MemberDescriptor)__args[5]);
			return false;
		}

		/// <summary>Runs the change in a transaction that commits when the callback says so and is cancelled otherwise.</summary>
		static void Transacted(IServiceProvider provider, IComponent component, TransactedChangeCallback callback, object context, string description, MemberDescriptor member)
		{
			IDesignerHost host = (IDesignerHost)provider.GetService(typeof(IDesignerHost));
			IComponentChangeService changes = (IComponentChangeService)provider.GetService(typeof(IComponentChangeService));
			DesignerTransaction transaction = host.CreateTransaction(description);
			try
			{
				if (changes != null)
					changes.OnComponentChanging(component, member);
				if (callback(context))
				{
					if (changes != null)
						changes.OnComponentChanged(component, member, null, null);
					transaction.Commit();
				}
				else
					transaction.Cancel();
			}
			finally
			{
				if (!transaction.Committed && !transaction.Canceled)
					transaction.Cancel();
			}
		}

		static bool GetPersistenceContent(object __instance, ref object __result)
		{
			__result = ControlPersisterFor.InnerProperties(Component(__instance));
			return false;
		}

		#endregion

		#region Data-bound designers

		static bool ComponentProperty(object __instance, MethodBase __originalMethod, ref object __result)
		{
			PropertyInfo property = Component(__instance).GetType().GetProperty(__originalMethod.Name.Substring(4));
			object value = property == null ? null : property.GetValue(Component(__instance), null);
			__result = value as string ?? (value == null ? "" : value.GetType().Name);
			return false;
		}

		static bool SetComponentProperty(object __instance, MethodBase __originalMethod, object[] __args)
		{
			string value = (string)__args[0];
			PropertyInfo property = Component(__instance).GetType().GetProperty(__originalMethod.Name.Substring(4));
			if (property != null && property.PropertyType == typeof(string))
				property.SetValue(Component(__instance), value, null);
			return false;
		}

		/// <summary>The designer of the data source control the DataSourceID names, on the same page.</summary>
		static bool DataSourceDesigner(object __instance, MethodBase __originalMethod, ref object __result)
		{
			IComponent component = Component(__instance);
			IDesignerHost host = Host(component);
			string id = ((BaseDataBoundControl)component).DataSourceID;
			__result = null;
			if (host == null || string.IsNullOrEmpty(id))
				return false;
			foreach (IComponent other in host.Container.Components)
			{
				Control control = other as Control;
				if (control != null && control.ID == id)
				{
					object designer = host.GetDesigner(other);
					if (((MethodInfo)__originalMethod).ReturnType.IsInstanceOfType(designer))
						__result = designer;
				}
			}
			return false;
		}

		/// <summary>The data source controls the create-data-source dialog offers, in its order.</summary>
		static readonly Type[] dataSourceKinds = { typeof(SqlDataSource), typeof(ObjectDataSource), typeof(XmlDataSource), typeof(SiteMapDataSource) };

		/// <summary>
		/// The create-data-source dialog, completed as a user does: a data source control of the kind
		/// asked (the first the dialog offers) is put on the page under a new name, which is returned.
		/// </summary>
		static bool CreateDataSource(object[] __args, ref object __result)
		{
			IComponent component = Component(__args[0]);
			Type kind = (Type)__args[1];
			if (kind.IsInterface || kind.IsAbstract)
				kind = dataSourceKinds.First(kind.IsAssignableFrom);
			IDesignerHost host = Host(component);
			int number = 1;
			while (host.Container.Components[kind.Name + number] != null)
				number++;
			Control created = (Control)host.CreateComponent(kind, kind.Name + number);
			RecordingUIService ui = component.Site.GetService(typeof(System.Windows.Forms.Design.IUIService)) as RecordingUIService;
			if (ui != null)
				ui.Shown.Add("Create Data Source: " + created.ID);
			__args[3] = created.ID;
			__result = System.Windows.Forms.DialogResult.OK;
			return false;
		}

		static bool DesignerView(object __instance, ref object __result)
		{
			IDataSourceDesigner designer = ((DataBoundControlDesigner)__instance).DataSourceDesigner;
			__result = designer == null ? null : designer.GetView(((DataBoundControlDesigner)__instance).DataMember);
			return false;
		}

		static bool HierarchicalDesignerView(object __instance, ref object __result)
		{
			IHierarchicalDataSourceDesigner designer = ((HierarchicalDataBoundControlDesigner)__instance).DataSourceDesigner;
			__result = designer == null ? null : designer.GetView("");
			return false;
		}

		static bool SampleRowCount(ref object __result)
		{
			__result = 5;
			return false;
		}

		/// <summary>The data source's design-time data, else the sample data.</summary>
		static bool GetDesignTimeDataSource(object __instance, ref object __result)
		{
			DesignerDataSourceView view = ((DataBoundControlDesigner)__instance).DesignerView;
			bool isSample;
			__result = view == null ? null : view.GetDesignTimeData((int)Call(__instance, "get_SampleRowCount"), out isSample);
			if (__result == null)
				__result = Call(__instance, "GetSampleDataSource");
			return false;
		}

		/// <summary>Sample rows: three string columns, Column0 to Column2, of "abc".</summary>
		static bool GetSampleDataSource(object __instance, ref object __result)
		{
			DataTable table = new DataTable();
			for (int i = 0; i < 3; i++)
				table.Columns.Add("Column" + i, typeof(string));
			int rows = (int)Call(__instance, "get_SampleRowCount");
			for (int i = 0; i < rows; i++)
				table.Rows.Add("abc", "abc", "abc");
			__result = table.DefaultView;
			return false;
		}

		static bool GetHierarchicalDesignTimeDataSource(object __instance, ref object __result)
		{
			DesignerHierarchicalDataSourceView view = ((HierarchicalDataBoundControlDesigner)__instance).DesignerView;
			bool isSample;
			__result = view == null ? null : view.GetDesignTimeData(out isSample);
			if (__result == null)
				__result = Call(__instance, "GetSampleDataSource");
			return false;
		}

		/// <summary>Binds the control to the design-time data, keeping its DataSourceID aside meanwhile.</summary>
		static bool DataBind(object __instance, object[] __args)
		{
			BaseDataBoundControl dataBoundControl = (BaseDataBoundControl)__args[0];
			object data = Call(__instance, "GetDesignTimeDataSource");
			string id = dataBoundControl.DataSourceID;
			object source = dataBoundControl.DataSource;
			try
			{
				dataBoundControl.DataSourceID = "";
				dataBoundControl.DataSource = data;
				dataBoundControl.DataBind();
			}
			finally
			{
				dataBoundControl.DataSource = source;
				dataBoundControl.DataSourceID = id;
			}
			return false;
		}

		/// <summary>Sample columns, as the designer's sample data has them: Column0 to Column2, of text.</summary>
		static bool DummyDataTable(ref object __result)
		{
			DataTable table = new DataTable();
			for (int i = 0; i < 3; i++)
				table.Columns.Add("Column" + i, typeof(string));
			__result = table;
			return false;
		}

		/// <summary>The table with the rows asked for, each of "abc".</summary>
		static bool DummyRows(object[] __args, ref object __result)
		{
			DataTable table = (DataTable)__args[0];
			for (int i = table.Rows.Count; i < (int)__args[1]; i++)
				table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => (object)"abc").ToArray());
			__result = table.DefaultView;
			return false;
		}

		/// <summary>Sample hierarchy: a root with two parents, each with two leaves.</summary>
		static bool SampleHierarchy(ref object __result)
		{
			__result = SampleNode.Level("Root", 0);
			return false;
		}

		/// <summary>A data source control's view: its designer's, named.</summary>
		static bool DataSourceView(object __instance, object[] __args, ref object __result)
		{
			__result = new HostDataSourceView((IDataSourceDesigner)__instance, (string)__args[0] ?? "");
			return false;
		}

		/// <summary>A data source designer's view (the framework's is abstract).</summary>
		class HostDataSourceView : DesignerDataSourceView
		{
			public HostDataSourceView(IDataSourceDesigner owner, string viewName)
				: base(owner, viewName)
			{
			}
		}

		static bool DataSourceViewNames(object __instance, ref object __result)
		{
			IDataSource source = Component(__instance) as IDataSource;
			__result = source == null ? new string[0] : source.GetViewNames().Cast<object>().Select(Convert.ToString).ToArray();
			return false;
		}

		/// <summary>The records the data source control's view selects.</summary>
		static IEnumerable SelectView(DesignerDataSourceView view)
		{
			IDataSource source = Component(view.DataSourceDesigner) as IDataSource;
			if (source == null)
				return null;
			IEnumerable data = null;
			source.GetView(view.Name).Select(DataSourceSelectArguments.Empty, selected => data = selected);
			return data;
		}

		/// <summary>The schema of the view's records: the typed list's fields, else the first record's.</summary>
		static bool DataSourceViewSchema(DesignerDataSourceView __instance, ref object __result)
		{
			IEnumerable data = SelectView(__instance);
			PropertyDescriptorCollection properties = data is ITypedList ? ((ITypedList)data).GetItemProperties(null) : null;
			object first = data == null ? null : data.Cast<object>().FirstOrDefault();
			if (properties == null && first != null)
				properties = TypeDescriptor.GetProperties(first);
			__result = properties == null ? null : new ViewSchema(__instance.Name, properties);
			return false;
		}

		static bool DataSourceViewData(DesignerDataSourceView __instance, object[] __args, ref object __result)
		{
			__args[1] = false;
			__result = SelectView(__instance);
			return false;
		}

		#endregion

		#region Regions, templates and their groups

		static bool NewDesignerObject(object __instance, object[] __args)
		{
			Bag(__instance)["Designer"] = __args[0];
			Bag(__instance)["Name"] = __args[1];
			return false;
		}

		static bool NewRegion(object __instance, object[] __args)
		{
			NewDesignerObject(__instance, __args);
			Bag(__instance)["Selectable"] = __args[2];
			return false;
		}

		static bool NewEditableRegion(object __instance, object[] __args)
		{
			NewDesignerObject(__instance, __args);
			Bag(__instance)["ServerControlsOnly"] = __args[2];
			return false;
		}

		static bool NewTemplatedRegion(object __instance, object[] __args)
		{
			TemplateDefinition templateDefinition = (TemplateDefinition)__args[0];
			NewDesignerObject(__instance, new object[] { templateDefinition.Designer, templateDefinition.Name });
			Bag(__instance)["TemplateDefinition"] = templateDefinition;
			return false;
		}

		static bool NewMouseEventArgs(object __instance, object[] __args)
		{
			Bag(__instance)["Region"] = __args[0];
			Bag(__instance)["Location"] = __args[1];
			return false;
		}

		static bool DesignerObjectService(object __instance, object[] __args, ref object __result)
		{
			Type serviceType = (Type)__args[0];
			IComponent component = Component(Held(__instance, "Designer"));
			__result = component == null || component.Site == null ? null : component.Site.GetService(serviceType);
			return false;
		}

		static bool NewTemplateDefinition(object __instance, object[] __args)
		{
			NewDesignerObject(__instance, __args);
			Bag(__instance)["TemplatedObject"] = __args[2];
			Bag(__instance)["TemplatePropertyName"] = __args[3];
			foreach (object arg in __args.Skip(4))
				Bag(__instance)[arg is Style ? "Style" : "ServerControlsOnly"] = arg;
			return false;
		}

		/// <summary>The template's markup: the template property of the templated object, persisted.</summary>
		static bool GetTemplateContent(TemplateDefinition __instance, ref object __result)
		{
			object content = Held(__instance, "Content");
			if (content == null && __instance.TemplatedObject != null)
			{
				PropertyInfo property = __instance.TemplatedObject.GetType().GetProperty(__instance.TemplatePropertyName);
				ITemplate template = property == null ? null : property.GetValue(__instance.TemplatedObject, null) as ITemplate;
				content = template == null ? null : ControlPersisterFor.Template(template);
			}
			__result = content;
			return false;
		}

		/// <summary>New markup is parsed into a template and set on the templated object.</summary>
		static bool SetTemplateContent(TemplateDefinition __instance, object[] __args)
		{
			string value = (string)__args[0];
			PropertyInfo property = __instance.TemplatedObject == null ? null : __instance.TemplatedObject.GetType().GetProperty(__instance.TemplatePropertyName);
			if (property != null && property.CanWrite && typeof(ITemplate).IsAssignableFrom(property.PropertyType))
				property.SetValue(__instance.TemplatedObject, new MarkupTemplate(value), null);
			else
				Bag(__instance)["Content"] = value;
			return false;
		}

		static bool NewTemplateGroup(object __instance, object[] __args)
		{
			Bag(__instance)["GroupName"] = __args[0];
			Bag(__instance)["GroupStyle"] = __args.Length > 1 ? __args[1] : null;
			Bag(__instance)["List"] = new List<TemplateDefinition>();
			return false;
		}

		static bool Templates(object __instance, ref object __result)
		{
			__result = ((List<TemplateDefinition>)Held(__instance, "List")).ToArray();
			return false;
		}

		static bool IsEmpty(object __instance, ref object __result)
		{
			__result = ((List<TemplateDefinition>)Held(__instance, "List")).Count == 0;
			return false;
		}

		static bool AddTemplateDefinition(object __instance, object[] __args)
		{
			((List<TemplateDefinition>)Held(__instance, "List")).Add((TemplateDefinition)__args[0]);
			return false;
		}

		static bool NewDataSourceView(object __instance, object[] __args)
		{
			Bag(__instance)["DataSourceDesigner"] = __args[0];
			Bag(__instance)["Name"] = __args[1];
			return false;
		}

		static bool NewHierarchicalDataSourceView(object __instance, object[] __args)
		{
			Bag(__instance)["DataSourceDesigner"] = __args[0];
			Bag(__instance)["Path"] = __args[1];
			return false;
		}

		#endregion

		#region Persisting and parsing

		static bool PersistControl(object[] __args, ref object __result)
		{
			__result = ControlPersisterFor.Control((Control)__args[0]);
			return false;
		}

		static bool PersistControlToWriter(object[] __args)
		{
			((TextWriter)__args[0]).Write(ControlPersisterFor.Control((Control)__args[1]));
			return false;
		}

		static bool PersistTemplate(object[] __args, ref object __result)
		{
			__result = ControlPersisterFor.Template((ITemplate)__args[0]);
			return false;
		}

		static bool ParseTemplate(object[] __args, ref object __result)
		{
			__result = new MarkupTemplate((string)__args[1]);
			return false;
		}

		static bool ParseControl(object[] __args, ref object __result)
		{
			__result = new LiteralControl((string)__args[1]);
			return false;
		}

		/// <summary>A smart tag's method item calls the method of its name on its action list.</summary>
		static bool InvokeActionMethod(DesignerActionMethodItem __instance)
		{
			object list = typeof(DesignerActionMethodItem).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.FieldType == typeof(DesignerActionList)).GetValue(__instance);
			list.GetType().GetMethod(__instance.MemberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(list, null);
			return false;
		}

		/// <summary>The URL picker answers with the URL the editor service was told to choose.</summary>
		static bool EditUrl(object[] __args, ref object __result)
		{
			IServiceProvider provider = (IServiceProvider)__args[1];
			object value = __args[2];
			RecordingEditorService service = provider == null ? null : provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as RecordingEditorService;
			__result = service != null && service.Url != null ? service.Url : value;
			if (service != null)
				service.Shown.Add("UrlBuilder");
			return false;
		}

		/// <summary>The URL picker chooses the URL the editor service was told to choose (else keeps the URL given).</summary>
		static bool BuildUrl(object[] __args, ref object __result)
		{
			IServiceProvider provider = (IServiceProvider)__args[0];
			RecordingEditorService service = provider == null ? null : provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as RecordingEditorService;
			__result = service != null && service.Url != null ? service.Url : __args[2];
			if (service != null)
				service.Shown.Add("UrlBuilder: " + __args[3]);
			return false;
		}

		#endregion
	}
}
