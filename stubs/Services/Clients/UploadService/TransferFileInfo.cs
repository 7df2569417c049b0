// Stands in for the upload service's description of a stored file.
using System.Runtime.Serialization;

namespace Allabex.WCF.UploadService.Common
{
	/// <summary>
	/// A file kept by the upload service: its name there (relative to the service's store) and length.
	/// </summary>
	[DataContract(Namespace = "http://ru")]
	public class TransferFileInfo
	{
		[DataMember]
		public string FileName { get; set; }

		[DataMember]
		public long Length { get; set; }
	}
}
