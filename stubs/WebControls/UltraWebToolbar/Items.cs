// Stands in for the absent web toolbar control: its items, in order.
using System.Collections;

namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>
	/// The toolbar's items (buttons, labels, text boxes, separators, button groups, custom
	/// containers); each Add appends one and returns it.
	/// </summary>
	public class Items : IEnumerable
	{
		private readonly ArrayList items = new ArrayList();

		public int Count
		{
			get { return this.items.Count; }
		}

		public IKeyedObject this[int index]
		{
			get { return (IKeyedObject)this.items[index]; }
		}

		public TBarButton AddButton(string text)
		{
			return (TBarButton)this.Append(new TBarButton(text));
		}

		public TBarButton AddButton(string text, string key)
		{
			TBarButton button = this.AddButton(text);
			button.Key = key;
			return button;
		}

		public TBButtonGroup AddButtonGroup()
		{
			return (TBButtonGroup)this.Append(new TBButtonGroup());
		}

		public TBCustom AddCustom()
		{
			return (TBCustom)this.Append(new TBCustom());
		}

		public TBLabel AddLabel(string text)
		{
			return (TBLabel)this.Append(new TBLabel(text));
		}

		public TBLabel AddLabel(string text, string key)
		{
			TBLabel label = this.AddLabel(text);
			label.Key = key;
			return label;
		}

		public TBSeparator AddSeparator()
		{
			return (TBSeparator)this.Append(new TBSeparator());
		}

		public TBTextBox AddTextBox(string text)
		{
			return (TBTextBox)this.Append(new TBTextBox(text));
		}

		public TBTextBox AddTextBox(string text, string key)
		{
			TBTextBox textBox = this.AddTextBox(text);
			textBox.Key = key;
			return textBox;
		}

		private IKeyedObject Append(IKeyedObject item)
		{
			this.items.Add(item);
			return item;
		}

		public int Index(IKeyedObject item)
		{
			return this.items.IndexOf(item);
		}

		public int IndexOf(object item)
		{
			return this.items.IndexOf(item);
		}

		public void Insert(int index, TBObject item)
		{
			this.items.Insert(index, item);
		}

		public void Insert(int index, TBCustom item)
		{
			this.items.Insert(index, item);
		}

		public void Remove(object item)
		{
			this.items.Remove(item);
		}

		public void RemoveAt(int index)
		{
			this.items.RemoveAt(index);
		}

		public void Clear()
		{
			this.items.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}
	}
}
