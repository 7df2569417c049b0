// Stands in for the upload service's contract: files stored and read back in chunks.
using System.ServiceModel;
using Allabex.WCF.Common;

namespace Allabex.WCF.UploadService.Common
{
	/// <summary>
	/// The upload service: a file is created under a new name (relative to the store), written and
	/// read in chunks at an offset, described, and deleted.
	/// </summary>
	[ServiceContract(Namespace = "http://ru")]
	public interface IUploadService
	{
		/// <summary>
		/// Creates an empty file for <paramref name="fileName"/>; returns its name in the store.
		/// </summary>
		[OperationContract]
		string CreateFile(CredentialInfo credentials, string fileName);

		[OperationContract]
		void WriteChunk(CredentialInfo credentials, string relPath, long offset, byte[] data);

		/// <summary>
		/// The file's description, null if the store has no such file.
		/// </summary>
		[OperationContract]
		TransferFileInfo GetFileInfo(CredentialInfo credentials, string relPath);

		/// <summary>
		/// Up to <paramref name="count"/> bytes from <paramref name="offset"/>; fewer at the end of the file.
		/// </summary>
		[OperationContract]
		byte[] ReadChunk(CredentialInfo credentials, string relPath, long offset, int count);

		[OperationContract]
		void DeleteFile(CredentialInfo credentials, string relPath);
	}
}
