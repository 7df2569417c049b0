// Stands in for the grid's behavior collection: the behaviors made on demand, and each found by its own name.
namespace Infragistics.Web.UI.GridControls
{
	public partial class GridBehaviorCollection
	{
		/// <summary>
		/// The behavior of type T the collection holds; made and put on the grid first when it holds
		/// none.
		/// </summary>
		public T CreateBehavior<T>() where T : GridBehavior, new()
		{
			T behavior = (T)this.GetBehaviorByType(typeof(T));
			if (behavior == null)
			{
				behavior = new T();
				this.Add(behavior);
			}
			return behavior;
		}

		#region Behaviors by type (null when not created)

		public RowSelectors RowSelectors
		{
			get { return (RowSelectors)this.GetBehaviorByType(typeof(RowSelectors)); }
		}

		public Selection Selection
		{
			get { return (Selection)this.GetBehaviorByType(typeof(Selection)); }
		}

		public Paging Paging
		{
			get { return (Paging)this.GetBehaviorByType(typeof(Paging)); }
		}

		public Sorting Sorting
		{
			get { return (Sorting)this.GetBehaviorByType(typeof(Sorting)); }
		}

		public EditingCore EditingCore
		{
			get { return (EditingCore)this.GetBehaviorByType(typeof(EditingCore)); }
		}

		public CellEditing CellEditing
		{
			get { return (CellEditing)this.GetBehaviorByType(typeof(CellEditing)); }
		}

		public RowAdding RowAdding
		{
			get { return (RowAdding)this.GetBehaviorByType(typeof(RowAdding)); }
		}

		public Filtering Filtering
		{
			get { return (Filtering)this.GetBehaviorByType(typeof(Filtering)); }
		}

		public ColumnFixing ColumnFixing
		{
			get { return (ColumnFixing)this.GetBehaviorByType(typeof(ColumnFixing)); }
		}

		public VirtualScrolling VirtualScrolling
		{
			get { return (VirtualScrolling)this.GetBehaviorByType(typeof(VirtualScrolling)); }
		}

		public SummaryRow SummaryRow
		{
			get { return (SummaryRow)this.GetBehaviorByType(typeof(SummaryRow)); }
		}

		#endregion
	}
}
