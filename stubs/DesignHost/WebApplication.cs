// Stands in for Visual Studio's web project service: the web site being designed is a folder on disk.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.UI.Design;
using HarmonyLib;

namespace DesignHost
{
	/// <summary>
	/// The web application of the page designed: its root folder, the items under it by
	/// application-relative URL, and its web.config.
	/// </summary>
	public class WebApplication : IWebApplication
	{
		/// <summary>The configurations opened on web.config, whose saves keep what the file holds.</summary>
		static readonly ConditionalWeakTable<Configuration, object> opened = new ConditionalWeakTable<Configuration, object>();
		static readonly FieldInfo sectionData = typeof(Configuration).GetField("elementData", BindingFlags.Instance | BindingFlags.NonPublic);
		static readonly FieldInfo rootGroup = typeof(Configuration).GetField("rootSectionGroup", BindingFlags.Instance | BindingFlags.NonPublic);
		static readonly MethodInfo load = typeof(Configuration).GetMethod("Load", BindingFlags.Instance | BindingFlags.NonPublic);
		static readonly MethodInfo isModified = typeof(ConfigurationElement).GetMethod("IsModified", BindingFlags.Instance | BindingFlags.NonPublic);
		readonly string root;

		/// <summary>
		/// Mono's Configuration.Save writes each section read since the file was opened as it
		/// stands in memory, and once saved a section is no longer modified: a later save drops
		/// it, and a section only read is dropped or written with all its inherited values. Around
		/// each save of a web.config opened here, the sections not changed are read again from
		/// the file, so the save writes them as the file holds them and the changed ones as they
		/// are; after the save all are read again from what was written.
		/// </summary>
		static WebApplication()
		{
			MethodInfo save = typeof(Configuration).GetMethod("Save", new[] { typeof(ConfigurationSaveMode), typeof(bool) });
			new Harmony("DesignHost.WebApplication").Patch(save,
				new HarmonyMethod(typeof(WebApplication).GetMethod("BeforeSave", BindingFlags.Static | BindingFlags.NonPublic)),
				new HarmonyMethod(typeof(WebApplication).GetMethod("AfterSave", BindingFlags.Static | BindingFlags.NonPublic)));
		}

		public WebApplication(string root)
		{
			this.root = root;
		}

		public IProjectItem RootProjectItem
		{
			get { return new Item(this, "~/", root); }
		}

		public IProjectItem GetProjectItemFromUrl(string appRelativeUrl)
		{
			string relative = appRelativeUrl.TrimStart('~', '/').Replace('/', Path.DirectorySeparatorChar);
			string path = Path.Combine(root, relative);
			return File.Exists(path) || Directory.Exists(path) ? new Item(this, appRelativeUrl, path) : null;
		}

		public Configuration OpenWebConfiguration(bool isReadOnly)
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(root, "web.config") };
			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
			opened.Add(configuration, null);
			return configuration;
		}

		static void BeforeSave(Configuration __instance)
		{
			object mark;
			if (opened.TryGetValue(__instance, out mark))
				Reload(__instance, true);
		}

		static void AfterSave(Configuration __instance)
		{
			object mark;
			if (opened.TryGetValue(__instance, out mark))
				Reload(__instance, false);
		}

		/// <summary>Reads the configuration's sections again from its file, keeping the changed ones when asked.</summary>
		static void Reload(Configuration configuration, bool keepChanged)
		{
			Hashtable sections = (Hashtable)sectionData.GetValue(configuration);
			List<DictionaryEntry> changed = new List<DictionaryEntry>();
			foreach (DictionaryEntry entry in sections)
				if (keepChanged && entry.Value is ConfigurationSection && (bool)isModified.Invoke(entry.Value, null))
					changed.Add(entry);
			sections.Clear();
			load.Invoke(configuration, null);
			foreach (DictionaryEntry entry in changed)
				sections[entry.Key] = entry.Value;
			// The section groups hand out the sections they gave before: they are made anew.
			rootGroup.SetValue(configuration, null);
		}

		public object GetService(Type serviceType)
		{
			return null;
		}

		class Item : IProjectItem
		{
			readonly WebApplication application;
			readonly string url;
			readonly string path;

			public Item(WebApplication application, string url, string path)
			{
				this.application = application;
				this.url = url;
				this.path = path;
			}

			public string AppRelativeUrl
			{
				get { return url; }
			}

			public string Name
			{
				get { return Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar)); }
			}

			public IProjectItem Parent
			{
				get { return url == "~/" ? null : application.RootProjectItem; }
			}

			public string PhysicalPath
			{
				get { return path; }
			}
		}
	}
}
