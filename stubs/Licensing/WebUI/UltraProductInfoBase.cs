// Stands in for the web controls' licensing: one product of a web licence table.
using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A product whose installed licence covers a web component; the key lookup is the shared one.
	/// </summary>
	public abstract class UltraProductInfoBase : Infragistics.Shared.UltraProductInfoBase
	{
		protected UltraProductInfoBase(string productName, string registryPath, string keyPrefix, Guid productId)
			: base(productName, registryPath, keyPrefix, productId)
		{
		}
	}
}
