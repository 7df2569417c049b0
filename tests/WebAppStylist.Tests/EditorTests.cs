using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Xunit;

namespace WebAppStylist.Tests
{
	public class EditorTests
	{
		static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		static void Raise(Control control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		static void Pick(UltraComboEditor combo, string dataValue)
		{
			for (int i = 0; i < combo.Items.Count; i++)
				if ((string)combo.Items[i].DataValue == dataValue)
					combo.SelectedIndex = i;
		}

		/// <summary>
		/// The program's editors as the main window hosts them: the style set list and the role
		/// explorer beside the property editor, on a new library of the test components.
		/// </summary>
		static Form Host(AppStylistSupport support)
		{
			Form form = new Form();
			form.ClientSize = new Size(900, 640);
			support.OwningWindow = form;
			support.SetComponentRoles(Components.Make());
			Assert.True(support.NewStyleLibrary(null));
			support.RoleExplorer.Dock = DockStyle.Left;
			support.RoleExplorer.Width = 220;
			support.StyleSetListDropDown.Dock = DockStyle.Top;
			support.PropertyEditor.Dock = DockStyle.Fill;
			form.Controls.Add(support.PropertyEditor);
			form.Controls.Add(support.RoleExplorer);
			form.Controls.Add(support.StyleSetListDropDown);
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void CssStyleEditorSegmentsEditTheSelectedRolesClass()
		{
			using (TempStorage storage = new TempStorage())
			using (AppStylistSupport support = new AppStylistSupport())
			using (Form form = Host(support))
			{
				int styleChanges = 0;
				support.StyleChanged += (s, e) => styleChanges++;
				Assert.True(support.SelecUIRole("Grid", "Row"));
				Application.DoEvents();

				CssStyleEditor editor = support.PropertyEditor.CssStyleEditor;
				Assert.Equal(".igg_Row", editor.CssClass.ClassName);
				Assert.Equal("Row", support.SelectedObjectName);

				CssStyleSegmentBackground background = editor.SegmentBackground;
				Pick(Field<UltraComboEditor>(background, "cboBackgroundRepeat"), "Repeat_X");
				TabbedColorSelectorDropDown backColor = Field<TabbedColorSelectorDropDown>(background, "tcsddColor1");
				Field<Infragistics.Win.Misc.UltraButton>(backColor.Selector, "btnTransparent").PerformClick();

				CssStyleSegmentBorder border = editor.SegmentBorder;
				Field<UltraNumericEditor>(border, "borderWidth").Value = 2;
				Pick(Field<UltraComboEditor>(border, "borderStyle"), "Dashed");
				TabbedColorSelectorDropDown borderColor = Field<TabbedColorSelectorDropDown>(border, "borderColor");
				// The first colour of the custom palette is white.
				Raise(Field<Infragistics.Win.UltraImageEditor.ColorSelector>(borderColor.Selector, "colorSelector1"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0));

				CssStyleSegmentFont font = editor.SegmentFont;
				Pick(Field<UltraComboEditor>(font, "fontWeight"), "Bold");
				UltraFontNameEditor family = Field<UltraFontNameEditor>(font, "fontEditor");
				family.SelectedIndex = 0;
				string familyName = family.Text;
				TabbedColorSelector foreColor = Field<TabbedColorSelectorDropDown>(font, "foreColor").Selector;
				UltraColorPicker picker = Field<UltraColorPicker>(foreColor, "ultraColorPicker1");
				picker.Color = Color.Navy;
				Raise(picker, "OnKeyPress", new KeyPressEventArgs('\r'));

				Field<UltraNumericEditor>(editor.SegmentMargin, "top").Value = 3;
				Field<UltraNumericEditor>(editor.SegmentPadding, "left").Value = 4;
				Pick(Field<UltraComboEditor>(editor.SegmentOther, "cursor"), "Pointer");

				string css = editor.CssClass.GetCssString();
				foreach (string expected in new[] { "background-color:Transparent;", "background-repeat:repeat-x;", "border:dashed 2px #FFFFFF;",
					"font-weight:bold;", "font-family:" + familyName, "margin-top:3px;", "padding-left:4px;", "cursor:pointer;", "color:Navy;" })
					Assert.Contains(expected, css);
				Assert.True(styleChanges >= 10, styleChanges.ToString());

				// Every change is in the style set's file, and in the text view.
				string file = File.ReadAllText(support.SelectedStyleSet.ActualLocation + "/ig_grid.css");
				Assert.Contains(".igg_Row\r\n{\r\n\tbackground-color:Transparent;", file);
				Assert.Contains("border:dashed 2px #FFFFFF;", file);
				Assert.Contains("cursor:pointer;", editor.CssTextEditor.GetCss());

				Directory.CreateDirectory("TestResults");
				Screenshot.Save(form, Path.Combine("TestResults", "WebAppStylist-editors.png"));

				// The text view's Update puts typed CSS into the class and the segments.
				Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(editor, "editorTab");
				tabs.SelectedTab = tabs.Tabs["editor"];
				Application.DoEvents();
				editor.CssTextEditor.TextBox.Text = "color:#008000; text-align:center;";
				Field<Infragistics.Win.Misc.UltraButton>(editor, "updateCssTextEditorButton").PerformClick();
				Assert.Equal("\tcolor:#008000;\r\n\ttext-align:center;\r\n".Replace("\t", ""), editor.CssClass.GetCssString().Replace("\t", "").Replace("Green", "#008000"));
				Assert.Equal(Color.Green.ToArgb(), Field<TabbedColorSelectorDropDown>(font, "foreColor").Color.ToArgb());
				Assert.Equal("Center", Field<UltraComboEditor>(editor.SegmentOther, "textAlign").Text);

				// Values whose names hold an underscore show in their lists, and a side loaded with
				// a margin or padding can be set to zero.
				editor.CssTextEditor.TextBox.Text = "margin-top:3px; padding-left:4px; cursor:e-resize; background-repeat:no-repeat; font-size:x-large;";
				Field<Infragistics.Win.Misc.UltraButton>(editor, "updateCssTextEditorButton").PerformClick();
				Assert.Equal("E-Resize", Field<UltraComboEditor>(editor.SegmentOther, "cursor").Text);
				Assert.Equal("No-Repeat", Field<UltraComboEditor>(background, "cboBackgroundRepeat").Text);
				Assert.Equal("X-Large", Field<UltraComboEditor>(font, "fontSize").Text);
				Field<UltraNumericEditor>(editor.SegmentMargin, "top").Value = 0;
				Field<UltraNumericEditor>(editor.SegmentPadding, "left").Value = 0;
				Assert.Contains("margin-top:0px;", editor.CssClass.GetCssString());
				Assert.Contains("padding-left:0px;", editor.CssClass.GetCssString());

				// With no class shown, going back to the design tab and clearing the selection
				// leave the editors as they are.
				editor.CssClass = null;
				tabs.SelectedTab = tabs.Tabs["design"];
				support.PropertyEditor.SetSelectedObject(null, null, null);
				Assert.Null(editor.CssClass);
			}
		}

		[Fact]
		public void RoleExplorerAndPropertyEditorShowTheStyleSetsRoles()
		{
			using (TempStorage storage = new TempStorage())
			using (AppStylistSupport support = new AppStylistSupport())
			using (Form form = Host(support))
			{
				TreeView tree = support.RoleExplorer.RoleTree.TreeView;
				Assert.Equal(new[] { "DataGridView", "TabControl" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text });
				Assert.Equal(new[] { "Control", "HeaderRow", "Row" }, new[] { tree.Nodes[0].Nodes[0].Text, tree.Nodes[0].Nodes[1].Text, tree.Nodes[0].Nodes[2].Text });

				int roleChanges = 0;
				support.SelectedRoleChanged += (s, e) => roleChanges++;
				tree.SelectedNode = tree.Nodes[1].Nodes[1];
				Assert.Equal(1, roleChanges);
				Assert.Equal("Tab", support.SelectedObjectName);
				// The tab's role is written with its selector.
				Assert.Equal(".igtab_Tab a", support.PropertyEditor.CssStyleEditor.CssClass.ClassName);

				tree.SelectedNode = tree.Nodes[0];
				ComponentRoleEditor component = support.PropertyEditor.ComponentRoleEditor;
				Assert.Equal("DataGridView", Field<Label>(component, "lblName").Text);
				Assert.True(Field<CheckBox>(component, "chkIncluded").Checked);

				// A second style set: the list selects it and the editors show its classes.
				support.AddStyleSet("Blue");
				Assert.Equal(2, support.StyleSetListDropDown.ComboBox.Items.Count);
				support.StyleSetListDropDown.ComboBox.SelectedIndex = 0;
				Assert.Equal("Default", support.SelectedStyleSetName);
				support.StyleSetListDropDown.ComboBox.SelectedIndex = 1;
				Assert.Equal("Blue", support.SelectedStyleSetName);
				Assert.True(support.SelecUIRole("WebTab", "Tab"));
				Assert.Equal(".igtab_BlueTab a", support.PropertyEditor.CssStyleEditor.CssClass.ClassName);
				Assert.False(support.SelecUIRole("WebTab", "Nothing"));
			}
		}

		[Fact]
		public void TabbedColorSelectorCommitsTheColourPicked()
		{
			using (Form form = new Form())
			using (TabbedColorSelector selector = new TabbedColorSelector())
			{
				form.Controls.Add(selector);
				form.Show();
				Application.DoEvents();
				Color committed = Color.Empty, inArgs = Color.Empty;
				selector.ColorSelectionCommitted += (s, e) => { committed = selector.Color; inArgs = e.Color; };

				Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(selector, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs["Web"];
				Application.DoEvents();
				UltraListView web = Field<UltraListView>(selector, "lvwWeb");
				UltraListViewItem coral = null;
				foreach (UltraListViewItem item in web.Items)
					if (item.Key == "Coral")
						coral = item;
				web.SelectedItems.Add(coral);
				Raise(web, "OnKeyPress", new KeyPressEventArgs('\r'));
				Assert.Equal(Color.Coral, committed);
				Assert.Equal(Color.Coral, inArgs);

				// Showing a colour selects it on the tabs that hold it.
				selector.SelectColorsOnTabs(Color.Red);
				Assert.Equal("Red", web.SelectedItems[0].Key);

				Field<Infragistics.Win.Misc.UltraButton>(selector, "btnDefault").PerformClick();
				Assert.True(committed.IsEmpty);
			}
		}

		[Fact]
		public void ColorStopsGiveTheGradientsColorBlend()
		{
			ColorStopCollection stops = new ColorStopCollection();
			stops.Add(new ColorStop { Stop = 0.2f, Color = Color.FromArgb(0, 0, 0) });
			stops.Add(new ColorStop { Stop = 0.9f, Color = Color.FromArgb(200, 100, 0) });
			stops.Fix();
			int middle = stops.Add(0.25f);

			ColorBlend blend = stops.GetColorBlend();
			Assert.Equal(new[] { 0f, 0.25f, 1f }, blend.Positions);
			Assert.Equal(1, middle);
			Assert.Equal(Color.FromArgb(50, 25, 0).ToArgb(), blend.Colors[1].ToArgb());
			Assert.Equal(Color.FromArgb(200, 100, 0).ToArgb(), blend.Colors[2].ToArgb());
		}
	}
}
