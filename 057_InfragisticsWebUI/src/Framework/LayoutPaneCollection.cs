using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The panes of a layout control; each pane joins the control's child controls.
	/// </summary>
	public class LayoutPaneCollection : CollectionBase, IClientStateObject
	{
		private ControlMain _controlMain;

		/// <summary>
		/// The control whose panes these are.
		/// </summary>
		public ControlMain ControlMain
		{
			get { return _controlMain; }
			protected internal set { _controlMain = value; }
		}

		/// <summary>
		/// Makes a pane of the control's kind.
		/// </summary>
		protected virtual ContentPane CreateLayoutPane()
		{
			LayoutControl owner = _controlMain as LayoutControl;
			return owner == null ? new ContentPane() : owner.CreateLayoutPane();
		}

		protected void InternalAdd(ContentPane pane)
		{
			this.InnerList.Add(pane);
			this.OnPaneAdded(pane);
		}

		protected void InternalInsert(int index, ContentPane pane)
		{
			this.InnerList.Insert(index, pane);
			this.OnPaneAdded(pane);
		}

		private void OnPaneAdded(ContentPane pane)
		{
			pane.ControlMain = _controlMain;
			if (_controlMain != null && !_controlMain.Controls.Contains(pane))
				_controlMain.Controls.Add(pane);
		}

		public void Remove(ContentPane pane)
		{
			this.InnerList.Remove(pane);
			if (_controlMain != null)
				_controlMain.Controls.Remove(pane);
		}

		public int IndexOf(ContentPane pane)
		{
			return this.InnerList.IndexOf(pane);
		}

		public bool Contains(ContentPane pane)
		{
			return this.InnerList.Contains(pane);
		}

		public ContentPane this[int index]
		{
			get { return (ContentPane)this.InnerList[index]; }
			set { this.InnerList[index] = value; }
		}

		Dictionary<string, object> IClientStateObject.SaveClientState()
		{
			ClientStateWriter writer = new ClientStateWriter(0);
			writer.WriteObjects(this.InnerList);
			return writer.ToState(null);
		}
	}
}
