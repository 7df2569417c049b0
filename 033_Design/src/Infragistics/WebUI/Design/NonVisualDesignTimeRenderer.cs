using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// The design-time look of a control that shows nothing on the page (an exporter, a
	/// provider): a box of the given size holding the control's image and its ID.
	/// </summary>
	public class NonVisualDesignTimeRenderer : IProvideDesignTimeHtml
	{
		#region Members

		private readonly string imageResourceName;
		private readonly Control control;
		private readonly Unit width;
		private readonly Unit height;
		private readonly string text;

		#endregion Members

		/// <summary>
		/// A renderer of the control: the image is the embedded resource of that name (in the
		/// control's assembly or this one); the text shown beside it is the control's ID where
		/// none is given.
		/// </summary>
		public NonVisualDesignTimeRenderer(string imageResourceName, Control control, Unit width, Unit height, string text)
		{
			this.imageResourceName = imageResourceName;
			this.control = control;
			this.width = width;
			this.height = height;
			this.text = text;
		}

		#region Methods

		/// <summary>
		/// The box: a bordered table of the renderer's size with the image (written to the temp
		/// folder, where the designer's browser finds it) and the text.
		/// </summary>
		public string GetDesignTimeHtml()
		{
			string caption = this.text ?? (this.control == null ? string.Empty : this.control.ID ?? this.control.GetType().Name);
			string image = this.ImageFile();
			StringWriter html = new StringWriter();
			html.Write("<table cellpadding=\"2\" cellspacing=\"0\" style=\"border:solid 1px buttonshadow;background-color:buttonface;font-family:Tahoma;font-size:8pt;");
			if (!this.width.IsEmpty)
				html.Write("min-width:" + this.width.ToString() + ";");
			if (!this.height.IsEmpty)
				html.Write("min-height:" + this.height.ToString() + ";");
			html.Write("\"><tr><td>");
			if (image != null)
				html.Write("<img src=\"file://" + HttpUtility.HtmlAttributeEncode(image) + "\" alt=\"\" align=\"absmiddle\" />");
			html.Write("</td><td nowrap=\"nowrap\">" + HttpUtility.HtmlEncode(caption) + "</td></tr></table>");
			return html.ToString();
		}

		/// <summary>
		/// The image's file in the temp folder, written from the embedded resource; null where
		/// no assembly holds it.
		/// </summary>
		private string ImageFile()
		{
			if (string.IsNullOrEmpty(this.imageResourceName))
				return null;
			Assembly[] assemblies = { this.control == null ? null : this.control.GetType().Assembly, typeof(NonVisualDesignTimeRenderer).Assembly };
			foreach (Assembly assembly in assemblies)
			{
				if (assembly == null)
					continue;
				using (Stream resource = assembly.GetManifestResourceStream(this.imageResourceName))
				{
					if (resource == null)
						continue;
					string file = Path.Combine(Path.GetTempPath(), this.imageResourceName);
					using (FileStream output = File.Create(file))
						resource.CopyTo(output);
					return file;
				}
			}
			return null;
		}

		#endregion Methods
	}
}
