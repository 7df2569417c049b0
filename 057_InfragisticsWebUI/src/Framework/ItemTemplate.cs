using System.Collections;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A template items name by its TemplateID.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class ItemTemplate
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
	/// The templates of a control, found by their TemplateID.
	/// </summary>
	public class ItemTemplateCollection : CollectionBase
	{
		public void Add(ItemTemplate template)
		{
			this.List.Add(template);
		}

		public void Remove(ItemTemplate template)
		{
			this.List.Remove(template);
		}

		public ItemTemplate this[int index]
		{
			get { return (ItemTemplate)this.List[index]; }
		}
	}
}
