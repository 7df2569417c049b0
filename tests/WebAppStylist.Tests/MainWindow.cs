using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The program's main window made behind its licence check: the form without its constructor,
	/// then what the constructor does after the check (its field initializers, the embedded style
	/// library, options, components, strings, the saved layout).
	/// </summary>
	static class MainWindow
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		public static AppStylistDialog Create(params string[] args)
		{
			AppStylistDialog dialog = (AppStylistDialog)FormatterServices.GetUninitializedObject(typeof(AppStylistDialog));
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(dialog, null);
			Set(dialog, "webCanvases", new Hashtable());
			Set(dialog, "options", new AppStylistOptions());
			Set(dialog, "firstTime", true);
			Set(dialog, "splashLoadedEvent", new System.Threading.ManualResetEvent(false));

			System.IO.Stream stream = typeof(AppStylistDialog).Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.WebAppStylist.isl");
			Infragistics.Win.AppStyling.StyleManager.Load(stream);
			stream.Close();
			Call(Get(dialog, "options"), "Load");
			Call(dialog, "InitializeComponent");
			Set(dialog, "commandLineArgs", args);
			Call(dialog, "LocalizeStrings");
			Set(dialog, "fullOptionsPath", AppStylistSupport.GetStoragePath() + "WebAppStylist.dat");
			Call(dialog, "LoadAppOptions");
			Call(dialog, "ToggleCanvasTools", false);
			typeof(WebCanvasBase).GetProperty("CanvasOptions", Flags).SetValue(null, Get(dialog, "options"), null);
			return dialog;
		}

		/// <summary>
		/// A new library with its default style set, saved as lib/Library.wsl in the storage folder.
		/// </summary>
		public static string NewLibraryFile(TempStorage storage)
		{
			string wsl = storage.Path2("lib", "Library.wsl");
			System.IO.Directory.CreateDirectory(storage.Path2("lib"));
			AppStylistSupport maker = new AppStylistSupport();
			maker.NewStyleLibrary(null);
			Call(maker, "SaveStyleLibrary", wsl);
			return wsl;
		}

		/// <summary>
		/// Shows the window; it is activated as the window system would (Xvfb has no window
		/// manager to do it).
		/// </summary>
		public static void Show(AppStylistDialog dialog)
		{
			dialog.Show();
			Application.DoEvents();
			if (!(bool)Get(dialog, "hasBeenActivated"))
				Call(dialog, "OnActivated", EventArgs.Empty);
			Application.DoEvents();
		}

		/// <summary>
		/// Runs the action on the first open form of type T (that matches, if a match is given),
		/// once it shows (a modal dialog).
		/// </summary>
		public static Timer OnDialog<T>(Action<T> action, Func<T, bool> match = null) where T : Form
		{
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(match ?? (f => true));
				if (dialog == null)
					return;
				timer.Stop();
				action(dialog);
			};
			timer.Start();
			return timer;
		}

		/// <summary>
		/// Gives the next file dialog the path and confirms it: Mono's file dialog is a form of its
		/// own, the file name goes in its name box.
		/// </summary>
		public static Timer OnFileDialog(string path)
		{
			return OnDialog<Form>(files =>
			{
				object fileDialog = Get(files, "owner");
				((ComboBox)Get(fileDialog, "fileNameComboBox")).Text = path;
				((Button)Get(fileDialog, "openSaveButton")).PerformClick();
			}, f => f.GetType().Name == "DialogForm");
		}

		public static object Get(object target, string name)
		{
			Type t = target as Type ?? target.GetType();
			for (; t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Flags);
				if (f != null)
					return f.GetValue(target is Type ? null : target);
				PropertyInfo p = t.GetProperty(name, Flags);
				if (p != null)
					return p.GetValue(target is Type ? null : target, null);
			}
			throw new MissingMemberException(name);
		}

		public static void Set(object target, string name, object value)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Flags);
				if (f != null)
				{
					f.SetValue(f.IsStatic ? null : target, value);
					return;
				}
			}
			throw new MissingMemberException(name);
		}

		public static object Call(object target, string name, params object[] args)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(Flags))
					if (m.Name == name && m.GetParameters().Length == args.Length)
						try
						{
							return m.Invoke(m.IsStatic ? null : target, args);
						}
						catch (TargetInvocationException e)
						{
							System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
						}
			throw new MissingMethodException(name);
		}
	}
}
