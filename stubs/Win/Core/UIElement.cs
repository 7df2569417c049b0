// Stands in for the WinForms control suite's UI element: a rectangle of a control that shows one thing (its context), within its parent element.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public partial class UIElement
	{
		private readonly List<UIElement> childElements = new List<UIElement>();

		public UIElement(UIElement parent, Rectangle rect, object context)
		{
			this.Parent = parent;
			this.Rect = rect;
			this.Context = context;
			if (parent != null)
				parent.childElements.Add(this);
		}

		public UIElement Parent { get; private set; }

		public Rectangle Rect { get; set; }

		/// <summary>
		/// What the element shows (an item, a tab, a button).
		/// </summary>
		public object Context { get; private set; }

		public List<UIElement> ChildElements
		{
			get { return this.childElements; }
		}

		public Control Control
		{
			get
			{
				for (UIElement e = this; e != null; e = e.Parent)
					if (e.Context is Control)
						return (Control)e.Context;
				return null;
			}
		}

		/// <summary>
		/// The innermost element at point (in the control's coordinates), or null when the point
		/// is outside this element.
		/// </summary>
		public virtual UIElement ElementFromPoint(Point point)
		{
			if (!this.Rect.Contains(point))
				return null;
			foreach (UIElement child in this.childElements)
			{
				UIElement hit = child.ElementFromPoint(point);
				if (hit != null)
					return hit;
			}
			return this;
		}

		/// <summary>
		/// The context of this element or of the nearest element it is in that is of type, or
		/// null.
		/// </summary>
		public object GetContext(Type type)
		{
			for (UIElement e = this; e != null; e = e.Parent)
				if (e.Context != null && type.IsInstanceOfType(e.Context))
					return e.Context;
			return null;
		}
	}
}
