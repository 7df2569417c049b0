// Stands in for the absent web toolbar control: the buttons of a button group.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebToolbar
{
	public class TBarButtons : IEnumerable
	{
		private readonly List<TBarButton> buttons = new List<TBarButton>();

		public int Count
		{
			get { return this.buttons.Count; }
		}

		public TBarButton this[int index]
		{
			get { return this.buttons[index]; }
		}

		/// <summary>
		/// Adds a button of the text.
		/// </summary>
		public TBarButton Add(string text)
		{
			TBarButton button = new TBarButton(text);
			this.buttons.Add(button);
			return button;
		}

		public int Index(TBarButton button)
		{
			return this.buttons.IndexOf(button);
		}

		public void Insert(int index, TBarButton button)
		{
			this.buttons.Insert(index, button);
		}

		public void Remove(object button)
		{
			this.buttons.Remove(button as TBarButton);
		}

		public void RemoveAt(int index)
		{
			this.buttons.RemoveAt(index);
		}

		public void Clear()
		{
			this.buttons.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return this.buttons.GetEnumerator();
		}
	}
}
