// Stands in for a grid row: its identifying index and key.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class GridRecord
	{
		private readonly IDPair _idPair;

		public GridRecord(IDPair idPair)
		{
			_idPair = idPair;
		}

		public IDPair IDPair
		{
			get { return _idPair; }
		}
	}
}
