// Stands in for a grid row: its identifying index and key, and the attributes its rendering XML gets.
using System.Collections;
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

		private readonly Hashtable _xmlAttributes = new Hashtable();

		/// <summary>
		/// The attributes the record's element gets in the XML the grid renders from.
		/// </summary>
		public Hashtable XmlAttributes
		{
			get { return _xmlAttributes; }
		}
	}
}
