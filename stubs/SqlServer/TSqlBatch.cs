// Stands in for SQL Server's batch execution: runs a T-SQL batch statement by statement on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
	/// <summary>
	/// Runs one T-SQL batch on a PostgreSQL connection, in one transaction: DECLARE'd variables
	/// and the command's parameters are held here and passed to each statement as parameters;
	/// SET/SELECT @v = … assign them; EXEC (or a procedure's name opening the batch) calls the
	/// function of the procedure's name (one returning cursors gives a result set per cursor);
	/// IF … [ELSE …] runs one of the next statements; COMMIT and ROLLBACK end the transaction
	/// and begin the next (BEGIN TRAN is the one already open); every other statement is carried
	/// over (TOP, [names], #temp tables, convert, isnull, len) and run. Each row set is kept in
	/// <see cref="Results"/> in order.
	/// </summary>
	internal class TSqlBatch
	{
		static readonly string[] statementWords = { "DECLARE", "SET", "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "CREATE", "DROP", "TRUNCATE", "PRINT", "IF", "ELSE", "BEGIN", "COMMIT", "ROLLBACK" };

		readonly NpgsqlConnection connection;
		readonly Dictionary<string, NpgsqlParameter> variables = new Dictionary<string, NpgsqlParameter>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<NpgsqlParameter, string> types = new Dictionary<NpgsqlParameter, string>();
		NpgsqlTransaction transaction;
		List<string> used;

		public readonly List<DataTable> Results = new List<DataTable>();
		public int RecordsAffected = -1;

		public TSqlBatch(NpgsqlConnection connection, DbParameterCollection parameters)
		{
			this.connection = connection;
			foreach (NpgsqlParameter p in parameters)
				this.variables[p.ParameterName.TrimStart('@', ':')] = p;
		}

		/// <summary>
		/// Runs the batch; the first failing statement rolls the whole batch back and throws.
		/// </summary>
		public void Run(string sql)
		{
			this.transaction = this.connection.BeginTransaction();
			try
			{
				List<List<TSqlToken>> statements = Split(TSqlToken.Read(sql));
				// A batch opening with a procedure's name executes it.
				if (statements.Count > 0 && statements[0][0].Kind == TSqlTokenKind.Word && !statements[0][0].Is("WITH")
					&& Array.IndexOf(statementWords, statements[0][0].Text.ToUpperInvariant()) < 0)
					statements[0].InsertRange(0, new[] { new TSqlToken(TSqlTokenKind.Word, "EXEC"), new TSqlToken(TSqlTokenKind.Space, " ") });
				this.RunStatements(statements);
				this.transaction.Commit();
			}
			catch
			{
				this.transaction.Rollback();
				throw;
			}
		}

		#region Statements

		/// <summary>
		/// Cuts the batch where a statement's first word stands at the outer level (T-SQL needs no
		/// semicolons); INSERT … SELECT and UPDATE … SET stay one statement.
		/// </summary>
		static List<List<TSqlToken>> Split(List<TSqlToken> tokens)
		{
			List<List<TSqlToken>> result = new List<List<TSqlToken>>();
			List<TSqlToken> current = new List<TSqlToken>();
			string first = null;
			bool hasSource = false;
			int depth = 0;
			int cases = 0;
			TSqlToken previous = null;
			foreach (TSqlToken t in tokens)
			{
				if (t.Is("(")) depth++;
				if (t.Is(")")) depth--;
				if (depth == 0 && t.Is(";"))
				{
					Flush(result, ref current, ref first);
					continue;
				}
				if (t.Is("CASE")) cases++;
				if (t.Is("END") && cases > 0) cases--;
				if (depth == 0 && t.Kind == TSqlTokenKind.Word && Array.IndexOf(statementWords, t.Text.ToUpperInvariant()) >= 0 && first != null
					&& !(t.Is("ELSE") && cases > 0))
				{
					bool part = false;
					if (t.Is("SELECT") || t.Is("EXEC") || t.Is("EXECUTE"))
						part = (first == "INSERT" && !hasSource) || (previous != null && (previous.Is("UNION") || previous.Is("ALL") || previous.Is("EXCEPT") || previous.Is("INTERSECT")));
					else if (t.Is("SET"))
						part = first == "UPDATE" && !hasSource;
					if (part)
						hasSource = true;
					else
						Flush(result, ref current, ref first);
				}
				if (depth == 0 && t.Is("VALUES"))
					hasSource = true;
				if (first == null && t.Kind != TSqlTokenKind.Space)
				{
					first = t.Text.ToUpperInvariant();
					hasSource = false;
				}
				current.Add(t);
				if (t.Kind != TSqlTokenKind.Space)
					previous = t;
			}
			Flush(result, ref current, ref first);
			return result;
		}

		static void Flush(List<List<TSqlToken>> result, ref List<TSqlToken> current, ref string first)
		{
			Trim(current);
			if (current.Count > 0)
				result.Add(current);
			current = new List<TSqlToken>();
			first = null;
		}

		static void Trim(List<TSqlToken> tokens)
		{
			while (tokens.Count > 0 && tokens[0].Kind == TSqlTokenKind.Space) tokens.RemoveAt(0);
			while (tokens.Count > 0 && tokens[tokens.Count - 1].Kind == TSqlTokenKind.Space) tokens.RemoveAt(tokens.Count - 1);
		}

		void RunStatements(List<List<TSqlToken>> statements)
		{
			for (int i = 0; i < statements.Count; )
				i = this.RunAt(statements, i, true);
		}

		/// <summary>
		/// Runs (when <paramref name="run"/>) the statement at <paramref name="i"/>: an IF runs the
		/// statement after it when its condition holds, else the one after ELSE. Returns the index
		/// of the next statement.
		/// </summary>
		int RunAt(List<List<TSqlToken>> statements, int i, bool run)
		{
			List<TSqlToken> s = statements[i];
			if (!s[0].Is("IF"))
			{
				if (run)
					this.RunStatement(s);
				return i + 1;
			}
			bool holds = run && System.Convert.ToInt32(this.Scalar("SELECT CASE WHEN (" + this.Translate(s.GetRange(1, s.Count - 1)) + ") THEN 1 ELSE 0 END")) == 1;
			int next = i + 1 < statements.Count ? this.RunAt(statements, i + 1, holds) : i + 1;
			if (next < statements.Count && statements[next].Count == 1 && statements[next][0].Is("ELSE"))
				next = next + 1 < statements.Count ? this.RunAt(statements, next + 1, run && !holds) : next + 1;
			return next;
		}

		void RunStatement(List<TSqlToken> s)
		{
			TSqlToken first = s[0];
			int next = NextWord(s, 1);
			if (first.Is("BEGIN"))
				return;
			if (first.Is("COMMIT") || first.Is("ROLLBACK"))
			{
				if (first.Is("COMMIT"))
					this.transaction.Commit();
				else
					this.transaction.Rollback();
				this.transaction = this.connection.BeginTransaction();
			}
			else if (first.Is("DECLARE"))
				this.Declare(s.GetRange(1, s.Count - 1));
			else if (first.Is("SET"))
			{
				// SET NOCOUNT ON and the like change nothing here.
				if (next < s.Count && s[next].Kind == TSqlTokenKind.Variable)
					this.Assign(s.GetRange(next, s.Count - next));
			}
			else if (first.Is("PRINT"))
				return;
			else if (first.Is("EXEC") || first.Is("EXECUTE"))
				this.Exec(s.GetRange(1, s.Count - 1));
			else if (first.Is("SELECT") && this.IsAssignment(s))
				this.AssignSelect(s);
			else
				this.Query(s);
		}

		static int NextWord(List<TSqlToken> s, int i)
		{
			while (i < s.Count && s[i].Kind == TSqlTokenKind.Space) i++;
			return i;
		}

		/// <summary>
		/// Splits a token list at the commas of its outer level.
		/// </summary>
		static List<List<TSqlToken>> SplitList(List<TSqlToken> s)
		{
			List<List<TSqlToken>> items = new List<List<TSqlToken>>();
			List<TSqlToken> item = new List<TSqlToken>();
			int depth = 0;
			foreach (TSqlToken t in s)
			{
				if (t.Is("(")) depth++;
				if (t.Is(")")) depth--;
				if (depth == 0 && t.Is(","))
				{
					Trim(item);
					items.Add(item);
					item = new List<TSqlToken>();
					continue;
				}
				item.Add(t);
			}
			Trim(item);
			if (item.Count > 0 || items.Count > 0)
				items.Add(item);
			return items;
		}

		/// <summary>
		/// DECLARE @a int, @b varchar(200) [= value], …
		/// </summary>
		void Declare(List<TSqlToken> s)
		{
			foreach (List<TSqlToken> item in SplitList(s))
			{
				if (item.Count == 0 || item[0].Kind != TSqlTokenKind.Variable)
					continue;
				int eq = item.FindIndex(t => t.Is("="));
				List<TSqlToken> type = item.GetRange(1, (eq < 0 ? item.Count : eq) - 1);
				Trim(type);
				string pgType = MapType(TSqlToken.Join(type));
				string name = item[0].Text.Substring(1);
				NpgsqlParameter p = new NpgsqlParameter(name, DbTypeOf(pgType));
				p.Value = DBNull.Value;
				this.types[p] = pgType;
				this.variables[name] = p;
				if (eq > 0)
					this.Assign(item);
			}
		}

		/// <summary>
		/// @v = expression
		/// </summary>
		void Assign(List<TSqlToken> s)
		{
			int eq = s.FindIndex(t => t.Is("="));
			NpgsqlParameter v = this.Variable(s[0].Text);
			List<TSqlToken> expr = s.GetRange(eq + 1, s.Count - eq - 1);
			object value = this.Scalar("SELECT CAST((" + this.Translate(expr) + ") AS " + this.TypeOf(v) + ")");
			v.Value = value ?? DBNull.Value;
		}

		bool IsAssignment(List<TSqlToken> s)
		{
			int i = NextWord(s, 1);
			if (i < s.Count && s[i].Is("TOP"))
				i = NextWord(s, NextWord(s, i + 1) + 1);
			if (i >= s.Count || s[i].Kind != TSqlTokenKind.Variable)
				return false;
			int j = NextWord(s, i + 1);
			return j < s.Count && s[j].Is("=");
		}

		/// <summary>
		/// SELECT @a = e1, @b = e2 [FROM …]: the first row's values go into the variables.
		/// </summary>
		void AssignSelect(List<TSqlToken> s)
		{
			int end = 1;
			int depth = 0;
			for (; end < s.Count; end++)
			{
				if (s[end].Is("(")) depth++;
				if (s[end].Is(")")) depth--;
				if (depth == 0 && (s[end].Is("FROM") || s[end].Is("WHERE") || s[end].Is("ORDER") || s[end].Is("GROUP") || s[end].Is("UNION")))
					break;
			}
			List<NpgsqlParameter> targets = new List<NpgsqlParameter>();
			StringBuilder sql = new StringBuilder("SELECT ");
			foreach (List<TSqlToken> item in SplitList(s.GetRange(1, end - 1)))
			{
				int eq = item.FindIndex(t => t.Is("="));
				NpgsqlParameter v = this.Variable(item[0].Text);
				targets.Add(v);
				if (targets.Count > 1)
					sql.Append(", ");
				sql.Append("CAST((").Append(this.Translate(item.GetRange(eq + 1, item.Count - eq - 1))).Append(") AS ").Append(this.TypeOf(v)).Append(")");
			}
			sql.Append(" ").Append(this.Translate(s.GetRange(end, s.Count - end)));
			using (NpgsqlCommand cmd = this.Command(sql.ToString()))
			using (NpgsqlDataReader r = cmd.ExecuteReader())
			{
				if (r.Read())
					for (int i = 0; i < targets.Count; i++)
						targets[i].Value = r.GetValue(i);
			}
		}

		/// <summary>
		/// EXEC [@ret =] proc arg, @name = arg, …: the function of that name is called with the
		/// arguments (named ones by their name in lower case).
		/// </summary>
		void Exec(List<TSqlToken> s)
		{
			Trim(s);
			NpgsqlParameter ret = null;
			int i = 0;
			if (s.Count > 2 && s[0].Kind == TSqlTokenKind.Variable && s[NextWord(s, 1)].Is("="))
			{
				ret = this.Variable(s[0].Text);
				i = NextWord(s, NextWord(s, 1) + 1);
			}
			StringBuilder name = new StringBuilder();
			while (i < s.Count && (s[i].Kind == TSqlTokenKind.Word || s[i].Is(".")))
				name.Append(s[i++].Text);
			if (string.Compare(name.ToString(), "sp_executesql", true) == 0)
			{
				this.ExecuteSql(SplitList(s.GetRange(i, s.Count - i)));
				return;
			}
			StringBuilder sql = new StringBuilder("SELECT * FROM ").Append(name).Append("(");
			List<List<TSqlToken>> args = SplitList(s.GetRange(i, s.Count - i));
			for (int a = 0; a < args.Count; a++)
			{
				List<TSqlToken> arg = args[a];
				if (arg.Count > 0 && (arg[arg.Count - 1].Is("OUTPUT") || arg[arg.Count - 1].Is("OUT")))
				{
					arg.RemoveAt(arg.Count - 1);
					Trim(arg);
				}
				if (a > 0)
					sql.Append(", ");
				int eq = arg.Count > 1 && arg[0].Kind == TSqlTokenKind.Variable ? arg.FindIndex(t => t.Is("=")) : -1;
				if (eq > 0)
				{
					// T-SQL's parameter names know no case, and may be key words (@from, @order).
					sql.Append('"').Append(arg[0].Text.Substring(1).ToLowerInvariant()).Append("\" => ");
					arg = arg.GetRange(eq + 1, arg.Count - eq - 1);
				}
				sql.Append(this.Translate(arg));
			}
			sql.Append(")");
			this.Query(sql.ToString(), true);
			if (ret != null)
				ret.Value = 0;
		}

		/// <summary>
		/// EXEC sp_executesql N'sql' (or @variable), N'@p int [OUTPUT], …', [@p =] value [OUTPUT], …:
		/// the statements run with the declared parameters as their only own variables; an
		/// OUTPUT argument that is a variable gets the parameter's value back.
		/// </summary>
		void ExecuteSql(List<List<TSqlToken>> args)
		{
			string text = this.Text(args[0]);
			Dictionary<string, NpgsqlParameter> outer = new Dictionary<string, NpgsqlParameter>(this.variables, StringComparer.OrdinalIgnoreCase);
			Dictionary<string, NpgsqlParameter> back = new Dictionary<string, NpgsqlParameter>(StringComparer.OrdinalIgnoreCase);
			if (args.Count > 1)
			{
				List<TSqlToken> declared = TSqlToken.Read(this.Text(args[1]));
				List<List<TSqlToken>> parameters = SplitList(declared);
				Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				for (int a = 2; a < args.Count; a++)
				{
					List<TSqlToken> arg = args[a];
					bool output = arg.Count > 0 && (arg[arg.Count - 1].Is("OUTPUT") || arg[arg.Count - 1].Is("OUT"));
					if (output)
					{
						arg.RemoveAt(arg.Count - 1);
						Trim(arg);
					}
					int eq = arg.Count > 1 && arg[0].Kind == TSqlTokenKind.Variable ? arg.FindIndex(t => t.Is("=")) : -1;
					string name = eq > 0 ? arg[0].Text.Substring(1) : parameters[a - 2][0].Text.Substring(1);
					List<TSqlToken> expr = eq > 0 ? arg.GetRange(eq + 1, arg.Count - eq - 1) : arg;
					Trim(expr);
					values[name] = this.Scalar("SELECT (" + this.Translate(expr) + ")");
					if (output && expr.Count == 1 && expr[0].Kind == TSqlTokenKind.Variable)
						back[name] = this.Variable(expr[0].Text);
				}
				declared.RemoveAll(t => t.Is("OUTPUT") || t.Is("OUT"));
				this.Declare(declared);
				foreach (KeyValuePair<string, object> v in values)
					this.Variable("@" + v.Key).Value = v.Value ?? DBNull.Value;
			}
			try
			{
				this.RunStatements(Split(TSqlToken.Read(text)));
				foreach (KeyValuePair<string, NpgsqlParameter> b in back)
					b.Value.Value = this.Variable("@" + b.Key).Value;
			}
			finally
			{
				this.variables.Clear();
				foreach (KeyValuePair<string, NpgsqlParameter> v in outer)
					this.variables.Add(v.Key, v.Value);
			}
		}

		/// <summary>
		/// The text a string literal or a variable holds.
		/// </summary>
		string Text(List<TSqlToken> s)
		{
			if (s[0].Kind == TSqlTokenKind.Variable)
				return System.Convert.ToString(this.Variable(s[0].Text).Value);
			string text = s[0].Text;
			return text.Substring(1, text.Length - 2).Replace("''", "'");
		}

		void Query(List<TSqlToken> s)
		{
			if (s[0].Is("CREATE"))
			{
				// CREATE TABLE #name: a temporary table.
				int t = NextWord(s, 1);
				int n = NextWord(s, t + 1);
				if (t < s.Count && s[t].Is("TABLE") && n < s.Count && s[n].Text.StartsWith("\"#"))
					s.Insert(t, new TSqlToken(TSqlTokenKind.Word, "TEMP "));
			}
			this.Query(this.Translate(s), false);
		}

		/// <summary>
		/// Runs one carried-over statement and keeps its rows; a function's cursors are fetched
		/// as one result set each, a void result is dropped.
		/// </summary>
		void Query(string sql, bool call)
		{
			List<string> cursors = new List<string>();
			using (NpgsqlCommand cmd = this.Command(sql))
			using (NpgsqlDataReader r = cmd.ExecuteReader())
			{
				if (r.FieldCount == 0)
				{
					if (r.RecordsAffected >= 0)
						this.RecordsAffected = Math.Max(this.RecordsAffected, 0) + r.RecordsAffected;
					return;
				}
				bool allCursors = call;
				for (int i = 0; i < r.FieldCount; i++)
					allCursors &= r.GetDataTypeName(i) == "refcursor";
				if (call && r.FieldCount == 1 && r.GetDataTypeName(0) == "void")
					return;
				if (!allCursors)
				{
					this.Results.Add(Load(r));
					return;
				}
				while (r.Read())
					for (int i = 0; i < r.FieldCount; i++)
						if (!r.IsDBNull(i))
							cursors.Add(r.GetString(i));
			}
			foreach (string cursor in cursors)
				using (NpgsqlCommand fetch = new NpgsqlCommand("FETCH ALL IN \"" + cursor.Replace("\"", "\"\"") + "\"", this.connection, this.transaction))
				using (NpgsqlDataReader r = fetch.ExecuteReader())
					this.Results.Add(Load(r));
		}

		object Scalar(string sql)
		{
			using (NpgsqlCommand cmd = this.Command(sql))
			{
				object value = cmd.ExecuteScalar();
				return value is DBNull ? null : value;
			}
		}

		/// <summary>
		/// A command with the variables the translated statement used as its parameters.
		/// </summary>
		NpgsqlCommand Command(string sql)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, this.connection, this.transaction);
			if (this.used != null)
			{
				foreach (string name in this.used)
					if (!cmd.Parameters.Contains(name))
						cmd.Parameters.Add(this.Variable("@" + name).Clone());
				this.used = null;
			}
			return cmd;
		}

		string TypeOf(NpgsqlParameter v)
		{
			string type;
			return this.types.TryGetValue(v, out type) ? type : "text";
		}

		NpgsqlParameter Variable(string name)
		{
			NpgsqlParameter p;
			if (!this.variables.TryGetValue(name.Substring(1), out p))
				throw new InvalidOperationException("Must declare the scalar variable \"" + name + "\".");
			return p;
		}

		/// <summary>
		/// A result set as a table; columns without a name are named Column1, Column2…, a repeated
		/// name gets a number, as SQL Server's adapter does.
		/// </summary>
		static DataTable Load(DbDataReader r)
		{
			DataTable table = new DataTable();
			for (int i = 0; i < r.FieldCount; i++)
			{
				string name = r.GetName(i);
				if (string.IsNullOrEmpty(name) || name == "?column?")
					name = "Column" + (i + 1);
				string unique = name;
				for (int k = 1; table.Columns.Contains(unique); k++)
					unique = name + k;
				table.Columns.Add(unique, r.GetFieldType(i));
			}
			object[] values = new object[r.FieldCount];
			while (r.Read())
			{
				r.GetValues(values);
				table.Rows.Add(values);
			}
			return table;
		}

		#endregion

		#region Translation

		/// <summary>
		/// Carries a T-SQL statement (or part) over to PostgreSQL; the variables it names are
		/// noted for the next command.
		/// </summary>
		string Translate(List<TSqlToken> s)
		{
			if (this.used == null)
				this.used = new List<string>();
			List<TSqlToken> tokens = new List<TSqlToken>(s);
			StringBuilder sql = new StringBuilder();
			for (int i = 0; i < tokens.Count; i++)
			{
				TSqlToken t = tokens[i];
				int next = NextWord(tokens, i + 1);
				bool call = next < tokens.Count && tokens[next].Is("(");
				if (t.Kind == TSqlTokenKind.Variable)
				{
					if (!t.Text.StartsWith("@@"))
						this.used.Add(t.Text.Substring(1));
					sql.Append(t.Text);
				}
				else if (t.Is("SELECT") && next < tokens.Count && tokens[next].Is("TOP"))
				{
					// SELECT TOP n …: LIMIT n at the end of this select.
					int n = NextWord(tokens, next + 1);
					int close = n;
					if (tokens[n].Is("("))
						close = Close(tokens, n);
					string limit = TSqlToken.Join(tokens.GetRange(n, close - n + 1));
					int end = End(tokens, i);
					tokens.Insert(end, new TSqlToken(TSqlTokenKind.Word, " LIMIT " + limit + " "));
					tokens.RemoveRange(next, close - next + 1);
					sql.Append(t.Text);
				}
				else if (t.Is("INSERT") && next < tokens.Count && !tokens[next].Is("INTO"))
					sql.Append("INSERT INTO");
				else if (t.Is("DELETE") && next < tokens.Count && !tokens[next].Is("FROM"))
					sql.Append("DELETE FROM");
				else if (t.Is("INTO") && next < tokens.Count && tokens[next].Text.StartsWith("\"#"))
					sql.Append("INTO TEMP");
				else if (call && t.Is("ISNULL"))
					sql.Append("coalesce");
				else if (call && t.Is("LEN"))
					sql.Append("length");
				else if (call && t.Is("CONVERT"))
				{
					int close = Close(tokens, next);
					sql.Append(this.Convert(SplitList(tokens.GetRange(next + 1, close - next - 1))));
					i = close;
				}
				else if (call && t.Is("CAST"))
				{
					int close = Close(tokens, next);
					List<TSqlToken> inner = tokens.GetRange(next + 1, close - next - 1);
					int depth = 0, asAt = -1;
					for (int k = 0; k < inner.Count; k++)
					{
						if (inner[k].Is("(")) depth++;
						if (inner[k].Is(")")) depth--;
						if (depth == 0 && inner[k].Is("AS")) asAt = k;
					}
					sql.Append("CAST(").Append(this.Translate(inner.GetRange(0, asAt))).Append(" AS ")
						.Append(MapType(TSqlToken.Join(inner.GetRange(asAt + 1, inner.Count - asAt - 1)).Trim())).Append(")");
					i = close;
				}
				else
					sql.Append(t.Text);
			}
			return sql.ToString();
		}

		/// <summary>
		/// The index of the parenthesis closing the one at <paramref name="open"/>.
		/// </summary>
		static int Close(List<TSqlToken> tokens, int open)
		{
			int depth = 0;
			for (int i = open; i < tokens.Count; i++)
			{
				if (tokens[i].Is("(")) depth++;
				if (tokens[i].Is(")") && --depth == 0)
					return i;
			}
			return tokens.Count - 1;
		}

		/// <summary>
		/// Where the select starting at <paramref name="start"/> ends: its enclosing parenthesis
		/// or the statement's end.
		/// </summary>
		static int End(List<TSqlToken> tokens, int start)
		{
			int depth = 0;
			for (int i = start; i < tokens.Count; i++)
			{
				if (tokens[i].Is("(")) depth++;
				if (tokens[i].Is(")") && --depth < 0)
					return i;
			}
			return tokens.Count;
		}

		/// <summary>
		/// convert(type, expression[, style]): dates to text and back by the style's picture,
		/// anything else a cast.
		/// </summary>
		string Convert(List<List<TSqlToken>> args)
		{
			string type = MapType(TSqlToken.Join(args[0]).Trim());
			string expr = this.Translate(args[1]);
			string style = args.Count > 2 ? TSqlToken.Join(args[2]).Trim() : null;
			string picture = null;
			switch (style)
			{
				case "102": picture = "YYYY.MM.DD"; break;
				case "103": picture = "DD/MM/YYYY"; break;
				case "104": picture = "DD.MM.YYYY"; break;
				case "108": picture = "HH24:MI:SS"; break;
				case "112": picture = "YYYYMMDD"; break;
				case "20":
				case "120": picture = "YYYY-MM-DD HH24:MI:SS"; break;
			}
			if (picture != null && (type.StartsWith("varchar") || type.StartsWith("char") || type == "text"))
				return "to_char(" + expr + ", '" + picture + "')";
			if (picture != null && (type == "timestamp" || type == "date"))
				return "CAST(to_timestamp(" + expr + ", '" + picture + "') AS " + type + ")";
			return "CAST((" + expr + ") AS " + type + ")";
		}

		/// <summary>
		/// A T-SQL type name as PostgreSQL names it.
		/// </summary>
		static string MapType(string type)
		{
			string t = type.ToLowerInvariant().Replace(" ", "");
			string bare = t.IndexOf('(') >= 0 ? t.Substring(0, t.IndexOf('(')) : t;
			switch (bare)
			{
				case "datetime":
				case "datetime2":
				case "smalldatetime": return "timestamp";
				case "uniqueidentifier": return "uuid";
				case "money":
				case "smallmoney":
				case "decimal":
				case "numeric": return t.Replace("decimal", "numeric").Replace("money", "numeric").Replace("small", "");
				case "tinyint": return "smallint";
				case "bit": return "integer";
				case "float": return "double precision";
				case "image":
				case "varbinary":
				case "binary": return "bytea";
				case "ntext": return "text";
				case "sysname": return "varchar";
				case "nvarchar":
				case "varchar":
				case "nchar":
				case "char":
					bare = bare.TrimStart('n');
					return t.Contains("(max)") || bare == "varchar" && !t.Contains("(") ? "varchar" : bare + t.Substring(t.IndexOf('(') >= 0 ? t.IndexOf('(') : t.Length);
				default: return t;
			}
		}

		static NpgsqlDbType DbTypeOf(string pgType)
		{
			if (pgType.StartsWith("numeric")) return NpgsqlDbType.Numeric;
			if (pgType.StartsWith("varchar") || pgType.StartsWith("char") || pgType == "text") return NpgsqlDbType.Text;
			switch (pgType)
			{
				case "timestamp": return NpgsqlDbType.Timestamp;
				case "date": return NpgsqlDbType.Date;
				case "uuid": return NpgsqlDbType.Uuid;
				case "integer":
				case "int": return NpgsqlDbType.Integer;
				case "smallint": return NpgsqlDbType.Smallint;
				case "bigint": return NpgsqlDbType.Bigint;
				case "double precision": return NpgsqlDbType.Double;
				case "real": return NpgsqlDbType.Real;
				case "bytea": return NpgsqlDbType.Bytea;
				default: return NpgsqlDbType.Text;
			}
		}

		#endregion
	}
}
