using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// UITypeEditor that provides a WinForms MonthCalendar control for date selection in the design-time environment
	/// </summary>
	public class DateValueEditor : UITypeEditor
	{
		IWindowsFormsEditorService edSvc;
		DateTime selectedDate = DateTime.MinValue;

		/// <summary>
		/// Constructor
		/// </summary>
		public DateValueEditor()
		{
				
		}

		/// <summary>
		/// Specifies the UITypeEditorEditStyle
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Without a container, its components or a property descriptor, no drop-down is
			// offered.
			if (context == null || context.Container == null
				|| context.Container.Components == null 
				|| context.PropertyDescriptor == null)
				return UITypeEditorEditStyle.None;

			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// Called when the property is edited
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context == null || context.Container == null
				|| context.Instance == null
				|| context.Container.Components == null 
				|| context.PropertyDescriptor == null) 
				return value;

			MonthCalendar calendar = new MonthCalendar();
			calendar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			
			// Only a DateTime value preselects a day; anything else leaves today's date showing.
			if (value != null && value is System.DateTime)
				calendar.SetDate((System.DateTime)value);

			// The editor service is kept in a field because the DateSelected handler needs it to
			// close the drop-down.
			edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;;
			
			if (edSvc == null) return value;
			
			calendar.DateSelected += new DateRangeEventHandler(DateSelected);
			calendar.MaxSelectionCount = 1;
			selectedDate = DateTime.MinValue;
			edSvc.DropDownControl(calendar);
			
			// MinValue means the drop-down closed with no day picked, and DBNull is returned
			// instead of the old value. The field is reset before each drop-down opens.
			if (selectedDate != DateTime.MinValue) return selectedDate;

			return DBNull.Value;
		}

		private void DateSelected(object sender, DateRangeEventArgs e)
		{
			// Only one day can be selected, so SelectionStart is the picked date.
			selectedDate = ((MonthCalendar) sender).SelectionStart;
			
			edSvc.CloseDropDown();
		}
	}
}
