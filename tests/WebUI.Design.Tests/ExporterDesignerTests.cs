using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI;
using System.Web.UI.Design;
using DesignHost;
using Infragistics.Documents.Reports.Report;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebGrid.DocumentExport;
using Infragistics.WebUI.UltraWebGrid.ExcelExport;
using Xunit;

namespace WebUI.Design.Tests
{
	public class ExporterDesignerTests
	{
		// The exporters validate their licence in their constructors: they are made without them.
		static T Exporter<T>(DesignSession session, string id) where T : Control
		{
			T exporter = (T)FormatterServices.GetUninitializedObject(typeof(T));
			typeof(Control).GetConstructor(Type.EmptyTypes).Invoke(exporter, null);
			session.Host.Container.Add(exporter, id);
			return exporter;
		}

		static void SetThroughSmartTag(DesignerActionList list, string property, object value)
		{
			list.GetType().GetProperty(property).SetValue(list, value, null);
		}

		[Fact]
		public void TheDocumentExportersSmartTagSetsItsFormatModeNameAndPaper()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var exporter = Exporter<UltraWebGridDocumentExporter>(session, "DocumentExporter");
				var designer = (ControlDesigner)session.Designer(exporter);
				Assert.Contains("DocumentExporter</td>", designer.GetDesignTimeHtml());
				Assert.DoesNotContain(designer.Verbs.Cast<DesignerVerb>(), v => v.Visible);

				var list = designer.ActionLists[0];
				Assert.Equal(new[] { "Export", "Format", "Export Mode", "Download Name", "Page", "Paper Orientation", "Paper Size" },
					list.GetSortedActionItems().Cast<DesignerActionItem>().Select(i => i.DisplayName));
				SetThroughSmartTag(list, "Format", FileFormat.Xps);
				SetThroughSmartTag(list, "ExportMode", Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.InBrowser);
				SetThroughSmartTag(list, "DownloadName", "orders");
				SetThroughSmartTag(list, "TargetPaperOrientation", PageOrientation.Landscape);
				SetThroughSmartTag(list, "TargetPaperSize", new PageSize(595, 842));

				Assert.Equal(FileFormat.Xps, exporter.Format);
				Assert.Equal(Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.InBrowser, exporter.ExportMode);
				Assert.Equal("orders", exporter.DownloadName);
				Assert.Equal(PageOrientation.Landscape, exporter.TargetPaperOrientation);
				Assert.Equal(new PageSize(595, 842), exporter.TargetPaperSize);
			}
		}

		[Fact]
		public void TheExcelExportersSmartTagSetsItsModeAndNames()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var exporter = Exporter<UltraWebGridExcelExporter>(session, "ExcelExporter");
				var designer = (ControlDesigner)session.Designer(exporter);
				Assert.Contains("ExcelExporter</td>", designer.GetDesignTimeHtml());

				var list = designer.ActionLists[0];
				Assert.Equal(new[] { "Export Mode", "Download Name", "Worksheet Name" },
					list.GetSortedActionItems().Cast<DesignerActionItem>().Select(i => i.DisplayName));
				SetThroughSmartTag(list, "ExportMode", Infragistics.WebUI.UltraWebGrid.ExcelExport.ExportMode.InBrowser);
				SetThroughSmartTag(list, "DownloadName", "orders");
				SetThroughSmartTag(list, "WorksheetName", "Orders");

				Assert.Equal(Infragistics.WebUI.UltraWebGrid.ExcelExport.ExportMode.InBrowser, exporter.ExportMode);
				Assert.Equal("orders.XLS", exporter.DownloadName);
				Assert.Equal("Orders", exporter.WorksheetName);
			}
		}
	}
}
