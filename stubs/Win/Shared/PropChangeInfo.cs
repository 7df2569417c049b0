// Stands in for the WinForms control suite's shared library: the chain of property ids a change passed through.
namespace Infragistics.Shared
{
	public class PropChangeInfo
	{
		public PropChangeInfo(object source, object propId, PropChangeInfo trigger)
		{
			this.Source = source;
			this.PropId = propId;
			this.Trigger = trigger;
		}

		public object Source { get; private set; }

		public object PropId { get; private set; }

		public PropChangeInfo Trigger { get; private set; }

		/// <summary>
		/// The link of the chain that carries propId, or null.
		/// </summary>
		public PropChangeInfo FindPropId(object propId)
		{
			for (PropChangeInfo info = this; info != null; info = info.Trigger)
				if (object.Equals(info.PropId, propId))
					return info;
			return null;
		}
	}
}
