// Stands in for SQL Server's data adapter: fills a DataSet with a batch's result sets.
using System.Data;
using System.Data.Common;

namespace SqlServer
{
	/// <summary>
	/// Fills a DataSet with one table per result set of its select command (Table, Table1, …);
	/// a batch without result sets adds none.
	/// </summary>
	public class SqlServerDataAdapter : DbDataAdapter
	{
		public override int Fill(DataSet dataSet)
		{
			SqlServerCommand command = (SqlServerCommand)this.SelectCommand;
			bool open = command.Connection.State == ConnectionState.Open;
			if (!open)
				command.Connection.Open();
			try
			{
				int rows = 0;
				foreach (DataTable table in command.Run().Results)
				{
					table.TableName = dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count;
					dataSet.Tables.Add(table);
					rows += table.Rows.Count;
				}
				return rows;
			}
			finally
			{
				if (!open)
					command.Connection.Close();
			}
		}
	}
}
