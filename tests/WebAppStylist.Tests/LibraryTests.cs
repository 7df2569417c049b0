using System.IO;
using Infragistics.Web.AppStyling;
using Infragistics.Web.AppStyling.CSS;
using Xunit;

namespace WebAppStylist.Tests
{
	public class LibraryTests
	{
		[Fact]
		public void LibraryAddsSavesLoadsDeletesAndRestoresStyleSets()
		{
			using (TempStorage storage = new TempStorage())
			{
				ApplicationStyleLibrary library = Components.NewLibrary(null);
				Assert.StartsWith(storage.Path2("config"), library.BackupLocation.Replace('\\', '/'));

				library.AddStyleSet("Default", "");
				StyleSetSettings blue = library.AddStyleSet("Blue", "");
				string grid = File.ReadAllText(library.BackupLocation + "/Blue/ig_grid.css");
				Assert.Contains(".igg_BlueRow", grid);
				Assert.Contains("th.igg_BlueHeaderRow", File.ReadAllText(library.BackupLocation + "/Blue/ig_grid_opt.css"));
				Assert.Contains(".igtab_BlueTab a", File.ReadAllText(library.BackupLocation + "/Blue/ig_tab.css"));
				Assert.Contains(".igg_Row", File.ReadAllText(library.BackupLocation + "/Default/ig_grid.css"));

				// An edited grid role is written to the grid's sheet and to its opt sheet.
				blue.RoleStyles["Grid"].UpdateClass(".igg_BlueHeaderRow", "color:red");
				Assert.Contains("color:Red", File.ReadAllText(library.BackupLocation + "/Blue/ig_grid_opt.css"));

				string wsl = library.Save(storage.Path2("lib", "Mine.wsl"));
				Assert.Equal(storage.Path2("lib", "Mine.wsl"), wsl.Replace('\\', '/'));
				WslObject index = new WslObject(wsl);
				Assert.Equal("Mine", index.LibraryName);
				Assert.Equal(new[] { "Default", "Blue" }, new[] { ((WslStyleSet)index.StyleSets[0]).Name, ((WslStyleSet)index.StyleSets[1]).Name });
				Assert.Contains("color:Red", File.ReadAllText(storage.Path2("lib", "Blue", "ig_grid.css")));

				ApplicationStyleLibrary opened = Components.NewLibrary(wsl);
				opened.LoadStyleSets();
				Assert.Equal(2, opened.StyleSets.Count);
				CssClass header = opened.StyleSets["blue"].RoleStyles["Grid"].GetCssClassFromClassName(".igg_BlueHeaderRow");
				Assert.Contains("color:Red", header.GetCssString());

				// Deleting a set removes its folder; restoring puts the library back as saved.
				opened.DeleteStyleSet(opened.StyleSets["Default"]);
				Assert.False(Directory.Exists(storage.Path2("lib", "Default")));
				opened.AddStyleSet("Green", "");
				Assert.True(Directory.Exists(storage.Path2("lib", "Green")));
				opened.Restore();
				Assert.True(File.Exists(storage.Path2("lib", "Default", "ig_grid.css")));
				Assert.False(Directory.Exists(storage.Path2("lib", "Green")));
				Assert.False(Directory.Exists(opened.BackupLocation));
			}
		}

		[Fact]
		public void RenamingAStyleSetRenamesItsFolderAndClassesAndKeepsTheGridOptSheetInStep()
		{
			using (TempStorage storage = new TempStorage())
			{
				ApplicationStyleLibrary library = Components.NewLibrary(null);
				StyleSetSettings blue = library.AddStyleSet("Blue", "");
				blue.RoleStyles["Grid"].UpdateClass(".igg_BlueRow", "font-weight:bold");
				string wsl = library.Save(storage.Path2("lib", "Mine.wsl"));

				blue.RenameStyleSet("Ocean Blue");

				Assert.Equal("Ocean_Blue", blue.Name);
				Assert.Equal("Ocean_Blue", blue.WslStyleSet.Name);
				Assert.False(Directory.Exists(storage.Path2("lib", "Blue")));
				Assert.True(Directory.Exists(storage.Path2("lib", "Ocean_Blue", "images")));
				string grid = File.ReadAllText(storage.Path2("lib", "Ocean_Blue", "ig_grid.css"));
				Assert.Contains(".igg_Ocean_BlueRow\r\n{\r\n\tfont-weight:bold;", grid);
				Assert.DoesNotContain("igg_BlueRow", grid);
				string opt = File.ReadAllText(storage.Path2("lib", "Ocean_Blue", "ig_grid_opt.css"));
				Assert.Contains("th.igg_Ocean_BlueHeaderRow", opt);
				Assert.Contains(".igg_Ocean_BlueRow\r\n{\r\n\tfont-weight:bold;", opt);
				Assert.Contains(".igtab_Ocean_BlueTab a", File.ReadAllText(storage.Path2("lib", "Ocean_Blue", "ig_tab.css")));
			}
		}

		[Fact]
		public void RestoringARoleFromTheOriginalSetOverwritesALeftoverTempSheet()
		{
			using (TempStorage storage = new TempStorage())
			{
				ApplicationStyleLibrary library = Components.NewLibrary(null);
				StyleSetSettings blue = library.AddStyleSet("Blue", "");
				StyleSetSettings copy = library.AddStyleSet("Copy", blue.ActualLocation);
				StyleFile grid = copy.RoleStyles["Grid"];
				string original = grid.GetCssClassFromClassName(".igg_CopyRow").GetCssString();
				grid.UpdateClass(".igg_CopyRow", "color:red");
				File.WriteAllText(copy.ActualLocation + "\\temp.css", "");

				grid.RestoreClass(grid.GetCssClassFromClassName(".igg_CopyRow"));
				Assert.Equal(original, grid.GetCssClassFromClassName(".igg_CopyRow").GetCssString());
			}
		}

		[Fact]
		public void StyleSetMetadataIsSavedInTheLibraryIndex()
		{
			using (TempStorage storage = new TempStorage())
			{
				ApplicationStyleLibrary library = Components.NewLibrary(null);
				StyleSetSettings blue = library.AddStyleSet("Blue", "");
				Assert.Equal("Blue", blue.WslStyleSet.DisplayName);
				blue.WslStyleSet.DisplayName = "Ocean";
				blue.WslStyleSet.Description = "Blue <and> calm";
				blue.WslStyleSet.Version = "1.1";
				blue.WslStyleSet.Author = "Styles team";
				blue.WslStyleSet.Copyright = "(c) 2026";
				blue.WslStyleSet.Company = "Example";
				string wsl = library.Save(storage.Path2("lib", "Meta.wsl"));

				WslStyleSet read = (WslStyleSet)new WslObject(wsl).StyleSets[0];
				Assert.Equal("Blue [Ocean]", read.ToString());
				// A library file that starts with an XML declaration reads the same.
				File.WriteAllText(wsl, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" + File.ReadAllText(wsl));
				Assert.Equal("Blue [Ocean]", new WslObject(wsl).StyleSets[0].ToString());
				Assert.Equal(new[] { "Blue <and> calm", "1.1", "Styles team", "(c) 2026", "Example" },
					new[] { read.Description, read.Version, read.Author, read.Copyright, read.Company });

				ApplicationStyleLibrary opened = Components.NewLibrary(wsl);
				opened.LoadStyleSets();
				Assert.Same(opened.StyleSets[0], opened.CurrentStyleSet);
				Assert.Equal("Ocean", opened.StyleSets["Blue"].WslStyleSet.DisplayName);
			}
		}
	}
}
