// Stands in for the WinForms control suite's tabbed MDI manager: a form's MDI children as tabs of one tab group, with their layout saved and restored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public class UltraTabbedMdiManager : Component, ISupportInitialize
	{
		private readonly MdiTabGroupsCollection tabGroups = new MdiTabGroupsCollection();
		private readonly MdiTabSettings tabSettings = new MdiTabSettings();
		private readonly MdiTabGroupSettings tabGroupSettings = new MdiTabGroupSettings();
		private Form mdiParent;
		private int updateCount;

		public UltraTabbedMdiManager()
		{
			this.tabGroups.Add(new MdiTabGroup());
		}

		public UltraTabbedMdiManager(IContainer container)
			: this()
		{
			container.Add(this);
		}

		#region Settings

		public bool AllowMaximize { get; set; }

		public DefaultableBoolean AllowNestedTabGroups { get; set; }

		public Appearance Appearance { get; set; }

		public Color BorderColor { get; set; }

		public MdiClientBorderStyle BorderStyle { get; set; }

		public DefaultableBoolean UseFlatMode { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		public MdiTabSettings TabSettings { get { return this.tabSettings; } }

		public MdiTabGroupSettings TabGroupSettings { get { return this.tabGroupSettings; } }

		public MdiTabGroupsCollection TabGroups { get { return this.tabGroups; } }

		#endregion Settings

		/// <summary>
		/// The form whose MDI children are shown as tabs.
		/// </summary>
		public Form MdiParent
		{
			get { return this.mdiParent; }
			set
			{
				if (this.mdiParent != null)
					this.mdiParent.MdiChildActivate -= this.OnMdiChildActivate;
				this.mdiParent = value;
				if (value != null)
					value.MdiChildActivate += this.OnMdiChildActivate;
			}
		}

		public event CancelableMdiTabEventHandler TabSelecting;

		public event StoreTabEventHandler StoreTab;

		public event RestoreTabEventHandler RestoreTab;

		public void BeginUpdate()
		{
			this.updateCount++;
		}

		public void EndUpdate()
		{
			if (this.updateCount > 0)
				this.updateCount--;
			if (this.updateCount == 0)
				this.SyncTabs();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// The tab of an MDI child, made when first asked for.
		/// </summary>
		public MdiTab TabFromForm(Form form)
		{
			foreach (MdiTabGroup group in this.tabGroups)
				foreach (MdiTab tab in group.Tabs)
					if (tab.Form == form)
						return tab;
			MdiTab made = new MdiTab(form, this.tabGroups[0]);
			this.tabGroups[0].Tabs.Add(made);
			return made;
		}

		private void SyncTabs()
		{
			if (this.mdiParent == null)
				return;
			foreach (Form child in this.mdiParent.MdiChildren)
				this.TabFromForm(child);
		}

		private void OnMdiChildActivate(object sender, EventArgs e)
		{
			Form child = this.mdiParent.ActiveMdiChild;
			if (child == null || this.TabSelecting == null)
				return;
			this.TabSelecting(this, new CancelableMdiTabEventArgs(this.TabFromForm(child)));
		}

		/// <summary>
		/// Writes each MDI child's tab: what StoreTab puts in its PersistedInfo and whether its form
		/// is shown.
		/// </summary>
		public void SaveAsBinary(Stream stream)
		{
			this.SyncTabs();
			List<MdiTab> tabs = new List<MdiTab>();
			foreach (MdiTabGroup group in this.tabGroups)
				tabs.AddRange(group.Tabs);
			BinaryWriter w = new BinaryWriter(stream, Encoding.UTF8);
			w.Write(tabs.Count);
			foreach (MdiTab tab in tabs)
			{
				if (this.StoreTab != null)
					this.StoreTab(this, new StoreTabEventArgs(tab));
				w.Write(tab.PersistedInfo == null ? string.Empty : tab.PersistedInfo.ToString());
				w.Write(tab.Form != null && tab.Form.Visible);
			}
			w.Flush();
		}

		/// <summary>
		/// Reads tabs written by SaveAsBinary: RestoreTab names each one's form.
		/// </summary>
		public void LoadFromBinary(Stream stream)
		{
			BinaryReader r = new BinaryReader(stream, Encoding.UTF8);
			int count = r.ReadInt32();
			MdiTabGroup group = this.tabGroups[0];
			group.Tabs.Clear();
			for (int i = 0; i < count; i++)
			{
				MdiTab tab = new MdiTab(null, group);
				tab.PersistedInfo = r.ReadString();
				bool visible = r.ReadBoolean();
				RestoreTabEventArgs e = new RestoreTabEventArgs(tab, visible);
				if (this.RestoreTab != null)
					this.RestoreTab(this, e);
				if (e.Form != null)
				{
					tab.Form = e.Form;
					group.Tabs.Add(tab);
				}
			}
		}
	}
}
