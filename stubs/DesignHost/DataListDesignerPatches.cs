// Stands in for the web forms designer's runtime of the classic templated and data-list designers (TemplatedControlDesigner, BaseDataListDesigner): plain working bodies for what Mono leaves unimplemented.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;

namespace DesignHost
{
	public static partial class DesignPatches
	{
		static readonly FieldInfo activeFrameField = typeof(TemplatedControlDesigner).GetField("_activeTemplateFrame", BindingFlags.Instance | BindingFlags.NonPublic);
		static readonly FieldInfo templateModeField = typeof(TemplatedControlDesigner).GetField("_templateMode", BindingFlags.Instance | BindingFlags.NonPublic);
		static readonly FieldInfo verbHandlerField = typeof(TemplatedControlDesigner).GetField("_templateVerbHandler", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>The members of the templated and data-list designers given working bodies.</summary>
		static void TemplatedBodies(Dictionary<MethodBase, string> bodies)
		{
			Type tcd = typeof(TemplatedControlDesigner);
			Type bdl = typeof(BaseDataListDesigner);
			bodies[Method(tcd, "Initialize", typeof(IComponent))] = "Initialize";
			bodies[Method(tcd, "UpdateDesignTimeHtml")] = "UpdateDesignTimeHtml";
			bodies[Method(tcd, "get_TemplateGroups")] = "TemplateGroupsOfVerbs";
			bodies[Method(tcd, "GetTemplateEditingVerbs")] = "TemplateEditingVerbs";
			bodies[Method(tcd, "get_TemplateEditingVerbHandler")] = "TemplateEditingVerbHandler";
			bodies[Method(tcd, "EnterTemplateMode", typeof(ITemplateEditingFrame))] = "EnterTemplateMode";
			bodies[Method(tcd, "ExitTemplateMode", typeof(bool), typeof(bool), typeof(bool))] = "ExitTemplateMode";
			bodies[Method(tcd, "SaveActiveTemplateEditingFrame")] = "SaveActiveTemplateEditingFrame";
			bodies[Method(tcd, "GetTemplateFromText", typeof(string))] = "TemplateFromText";
			bodies[Method(tcd, "GetTextFromTemplate", typeof(ITemplate))] = "TextFromTemplate";
			bodies[Method(bdl, "Initialize", typeof(IComponent))] = "InitializeDataList";
			bodies[Method(bdl, "Dispose", typeof(bool))] = "DisposeDataList";
			bodies[Method(bdl, "get_Verbs")] = "NewVerbs";
			bodies[Method(bdl, "PreFilterProperties", typeof(IDictionary))] = "SkipVoid";
			bodies[Method(bdl, "GetDesignTimeDataSource", typeof(int), typeof(bool).MakeByRefType())] = "DataListDesignTimeDataSource";
			bodies[Method(bdl, "GetDesignTimeDataSource", typeof(IEnumerable), typeof(int), typeof(bool).MakeByRefType())] = "DataListSampleDataSource";
			bodies[Method(bdl, "OnComponentChanged", typeof(object), typeof(ComponentChangedEventArgs))] = "DataListComponentChanged";
			bodies[Method(bdl, "OnDataSourceChanged")] = "UpdateDesignTimeHtml";
		}

		#region Data-list designers

		/// <summary>The designer keeps its component and hears of its changes (OnComponentChanged).</summary>
		static bool InitializeDataList(object __instance, object[] __args)
		{
			Initialize(__instance, __args);
			IComponent component = (IComponent)__args[0];
			IComponentChangeService changes = component.Site == null ? null : (IComponentChangeService)component.Site.GetService(typeof(IComponentChangeService));
			if (changes == null)
				return false;
			ComponentChangedEventHandler handler = delegate(object sender, ComponentChangedEventArgs e)
			{
				if (e.Component == component)
					Call(__instance, "OnComponentChanged", sender, e);
			};
			changes.ComponentChanged += handler;
			Bag(__instance)["ChangeHandler"] = handler;
			return false;
		}

		static bool DisposeDataList(object __instance)
		{
			IComponent component = Component(__instance);
			ComponentChangedEventHandler handler = Held(__instance, "ChangeHandler") as ComponentChangedEventHandler;
			IComponentChangeService changes = component == null || component.Site == null ? null : (IComponentChangeService)component.Site.GetService(typeof(IComponentChangeService));
			if (changes != null && handler != null)
				changes.ComponentChanged -= handler;
			return false;
		}

		static bool NewVerbs(ref object __result)
		{
			__result = new DesignerVerbCollection();
			return false;
		}

		/// <summary>The records of the data source control the DataSourceID names, else sample rows.</summary>
		static bool DataListDesignTimeDataSource(object __instance, object[] __args, ref object __result)
		{
			PropertyDescriptor property = TypeDescriptor.GetProperties(Component(__instance).GetType())["DataSourceID"];
			string id = property == null ? null : property.GetValue(Component(__instance)) as string;
			IDesignerHost host = Host(Component(__instance));
			IEnumerable selected = null;
			if (host != null && !string.IsNullOrEmpty(id))
				foreach (IComponent other in host.Container.Components)
				{
					IDataSource source = other as IDataSource;
					if (source != null && ((Control)other).ID == id)
						source.GetView("").Select(DataSourceSelectArguments.Empty, data => selected = data);
				}
			object[] args = { selected, __args[0], false };
			__result = Call(__instance, "GetDesignTimeDataSource", args);
			__args[1] = args[2];
			return false;
		}

		/// <summary>The data selected, else the designer's sample rows of the minimum count.</summary>
		static bool DataListSampleDataSource(object[] __args, ref object __result)
		{
			IEnumerable selected = (IEnumerable)__args[0];
			__args[2] = selected == null;
			__result = selected ?? DesignTimeData.GetDesignTimeDataSource(DesignTimeData.CreateDummyDataTable(), (int)__args[1]);
			return false;
		}

		/// <summary>A change of the data source or its member is a data source change; any change is shown again.</summary>
		static bool DataListComponentChanged(object __instance, object[] __args)
		{
			ComponentChangedEventArgs e = (ComponentChangedEventArgs)__args[1];
			string member = e.Member == null ? null : e.Member.Name;
			if (member == "DataSource" || member == "DataSourceID" || member == "DataMember")
				Call(__instance, "OnDataSourceChanged");
			else
				Call(__instance, "UpdateDesignTimeHtml");
			return false;
		}

		#endregion

		#region Templated designers

		/// <summary>A template group for each template-editing verb, holding the templates of the verb's frame.</summary>
		static bool TemplateGroupsOfVerbs(TemplatedControlDesigner __instance, ref object __result)
		{
			TemplateGroupCollection groups = new TemplateGroupCollection();
			foreach (TemplateEditingVerb verb in (TemplateEditingVerb[])Call(__instance, "GetCachedTemplateEditingVerbs") ?? new TemplateEditingVerb[0])
			{
				ITemplateEditingFrame frame = Frame(__instance, verb);
				TemplateGroup group = new TemplateGroup(verb.Text, frame == null ? null : frame.ControlStyle);
				for (int i = 0; frame != null && i < frame.TemplateNames.Length; i++)
					group.AddTemplateDefinition(new FrameTemplateDefinition(__instance, frame, frame.TemplateNames[i]));
				groups.Add(group);
			}
			__result = groups;
			return false;
		}

		/// <summary>The frame the designer makes for the verb, knowing its verb.</summary>
		static ITemplateEditingFrame Frame(TemplatedControlDesigner designer, TemplateEditingVerb verb)
		{
			ITemplateEditingFrame frame = (ITemplateEditingFrame)Call(designer, "CreateTemplateEditingFrame", verb);
			if (frame != null)
				frame.Verb = verb;
			return frame;
		}

		static bool TemplateEditingVerbs(object __instance, ref object __result)
		{
			__result = Call(__instance, "GetCachedTemplateEditingVerbs");
			return false;
		}

		/// <summary>A template-editing verb opens its frame (template mode).</summary>
		static bool TemplateEditingVerbHandler(TemplatedControlDesigner __instance, ref object __result)
		{
			EventHandler handler = (EventHandler)verbHandlerField.GetValue(__instance);
			if (handler == null)
			{
				handler = delegate(object sender, EventArgs e)
				{
					ITemplateEditingFrame frame = Frame(__instance, (TemplateEditingVerb)sender);
					if (frame != null)
						__instance.EnterTemplateMode(frame);
				};
				verbHandlerField.SetValue(__instance, handler);
			}
			__result = handler;
			return false;
		}

		static bool EnterTemplateMode(TemplatedControlDesigner __instance, object[] __args)
		{
			ITemplateEditingFrame newTemplateEditingFrame = (ITemplateEditingFrame)__args[0];
			if (__instance.ActiveTemplateEditingFrame != null)
				__instance.ExitTemplateMode(true, false, true);
			activeFrameField.SetValue(__instance, newTemplateEditingFrame);
			templateModeField.SetValue(__instance, true);
			newTemplateEditingFrame.Open();
			Call(__instance, "UpdateDesignTimeHtml");
			return false;
		}

		static bool ExitTemplateMode(TemplatedControlDesigner __instance, object[] __args)
		{
			bool fSave = (bool)__args[2];
			ITemplateEditingFrame frame = __instance.ActiveTemplateEditingFrame;
			if (frame == null)
				return false;
			if (fSave)
				Call(__instance, "SaveActiveTemplateEditingFrame");
			frame.Close(false);
			activeFrameField.SetValue(__instance, null);
			templateModeField.SetValue(__instance, false);
			Call(__instance, "UpdateDesignTimeHtml");
			return false;
		}

		static bool SaveActiveTemplateEditingFrame(TemplatedControlDesigner __instance)
		{
			if (__instance.ActiveTemplateEditingFrame != null)
				__instance.ActiveTemplateEditingFrame.Save();
			return false;
		}

		static bool TemplateFromText(object[] __args, ref object __result)
		{
			__result = new MarkupTemplate((string)__args[0]);
			return false;
		}

		static bool TextFromTemplate(object[] __args, ref object __result)
		{
			__result = ControlPersisterFor.Template((ITemplate)__args[0]);
			return false;
		}

		/// <summary>A template of a template-editing frame: its content is what the designer gives and takes for the template's name.</summary>
		class FrameTemplateDefinition : TemplateDefinition
		{
			readonly TemplatedControlDesigner designer;
			readonly ITemplateEditingFrame frame;

			public FrameTemplateDefinition(TemplatedControlDesigner designer, ITemplateEditingFrame frame, string name)
				: base(designer, name, designer.Component, name)
			{
				this.designer = designer;
				this.frame = frame;
			}

			public override string Content
			{
				get
				{
					bool allowEditing;
					return designer.GetTemplateContent(frame, Name, out allowEditing);
				}
				set { designer.SetTemplateContent(frame, Name, value); }
			}
		}

		#endregion
	}
}
