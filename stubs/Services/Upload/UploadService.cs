// Stand-in for the upload service: keeps the files it is sent in a folder (its store) and gives them back.
using System;
using System.IO;
using System.ServiceModel;
using Allabex.WCF.Common;
using Allabex.WCF.UploadService.Common;

namespace Services.Upload
{
	/// <summary>
	/// The store is a folder; a file sent as "name" is kept as "&lt;id&gt;_name" (the id a new GUID),
	/// which is its name for the callers. A name that leaves the store is refused.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class UploadService : IUploadService
	{
		private readonly string store;

		public UploadService(string store)
		{
			this.store = Path.GetFullPath(store);
			Directory.CreateDirectory(this.store);
		}

		/// <summary>
		/// Opens the service at net.tcp://127.0.0.1:port/UploadService over the store folder.
		/// </summary>
		public static ServiceHost Open(int port, string store)
		{
			var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
			binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
			var host = new ServiceHost(new UploadService(store));
			host.AddServiceEndpoint(typeof(IUploadService), binding, string.Format("net.tcp://127.0.0.1:{0}/UploadService", port));
			host.Open();
			return host;
		}

		public string CreateFile(CredentialInfo credentials, string fileName)
		{
			string relPath = Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(fileName);
			File.Create(FullPath(relPath)).Dispose();
			Console.WriteLine("upload {0} by {1}", relPath, credentials == null ? null : credentials.UserName);
			return relPath;
		}

		public void WriteChunk(CredentialInfo credentials, string relPath, long offset, byte[] data)
		{
			using (FileStream stream = new FileStream(FullPath(relPath), FileMode.Open, FileAccess.Write))
			{
				stream.Position = offset;
				stream.Write(data, 0, data.Length);
			}
		}

		public TransferFileInfo GetFileInfo(CredentialInfo credentials, string relPath)
		{
			FileInfo file = new FileInfo(FullPath(relPath));
			return file.Exists ? new TransferFileInfo { FileName = relPath, Length = file.Length } : null;
		}

		public byte[] ReadChunk(CredentialInfo credentials, string relPath, long offset, int count)
		{
			using (FileStream stream = File.OpenRead(FullPath(relPath)))
			{
				stream.Position = Math.Min(offset, stream.Length);
				byte[] buffer = new byte[Math.Max(0, Math.Min(count, stream.Length - stream.Position))];
				int read = 0;
				while (read < buffer.Length)
					read += stream.Read(buffer, read, buffer.Length - read);
				return buffer;
			}
		}

		public void DeleteFile(CredentialInfo credentials, string relPath)
		{
			File.Delete(FullPath(relPath));
		}

		private string FullPath(string relPath)
		{
			string path = Path.GetFullPath(Path.Combine(store, relPath.Replace('\\', '/')));
			if (!path.StartsWith(store + Path.DirectorySeparatorChar, StringComparison.Ordinal))
				throw new FaultException("Недопустимое имя файла: " + relPath);
			return path;
		}
	}
}
