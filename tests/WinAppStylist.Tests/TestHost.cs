using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime.Canvases;
using Xunit;

// The WinForms tests share one X display and the (per process) registry: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinAppStylist.Tests
{
	/// <summary>
	/// What the tests share: a registry of their own (HOME in a temp folder, so Mono's registry
	/// lives there), fresh preferences for the canvases, private fields, and closing dialogs.
	/// </summary>
	static class TestHost
	{
		// One folder, emptied at the start of each run (the test host may end without unloading).
		static readonly string home = Path.Combine(Path.GetTempPath(), "winappstylist-tests");

		static TestHost()
		{
			// Mono keeps HKCU under $HOME/.mono/registry, read once: this runs before any test touches it.
			string oldHome = Environment.GetEnvironmentVariable("HOME");
			if (Directory.Exists(home))
				Directory.Delete(home, true);
			Directory.CreateDirectory(home);
			Environment.SetEnvironmentVariable("HOME", home);
			EventHandler cleanUp = (s, e) =>
			{
				Environment.SetEnvironmentVariable("HOME", oldHome);
				try { Directory.Delete(home, true); } catch (IOException) { }
			};
			AppDomain.CurrentDomain.DomainUnload += cleanUp;
			AppDomain.CurrentDomain.ProcessExit += cleanUp;
		}

		public static string Home { get { return home; } }

		/// <summary>
		/// Fresh preferences (the saved ones deleted), loaded, handed to the canvases.
		/// </summary>
		public static AppStylistOptions NewOptions()
		{
			var options = new AppStylistOptions();
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(options.RootRegKeyName, false);
			options.Load();
			CanvasBase.CanvasOptions = options;
			CanvasBase.CanLoadUserControls = true;
			return options;
		}

		public static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null)
					return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}

		public static void Pump(int milliseconds = 100)
		{
			var end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
				Application.DoEvents();
		}

		/// <summary>
		/// Runs act on each new form while a modal call runs (a WinForms timer ticks in the modal loop).
		/// </summary>
		public static T WithDialogs<T>(Func<Form, bool> act, Func<T> modal)
		{
			var seen = new HashSet<Form>();
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in new List<Form>(EnumerateForms()))
					if (f.Visible && !seen.Contains(f) && act(f))
						seen.Add(f);
			};
			timer.Start();
			try
			{
				return modal();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
		}

		static IEnumerable<Form> EnumerateForms()
		{
			foreach (Form f in Application.OpenForms)
				yield return f;
		}

		/// <summary>
		/// The text Mono's message box shows.
		/// </summary>
		public static string MessageBoxText(Form f)
		{
			FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return field == null ? null : (string)field.GetValue(f);
		}
	}
}
