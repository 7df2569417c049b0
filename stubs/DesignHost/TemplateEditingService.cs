// Stands in for the web forms designer's template editing (its template-editing service and frames): a frame holds the markup of its templates while it is open.
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

namespace DesignHost
{
	/// <summary>Makes the frames a templated designer edits its templates in.</summary>
	public class TemplateEditingService : ITemplateEditingService
	{
		public ITemplateEditingFrame CreateFrame(TemplatedControlDesigner designer, string frameName, string[] templateNames)
		{
			return CreateFrame(designer, frameName, templateNames, null, null);
		}

		public ITemplateEditingFrame CreateFrame(TemplatedControlDesigner designer, string frameName, string[] templateNames, Style controlStyle, Style[] templateStyles)
		{
			return new TemplateEditingFrame(designer, frameName, templateNames, controlStyle, templateStyles);
		}

		public string GetContainingTemplateName(Control control)
		{
			return string.Empty;
		}

		public bool SupportsNestedTemplateEditing
		{
			get { return false; }
		}
	}

	/// <summary>
	/// A frame of templates: opened, it reads each template's markup from the designer into
	/// <see cref="Contents"/>, where it is edited; saved, it gives the markup back to the designer.
	/// </summary>
	public class TemplateEditingFrame : ITemplateEditingFrame
	{
		readonly TemplatedControlDesigner designer;

		/// <summary>The markup of each template while the frame is open, by template name.</summary>
		public readonly Dictionary<string, string> Contents = new Dictionary<string, string>();

		public TemplateEditingFrame(TemplatedControlDesigner designer, string name, string[] templateNames, Style controlStyle, Style[] templateStyles)
		{
			this.designer = designer;
			Name = name;
			TemplateNames = templateNames;
			ControlStyle = controlStyle;
			TemplateStyles = templateStyles;
		}

		public string Name { get; private set; }
		public string[] TemplateNames { get; private set; }
		public Style ControlStyle { get; private set; }
		public Style[] TemplateStyles { get; private set; }
		public TemplateEditingVerb Verb { get; set; }
		public int InitialHeight { get; set; }
		public int InitialWidth { get; set; }

		public void Open()
		{
			Contents.Clear();
			foreach (string name in TemplateNames)
			{
				bool allowEditing;
				Contents[name] = designer.GetTemplateContent(this, name, out allowEditing);
			}
		}

		public void Save()
		{
			foreach (KeyValuePair<string, string> content in Contents)
				designer.SetTemplateContent(this, content.Key, content.Value);
		}

		public void Close(bool saveChanges)
		{
			if (saveChanges)
				Save();
			Contents.Clear();
		}

		public void Dispose()
		{
			Contents.Clear();
		}

		public void Resize(int width, int height)
		{
			InitialWidth = width;
			InitialHeight = height;
		}

		public void Show()
		{
		}

		public void UpdateControlName(string newName)
		{
		}
	}
}
