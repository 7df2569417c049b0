using System.Drawing;
using Infragistics.Documents.Word;


namespace Infragistics.Win.UltraWinFormattedText.WordWriter
{
    /// <summary>
    /// Utilities class
    /// </summary>
    public static class Utilities
    {
		#region DefaultableBooleanToBool
		/// <summary>
		/// Converts a DefaultableBoolean value into a boolean value
		/// </summary>
		/// <param name="boolean"></param>
		/// <returns></returns>
		internal static bool DefaultableBooleanToBool(DefaultableBoolean boolean)
		{
			// Only DefaultableBoolean.True yields true; False and Default both map to false.
			bool returnValue = false;

			if (boolean == DefaultableBoolean.True)
			{
				returnValue = true;
			}

			return returnValue;
		}
		#endregion // DefaultableBooleanToBool

		#region PixelsToPoints
		
		internal static SizeF PixelsToPoints(SizeF sizeInPixels)
		{
			// The width and height go through separate calls because the second argument passed to
			// DrawUtility.PixelsToPoints differs for each axis.
			return new SizeF(DrawUtility.PixelsToPoints(sizeInPixels.Width, true), DrawUtility.PixelsToPoints(sizeInPixels.Height, false));
		}
		#endregion // PixelsToPoints

		#region PixelsToWordUnits

		/// <summary>
		/// The Size argument converts implicitly to SizeF. The result is always in the unit the
		/// given writer reports, so the same pixels give different numbers for different writers.
		/// </summary>
		internal static SizeF PixelsToWordUnits(Size sizeInPixels, WordDocumentWriter wordDocumentWriter)
		{
			// We get the size in points 
			SizeF wordSize = PixelsToPoints(sizeInPixels);

			// and convert it to the document's measurement units.
			wordSize.Width = WordDocumentWriter.ConvertUnits(wordSize.Width, UnitOfMeasurement.Points, wordDocumentWriter.Unit);
			// Both axes convert from points, so each value must already be in points before this
			// step.
			wordSize.Height = WordDocumentWriter.ConvertUnits(wordSize.Height, UnitOfMeasurement.Points, wordDocumentWriter.Unit);

			return wordSize;
		}
		#endregion // PixelsToWordUnits

    }
}
