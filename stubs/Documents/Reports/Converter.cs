// Stands in for the document library's unit conversions.
namespace Infragistics.Documents.Reports.Utils
{
	/// <summary>
	/// Converts screen measures into the points a report measures in.
	/// </summary>
	public static class Converter
	{
		/// <summary>
		/// Pixels at 96 to the inch into points at 72 to the inch.
		/// </summary>
		public static float PixelsToPoints(float pixels)
		{
			return pixels * 72f / 96f;
		}
	}
}
