namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Identifies a record: its index and its data key.
	/// </summary>
	public class IDPair
	{
		private readonly int _index;
		private readonly object[] _key;

		public IDPair(int index, object[] key)
		{
			_index = index;
			_key = key;
		}

		public int Index
		{
			get { return _index; }
		}

		public object[] Key
		{
			get { return _key; }
		}
	}
}
