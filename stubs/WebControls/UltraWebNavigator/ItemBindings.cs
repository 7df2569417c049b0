// Stands in for the absent web menu control: its item bindings.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class ItemBindings : Collection<ItemBinding>
	{
		/// <summary>
		/// The binding of the data member and depth: one naming both, else one of the member at
		/// any depth.
		/// </summary>
		public ItemBinding Find(string dataMember, int depth)
		{
			ItemBinding any = null;
			foreach (ItemBinding binding in this)
			{
				if (!string.Equals(binding.DataMember, dataMember, System.StringComparison.OrdinalIgnoreCase))
					continue;
				if (binding.Depth == depth)
					return binding;
				if (binding.Depth < 0 && any == null)
					any = binding;
			}
			return any;
		}
	}
}
