// Stands in for Microsoft.ApplicationBlocks.Data (the SQL Server data access helper): the site only names its namespace.
namespace Microsoft.ApplicationBlocks.Data
{
	/// <summary>
	/// The helper of the data access block; the site calls none of its members.
	/// </summary>
	public static class SqlHelper
	{
	}
}
