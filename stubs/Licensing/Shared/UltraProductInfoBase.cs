// Stands in for the licensing system: one product of a licence table and the lookup of its installed key.
using System;
using Microsoft.Win32;

namespace Infragistics.Shared
{
	/// <summary>
	/// A product whose installed licence covers a component: its name, the registry path its
	/// installer writes to, the key prefix and the product id.
	/// </summary>
	public abstract class UltraProductInfoBase
	{
		private readonly string productName;
		private readonly string registryPath;
		private readonly string keyPrefix;
		private readonly Guid productId;
		private string installedKey = string.Empty;

		protected UltraProductInfoBase(string productName, string registryPath, string keyPrefix, Guid productId)
		{
			this.productName = productName;
			this.registryPath = registryPath;
			this.keyPrefix = keyPrefix;
			this.productId = productId;
			this.Status = LicenseStatus.Unchecked;
			this.Expiration = this.UserName = this.CompanyName = string.Empty;
		}

		/// <summary>
		/// The result of the last lookup.
		/// </summary>
		public LicenseStatus Status { get; private set; }

		public string Expiration { get; private set; }

		public string UserName { get; private set; }

		public string CompanyName { get; private set; }

		public string GetStatusText()
		{
			return this.productName + ": " + this.Status;
		}

		public string GetKeyText()
		{
			return this.installedKey;
		}

		/// <summary>
		/// Looks for the key the product's installer registers under SOFTWARE\&lt;registry path&gt;\&lt;product id&gt;,
		/// machine-wide and for the user. A key found can't be verified here, so it counts as invalid.
		/// </summary>
		internal void LookForInstalledKey()
		{
			string path = "SOFTWARE\\" + this.registryPath + "\\" + this.productId.ToString("B");
			foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
			{
				using (RegistryKey key = root.OpenSubKey(path))
				{
					string value = key == null ? null : key.GetValue("Key") as string;
					if (value == null || !value.StartsWith(this.keyPrefix, StringComparison.Ordinal))
						continue;
					this.installedKey = value;
					this.UserName = key.GetValue("UserName") as string ?? string.Empty;
					this.CompanyName = key.GetValue("CompanyName") as string ?? string.Empty;
					this.Expiration = key.GetValue("Expiration") as string ?? string.Empty;
					this.Status = LicenseStatus.CdKeyInvalid;
					return;
				}
			}
			this.Status = LicenseStatus.RegKeyNotFound;
		}
	}
}
