// Stands in for the upload service's client: puts files on the service and gets them back, over net.tcp.
using System;
using System.IO;
using System.ServiceModel;
using System.Transactions;
using Allabex.WCF.Common;
using Allabex.WCF.UploadService.Common;

namespace Allabex.WCF.UploadService.Client
{
	/// <summary>
	/// A connection to the upload service at the connection's address (net.tcp), moving files in
	/// chunks of the buffer size, as the user of <see cref="Credentials"/>.
	/// </summary>
	public class UploadService : IDisposable
	{
		private readonly ChannelFactory<IUploadService> factory;
		private readonly IUploadService channel;
		private readonly int bufferSize;

		public UploadService(ConnectionParams conn, int bufferSize)
		{
			this.bufferSize = bufferSize;
			NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
			binding.MaxReceivedMessageSize = Math.Max(65536, bufferSize * 2L);
			binding.ReaderQuotas.MaxArrayLength = Math.Max(16384, bufferSize * 2);
			binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromSeconds(conn.Timeout);
			factory = new ChannelFactory<IUploadService>(binding, new EndpointAddress(conn.ToString()));
			// Mono's CreateChannel leaves a transaction scope of its own as the thread's ambient
			// transaction; once the channel closes, that completed scope would fail every later use
			// of the ambient transaction on the thread (a database connection enlisting in it).
			Transaction ambient = Transaction.Current;
			channel = factory.CreateChannel();
			Transaction.Current = ambient;
		}

		public CredentialInfo Credentials { get; set; }

		/// <summary>
		/// Puts a file on the service; returns its name there.
		/// </summary>
		/// <param name="overwrite">unused: the service gives every file a new name</param>
		/// <param name="deleteSource">whether the local file is deleted once sent</param>
		public string UploadFile(string filePath, bool overwrite, bool deleteSource)
		{
			string relPath = channel.CreateFile(Credentials, Path.GetFileName(filePath));
			using (FileStream stream = File.OpenRead(filePath))
			{
				byte[] buffer = new byte[bufferSize];
				long offset = 0;
				int read;
				while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					byte[] chunk = new byte[read];
					Array.Copy(buffer, chunk, read);
					channel.WriteChunk(Credentials, relPath, offset, chunk);
					offset += read;
				}
			}
			if (deleteSource)
				File.Delete(filePath);
			return relPath;
		}

		public TransferFileInfo GetFileInfo(string relPath)
		{
			return channel.GetFileInfo(Credentials, relPath);
		}

		/// <summary>
		/// Gets a file of the service into <paramref name="localPath"/> (its folder is made);
		/// false if the service has no such file, or the local file exists and is not to be overwritten.
		/// </summary>
		/// <param name="deleteOnService">whether the service's file is deleted once received</param>
		public bool DownloadFile(string relPath, string localPath, bool overwrite, bool deleteOnService)
		{
			TransferFileInfo info = channel.GetFileInfo(Credentials, relPath);
			if (info == null || (!overwrite && File.Exists(localPath)))
				return false;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localPath)));
			using (FileStream stream = File.Create(localPath))
			{
				long offset = 0;
				while (offset < info.Length)
				{
					byte[] chunk = channel.ReadChunk(Credentials, relPath, offset, bufferSize);
					if (chunk == null || chunk.Length == 0)
						break;
					stream.Write(chunk, 0, chunk.Length);
					offset += chunk.Length;
				}
			}
			if (deleteOnService)
				channel.DeleteFile(Credentials, relPath);
			return true;
		}

		public void Dispose()
		{
			try
			{
				((IClientChannel)channel).Close();
				factory.Close();
			}
			catch (CommunicationException)
			{
				factory.Abort();
			}
			catch (TimeoutException)
			{
				factory.Abort();
			}
		}
	}
}
