using System;
using System.Collections;
using System.Drawing;

namespace Infragistics.Web.AppStyling
{
	#region SystemColorsCollection

	/// <summary>
	/// The system colours (the colours of the desktop's window parts), in the order of their
	/// names.
	/// </summary>
	internal class SystemColorsCollection : CollectionBase
	{
		internal SystemColorsCollection()
		{
			ArrayList colors = new ArrayList();
			foreach ( KnownColor known in Enum.GetValues( typeof( KnownColor ) ) )
			{
				Color color = Color.FromKnownColor( known );
				if ( color.IsSystemColor )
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

	#endregion // SystemColorsCollection
}
