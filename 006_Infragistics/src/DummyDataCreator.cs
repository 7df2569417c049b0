using System;
using System.Data;
using System.Drawing;


namespace Infragistics
{
	/// <summary>
	/// Makes sample tables for the preview canvases. Columns are named by their type and a running
	/// number per type ("String 1", "Int32 1", "Int32 2", ...), which is how the canvases look
	/// them up.
	/// </summary>
	internal static class DummyDataCreator
	{
		#region Private Members

		private static string[] strings = new string[] { "Alpha", "Bravo", "Charlie", "Delta", "Echo", "Foxtrot", "Golf", "Hotel", "India", "Juliet" };

		private static readonly Color[] colors = new Color[] { Color.Red, Color.Green, Color.Blue, Color.Orange, Color.Purple, Color.Teal, Color.Gold, Color.Gray };

		private static Image image;

		#endregion Private Members

		#region UpdateStringTypeArray

		/// <summary>
		/// Sets the texts the string columns are filled from.
		/// </summary>
		internal static void UpdateStringTypeArray( string[] values )
		{
			if ( values != null && values.Length > 0 )
				strings = values;
		}

		#endregion UpdateStringTypeArray

		#region GetData

		/// <summary>
		/// A table of rowCount rows with one column per entry of columnTypes. The string columns
		/// hold the string array's texts in turn, with a number added once the array is used up,
		/// so every string column holds distinct values (the canvases relate tables on column 0).
		/// </summary>
		internal static DataTable GetData( int rowCount, Type[] columnTypes )
		{
			DataTable table = new DataTable( "Table" );

			foreach ( Type type in columnTypes )
			{
				int number = 1;
				while ( table.Columns.Contains( type.Name + " " + number ) )
					number++;

				table.Columns.Add( type.Name + " " + number, type );
			}

			for ( int row = 0; row < rowCount; row++ )
			{
				object[] values = new object[ columnTypes.Length ];

				for ( int col = 0; col < columnTypes.Length; col++ )
					values[ col ] = GetValue( columnTypes[ col ], row, col );

				table.Rows.Add( values );
			}

			table.AcceptChanges();

			return table;
		}

		#endregion GetData

		#region GetValue

		private static object GetValue( Type type, int row, int col )
		{
			if ( type == typeof( string ) )
			{
				string s = strings[ row % strings.Length ];
				return row < strings.Length ? s : s + " " + ( row / strings.Length + 1 );
			}

			if ( type == typeof( bool ) )
				return ( row + col ) % 2 == 0;

			if ( type == typeof( int ) )
				return ( ( row + 1 ) * ( 37 + col * 11 ) ) % 1000;

			if ( type == typeof( double ) )
				return Math.Round( ( row + 1 ) * 3.75 + col, 2 );

			if ( type == typeof( decimal ) )
				return decimal.Round( ( row + 1 ) * 12.5m + col * 100m, 2 );

			if ( type == typeof( DateTime ) )
				return DateTime.Today.AddDays( row - col );

			if ( type == typeof( Color ) )
				return colors[ ( row + col ) % colors.Length ];

			if ( type == typeof( Image ) )
			{
				if ( image == null )
					image = new Bitmap( 16, 16 );

				return image;
			}

			return DBNull.Value;
		}

		#endregion GetValue
	}
}
