using System;
using System.Collections;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Supplies the summaries of one column's summary info (of a grid, or of a band of a
	/// hierarchical grid) to the collection editor.
	/// </summary>
	public class SummaryDesignerInfo : IProvideCollectionInfo
	{
		private readonly SummaryCollection _summaries;
		private readonly System.Web.UI.Design.ControlDesigner _designer;

		public SummaryDesignerInfo(WebDataGrid grid, SummaryCollection summaries, WebDataGridDesigner designer)
		{
			_summaries = summaries;
			_designer = designer;
		}

		public SummaryDesignerInfo(IBand band, SummaryCollection summaries, WebHierarchicalDataGridDesigner designer)
		{
			_summaries = summaries;
			_designer = designer;
		}

		public IEnumerable GetRootItems()
		{
			return _summaries;
		}

		public string GetItemText(object item)
		{
			return ((Summary)item).SummaryType.ToString();
		}

		public void SetItemText(object item, string text)
		{
		}

		/// <summary>
		/// Adds a count summary.
		/// </summary>
		public object AddItem(object items)
		{
			Summary summary = new Summary(SummaryType.Count, null);
			_summaries.Add(summary);
			return summary;
		}

		public void RemoveItem(object item)
		{
			_summaries.Remove((Summary)item);
			if (_designer != null)
				_designer.UpdateDesignTimeHtml();
		}

		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections()
		{
			return new ArrayList(1) { _summaries };
		}

		/// <summary>
		/// A custom summary needs its name.
		/// </summary>
		public bool Validate()
		{
			foreach (Summary summary in _summaries)
				if (summary.SummaryType == SummaryType.Custom && string.IsNullOrEmpty(summary.CustomSummaryName))
					return false;
			return true;
		}

		public string GetTextLabelProperty()
		{
			return "SummaryType";
		}
	}

	/// <summary>
	/// Supplies the summary settings of one column of the summary row (of a grid, or of a band of a
	/// hierarchical grid) to the collection editor.
	/// </summary>
	public class SummarySettingDesignerInfo : IProvideCollectionInfo
	{
		private readonly SummarySettings _settings;
		private readonly System.Web.UI.Design.ControlDesigner _designer;

		public SummarySettingDesignerInfo(WebDataGrid grid, SummarySettings settings, WebDataGridDesigner designer)
		{
			_settings = settings;
			_designer = designer;
		}

		public SummarySettingDesignerInfo(IBand band, SummarySettings settings, WebHierarchicalDataGridDesigner designer)
		{
			_settings = settings;
			_designer = designer;
		}

		public IEnumerable GetRootItems()
		{
			return _settings;
		}

		public string GetItemText(object item)
		{
			return ((SummarySetting)item).SummaryType.ToString();
		}

		public void SetItemText(object item, string text)
		{
		}

		/// <summary>
		/// Adds a count summary setting.
		/// </summary>
		public object AddItem(object items)
		{
			SummarySetting setting = new SummarySetting(SummaryType.Count);
			_settings.Add(setting);
			return setting;
		}

		public void RemoveItem(object item)
		{
			((IList)_settings).Remove(item);
			if (_designer != null)
				_designer.UpdateDesignTimeHtml();
		}

		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections()
		{
			return new ArrayList(1) { _settings };
		}

		public bool Validate()
		{
			return true;
		}

		public string GetTextLabelProperty()
		{
			return "SummaryType";
		}
	}
}
