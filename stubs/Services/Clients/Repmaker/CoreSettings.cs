// Stands in for the report engine's general settings.
namespace Allabex.Core.Repmaker
{
	/// <summary>
	/// Whether a report made again replaces the one of the same name (else it gets a free name: name_2, name_3…).
	/// </summary>
	public class CoreSettings
	{
		public bool Overwrite_result { get; set; }
	}
}
