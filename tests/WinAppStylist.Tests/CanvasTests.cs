using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.AppStyling.Runtime.Canvases;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace WinAppStylist.Tests
{
	public class CanvasTests
	{
		static T Load<T>() where T : CanvasBase, new()
		{
			TestHost.NewOptions();
			var canvas = new T();
			canvas.Show();
			TestHost.Pump();
			return canvas;
		}

		[Theory]
		[InlineData(typeof(WinGridCanvas))]
		[InlineData(typeof(ToolbarCanvas))]
		[InlineData(typeof(RibbonCanvas))]
		[InlineData(typeof(DockManagerCanvas))]
		[InlineData(typeof(NavigationCanvas))]
		[InlineData(typeof(MiscCanvas))]
		[InlineData(typeof(MessagesCanvas))]
		[InlineData(typeof(TabCanvas))]
		[InlineData(typeof(SplittersCanvas))]
		[InlineData(typeof(PanelsCanvas))]
		[InlineData(typeof(EditorsCanvas))]
		[InlineData(typeof(ScheduleCanvas))]
		public void EachCanvasLoadsItsUserControlsOnShowing(Type type)
		{
			TestHost.NewOptions();
			using (var canvas = (CanvasBase)Activator.CreateInstance(type, true))
			{
				canvas.Show();
				TestHost.Pump();
				Assert.True(canvas.LoadUserControls());
				// Navigation and tab canvases hold their controls themselves; their user control is the options one.
				Assert.True(canvas.pnlMain.Controls.OfType<UserControl>().Any() || canvas.OptionsControl is UserControl);
			}
		}

		[Fact]
		public void TheGridShowsTheSampleRowsAndTheScheduleItsSampleData()
		{
			using (var grid = Load<WinGridCanvas>())
			using (var schedule = Load<ScheduleCanvas>())
			{
				UltraGrid ultraGrid = ((GridUC)grid.pnlMain.Controls[0]).Grid;
				Assert.Equal(30, ultraGrid.Rows.Count);
				var view = (DataGridView)ultraGrid;
				Assert.Equal(30, view.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
				Assert.Equal(ultraGrid.Rows[1].Cells["Int32 1"].Value, view.Rows[1].Cells["Int32 1"].Value);
				Assert.Equal("Aslan", ultraGrid.Rows[0].Cells["String 1"].Value);
				Assert.Equal(2, ultraGrid.DisplayLayout.Bands.Count);
				Assert.True(ultraGrid.DisplayLayout.Bands[0].Columns["PromptColumn"].Hidden);

				UltraCalendarInfo info = schedule.CalendarInfo;
				Assert.Equal(15, info.Appointments.Count);
				Assert.Equal(new[] { "Alex", "Blake" }, info.Owners.Select(o => o.Key));
				Assert.NotNull(info.Appointments[0].Recurrence);
				Assert.Equal(10, info.Projects[1].GetTaskRows().Count);
				Assert.Same(info.Projects[1].TaskFromRowNumber(4), info.Projects[1].TaskFromRowNumber(3).Dependencies.Single().Predecessor);
			}
		}

		[Fact]
		public void GridOptionsChangeTheGridAndTheCanvasOptions()
		{
			using (var canvas = Load<WinGridCanvas>())
			{
				var options = (GridOptions)canvas.OptionsControl;
				UltraGrid grid = options.Grid;

				TestHost.Field<UltraCheckEditor>(options, "chkAllowFiltering").Checked = false;
				TestHost.Field<UltraOptionSet>(options, "optView").CheckedIndex = 0;
				TestHost.Field<UltraCheckEditor>(options, "chkShowPrompts").Checked = true;
				TestHost.Field<UltraCheckEditor>(options, "chkAllowSummaries").Checked = true;

				Assert.Equal(DefaultableBoolean.False, grid.DisplayLayout.Override.AllowRowFiltering);
				Assert.True(grid.DisplayLayout.Bands[0].CardView);
				Assert.False(grid.DisplayLayout.Bands[0].Columns["PromptColumn"].Hidden);
				Assert.Equal(2, grid.DisplayLayout.Bands[0].Summaries.Count);
				Assert.False(CanvasBase.CanvasOptions.Grid_AllowFiltering);
				Assert.Equal("CardView", CanvasBase.CanvasOptions.Grid_View);
				Assert.True(CanvasBase.CanvasOptions.Grid_ShowRowPrompts);

				options.ResetLayout();
				Assert.Equal("Flat", CanvasBase.CanvasOptions.Grid_View);
				Assert.False(grid.DisplayLayout.Bands[0].CardView);
			}
		}

		[Fact]
		public void GridOptionsLoadDefaultsShowNoErrorsAndLetTheGroupByBoxBackOn()
		{
			using (var canvas = Load<WinGridCanvas>())
			{
				var options = (GridOptions)canvas.OptionsControl;
				UltraGrid grid = options.Grid;
				// Errors are off unless asked for.
				Assert.False(TestHost.Field<UltraCheckEditor>(options, "chkShowErrors").Checked);
				Assert.False(((DataSet)grid.DataSource).Tables[0].Rows[1].HasErrors);

				var addRow = TestHost.Field<UltraOptionSet>(options, "optAddRow");
				addRow.CheckedIndex = 2;
				TestHost.Field<UltraCheckEditor>(options, "chkAllowAddNew").Checked = false;
				options.ResetLayout();
				Assert.Equal(0, addRow.CheckedIndex);
				Assert.Equal(AllowAddNew.Yes, CanvasBase.CanvasOptions.Grid_AddRowType);

				var view = TestHost.Field<UltraOptionSet>(options, "optView");
				var groupByBox = TestHost.Field<UltraCheckEditor>(options, "chkShowGroupByBox");
				view.CheckedIndex = 3;
				groupByBox.Checked = false;
				view.CheckedIndex = 1;
				view.CheckedIndex = 3;
				Assert.True(groupByBox.Enabled);
			}
		}

		[Fact]
		public void NavigationSplitterAndMessageOptionsChangeTheirControlsAndTheCanvasOptions()
		{
			using (var navigation = Load<NavigationCanvas>())
			using (var splitters = Load<SplittersCanvas>())
			using (var messages = Load<MessagesCanvas>())
			{
				var navOptions = navigation.OptionsControl;
				TestHost.Field<UltraOptionSet>(navOptions, "optListView").CheckedIndex = 4;
				Assert.Equal(UltraListViewStyle.Tiles, TestHost.Field<UltraListView>(navigation, "ultraListView1").View);
				Assert.Equal(View.Tile, ((ListView)TestHost.Field<UltraListView>(navigation, "ultraListView1")).View);
				Assert.Equal(UltraListViewStyle.Tiles, CanvasBase.CanvasOptions.ListViewStyle);

				TestHost.Field<UltraCheckEditor>(splitters, "chkShowCollapseButtons").Checked = true;
				TestHost.Field<UltraNumericEditor>(splitters, "numExtent").Value = 10;
				var uc = (SplittersCanvasUC)splitters.pnlMain.Controls[0];
				Assert.Equal(CollapseUIType.Normal, TestHost.Field<UltraSplitter>(uc, "splitterLeft").CollapseUIType);
				Assert.Equal(10, TestHost.Field<UltraSplitter>(uc, "splitterTop").Height);
				Assert.True(CanvasBase.CanvasOptions.Splitter_ShowCollapseButtons);
				Assert.Equal(10, CanvasBase.CanvasOptions.Splitter_Extent);

				var msgOptions = (MessagesOptionsUC)messages.OptionsControl;
				TestHost.Field<UltraCheckEditor>(msgOptions, "chkShowHeader").Checked = false;
				Assert.Equal(string.Empty, msgOptions.MessagesCanvasUC.MessageBoxInfo.Header);
				Assert.False(CanvasBase.CanvasOptions.Messages_ShowHeader);

				CanvasBase.CanvasOptions.Save();
				var reloaded = new AppStylistOptions();
				reloaded.Load();
				Assert.Equal(UltraListViewStyle.Tiles, reloaded.ListViewStyle);
				Assert.Equal(10, reloaded.Splitter_Extent);
				Assert.False(reloaded.Messages_ShowHeader);
			}
		}

		[Fact]
		public void ResetLayoutsInTheOptionsDialogRestoresTheToolbarRibbonAndDockSnapshots()
		{
			var options = TestHost.NewOptions();
			using (var shell = MainWindow.Create(options))
			{
				shell.Show();
				var toolbar = new ToolbarCanvas();
				var ribbon = new RibbonCanvas();
				var dock = new DockManagerCanvas();
				shell.ShowCanvas(toolbar);
				shell.ShowCanvas(ribbon);
				shell.ShowCanvas(dock);
				TestHost.Pump();

				UltraToolbarsManager toolbars = ((ToolbarMainUC)toolbar.pnlMain.Controls[0]).ToolbarsManager;
				UltraToolbarsManager ribbonManager = ((RibbonUC)ribbon.pnlMain.Controls[0]).ToolbarsManager;
				UltraDockManager dockManager = TestHost.Field<DockManagerUC>(dock, "dockUC").DockManager;
				int leftWidth = dockManager.DockAreas["LeftDockArea"].Size.Width;

				toolbars.Toolbars.Remove(toolbars.Toolbars["Formatting"]);
				toolbars.Toolbars["Standard"].Tools.RemoveAt(0);
				ribbonManager.Ribbon.Tabs.RemoveAt(1);
				dockManager.DockAreas["LeftDockArea"].Size = new System.Drawing.Size(leftWidth + 50, 100);
				((DockableControlPane)dockManager.DockAreas["TopDockArea"].Panes["MaskedEditPane"]).Closed = true;

				using (var dialog = new OptionsDialog())
					TestHost.Call(dialog, "btnResetLayouts_Click", null, EventArgs.Empty);

				Assert.Equal(new[] { "MenuBar", "Standard", "Formatting" }, toolbars.Toolbars.Select(t => t.Key));
				Assert.Equal("New", toolbars.Toolbars["Standard"].Tools[0].Key);
				Assert.Equal(new[] { "Home", "Insert", "View" }, ribbonManager.Ribbon.Tabs.Select(t => t.Key));
				Assert.Equal(leftWidth, dockManager.DockAreas["LeftDockArea"].Size.Width);
				Assert.False(((DockableControlPane)dockManager.DockAreas["TopDockArea"].Panes["MaskedEditPane"]).Closed);
				Assert.Equal(3, toolbars.ShownControls.Count);
			}
		}
	}
}
