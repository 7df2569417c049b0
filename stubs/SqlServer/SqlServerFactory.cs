// Stands in for SQL Server's ADO.NET provider: the factory a site names in its configuration (system.data).
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
	/// <summary>
	/// The provider's factory: connections, commands and adapters that carry T-SQL over to
	/// PostgreSQL.
	/// </summary>
	public sealed class SqlServerFactory : DbProviderFactory
	{
		public static readonly SqlServerFactory Instance = new SqlServerFactory();

		public override DbConnection CreateConnection()
		{
			return new SqlServerConnection();
		}

		public override DbCommand CreateCommand()
		{
			return new SqlServerCommand();
		}

		public override DbDataAdapter CreateDataAdapter()
		{
			return new SqlServerDataAdapter();
		}

		public override DbParameter CreateParameter()
		{
			return new NpgsqlParameter();
		}

		public override DbConnectionStringBuilder CreateConnectionStringBuilder()
		{
			return new DbConnectionStringBuilder();
		}
	}
}
