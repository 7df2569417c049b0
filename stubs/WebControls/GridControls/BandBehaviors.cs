// Stands in for the behavior collection of a hierarchical grid's band.
namespace Infragistics.Web.UI.GridControls
{
	public class BandBehaviors : Behaviors
	{
		public BandBehaviors(Band band)
			: base(band)
		{
		}
	}
}
