namespace Infragistics.WebUI.Shared
{
	using System.Resources;

	/// <summary>
	/// The shared string resources: the sets AssemblyRef.BaseResourceName lists, separated by ';'.
	/// </summary>
	internal sealed class SR
	{
		private static ResourceManager[] resources;

		private SR()
		{
		}

		/// <summary>
		/// The text stored under name in the first set that holds it; the name itself when none does.
		/// </summary>
		public static string GetString(string name)
		{
			if (resources == null)
			{
				string[] baseNames = AssemblyRef.BaseResourceName.Split(';');
				ResourceManager[] managers = new ResourceManager[baseNames.Length];
				for (int i = 0; i < baseNames.Length; i++)
					managers[i] = new ResourceManager(baseNames[i], typeof(SR).Assembly);
				resources = managers;
			}
			foreach (ResourceManager manager in resources)
			{
				string text = manager.GetString(name);
				if (text != null)
					return text;
			}
			return name;
		}
	}
}
