using System;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// The collection of <see cref="SummarySetting"/> objects, representing the display options for the drop down columns summary options.
	/// </summary>
	/// <seealso cref="SummarySetting"/>
	public class SummarySettings : ObjectCollection
	{
		#region Methods

		#region Public Methods

		/// <summary>
		/// Adds an new <see cref="SummarySetting"/> to the <see cref="SummarySettings"/>.
		/// </summary>
		/// <param name="summaryType">The <see cref="SummaryType"/> for the added option.</param>
		public void Add( SummaryType summaryType )
		{
			// Added without a custom name, so CustomSummaryName gives "".
			this.InternalAdd( new SummarySetting( summaryType ) );
		}

		/// <summary>
		/// Adds an new <see cref="SummarySetting"/> to the <see cref="SummarySettings"/>.
		/// </summary>
		/// <param name="summaryType">The <see cref="SummaryType"/> for the added option.</param>
		/// <param name="customSummaryByName">A String identifying a Custom Summary by name. Only used when the <paramref name="summaryType"/> is <see cref="SummaryType.Custom"/>.</param>
		public void Add( SummaryType summaryType, string customSummaryByName )
		{
			// The name is stored for any type, but CustomSummaryByName matches it only when the
			// type is Custom.
			this.InternalAdd( new SummarySetting( summaryType, customSummaryByName ) );
		}

		/// <summary>
		/// Adds an new <see cref="SummarySetting"/> to the <see cref="SummarySettings"/>.
		/// </summary>
		/// <param name="summarySetting">The <see cref="SummarySetting"/> to be added.</param>
		public void Add( SummarySetting summarySetting)
		{
			this.InternalAdd( summarySetting );
		}

		/// <summary/>
		protected internal override ICollectionObject CreateCollectionObject( string objectType )
		{
			// Always creates an empty SummarySetting whatever objectType says, and its type
			// defaults to Count.
			return new SummarySetting();
		}

		#region Indexer

		#region Overloaded

		/// <summary>
		/// Gets a <see cref="SummarySetting"/> in the <see cref="SummarySettings"/>.
		/// </summary>
		/// <value>The <see cref="SummarySetting"/>.</value>
		/// <param name="index">The index of the <see cref="SummarySetting"/>.</param>
		public new SummarySetting this[int index]
		{
			get { return (SummarySetting)this.InnerList[index]; }
			// The setter writes InnerList directly, so the owner callbacks of ICollectionObject
			// are not called.
			set { this.InnerList[index] = value; }
		}

		/// <summary>
		/// Gets a <see cref="SummarySetting"/> in the <see cref="SummarySettings"/>.
		/// </summary>
		/// <value>The <see cref="SummarySetting"/>.</value>
		/// <param name="summaryType">The <see cref="SummaryType"/> of the desired <see cref="SummarySetting"/>.</param>
		public SummarySetting this[SummaryType summaryType]
		{
			get
			{
				// Returns the first match, so if the collection holds more than one Custom
				// summary, only the first can be reached this way; use CustomSummaryByName
				// instead.
				foreach ( SummarySetting ss in this.InnerList )
				{
					if ( ss.SummaryType == summaryType )
						return ss;
				}

				return null;
			}
		}

		/// <summary>
		/// Returns the <see cref="SummarySetting"/> specified by name.
		/// </summary>
		/// <param name="name">The name of a Custom Summary.</param>
		/// <returns>A <see cref="SummarySetting"/> identified by the specified name.</returns>
		public SummarySetting CustomSummaryByName( string name )
		{
			foreach ( SummarySetting ss in this.InnerList )
			{
				// The name is compared ordinally and case matters, unlike the column key lookup in
				// SummaryRowSettings.
				if ( ss.SummaryType == SummaryType.Custom &&
					ss.CustomSummaryName == name )
					return ss;
			}

			return null;
		}

		#endregion //Overloaded

		#endregion //Indexer

		#endregion //Public Methods

		#endregion //Methods
	}
}
