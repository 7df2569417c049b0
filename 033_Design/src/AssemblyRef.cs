using System;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport.Design {
internal class AssemblyRef
{
    /// <summary>
    /// Is the resource name of the local SR class that is generated
    /// </summary>
    public const String BaseResourceName = "Infragistics.WebUI.UltraWebGrid.ExcelExport.Design.Strings";
    /// <summary>
    /// Must stay equal to the image name passed to the placeholder renderer in the designer.
    /// </summary>
    public const String ExcelExporterImage = "Infragistics.WebUI.UltraWebGrid.ExcelExport.UltraWebGridExcelExporter.jpg";
}
}
