// Stand-in for the Baan ERP server, which is a host and is not rebuilt: an in-process store of the tables
// that a caller seeds, evaluating the part of Baan SQL that the managers' queries rest on (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace OpenWorld.Adapter.Boi
{
    public static class BaanServer
    {
        private class Table
        {
            public readonly Dictionary<int, string[]> Indexes = new Dictionary<int, string[]>();
            public readonly List<Dictionary<string, string>> Rows = new List<Dictionary<string, string>>();
        }

        // kind: w word, p :Param, a :alias after a select item, l quoted literal, s symbol, x an operand it cannot read
        private struct Token
        {
            public char kind;
            public string text;
            public Token(char kind, string text) { this.kind = kind; this.text = text; }
        }

        // A join (target set: index condition or REFERS TO) or a comparison (left op right).
        private class Condition
        {
            public string target;
            public int index;
            public List<Token> low, high;
            public bool refers, clear;
            public Token left, right;
            public string op;
            public List<string> needs;
        }

        // One result row: the selected tags, and the row of each joined table by alias (null where cleared).
        internal class Row
        {
            public readonly Dictionary<string, string> tags = new Dictionary<string, string>();
            public Dictionary<string, Dictionary<string, string>> tables;

            public string column(string field)
            {
                int dot = field.IndexOf('.');
                return tables.TryGetValue(field.Substring(0, dot), out var row) && row != null
                    && row.TryGetValue(field.Substring(dot + 1), out var value) ? value : null;
            }
        }

        private static readonly Dictionary<string, Table> s_tables = new Dictionary<string, Table>();
        private static readonly string[] s_operators = { "=", "!=", "<>", "<", "<=", ">", ">=" };
        private static readonly string[] s_clauses = { "SELECT", "FROM", "WHERE", "GROUP", "ORDER", "HINT", "AS" };

        public static void clear()
        {
            s_tables.Clear();
        }

        public static void defineIndex(string table, int n, params string[] fields)
        {
            get(table).Indexes[n] = fields;
        }

        public static void insert(string table, params string[] fieldValues)
        {
            var row = new Dictionary<string, string>();
            foreach (var fieldValue in fieldValues)
            {
                int eq = fieldValue.IndexOf('=');
                row[fieldValue.Substring(0, eq)] = fieldValue.Substring(eq + 1);
            }
            get(table).Rows.Add(row);
        }

        private static Table get(string table)
        {
            if (!s_tables.TryGetValue(table, out var t)) s_tables[table] = t = new Table();
            return t;
        }

        // A DLL function's answer: every row of the table, in the range of its first index's first field if one is given.
        internal static List<Dictionary<string, string>> callDll(string table, string from, string to)
        {
            if (!s_tables.TryGetValue(table, out var t)) return new List<Dictionary<string, string>>();
            IEnumerable<Dictionary<string, string>> rows = t.Rows;
            if (t.Indexes.Count > 0)
            {
                string[] fields = t.Indexes[t.Indexes.Keys.Min()];
                rows = sorted(t, fields);
                if (from != null)
                    rows = rows.Where(r => inRange(key(r, fields), new List<string> { from }, new List<string> { to }));
            }
            return rows.Select(r => new Dictionary<string, string>(r)).ToList();
        }

        internal static List<Row> query(string sql, Dictionary<string, string> parameters)
        {
            var tokens = tokenize(sql);
            foreach (var t in tokens)
                if (t.kind == 'p' && !parameters.ContainsKey(t.text))
                    throw new ArgumentException($"The query refers to :{t.text}, which no parameter declares.");
            var clauses = new Dictionary<string, List<Token>>();
            var clause = new List<Token>();
            int depth = 0;
            foreach (var t in tokens)
            {
                if (depth == 0 && t.kind == 'w' && s_clauses.Contains(t.text.ToUpperInvariant()))
                    clauses[t.text.ToUpperInvariant()] = clause = new List<Token>();
                else
                    clause.Add(t);
                depth += nesting(t);
            }

            var items = split(clauses["SELECT"], ",");
            if (items.Any(item => item.Count == 0))
                throw new ArgumentException("The SELECT list has an empty item.");
            var from = split(clauses["FROM"], ",").Where(f => f.Count > 0).Select(f => (alias: f[f.Count - 1].text, table: f[0].text)).ToList();
            var aliases = from.ToDictionary(f => f.alias, f => f.table);
            string main = from[0].alias;
            if (!s_tables.ContainsKey(aliases[main])) return new List<Row>();

            var conditions = new List<Condition>();
            foreach (var c in where(clauses.GetValueOrDefault("WHERE") ?? new List<Token>()))
                conditions.AddRange(parse(c));
            conditions.RemoveAll(c => c.target != null && !(aliases.TryGetValue(c.target, out var table) && s_tables.ContainsKey(table)));
            var leftOut = new HashSet<string>(aliases.Keys.Where(a => a != main && (!s_tables.ContainsKey(aliases[a]) || !conditions.Any(c => c.target == a))));
            foreach (var c in conditions)
                c.needs = operands(c).Select(t => aliasOf(t, aliases)).Where(a => a != null && a != c.target && !leftOut.Contains(a)).Distinct().ToList();

            var first = conditions.FirstOrDefault(c => c.target == main && !c.refers && c.needs.Count == 0);
            var rows = first == null
                ? s_tables[aliases[main]].Rows.Select(r => new Dictionary<string, Dictionary<string, string>> { [main] = r }).ToList()
                : apply(first, new List<Dictionary<string, Dictionary<string, string>>> { new Dictionary<string, Dictionary<string, string>>() }, aliases, parameters);
            var joined = new HashSet<string> { main };
            var pending = conditions.Where(c => c != first).ToList();
            for (int i = 0; i < pending.Count; i++)
            {
                var c = pending[i];
                if (!c.needs.All(joined.Contains)) continue;
                rows = apply(c, rows, aliases, parameters);
                if (c.target != null) joined.Add(c.target);
                pending.RemoveAt(i);
                i = -1;
            }
            // The GROUP and ORDER clauses are collected but never applied here, so rows come back
            // in join order, while Baan SQL groups and sorts them.
            return rows.Select(r => select(items, r, main, aliases)).ToList();
        }

        private static List<Dictionary<string, Dictionary<string, string>>> apply(Condition c, List<Dictionary<string, Dictionary<string, string>>> rows,
            Dictionary<string, string> aliases, Dictionary<string, string> parameters)
        {
            if (c.target == null)
                return rows.Where(row =>
                {
                    string a = value(c.left, row, aliases, parameters), b = value(c.right, row, aliases, parameters);
                    return a == null || b == null || holds(compare(a, b), c.op);
                }).ToList();
            var table = s_tables[aliases[c.target]];
            if (!table.Indexes.TryGetValue(c.index, out var fields))
                throw new InvalidOperationException($"Table {aliases[c.target]} has no index {c.index}.");
            var ordered = sorted(table, fields).ToList();
            var result = new List<Dictionary<string, Dictionary<string, string>>>();
            foreach (var row in rows)
            {
                var low = c.low.Select(t => value(t, row, aliases, parameters)).ToList();
                var high = c.high.Select(t => value(t, row, aliases, parameters)).ToList();
                var matches = ordered.Where(r => inRange(key(r, fields), low, high));
                if (c.refers) matches = matches.Take(1);
                bool any = false;
                foreach (var match in matches)
                {
                    any = true;
                    result.Add(new Dictionary<string, Dictionary<string, string>>(row) { [c.target] = match });
                }
                if (!any && c.clear)
                    result.Add(new Dictionary<string, Dictionary<string, string>>(row) { [c.target] = null });
            }
            return result;
        }

        private static Row select(List<List<Token>> items, Dictionary<string, Dictionary<string, string>> tables, string main,
            Dictionary<string, string> aliases)
        {
            var row = new Row { tables = tables };
            foreach (var item in items)
            {
                string text = item[0].text;
                string all = item.Count == 1 && text == "*" ? main : text.EndsWith(".*") ? text.Substring(0, text.Length - 2) : null;
                if (all != null && tables.TryGetValue(all, out var whole) && whole != null)
                    foreach (var column in whole) row.tags[column.Key] = column.Value;
                else if (aliasOf(item[0], aliases) != null && (item.Count == 1 || item.Count == 2 && item[1].kind == 'a'))
                {
                    string v = row.column(text);
                    if (v != null) row.tags[item.Count == 2 ? item[1].text : text.Substring(text.IndexOf('.') + 1)] = v;
                }
            }
            return row;
        }

        // The conditions that one top-level AND-ed piece of the WHERE clause stands for; none where it is skipped.
        private static IEnumerable<Condition> parse(List<Token> c)
        {
            // A piece with OR, NOT, IN, EXISTS or parentheses yields no condition here, so it
            // filters no rows, while Baan SQL evaluates such a piece.
            if (c.Any(t => nesting(t) != 0 || new[] { "OR", "NOT", "IN", "EXISTS" }.Any(word => keyword(t, word))))
                yield break;
            int r = c.FindIndex(t => keyword(t, "REFERS"));
            if (r >= 0 && r + 2 < c.Count)
            {
                var (target, n) = indexOf(c[r + 2].text);
                var key = tuple(c.GetRange(0, r));
                yield return new Condition { target = target, index = n == 0 ? 1 : n, low = key, high = key, refers = true, clear = c.Any(t => keyword(t, "CLEAR")) };
                yield break;
            }
            List<Token> left, low, high;
            string op = null;
            int i = c.FindIndex(t => keyword(t, "INRANGE"));
            int and = c.FindIndex(t => keyword(t, "AND"));
            if (i >= 0 && and > i)
            {
                left = c.GetRange(0, i);
                low = c.GetRange(i + 1, and - i - 1);
                high = c.GetRange(and + 1, c.Count - and - 1);
            }
            else
            {
                i = c.FindIndex(t => t.kind == 's' && s_operators.Contains(t.text));
                if (i < 0) yield break;
                op = c[i].text;
                left = c.GetRange(0, i);
                low = high = c.GetRange(i + 1, c.Count - i - 1);
            }
            if (left.Count != 1) yield break;
            var (alias, index) = indexOf(left[0].text);
            if (index > 0)
            {
                if (op == null || op == "=")
                    yield return new Condition { target = alias, index = index, low = tuple(low), high = tuple(high) };
            }
            else if (low.Count == 1 && high.Count == 1)
            {
                if (op != null)
                    yield return new Condition { left = left[0], op = op, right = low[0] };
                else
                {
                    yield return new Condition { left = left[0], op = ">=", right = low[0] };
                    yield return new Condition { left = left[0], op = "<=", right = high[0] };
                }
            }
        }

        // The top-level AND-ed pieces of a WHERE clause; the AND of an INRANGE belongs to its piece.
        private static List<List<Token>> where(List<Token> tokens)
        {
            var pieces = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            bool range = false;
            foreach (var t in tokens)
            {
                depth += nesting(t);
                if (depth == 0 && keyword(t, "INRANGE")) range = true;
                if (depth == 0 && keyword(t, "AND") && !range)
                    pieces.Add(new List<Token>());
                else
                {
                    if (depth == 0 && keyword(t, "AND")) range = false;
                    pieces[pieces.Count - 1].Add(t);
                }
            }
            return pieces;
        }

        private static List<Token> tuple(List<Token> tokens)
        {
            if (tokens.Count == 0 || tokens[0].text != "{") return tokens.Count == 1 ? tokens : new List<Token> { new Token('x', "") };
            return split(tokens.GetRange(1, tokens.Count - 2), ",").Select(p => p.Count == 1 ? p[0] : new Token('x', "")).ToList();
        }

        private static List<List<Token>> split(List<Token> tokens, string separator)
        {
            var parts = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            foreach (var t in tokens)
            {
                depth += nesting(t);
                if (depth == 0 && t.kind == 's' && t.text == separator) parts.Add(new List<Token>());
                else parts[parts.Count - 1].Add(t);
            }
            return parts;
        }

        private static IEnumerable<Token> operands(Condition c)
        {
            return c.target != null ? c.low.Concat(c.high) : new[] { c.left, c.right };
        }

        // "T._indexN" gives (T, N); anything else (T, 0).
        private static (string, int) indexOf(string text)
        {
            int i = text.IndexOf("._index", StringComparison.OrdinalIgnoreCase);
            return i < 0 ? (text, 0) : (text.Substring(0, i), int.Parse(text.Substring(i + 7), CultureInfo.InvariantCulture));
        }

        // The alias of the FROM table whose field the token names, or null (a literal, :Param or enum constant).
        private static string aliasOf(Token t, Dictionary<string, string> aliases)
        {
            int dot = t.text.IndexOf('.');
            return t.kind == 'w' && dot > 0 && aliases.ContainsKey(t.text.Substring(0, dot)) ? t.text.Substring(0, dot) : null;
        }

        // An operand's value in the row built so far: empty for a field of a table that UNREF CLEAR cleared; null where it matches any value.
        private static string value(Token t, Dictionary<string, Dictionary<string, string>> row, Dictionary<string, string> aliases, Dictionary<string, string> parameters)
        {
            if (t.kind == 'l') return t.text;
            if (t.kind == 'p') return parameters[t.text];
            if (t.kind != 'w') return null;
            if (double.TryParse(t.text, NumberStyles.Float, CultureInfo.InvariantCulture, out _)) return t.text;
            string alias = aliasOf(t, aliases);
            if (alias == null || !row.TryGetValue(alias, out var r)) return null;
            return r == null ? "" : r.TryGetValue(t.text.Substring(alias.Length + 1), out var v) ? v : null;
        }

        private static int nesting(Token t)
        {
            return t.kind != 's' ? 0 : t.text == "(" ? 1 : t.text == ")" ? -1 : 0;
        }

        private static bool keyword(Token t, string word)
        {
            return t.kind == 'w' && string.Equals(t.text, word, StringComparison.OrdinalIgnoreCase);
        }

        private static bool holds(int comparison, string op)
        {
            switch (op)
            {
                case "=": return comparison == 0;
                case "<": return comparison < 0;
                case "<=": return comparison <= 0;
                case ">": return comparison > 0;
                case ">=": return comparison >= 0;
                default: return comparison != 0;
            }
        }

        private static List<string> key(Dictionary<string, string> row, string[] fields)
        {
            return fields.Select(f => row.GetValueOrDefault(f, "")).ToList();
        }

        private static IEnumerable<Dictionary<string, string>> sorted(Table table, string[] fields)
        {
            return table.Rows.OrderBy(r => key(r, fields), Comparer<List<string>>.Create(compare));
        }

        private static bool inRange(List<string> key, List<string> low, List<string> high)
        {
            return compare(key, low) >= 0 && compare(key, high) <= 0;
        }

        // Field by field; a null component of b matches any value.
        private static int compare(List<string> a, List<string> b)
        {
            for (int i = 0; i < Math.Min(a.Count, b.Count); i++)
            {
                if (b[i] == null) continue;
                int c = compare(a[i], b[i]);
                if (c != 0) return c;
            }
            return 0;
        }

        private static int compare(string a, string b)
        {
            if (double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
                && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out var y))
                return x.CompareTo(y);
            return string.CompareOrdinal(a, b);
        }

        private static List<Token> tokenize(string sql)
        {
            var tokens = new List<Token>();
            for (int i = 0; i < sql.Length;)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                    i++;
                else if (c == '\'' || c == '"')
                {
                    int end = sql.IndexOf(c, i + 1);
                    tokens.Add(new Token('l', sql.Substring(i + 1, end - i - 1)));
                    i = end + 1;
                    if (c == '"' && end == start + 1 && string.CompareOrdinal(sql, i, "\"\"", 0, 2) == 0) i += 2;
                }
                else if (isWord(c))
                {
                    while (i < sql.Length && (isWord(sql[i]) || sql[i] == '*' && sql[i - 1] == '.')) i++;
                    tokens.Add(new Token('w', sql.Substring(start, i - start)));
                }
                else if (c == ':' && i + 1 < sql.Length && isWord(sql[i + 1]))
                {
                    bool alias = i > 0 && (isWord(sql[i - 1]) || sql[i - 1] == ')');
                    for (i++; i < sql.Length && isWord(sql[i]);) i++;
                    tokens.Add(new Token(alias ? 'a' : 'p', sql.Substring(start + 1, i - start - 1)));
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    string symbol = s_operators.Contains(two) ? two : c.ToString();
                    tokens.Add(new Token('s', symbol));
                    i += symbol.Length;
                }
            }
            return tokens;
        }

        private static bool isWord(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '.';
        }
    }
}
