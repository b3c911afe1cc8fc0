// The T-SQL forms this project's code sends, rewritten to PostgreSQL on tokens (string literals stay intact), and
// the map that gives result column names back in the case the schema or the statement writes them.
// What SQL Server itself provides as functions and operators (getdate, year/month/day, + on text, text compared
// with a datetime) is installed in the database from builtins.sql instead of being rewritten here.
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer;

enum K { Space, Comment, Str, QId, Word, Num, Punct }

sealed class Tok(K k, string s)
{
    public K K = k;
    public string S = s;
}

static class TSql
{
    static readonly Dictionary<string, string> DateParts = new()
    {
        ["year"] = "year", ["yy"] = "year", ["yyyy"] = "year", ["month"] = "month", ["mm"] = "month", ["m"] = "month",
        ["day"] = "day", ["dd"] = "day", ["d"] = "day", ["hour"] = "hour", ["hh"] = "hour",
        ["minute"] = "minute", ["mi"] = "minute", ["n"] = "minute", ["second"] = "second", ["ss"] = "second", ["s"] = "second",
    };
    static readonly HashSet<string> Clauses = ["select", "from", "where", "set", "on", "having", "by", "values", "when", "then", "else"];
    static readonly HashSet<string> Unordered = ["order", "group", "union", "except", "intersect", "distinct"];
    static readonly HashSet<string> Aggregates = ["count", "sum", "max", "min", "avg"];
    static readonly HashSet<string> NoAlias = ["where", "inner", "left", "right", "full", "cross", "join", "on", "group", "order", "having", "union"];

