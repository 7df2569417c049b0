// Stands in for the chart control's namespaces that the budget site names only in using directives.
namespace Infragistics.UltraChart.Core
{
}

namespace Infragistics.UltraChart.Data
{
}

namespace Infragistics.UltraChart.Shared.Styles.Palettes
{
}
