namespace Infragistics.WebUI.Design
{
	using System;
	using System.IO;
	using System.Xml;

	/// <summary>
	/// The designer settings of a control type: whether a control put on a page takes the default
	/// preset (and which) and opens its designer. Read from the type's settings file under the
	/// user's application data where there is one.
	/// </summary>
	public class DesignerSettings
	{
		private bool useDefaultPreset;
		private string defaultPreset;
		private bool launchWizardOnDrop = true;

		public DesignerSettings(Type controlType)
		{
			string file = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WebUI.Design"), controlType.Name + ".settings.xml");
			if (!File.Exists(file))
				return;
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(file);
			XmlElement root = document.DocumentElement;
			this.useDefaultPreset = root.GetAttribute("UseDefaultPreset") == "true";
			this.defaultPreset = root.HasAttribute("DefaultPreset") ? root.GetAttribute("DefaultPreset") : null;
			this.launchWizardOnDrop = root.GetAttribute("LaunchWizardOnDrop") != "false";
		}

		public bool UseDefaultPreset
		{
			get { return this.useDefaultPreset; }
		}

		/// <summary>
		/// The preset file a control put on a page takes.
		/// </summary>
		public string DefaultPreset
		{
			get { return this.defaultPreset; }
		}

		/// <summary>
		/// Whether a control put on a page opens its designer.
		/// </summary>
		public bool LaunchWizardOnDrop
		{
			get { return this.launchWizardOnDrop; }
		}
	}
}
