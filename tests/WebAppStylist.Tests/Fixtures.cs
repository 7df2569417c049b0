using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.WebUI.Shared.AppStyling;

// The tests point the program's storage folder (an environment variable) at their own folders.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Method)]
	sealed class ModuleInitializerAttribute : Attribute
	{
	}
}

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The program keeps its options in Mono's registry, under $HOME/.mono/registry, which Mono
	/// finds once: before any test runs, HOME is a folder of the run's own (emptied at each start).
	/// </summary>
	static class Home
	{
		internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "webappstylist-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Redirect()
		{
			string oldHome = Environment.GetEnvironmentVariable("HOME");
			if (Directory.Exists(Folder))
				Directory.Delete(Folder, true);
			Directory.CreateDirectory(Folder);
			Environment.SetEnvironmentVariable("HOME", Folder);
			AppDomain.CurrentDomain.ProcessExit += (s, e) =>
			{
				Environment.SetEnvironmentVariable("HOME", oldHome);
				try { Directory.Delete(Folder, true); } catch (IOException) { }
			};
		}
	}

	/// <summary>
	/// A temporary folder that also holds the program's storage folder (the user's application
	/// data, through XDG_CONFIG_HOME) while a test runs.
	/// </summary>
	sealed class TempStorage : IDisposable
	{
		readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

		public TempStorage()
		{
			this.Root = Path.Combine(Path.GetTempPath(), "wast-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(this.Root);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(this.Root, "config"));
		}

		public string Root { get; private set; }

		public string Path2(params string[] parts)
		{
			return Path.Combine(this.Root, Path.Combine(parts));
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", this.oldConfig);
			try { Directory.Delete(this.Root, true); } catch (IOException) { }
		}
	}

	static class Components
	{
		/// <summary>
		/// The grid (whose opt sheet writes the header row with its selector) and a tab whose
		/// tab role is written with its selector.
		/// </summary>
		public static ComponentRoleInfoCollection Make()
		{
			ComponentRoleInfoCollection roles = new ComponentRoleInfoCollection();
			roles.Add(new ComponentRoleInfo(new AppStyleInfo("Grid", "ig_grid.css", "igg_", new[] {
				new RoleInfo("Control", null, 0, true),
				new RoleInfo("Row", null, 2, true),
				new RoleInfo("HeaderRow", "th.igg_" + StyleInfoCatalog.SelectorStyleSetNamePlaceHolder + "HeaderRow", 1, true) }), "Grid", typeof(System.Windows.Forms.DataGridView)));
			roles.Add(new ComponentRoleInfo(new AppStyleInfo("WebTab", "ig_tab.css", "igtab_", new[] {
				new RoleInfo("Control", null, 0, true),
				new RoleInfo("Tab", ".igtab_" + StyleInfoCatalog.SelectorStyleSetNamePlaceHolder + "Tab a", 1, true) }), "Tabs", typeof(System.Windows.Forms.TabControl)));
			return roles;
		}

		public static Hashtable Helpers(ComponentRoleInfoCollection roles)
		{
			Hashtable helpers = new Hashtable();
			foreach (ComponentRoleInfo cri in roles)
				helpers[cri.StyleInfoHelper.StyleInfoName.ToLower()] = cri.StyleInfoHelper;
			return helpers;
		}

		public static ApplicationStyleLibrary NewLibrary(string wsl)
		{
			ComponentRoleInfoCollection roles = Make();
			ApplicationStyleLibrary library = new ApplicationStyleLibrary(null, wsl, Helpers(roles));
			library.ComponentRoles = roles;
			return library;
		}
	}

	static class Screenshot
	{
		/// <summary>
		/// Draws the form's client area with every visible control in it (Mono's DrawToBitmap
		/// draws a control without its children) and saves it as a PNG.
		/// </summary>
		public static void Save(Form form, string file)
		{
			Size size = form.ClientSize;
			Point origin = form.PointToScreen(Point.Empty);
			using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(form.BackColor);
					for (int i = form.Controls.Count - 1; i >= 0; i--)
						Draw(form.Controls[i], g, origin);
				}
				bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
			}
		}

		static void Draw(Control control, Graphics g, Point origin)
		{
			if (!control.Visible || control.Width <= 0 || control.Height <= 0)
				return;
			Point at = control.Parent.PointToScreen(control.Location);
			using (Bitmap b = new Bitmap(control.Width, control.Height))
			{
				control.DrawToBitmap(b, new Rectangle(0, 0, control.Width, control.Height));
				g.DrawImage(b, at.X - origin.X, at.Y - origin.Y);
			}
			for (int i = control.Controls.Count - 1; i >= 0; i--)
				Draw(control.Controls[i], g, origin);
		}
	}
}
