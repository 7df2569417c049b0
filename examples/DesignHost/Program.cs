using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using DesignHost;

namespace DesignHostExample
{
	/// <summary>
	/// Plays the web forms designer for one control: puts a control of the given type with its
	/// designer on a page and prints the design-time HTML, the smart tag's action items and the verbs.
	/// Usage: DesignHost.exe &lt;control type&gt; [&lt;smart tag item&gt;=&lt;value&gt; ...] (full or short type name, from
	/// the assemblies beside this program; each item given is set in the smart tag, as a user picks it, before printing).
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("Usage: DesignHost.exe <control type> [<smart tag item>=<value> ...]");
				return 2;
			}
			string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			Assembly[] assemblies = Directory.GetFiles(folder, "*.dll").Select(TryLoad).Where(a => a != null).ToArray();
			Type type = assemblies.SelectMany(Types).FirstOrDefault(t => t.FullName == args[0] || t.Name == args[0]);
			if (type == null)
			{
				Console.Error.WriteLine("No control type " + args[0]);
				return 1;
			}
			Assembly[] designers = assemblies.Where(a => a.GetName().Name.EndsWith(".Design")).ToArray();
			using (DesignSession session = new DesignSession(designers))
			{
				IComponent component = session.Add(type);
				IDesigner designer = session.Designer(component);
				Console.WriteLine("Control: " + type.FullName);
				Console.WriteLine("Designer: " + (designer == null ? "(none)" : designer.GetType().FullName));
				System.Web.UI.Design.ControlDesigner controlDesigner = designer as System.Web.UI.Design.ControlDesigner;
				if (controlDesigner != null)
				{
					foreach (string pick in args.Skip(1))
						Pick(controlDesigner, pick.Substring(0, pick.IndexOf('=')), pick.Substring(pick.IndexOf('=') + 1));
					Console.WriteLine("Design-time HTML:");
					Console.WriteLine(controlDesigner.GetDesignTimeHtml());
					Console.WriteLine("Action items:");
					foreach (DesignerActionList list in controlDesigner.ActionLists)
					{
						foreach (DesignerActionItem item in list.GetSortedActionItems())
						{
							DesignerActionPropertyItem property = item as DesignerActionPropertyItem;
							Console.WriteLine("  " + item.GetType().Name.Replace("DesignerAction", "").Replace("Item", "") + ": " + item.DisplayName
								+ (property == null ? "" : " = " + list.GetType().GetProperty(property.MemberName).GetValue(list, null)));
						}
					}
				}
				Console.WriteLine("Verbs:");
				if (designer != null)
					foreach (DesignerVerb verb in designer.Verbs)
						Console.WriteLine("  " + verb.Text);
			}
			return 0;
		}

		/// <summary>Sets the smart tag's property item of the name (shown or member) to the value, as its editor converts it.</summary>
		static void Pick(System.Web.UI.Design.ControlDesigner designer, string item, string value)
		{
			foreach (DesignerActionList list in designer.ActionLists)
			{
				DesignerActionPropertyItem property = list.GetSortedActionItems().OfType<DesignerActionPropertyItem>().FirstOrDefault(i => i.DisplayName == item || i.MemberName == item);
				if (property != null)
				{
					PropertyDescriptor descriptor = TypeDescriptor.GetProperties(list)[property.MemberName];
					descriptor.SetValue(list, descriptor.Converter.ConvertFromInvariantString(value));
					return;
				}
			}
			Console.Error.WriteLine("No smart tag item " + item);
		}

		static Assembly TryLoad(string path)
		{
			try
			{
				return Assembly.LoadFrom(path);
			}
			catch (BadImageFormatException)
			{
				return null;
			}
		}

		static Type[] Types(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types.Where(t => t != null).ToArray();
			}
		}
	}
}
