using System;
using System.Collections;
using System.Drawing;

namespace Infragistics.Web.AppStyling
{
	#region WebColorsCollection

	/// <summary>
	/// The named web colours (the known colours that are not system colours), Transparent left
	/// out, in the order of their names.
	/// </summary>
	internal class WebColorsCollection : CollectionBase
	{
		internal WebColorsCollection()
		{
			ArrayList colors = new ArrayList();
			foreach ( KnownColor known in Enum.GetValues( typeof( KnownColor ) ) )
			{
				Color color = Color.FromKnownColor( known );
				if ( !color.IsSystemColor && known != KnownColor.Transparent )
					colors.Add( color.Name );
			}
			colors.Sort( StringComparer.OrdinalIgnoreCase );

			foreach ( string name in colors )
				this.List.Add( Color.FromName( name ) );
		}

		internal Color this[ int index ]
		{
			get { return (Color)this.List[ index ]; }
		}
	}

	#endregion // WebColorsCollection
}
