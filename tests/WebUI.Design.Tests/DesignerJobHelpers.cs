using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// Works designer dialogs as a user would: finds their controls by name, picks list items,
	/// clicks buttons and tree nodes; and runs smart tag items.
	/// </summary>
	static class Dialog
	{
		public static T Find<T>(Control root, string name) where T : Control
		{
			T found = root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
			Assert.True(found != null, name + " not found in " + root.GetType().Name);
			return found;
		}

		public static void Click(Control root, string name)
		{
			Find<Button>(root, name).PerformClick();
		}

		public static void Pick(Control root, string list, string text)
		{
			ListControl box = Find<ListControl>(root, list);
			if (box is ListBox)
				((ListBox)box).SelectedItem = ((ListBox)box).Items.Cast<object>().First(i => i.ToString() == text);
			else
				((ComboBox)box).SelectedItem = ((ComboBox)box).Items.Cast<object>().First(i => i.ToString() == text);
		}

		/// <summary>The user control the designer dialog shows.</summary>
		public static Control Editor(Form form)
		{
			PropertyInfo property = form.GetType().GetProperty("UserControl");
			return property == null ? null : (Control)property.GetValue(form, null);
		}

		/// <summary>Clicks a node of a tree as the mouse does.</summary>
		public static void ClickNode(TreeView tree, TreeNode node)
		{
			typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
		}

		/// <summary>Runs the smart tag item shown under the name.</summary>
		public static void SmartTag(IDesigner designer, string displayName)
		{
			foreach (DesignerActionList list in ((System.Web.UI.Design.ControlDesigner)designer).ActionLists)
			{
				DesignerActionMethodItem item = list.GetSortedActionItems().OfType<DesignerActionMethodItem>().FirstOrDefault(i => i.DisplayName == displayName);
				if (item != null)
				{
					list.GetType().GetMethod(item.MemberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(list, null);
					return;
				}
			}
			throw new InvalidOperationException("No smart tag item " + displayName);
		}

		/// <summary>The names the smart tag items are shown under.</summary>
		public static string[] SmartTagItems(IDesigner designer)
		{
			return ((System.Web.UI.Design.ControlDesigner)designer).ActionLists.Cast<DesignerActionList>()
				.SelectMany(l => l.GetSortedActionItems().Cast<DesignerActionItem>()).Select(i => i.DisplayName).ToArray();
		}

		/// <summary>Sets a smart tag property in a designer transaction.</summary>
		public static void SetSmartTagProperty(DesignHost.DesignSession session, IDesigner designer, string name, object value)
		{
			using (DesignerTransaction transaction = session.Host.CreateTransaction("Smart tag " + name))
			{
				foreach (DesignerActionList list in ((System.Web.UI.Design.ControlDesigner)designer).ActionLists)
				{
					PropertyInfo property = list.GetType().GetProperty(name);
					if (property != null)
						property.SetValue(list, value, null);
				}
				transaction.Commit();
			}
		}
	}
}
