using System.Collections;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The resources of a schedule, by position and by key; it always knows the unassigned resource.
	/// </summary>
	public class ResourcesCollection : CollectionBase
	{
		private Resource unassignedResource;

		public Resource this[int index]
		{
			get { return (Resource)this.InnerList[index]; }
		}

		/// <summary>
		/// The resource with the key; null when there is none.
		/// </summary>
		public Resource this[string key]
		{
			get
			{
				foreach (Resource resource in this.InnerList)
					if (resource.Key == key)
						return resource;
				return null;
			}
		}

		/// <summary>
		/// The resource of the activities without one: the resource with the unassigned key when
		/// the collection holds it, else one of its own.
		/// </summary>
		public Resource UnassignedResource
		{
			get
			{
				Resource resource = this[Resource.UnassignedResourceKey];
				if (resource != null)
					return resource;
				if (this.unassignedResource == null)
					this.unassignedResource = new Resource(Resource.UnassignedResourceKey, string.Empty);
				return this.unassignedResource;
			}
		}

		public int Add(Resource resource)
		{
			resource.SetOwner(this);
			return this.InnerList.Add(resource);
		}

		public bool ContainsKey(string key)
		{
			return this[key] != null;
		}
	}
}
