// Stands in for the WinForms control suite's navigation bar location: a named step of a path with its child locations.
using System.Collections.Generic;

namespace Infragistics.Win.Misc
{
	public class UltraNavigationBarLocation
	{
		private readonly LocationsCollection locations;

		public UltraNavigationBarLocation(string key, UltraNavigationBarLocation parent)
		{
			this.Key = key;
			this.Parent = parent;
			this.locations = new LocationsCollection(this);
		}

		public string Key { get; set; }

		public UltraNavigationBarLocation Parent { get; private set; }

		public LocationsCollection Locations
		{
			get { return this.locations; }
		}

		internal bool Initialized { get; set; }

		public override string ToString()
		{
			return this.Key;
		}

		/// <summary>
		/// The child locations of a location.
		/// </summary>
		public class LocationsCollection : List<UltraNavigationBarLocation>
		{
			private readonly UltraNavigationBarLocation owner;

			internal LocationsCollection(UltraNavigationBarLocation owner)
			{
				this.owner = owner;
			}

			public UltraNavigationBarLocation Add(string key)
			{
				UltraNavigationBarLocation l = new UltraNavigationBarLocation(key, this.owner);
				this.Add(l);
				return l;
			}

			public UltraNavigationBarLocation this[string key]
			{
				get { return this.Find(l => string.Equals(l.Key, key, System.StringComparison.OrdinalIgnoreCase)); }
			}
		}
	}
}
