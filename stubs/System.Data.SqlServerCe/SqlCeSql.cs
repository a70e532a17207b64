// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), written from the
// program's callers. This part turns the SQL Server Compact dialect the program writes into SQLite's.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    static class SqlCeSql
    {
        static readonly Regex Tokens = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|@@?\w+|\w+|\s+|.", RegexOptions.Singleline);

        public static string Translate(string sql)
        {
            List<string> t = Tokens.Matches(sql).Cast<Match>().Select(m => m.Value).ToList();
            List<string> o = new List<string>();
            // Each JOIN waits for its ON; a JOIN whose ON comes after other joins is SQL Server's nested
            // form "JOIN a JOIN b ON .. ON ..", which SQLite takes as "JOIN (a JOIN b ON ..) ON ..".
            Stack<int[]> joins = new Stack<int[]>();
            int joinCount = 0;
            string limit = null;
            for (int i = 0; i < t.Count; i++)
            {
                string k = t[i].ToUpperInvariant();
                if (k == "N" && i + 1 < t.Count && t[i + 1].StartsWith("'"))
                    continue;
                if (k == "@@IDENTITY")
                    o.Add("last_insert_rowid()");
                else if (k == "ISNULL")
                    o.Add("IFNULL");
                else if (k == "GETDATE")
                {
                    // Gives local time as text to the whole second, while SQL Server Compact's
                    // GETDATE returns a datetime with fractions of a second.
                    o.Add("datetime('now', 'localtime')");
                    i = Close(t, Next(t, i));
                }
                else if (k == "TOP")
                {
                    int j = Next(t, i);
                    if (t[j] == "(") { limit = Text(t, j + 1, Close(t, j)); i = Close(t, j); }
                    else { limit = t[j]; i = j; }
                }
                else if (k == "CONVERT" && t[Next(t, i)] == "(")
                {
                    int open = Next(t, i), end = Close(t, open);
                    o.Add(Convert(Args(t, open + 1, end)));
                    i = end;
                }
                else if (k == "JOIN")
                {
                    o.Add(t[i]);
                    joins.Push(new[] { o.Count, ++joinCount });
                }
                else if (k == "ON" && joins.Count > 0)
                {
                    int[] j = joins.Pop();
                    if (j[1] != joinCount)
                    {
                        o.Insert(j[0], " (");
                        o.Add(") ");
                    }
                    o.Add(t[i]);
                }
                else
                    o.Add(t[i]);
            }
            string s = string.Concat(o) + (limit == null ? "" : " LIMIT " + limit);
            // Decimal and money columns become DOUBLE, which is binary floating point, where SQL
            // Server Compact stores exact numeric values.
            if (Regex.IsMatch(s, @"\bCREATE\s+TABLE\b", RegexOptions.IgnoreCase))
            {
                s = Regex.Replace(s, @"\bINT\s+IDENTITY\s*\([^)]*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                // REAL affinity keeps 2.000 a real number, so that 2 * 10 / 100 is not an integer division.
                s = Regex.Replace(s, @"\b(NUMERIC|DECIMAL|MONEY)\b(\s*\([\d\s,]*\))?", "DOUBLE", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\b(NVARCHAR|NCHAR|NTEXT)\b(\s*\(\s*\d+\s*\))?", "$0 COLLATE CE", RegexOptions.IgnoreCase);
            }
            return s;
        }

        // CONVERT(type, x [, style]) with the date style 102 (yyyy.mm.dd) that the program uses.
        static string Convert(List<string> a)
        {
            string type = a[0].Trim().ToLowerInvariant(), x = a[1];
            string style = a.Count > 2 ? a[2].Trim() : null;
            if (type.StartsWith("datetime"))
                return style == "102" ? "(replace(" + x + ", '.', '-') || ' 00:00:00')" : x;
            if (type.Contains("char"))
                return style == "102" ? "strftime('%Y.%m.%d', " + x + ")" : "CAST(" + x + " AS TEXT)";
            if (type.StartsWith("decimal") || type.StartsWith("numeric"))
            {
                Match scale = Regex.Match(type, @",\s*(\d+)");
                return "ROUND(" + x + ", " + (scale.Success ? scale.Groups[1].Value : "0") + ")";
            }
            return "CAST(" + x + (type.Contains("int") || type == "bit" ? " AS INTEGER)" : " AS REAL)");
        }

        static int Next(List<string> t, int i)
        {
            do i++; while (string.IsNullOrWhiteSpace(t[i]));
            return i;
        }

        static int Close(List<string> t, int open)
        {
            int depth = 0;
            for (int i = open; ; i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")" && --depth == 0) return i;
            }
        }

        static string Text(List<string> t, int from, int to)
        {
            return Translate(string.Concat(t.GetRange(from, to - from)));
        }

        static List<string> Args(List<string> t, int from, int end)
        {
            List<string> a = new List<string>();
            int depth = 0, start = from;
            for (int i = from; i < end; i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")") depth--;
                if (t[i] == "," && depth == 0) { a.Add(Text(t, start, i)); start = i + 1; }
            }
            a.Add(Text(t, start, end));
            return a;
        }
    }
}
