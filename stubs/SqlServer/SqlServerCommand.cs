// Stands in for SQL Server's command: runs its T-SQL batch on PostgreSQL (see TSqlBatch).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Npgsql;

namespace SqlServer
{
	/// <summary>
	/// A T-SQL batch (or a stored procedure's name, with its parameters) on a
	/// <see cref="SqlServerConnection"/>; its parameters are the batch's variables.
	/// </summary>
	public class SqlServerCommand : DbCommand
	{
		readonly NpgsqlCommand parameters = new NpgsqlCommand();
		SqlServerConnection connection;

		public SqlServerCommand()
		{
			this.CommandText = "";
			this.CommandTimeout = 30;
			this.CommandType = CommandType.Text;
		}

		public override string CommandText { get; set; }

		public override int CommandTimeout { get; set; }

		public override CommandType CommandType { get; set; }

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource { get; set; }

		protected override DbConnection DbConnection
		{
			get { return this.connection; }
			set { this.connection = (SqlServerConnection)value; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return this.parameters.Parameters; }
		}

		protected override DbTransaction DbTransaction { get; set; }

		public override void Cancel()
		{
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new NpgsqlParameter();
		}

		/// <summary>
		/// Runs the batch and returns its result sets.
		/// </summary>
		internal TSqlBatch Run()
		{
			if (this.connection == null || this.connection.State != ConnectionState.Open)
				throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
			string sql = this.CommandText;
			if (this.CommandType == CommandType.StoredProcedure)
			{
				StringBuilder exec = new StringBuilder("EXEC ").Append(sql);
				string separator = " ";
				foreach (NpgsqlParameter p in this.parameters.Parameters)
				{
					string name = p.ParameterName.TrimStart('@');
					exec.Append(separator).Append('@').Append(name).Append(" = @").Append(name);
					separator = ", ";
				}
				sql = exec.ToString();
			}
			TSqlBatch batch = new TSqlBatch(this.connection.Inner, this.parameters.Parameters);
			batch.Run(sql);
			return batch;
		}

		public override int ExecuteNonQuery()
		{
			return this.Run().RecordsAffected;
		}

		public override object ExecuteScalar()
		{
			List<DataTable> results = this.Run().Results;
			if (results.Count == 0 || results[0].Rows.Count == 0 || results[0].Columns.Count == 0)
				return null;
			return results[0].Rows[0][0];
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			List<DataTable> results = this.Run().Results;
			if (results.Count == 0)
				results.Add(new DataTable());
			return new DataTableReader(results.ToArray());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				this.parameters.Dispose();
			base.Dispose(disposing);
		}
	}
}
