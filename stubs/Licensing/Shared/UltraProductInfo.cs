// Stands in for the licensing system: a product entry of a licence table.
using System;

namespace Infragistics.Shared
{
	/// <summary>
	/// A product of a licence table. The type and version bytes are the table's; the key lookup
	/// goes by path, prefix and id only.
	/// </summary>
	public class UltraProductInfo : UltraProductInfoBase
	{
		public UltraProductInfo(string productName, string registryPath, string keyPrefix, Guid productId)
			: base(productName, registryPath, keyPrefix, productId)
		{
		}

		public UltraProductInfo(string productName, string registryPath, string keyPrefix, Guid productId, bool runtime, ProductType productType, byte majorVersion, byte minorVersion)
			: base(productName, registryPath, keyPrefix, productId)
		{
		}
	}
}
