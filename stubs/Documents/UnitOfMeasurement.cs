// Stands in for the document library's Word writer: the units a document measures in.
namespace Infragistics.Documents.Word
{
	/// <summary>
	/// Units a Word document's measurements are given in.
	/// </summary>
	public enum UnitOfMeasurement
	{
		Points,
		Twips,
		Inches,
		Centimeters,
		Millimeters
	}
}
