// Stands in for the WinForms control suite's tree column set.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTreeColumnSet
	{
		private readonly ColumnsCollection columns = new ColumnsCollection();

		internal UltraTreeColumnSet(string key)
		{
			this.Key = key;
		}

		public string Key { get; private set; }

		public ColumnsCollection Columns
		{
			get { return this.columns; }
		}

		/// <summary>
		/// The columns of a column set.
		/// </summary>
		public class ColumnsCollection : List<UltraTreeNodeColumn>
		{
			public UltraTreeNodeColumn Add(string key)
			{
				UltraTreeNodeColumn c = new UltraTreeNodeColumn(key);
				this.Add(c);
				return c;
			}
		}
	}
}
