// Stands in for the document library's Word writer: its measurement unit and the unit arithmetic.
using System;

namespace Infragistics.Documents.Word
{
	/// <summary>
	/// Writes a Word document; here only its unit of measurement and unit conversion.
	/// </summary>
	public class WordDocumentWriter
	{
		/// <summary>
		/// The unit the writer's measurements are given in.
		/// </summary>
		public UnitOfMeasurement Unit { get; set; } = UnitOfMeasurement.Points;

		/// <summary>
		/// Converts a value from one unit to another.
		/// </summary>
		public static float ConvertUnits(float value, UnitOfMeasurement fromUnit, UnitOfMeasurement toUnit)
		{
			return value * PointsPer(fromUnit) / PointsPer(toUnit);
		}

		// 72 points to the inch, 20 twips to the point, 2.54 cm to the inch.
		private static float PointsPer(UnitOfMeasurement unit)
		{
			switch (unit)
			{
				case UnitOfMeasurement.Points: return 1f;
				case UnitOfMeasurement.Twips: return 1f / 20f;
				case UnitOfMeasurement.Inches: return 72f;
				case UnitOfMeasurement.Centimeters: return 72f / 2.54f;
				case UnitOfMeasurement.Millimeters: return 72f / 25.4f;
				default: throw new ArgumentOutOfRangeException("unit");
			}
		}
	}
}
