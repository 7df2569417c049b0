using System.Collections;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A template items name by its TemplateID; a control, so that designers name it by its ID.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class ItemTemplate : Control
	{
		private string _templateID = string.Empty;
		private ITemplate _template;

		[DefaultValue("")]
		public string TemplateID
		{
			get { return _templateID; }
			set { _templateID = value ?? string.Empty; }
		}

		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate Template
		{
			get { return _template; }
			set { _template = value; }
		}
	}

	/// <summary>
	/// The templates of a control, found by their TemplateID: a control collection, so that designers
	/// add and remove them as controls.
	/// </summary>
	public class ItemTemplateCollection : ControlCollection
	{
		public ItemTemplateCollection()
			: base(new Control())
		{
		}

		public void Add(ItemTemplate template)
		{
			base.Add(template);
		}

		public void Remove(ItemTemplate template)
		{
			base.Remove(template);
		}

		public new ItemTemplate this[int index]
		{
			get { return (ItemTemplate)base[index]; }
		}
	}
}
