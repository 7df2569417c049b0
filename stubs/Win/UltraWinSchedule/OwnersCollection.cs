// Stands in for the WinForms control suite's owners of a calendar, with the unassigned owner.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinSchedule
{
	public class OwnersCollection : List<Owner>
	{
		private readonly Owner unassignedOwner = new Owner("", "(Unassigned)");

		public Owner UnassignedOwner { get { return this.unassignedOwner; } }

		public bool Exists(string key)
		{
			return this.Find(o => string.Equals(o.Key, key, StringComparison.OrdinalIgnoreCase)) != null;
		}

		public Owner this[string key]
		{
			get
			{
				Owner o = this.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
				if (o == null)
					throw new ArgumentException("No owner with key '" + key + "'.", "key");
				return o;
			}
		}
	}
}
