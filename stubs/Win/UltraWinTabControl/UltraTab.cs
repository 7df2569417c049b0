// Stands in for the WinForms control suite's tab: the key, caption and page of one tab of a tab control.
namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTab
	{
		private UltraTabPageControl tabPage;
		private string text;

		public UltraTab()
		{
		}

		public UltraTab(string key, string text)
		{
			this.Key = key;
			this.Text = text;
		}

		public string Key { get; set; }

		/// <summary>
		/// The caption, shown on the page's tab.
		/// </summary>
		public string Text
		{
			get { return this.text; }
			set
			{
				this.text = value;
				if (this.tabPage != null)
					this.tabPage.Text = value;
			}
		}

		public UltraTabPageControl TabPage
		{
			get { return this.tabPage; }
			set
			{
				this.tabPage = value;
				if (value != null)
				{
					value.Tab = this;
					if (this.text != null)
						value.Text = this.text;
				}
			}
		}

		public string ForceApplyResources { get; set; }

		public Appearance Appearance { get; set; }

		private bool visible = true;

		/// <summary>
		/// Whether the tab shows: a hidden tab's page leaves its tab control.
		/// </summary>
		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				if (this.Owner != null)
					this.Owner.ShowTabIfVisible(this);
			}
		}

		public int Index { get; internal set; }

		public override string ToString()
		{
			return this.Text ?? this.Key;
		}
	}
}
