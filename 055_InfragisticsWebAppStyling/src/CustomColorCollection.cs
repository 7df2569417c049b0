using System.Collections;
using System.Drawing;

namespace Infragistics.Web.AppStyling
{
	#region CustomColorCollection

	/// <summary>
	/// The colours of the colour selector's custom palette, in the order added.
	/// </summary>
	internal class CustomColorCollection : CollectionBase
	{
		internal int Add( Color color )
		{
			return this.List.Add( color );
		}

		internal Color this[ int index ]
		{
			get { return (Color)this.List[ index ]; }
		}
	}

	#endregion // CustomColorCollection
}
