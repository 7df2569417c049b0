// Stands in for SQL Server's connection: takes SQL Server's connection string and opens PostgreSQL through Npgsql.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
	/// <summary>
	/// A connection given in SQL Server's terms (Data Source=host[,port] or host\instance, where a
	/// named instance's port, which SQL Server's browser service would tell, is the instance's name;
	/// Initial Catalog; User ID; Password), opened on the PostgreSQL server of that host; the logins
	/// are its roles.
	/// </summary>
	public class SqlServerConnection : DbConnection
	{
		readonly NpgsqlConnection inner = new NpgsqlConnection();
		string connectionString = "";

		public SqlServerConnection()
		{
		}

		public SqlServerConnection(string connectionString)
		{
			this.ConnectionString = connectionString;
		}

		internal NpgsqlConnection Inner
		{
			get { return this.inner; }
		}

		public override string ConnectionString
		{
			get { return this.connectionString; }
			set
			{
				this.connectionString = value ?? "";
				this.inner.ConnectionString = ToNpgsql(this.connectionString);
			}
		}

		/// <summary>
		/// SQL Server's keys as Npgsql's; keys it has no use for are dropped.
		/// </summary>
		static string ToNpgsql(string connectionString)
		{
			DbConnectionStringBuilder given = new DbConnectionStringBuilder();
			given.ConnectionString = connectionString;
			NpgsqlConnectionStringBuilder pg = new NpgsqlConnectionStringBuilder();
			foreach (string key in given.Keys)
			{
				string value = Convert.ToString(given[key]);
				switch (key.ToLowerInvariant())
				{
					case "data source":
					case "server":
					case "address":
					case "addr":
						// host,port or host\instance, an instance's name being its port.
						string[] hostPort = value.Split(',', '\\');
						pg.Host = hostPort[0].Trim();
						if (hostPort.Length > 1)
							pg.Port = int.Parse(hostPort[1].Trim());
						break;
					case "initial catalog":
					case "database":
						pg.Database = value;
						break;
					case "user id":
					case "uid":
					case "user":
						pg.Username = value;
						break;
					case "password":
					case "pwd":
						pg.Password = value;
						break;
					case "connect timeout":
					case "connection timeout":
						pg.Timeout = int.Parse(value);
						break;
				}
			}
			return pg.ConnectionString;
		}

		public override string Database
		{
			get { return this.inner.Database; }
		}

		public override string DataSource
		{
			get { return this.inner.Host; }
		}

		public override string ServerVersion
		{
			get { return this.inner.ServerVersion; }
		}

		public override ConnectionState State
		{
			get { return this.inner.State; }
		}

		public override void ChangeDatabase(string databaseName)
		{
			this.inner.ChangeDatabase(databaseName);
		}

		public override void Open()
		{
			this.inner.Open();
		}

		public override void Close()
		{
			this.inner.Close();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return this.inner.BeginTransaction(isolationLevel);
		}

		protected override DbCommand CreateDbCommand()
		{
			SqlServerCommand command = new SqlServerCommand();
			command.Connection = this;
			return command;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				this.inner.Dispose();
			base.Dispose(disposing);
		}
	}
}
