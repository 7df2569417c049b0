using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebSchedule;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// The date chooser validates its licence in its constructor, so the chooser here is made
	/// without it, given what the constructor sets after the check.
	/// </summary>
	public class ScheduleDesignerTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		static void Set(object target, string field, object value)
		{
			target.GetType().GetField(field, Any).SetValue(target, value);
		}

		static WebDateChooser Chooser(DesignSession session)
		{
			var chooser = (WebDateChooser)FormatterServices.GetUninitializedObject(typeof(WebDateChooser));
			typeof(System.Web.UI.WebControls.WebControl).GetConstructor(Any, null, Type.EmptyTypes, null).Invoke(chooser, null);
			var dropDown = new Infragistics.WebUI.WebDropDown.WebDropDown();
			var calendar = new WebCalendar();
			Set(chooser, "dropdown", dropDown);
			Set(chooser, "calendar", calendar);
			Set(calendar, "owner", chooser);
			typeof(WebDateChooser).GetMethod("InitID", Any).Invoke(chooser, new object[] { false });
			Set(dropDown.GetType().GetField("rp", Any).GetValue(dropDown), "owner", chooser);
			Set(chooser, "agent", new WebAgent(chooser, "WebDateChooser"));
			session.Host.Container.Add(chooser, "Chooser");
			return chooser;
		}

		static object[] Verbs(IDesigner designer)
		{
			return designer.Verbs.Cast<DesignerVerb>().Select(v => v.Text + (v.Visible ? "" : " (hidden)")).ToArray();
		}

		[Fact]
		public void TheDateChoosersVerbsShowAndHideItsDropDownAndItsSmartTagSetsItsFormat()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var chooser = Chooser(session);
				var designer = (ControlDesigner)session.Designer(chooser);
				Assert.Equal(new[] { "Show Dropdown", "Hide Dropdown (hidden)" }, Verbs(designer));
				designer.Verbs[0].Invoke();
				Assert.True(chooser.ShowDropDown);
				Assert.True(designer.IsDirty);
				Assert.Equal(new[] { "Show Dropdown (hidden)", "Hide Dropdown" }, Verbs(designer));
				Assert.False(designer.AllowResize);

				var list = designer.ActionLists[0];
				Assert.Equal(new[] { "Quick Design", "Load Preset", "Properties", "Value", "Format", "Editable" },
					list.GetSortedActionItems().Cast<DesignerActionItem>().Select(i => i.DisplayName));
				TypeDescriptor.GetProperties(list)["Format"].SetValue(list, DateFormat.Long);
				Assert.Equal(DateFormat.Long, chooser.Format);
				// The surface shows a copy of the chooser, made as its markup parses: through its licence check.
				Assert.Contains("No installed licence key was found for WebDateChooser.", designer.GetDesignTimeHtml());
			}
		}

		[Fact]
		public void TheDateEditorGivesThePickedDayOrDBNullWithoutOne()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var list = ((ControlDesigner)session.Designer(Chooser(session))).ActionLists[0];
				var context = session.Context(list, "Value");
				Assert.IsType<DateValueEditor>(context.PropertyDescriptor.GetEditor(typeof(UITypeEditor)));
				session.Editor.OnDropDown = control =>
				{
					var calendar = (MonthCalendar)control;
					calendar.SetDate(new DateTime(2024, 3, 8));
					typeof(MonthCalendar).GetMethod("OnDateSelected", Any).Invoke(calendar, new object[] { new DateRangeEventArgs(calendar.SelectionStart, calendar.SelectionEnd) });
				};
				Assert.Equal(new DateTime(2024, 3, 8), new DateValueEditor().EditValue(context, context, null));
				Assert.Equal(1, session.Editor.Closed);
				session.Editor.OnDropDown = null;
				Assert.Equal(DBNull.Value, new DateValueEditor().EditValue(context, context, new DateTime(2024, 1, 1)));
			}
		}

		[Fact]
		public void TheDateEditorForgetsTheDayPickedInAnEarlierEdit()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var context = session.Context(((ControlDesigner)session.Designer(Chooser(session))).ActionLists[0], "Value");
				var editor = new DateValueEditor();
				session.Editor.OnDropDown = control =>
				{
					var calendar = (MonthCalendar)control;
					typeof(MonthCalendar).GetMethod("OnDateSelected", Any).Invoke(calendar, new object[] { new DateRangeEventArgs(calendar.SelectionStart, calendar.SelectionEnd) });
				};
				Assert.Equal(new DateTime(2024, 3, 8), editor.EditValue(context, context, new DateTime(2024, 3, 8)));
				session.Editor.OnDropDown = null;
				Assert.Equal(DBNull.Value, editor.EditValue(context, context, new DateTime(2024, 1, 1)));
			}
		}

		[Fact]
		public void TheCalendarsFooterIsItsEditableRegionAndEditedMarkupBecomesItsFooterTemplate()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var calendar = session.Add<WebCalendar>("Calendar");
				var designer = (ControlDesigner)session.Designer(calendar);
				var regions = new DesignerRegionCollection();
				designer.GetDesignTimeHtml(regions);
				var footer = (EditableDesignerRegion)Assert.Single(regions.Cast<DesignerRegion>());

				string text = designer.GetEditableDesignerRegionContent(footer);
				Assert.StartsWith("Today: ", text);
				designer.SetEditableDesignerRegionContent(footer, " <b>Holidays</b> " + text);
				Assert.Equal("<b>Holidays</b>", ((MarkupTemplate)calendar.Layout.FooterTemplate).Markup);
				designer.SetEditableDesignerRegionContent(footer, "&nbsp;");
				Assert.Null(calendar.Layout.FooterTemplate);

				TypeDescriptor.GetProperties(designer.ActionLists[0])["ShowTitle"].SetValue(designer.ActionLists[0], false);
				Assert.False(calendar.Layout.ShowTitle);
			}
		}
	}
}
