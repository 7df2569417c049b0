namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
}
