namespace Infragistics.WebUI.Design
{
	using System;
	using System.ComponentModel.Design;
	using System.IO;
	using System.Reflection;
	using System.Web.UI.Design;

	/// <summary>
	/// Helps the designers reach the development environment: the document being designed.
	/// </summary>
	public class DesignerHelper
	{
		/// <summary>
		/// The class of the development environment's automation object.
		/// </summary>
		private static readonly Guid DesignTimeEnvironmentCLSID = new Guid(0x04A72314, 0x32E9, 0x48E2, 0x9B, 0x87, 0xA6, 0x36, 0x03, 0x45, 0x4F, 0x3E);

		private readonly ControlDesigner designer;

		/// <summary>
		/// A helper of the designer.
		/// </summary>
		public DesignerHelper(ControlDesigner designer)
		{
			this.designer = designer;
		}

		/// <summary>
		/// The designer helped.
		/// </summary>
		public ControlDesigner Designer
		{
			get { return this.designer; }
		}

		/// <summary>
		/// The full path of the document (page or user control) being designed: the environment's
		/// active document where it has an automation object, else the root designer's document
		/// in the web site's folder; null when neither is known.
		/// </summary>
		public static string GetActiveDocumentPath(IServiceProvider provider)
		{
			if (provider == null)
				return null;
			Type type = Type.GetTypeFromCLSID(DesignTimeEnvironmentCLSID, false);
			object environment = type == null ? null : provider.GetService(type);
			if (environment != null)
			{
				const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;
				object document = type.InvokeMember("ActiveDocument", flags, null, environment, new object[0]);
				if (document != null)
					return (string)document.GetType().InvokeMember("FullName", flags, null, document, new object[0]);
			}

			IDesignerHost host = provider.GetService(typeof(IDesignerHost)) as IDesignerHost;
			WebFormsRootDesigner root = host == null || host.RootComponent == null ? null : host.GetDesigner(host.RootComponent) as WebFormsRootDesigner;
			IWebApplication application = provider.GetService(typeof(IWebApplication)) as IWebApplication;
			if (root == null || application == null || application.RootProjectItem == null || string.IsNullOrEmpty(root.DocumentUrl))
				return null;
			string relative = root.DocumentUrl.TrimStart('~', '/').Replace('/', Path.DirectorySeparatorChar);
			return Path.Combine(application.RootProjectItem.PhysicalPath, relative);
		}
	}
}
