// Stands in for the WinForms control suite's formatted link click data.
using System;

namespace Infragistics.Win.FormattedLinkLabel
{
	public class LinkClickedEventArgs : EventArgs
	{
		public LinkClickedEventArgs(string linkRef, object context)
		{
			this.LinkRef = linkRef;
			this.Context = context;
			this.OpenLink = true;
		}

		public string LinkRef { get; private set; }

		/// <summary>
		/// What the link was shown for (the tree node, when the label edits a tree's nodes).
		/// </summary>
		public object Context { get; private set; }

		/// <summary>
		/// Whether the link is opened (started) after the event.
		/// </summary>
		public bool OpenLink { get; set; }
	}
}
