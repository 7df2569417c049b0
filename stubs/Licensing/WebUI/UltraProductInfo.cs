// Stands in for the web controls' licensing: a product entry of a web licence table.
using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A product of a web licence table. The type and version bytes are the table's; the key
	/// lookup goes by path, prefix and id only.
	/// </summary>
	public class UltraProductInfo : UltraProductInfoBase
	{
		public UltraProductInfo(string productName, string registryPath, string keyPrefix, Guid productId, bool runtime, ProductType productType, byte majorVersion, byte minorVersion)
			: base(productName, registryPath, keyPrefix, productId)
		{
		}
	}
}