    /// <summary>lowercase table name -> its primary key column, from the CREATE TABLE statements of the Database folder.</summary>
    public static readonly Dictionary<string, string> Keys = [];

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        for (int i = 0, j; i < s.Length; i = j)
        {
            char c = s[i];
            j = i + 1;
            K k;
            if (char.IsWhiteSpace(c)) { while (j < s.Length && char.IsWhiteSpace(s[j])) j++; k = K.Space; }
            else if (c == '-' && j < s.Length && s[j] == '-') { while (j < s.Length && s[j] != '\n') j++; k = K.Comment; }
            else if (c == '/' && j < s.Length && s[j] == '*') { j = s.IndexOf("*/", j + 1, StringComparison.Ordinal); j = j < 0 ? s.Length : j + 2; k = K.Comment; }
            else if (c is '\'' or '"')
            {
                while (j < s.Length && !(s[j] == c && (j + 1 == s.Length || s[j + 1] != c))) j += s[j] == c ? 2 : 1;
                j = Math.Min(j + 1, s.Length);
                k = c == '\'' ? K.Str : K.QId;
            }
            else if (char.IsLetter(c) || c is '_' or '@' or '#')
            {
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] is '_' or '@' or '#' or '$')) j++;
                k = K.Word;
            }
            else if (char.IsDigit(c)) { while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++; k = K.Num; }
            else k = K.Punct;
            r.Add(new Tok(k, s[i..j]));
        }
        return r;
    }

    // Rewrites one T-SQL batch. param maps "@name" (lowercase) to the placeholder of its value, or null.
    // names collects the identifiers the statement writes (lowercase -> as written), for the result column names.
    public static string Translate(string sql, Func<string, string> param, Dictionary<string, string> names)
    {
        var t = Lex(sql);
        int Next(int i) { for (i++; i < t.Count && t[i].K is K.Space or K.Comment; i++) ; return i; }
        int Prev(int i) { for (i--; i >= 0 && t[i].K is K.Space or K.Comment; i--) ; return i; }
        string L(int i) => i >= 0 && i < t.Count && t[i].K is K.Word or K.Punct ? t[i].S.ToLowerInvariant() : "";
        void Blank(int from, int to) { for (int i = from; i <= to; i++) { t[i].K = K.Space; t[i].S = ""; } }

        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            string l = k.S.ToLowerInvariant(), prev = L(Prev(i));
            if (k.K == K.Str && prev == "as") { k.K = K.QId; k.S = "\"" + k.S[1..^1].Replace("''", "'").Replace("\"", "\"\"") + "\""; }
            if (k.K == K.QId) { string id = k.S[1..^1].Replace("\"\"", "\""); names[id.ToLowerInvariant()] = id; continue; }
            if (k.K != K.Word) continue;
            if (l == "@@identity") k.S = "lastval_or_null()";
            else if (l[0] == '@') k.S = param?.Invoke(l) ?? k.S;
            else if (l == "like") k.S = "ilike"; // SQL Server's collation is case-insensitive
            else if (prev == "as" && l == "datetime") k.S = "timestamp";
            else if (l == "datepart" && L(Next(i)) == "(" && DateParts.TryGetValue(L(Next(Next(i))), out var part) && L(Next(Next(Next(i)))) == ",")
            {   // datepart(year, x) -> year(x)
                k.S = part;
                Blank(Next(Next(i)), Next(Next(Next(i))));
            }
            else names[l] = k.S;
        }

        // A SELECT that names no order (and no grouping, union or aggregate) is answered in the order of its first
        // table's primary key, as SQL Server answers it from its clustered key.
        for (int i = 0; i < t.Count; i++)
        {
            if (L(i) != "select" || L(Prev(i)) is "union" or "all" or "except" or "intersect") continue;
            int end = i + 1, depth = 0, from = -1;
            bool plain = true;
            for (; end < t.Count; end++)
                if (L(end) == "(") depth++;
                else if (L(end) == ")" && depth-- == 0) break;
                else if (L(end) == ";" && depth == 0) break;
                else if (depth == 0 && (Unordered.Contains(L(end)) || Aggregates.Contains(L(end)) && L(Next(end)) == "(")) plain = false;
                else if (depth == 0 && L(end) == "from" && from < 0) from = end;
            int table = Next(from), alias = Next(table);
            if (!plain || from < 0 || table >= t.Count || t[table].K != K.Word || !Keys.TryGetValue(L(table), out var key)) continue;
            if (L(alias) == "as") alias = Next(alias);
            string name = alias < t.Count && t[alias].K is K.Word or K.QId && !NoAlias.Contains(L(alias)) ? t[alias].S : t[table].S;
            t.Insert(end, new Tok(K.Word, " order by " + name + "." + key));
        }

        for (int i = 0; i < t.Count; i++)
        {
            // select ..., alias = case ... end  ->  case ... end as "alias"
            if (t[i].K == K.Word && L(Next(i)) == "=" && L(Next(Next(i))) == "case" && L(Prev(i)) is "select" or "," && Clause(t, i) == "select")
            {
                int j = Next(Next(i)), depth = 0;
                for (; j < t.Count; j++)
                    if (L(j) == "case") depth++;
                    else if (L(j) == "end" && --depth == 0) break;
                if (j == t.Count) continue;
                t.Insert(j + 1, new Tok(K.Word, " as \"" + t[i].S + "\""));
                names[t[i].S.ToLowerInvariant()] = t[i].S;
                Blank(i, Next(i));
            }
            // select [distinct] top N / top (N) ...  ->  select ... limit N (at the end of its statement or subquery)
            if (L(i) == "top" && L(Prev(i)) is "select" or "distinct")
            {
                int n = Next(i), last = n;
                if (L(n) == "(" && L(Next(Next(n))) == ")") { n = Next(n); last = Next(n); }
                if (n >= t.Count || t[n].K != K.Num) continue;
                string count = t[n].S;
                Blank(i, last);
                int j = last + 1, depth = 0;
                for (; j < t.Count; j++)
                    if (L(j) == "(") depth++;
                    else if (L(j) == ")" && depth-- == 0) break;
                    else if (L(j) == ";" && depth == 0) break;
                t.Insert(j, new Tok(K.Word, " limit " + count));
            }
        }
        return string.Concat(t.Select(x => x.S));
    }

    // The clause keyword (select, set, where ...) that token i stands in, at its own parenthesis level.
    static string Clause(List<Tok> t, int i)
    {
        for (int j = i - 1, depth = 0; j >= 0; j--)
        {
            string l = t[j].K is K.Word or K.Punct ? t[j].S.ToLowerInvariant() : "";
            if (l == ")") depth++;
            else if (l == "(" && depth-- == 0) return "(";
            else if (depth == 0 && Clauses.Contains(l)) return l;
        }
        return "";
    }

    // The Npgsql parameter for a value: untyped (the value as text) so PostgreSQL infers the type from context
    // (int column = '5', timestamp column >= '2026/12/1'), as it does for a quoted literal; ints as numbers unless
    // quoteAll; byte[] as bytea.
    public static NpgsqlParameter Parameter(object v, bool quoteAll)
    {
        var inv = CultureInfo.InvariantCulture;
        if (v is byte[]) return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Bytea, Value = v };
        if (v is long n && !quoteAll)
            return new NpgsqlParameter { NpgsqlDbType = n == (int)n ? NpgsqlDbType.Integer : NpgsqlDbType.Bigint, Value = n == (int)n ? (int)n : n };
        string s = v switch
        {
            null => null,
            bool b => b ? "1" : "0",
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", inv),
            double d => d.ToString("R", inv),
            float f => f.ToString("R", inv),
            IFormattable f => f.ToString(null, inv),
            _ => v.ToString().Replace("\0", ""),
        };
        return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = (object)s ?? DBNull.Value };
    }

    // lowercase -> declared case of the identifiers in the .sql files of the Database folder: the table and column
    // names of CREATE TABLE first, then any other identifier (such as the columns a function RETURNS TABLE).
    // Fills Keys with each table's primary key column on the way.
    public static Dictionary<string, string> LoadNames(string dir)
    {
        var tables = new Dictionary<string, string>();
        var others = new Dictionary<string, string>();
        foreach (var f in Directory.GetFiles(dir, "*.sql", SearchOption.AllDirectories).Order())
        {
            var t = Lex(File.ReadAllText(f, Encoding.UTF8)).Where(x => x.K is K.Word or K.QId or K.Punct).ToList();
            string table = "", column = "";
            for (int i = 0, depth = -1; i < t.Count; i++)
            {
                string s = t[i].K == K.QId ? t[i].S.Trim('"') : t[i].S, l = s.ToLowerInvariant();
                if (l == "table" && i > 0 && t[i - 1].S.Equals("create", StringComparison.OrdinalIgnoreCase)) { depth = 0; table = t[i + 1].S.Trim('"').ToLowerInvariant(); }
                if (l == "(" && depth == 0 || l == "," && depth == 1) column = t[i + 1].S.Trim('"');
                if (depth == 1 && l == "key" && t[i - 1].S.Equals("primary", StringComparison.OrdinalIgnoreCase)) Keys[table] = column;
                if (depth >= 0 && l == "(") depth++;
                if (depth > 0 && l == ")" && --depth == 0) depth = -1;
                if (t[i].K == K.Punct || l == s) continue;
                (depth >= 0 ? tables : others).TryAdd(l, s);
            }
        }
        foreach (var (l, s) in others) tables.TryAdd(l, s);
        return tables;
    }
}
