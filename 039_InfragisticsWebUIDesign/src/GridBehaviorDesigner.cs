using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Base class for the Behavior Designers
    /// </summary>
	public abstract class GridBehaviorDesigner
	{
        /// <summary>
        /// Default GridBehaviorDesigner constructor
        /// </summary>
        public GridBehaviorDesigner() { }

        /// <summary>
        /// GridBehaviorDesigner Constructor
        /// </summary>
        /// <param name="behavior">
        /// Instance of <see cref="GridBehavior" />
        /// </param>
		public GridBehaviorDesigner( GridBehavior behavior )
		{
		}

		#region Public Properties
		/// <summary>
		/// Set/Get the <see cref="GridBehavior" /> instance the designer is configuring
		/// </summary>
		public GridBehavior Behavior
		{
			get { return _behavior; }
			set { _behavior = value; }
		}
		/// <summary>
		/// Backing field for Behavior. The constructor that takes a behavior leaves it unset, so it
		/// stays null until the property is assigned.
		/// </summary>
		private GridBehavior _behavior;
		#endregion //Public Properties

		#region Public Methods

		/// <summary>
		/// Called after a new default collection editor for a <see cref="GridBehavior" /> will create a new instance of the designer.
		/// </summary>
		public virtual void Refresh()
		{
		}

		/// <summary>
		/// Abstract method to be implemented by derived behavior designers. It will be called by the derived behavior at construction time
		/// (when it receives a reference to the designer) or when the designer is being refreshed with a new instance (by a default collection editor).
		/// </summary>
		public abstract void Initialize();
		#endregion //Public Methods
	}
}
