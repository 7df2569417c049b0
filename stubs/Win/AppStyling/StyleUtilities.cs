// Stands in for the WinForms control suite's styling helpers: passes a form's styling settings on to its child controls.
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling
{
	public static class StyleUtilities
	{
		/// <summary>
		/// Gives every child of control that takes part in styling the form's setting: useAppStyling
		/// and the style set name.
		/// </summary>
		public static void SynchronizeComponentRoleSettingsOnChildren(Control control, bool useAppStyling, string styleSetName, bool recursive)
		{
			foreach (Control child in control.Controls)
			{
				SetUseAppStyling(child, useAppStyling);
				if (recursive)
					SynchronizeComponentRoleSettingsOnChildren(child, useAppStyling, styleSetName, true);
			}
		}

		/// <summary>
		/// Sets a control's UseAppStyling where it has one.
		/// </summary>
		public static void SetUseAppStyling(object target, bool useAppStyling)
		{
			PropertyInfo p = target.GetType().GetProperty("UseAppStyling", typeof(bool));
			if (p != null && p.CanWrite)
				p.SetValue(target, useAppStyling, null);
		}
	}
}
