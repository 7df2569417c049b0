using System.Windows.Forms;
using Microsoft.Ink;

namespace Infragistics.Win.Ink
{
    /// <summary>
    /// Segment type.
    /// </summary>
    internal enum SegmentType { Text, Space }
}
