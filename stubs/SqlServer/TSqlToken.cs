// Stands in for SQL Server's parser: one token of a T-SQL batch.
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
	internal enum TSqlTokenKind { Word, Variable, String, Number, Symbol, Space }

	/// <summary>
	/// One token of a T-SQL batch; <see cref="Read"/> cuts a batch into tokens, dropping comments,
	/// turning [names] into PostgreSQL's quoted lower-case names, N'..' into '..' and #temp names
	/// into quoted names.
	/// </summary>
	internal class TSqlToken
	{
		public TSqlTokenKind Kind;
		public string Text;

		public TSqlToken(TSqlTokenKind kind, string text)
		{
			this.Kind = kind;
			this.Text = text;
		}

		/// <summary>
		/// Whether the token is the given key word (any case).
		/// </summary>
		public bool Is(string word)
		{
			return (this.Kind == TSqlTokenKind.Word || this.Kind == TSqlTokenKind.Symbol) && string.Compare(this.Text, word, true) == 0;
		}

		public override string ToString()
		{
			return this.Text;
		}

		public static List<TSqlToken> Read(string sql)
		{
			List<TSqlToken> tokens = new List<TSqlToken>();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int start = i;
				if (char.IsWhiteSpace(c))
				{
					while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
					tokens.Add(new TSqlToken(TSqlTokenKind.Space, " "));
				}
				else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
				{
					while (i < sql.Length && sql[i] != '\n') i++;
					tokens.Add(new TSqlToken(TSqlTokenKind.Space, " "));
				}
				else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
				{
					int end = sql.IndexOf("*/", i + 2);
					i = end < 0 ? sql.Length : end + 2;
					tokens.Add(new TSqlToken(TSqlTokenKind.Space, " "));
				}
				else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
				{
					if (c != '\'') { i++; start++; }
					i++;
					while (i < sql.Length)
					{
						if (sql[i] == '\'')
						{
							if (i + 1 < sql.Length && sql[i + 1] == '\'') { i += 2; continue; }
							i++;
							break;
						}
						i++;
					}
					tokens.Add(new TSqlToken(TSqlTokenKind.String, sql.Substring(start, i - start)));
				}
				else if (c == '[')
				{
					int end = sql.IndexOf(']', i);
					if (end < 0) end = sql.Length - 1;
					tokens.Add(new TSqlToken(TSqlTokenKind.Word, Quote(sql.Substring(i + 1, end - i - 1))));
					i = end + 1;
				}
				else if (c == '"')
				{
					int end = sql.IndexOf('"', i + 1);
					if (end < 0) end = sql.Length - 1;
					tokens.Add(new TSqlToken(TSqlTokenKind.Word, Quote(sql.Substring(i + 1, end - i - 1))));
					i = end + 1;
				}
				else if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
				{
					i++;
					while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
					string word = sql.Substring(start, i - start);
					if (c == '@')
						tokens.Add(new TSqlToken(TSqlTokenKind.Variable, word));
					else if (c == '#')
						tokens.Add(new TSqlToken(TSqlTokenKind.Word, Quote(word)));
					else
						tokens.Add(new TSqlToken(TSqlTokenKind.Word, word));
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
				{
					while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
					tokens.Add(new TSqlToken(TSqlTokenKind.Number, sql.Substring(start, i - start)));
				}
				else
				{
					string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
					if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "::" || two == "=>")
						i += 2;
					else
						i++;
					tokens.Add(new TSqlToken(TSqlTokenKind.Symbol, sql.Substring(start, i - start)));
				}
			}
			return tokens;
		}

		/// <summary>
		/// A bracketed name as PostgreSQL holds it: quoted and in lower case.
		/// </summary>
		static string Quote(string name)
		{
			return "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
		}

		public static string Join(IEnumerable<TSqlToken> tokens)
		{
			StringBuilder sb = new StringBuilder();
			foreach (TSqlToken t in tokens)
				sb.Append(t.Text);
			return sb.ToString();
		}
	}
}
