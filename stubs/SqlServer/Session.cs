// One client TCP connection: its TDS requests, and the one PostgreSQL session that serves them for its whole life
// (so SELECT @@IDENTITY in a later command sees an earlier INSERT).
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServer;

sealed class Session(TcpClient tcp, string connString)
{
    record Param(int Ordinal, string Name, bool Output, TdsType Type, object Value);
    enum Kind { Table, Count, Void, Out, Cursors }
    record Proc(string Call, HashSet<string> Inputs, Kind Kind);

    static readonly ConcurrentDictionary<string, Proc> Procs = new(StringComparer.OrdinalIgnoreCase);
    readonly NetworkStream net = tcp.GetStream();
    readonly TdsWriter w = new();
    NpgsqlConnection pg;
    int packetSize = 4096;

    public void Run()
    {
        try
        {
            while (ReadMessage() is var (type, status, body) && body != null)
            {
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(body)) { w.Send(net, packetSize); return; } break;
                    case 0x01: Batch(body); break;
                    case 0x03: Rpc(body); break;
                    case 0x06: w.DoneToken(TdsWriter.Done, TdsWriter.Attn, 0, 0); break;
                    default: throw new InvalidDataException($"TDS packet type {type}");
                }
                w.Send(net, packetSize);
            }
        }
        catch (Exception e) when (e is not IOException) { Console.Error.WriteLine($"session ended: {e}"); }
        finally { pg?.Dispose(); tcp.Dispose(); }
    }

    // One request, reassembled from its packets (status bit 0x01 marks the last one).
    (byte, byte, byte[]) ReadMessage()
    {
        var h = new byte[8];
        var body = new MemoryStream();
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            try { net.ReadExactly(h); } catch (EndOfStreamException) { return (0, 0, null); }
            if (first) (type, status) = (h[0], h[1]);
            var p = new byte[BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2)) - 8];
            net.ReadExactly(p);
            body.Write(p);
            if ((h[1] & 0x01) != 0) return (type, status, body.ToArray());
        }
    }

    void PreLogin()
    {
        // options VERSION, ENCRYPTION (02 = not supported: no TLS), INSTOPT, THREADID (empty), MARS; then their data
        byte[][] data = [[0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00], [0x02], [0x00], [], [0x00]];
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; offset += data[i++].Length)
        {
            w.U8(i); w.U8(offset >> 8); w.U8(offset); w.U8(0); w.U8(data[i].Length);
        }
        w.U8(0xFF);
        foreach (var d in data) w.Bytes(d);
    }

    bool Login(byte[] body)
    {
        // Only the packet size and database name are read from LOGIN7; the user name and password
        // are never checked, so any login succeeds once the PostgreSQL connection opens, unlike
        // SQL Server, which authenticates them.
        int size = BinaryPrimitives.ReadInt32LittleEndian(body.AsSpan(8));
        int dbOff = BinaryPrimitives.ReadUInt16LittleEndian(body.AsSpan(68)), dbLen = BinaryPrimitives.ReadUInt16LittleEndian(body.AsSpan(70));
        string db = Encoding.Unicode.GetString(body, dbOff, dbLen * 2);
        if (db == "") db = "master";
        try
        {
            // The database the client named is only echoed back in the ENVCHANGE below; every
            // session connects with the same connString, whereas SQL Server switches to the named
            // database.
            pg = new NpgsqlConnection(connString);
            pg.Open();
            Program.InstallBuiltins(pg);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"login: {e.Message}");
            w.ErrorToken(18456, 14, "Login failed: " + e.Message);
            w.DoneToken(TdsWriter.Done, TdsWriter.Error, 0, 0);
            return false;
        }
        w.EnvChange(1, db, "master");
        w.EnvChange(7, [0x09, 0x04, 0xD0, 0x00, 0x34], []); // collation SQL_Latin1_General_CP1_CI_AS: mandatory
        w.Token(0xAD, () => { w.U8(1); w.Bytes([0x74, 0x00, 0x00, 0x04]); w.BVarchar("Microsoft SQL Server"); w.Bytes([0x0F, 0x00, 0x07, 0xD0]); });
        string ps = (size is >= 512 and <= 32767 ? size : 4096).ToString();
        w.EnvChange(4, ps, "4096");
        w.DoneToken(TdsWriter.Done, 0, 0, 0);
        packetSize = int.Parse(ps);
        return true;
    }

    void Batch(byte[] body)
    {
        int headers = BinaryPrimitives.ReadInt32LittleEndian(body); // ALL_HEADERS
        string sql = Encoding.Unicode.GetString(body, headers, body.Length - headers);
        Guard(TdsWriter.Done, sql, () => { Statement(sql, [], TdsWriter.Done); w.DoneToken(TdsWriter.Done, 0, 0, 0); });
    }

    void Rpc(byte[] body)
    {
        var r = new TdsReader(body, BinaryPrimitives.ReadInt32LittleEndian(body));
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Ucs(nameLen);
        r.U16(); // option flags
        var ps = new List<Param>();
        while (r.More)
        {
            string name = r.BVarchar();
            bool output = (r.U8() & 0x01) != 0;
            var type = r.TypeInfo();
            ps.Add(new Param(ps.Count, name, output, type, r.Value(type)));
        }
        bool executeSql = proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase);
        Guard(TdsWriter.DoneProc, executeSql ? ps[0].Value as string : proc, () =>
        {
            var outs = executeSql ? Statement((string)ps[0].Value, ps.Skip(2).ToList(), TdsWriter.DoneInProc) : Procedure(proc, ps);
            // The return status is always 0 here, where SQL Server sends the value the procedure
            // returned.
            w.U8(0x79); w.I32(0); // RETURNSTATUS 0
            WriteReturnValues(ps, outs);
            w.DoneToken(TdsWriter.DoneProc, 0, 0, 0);
        });
    }

    // Runs T-SQL text: translated, parameter values passed as untyped parameters, results sent with doneToken.
    Dictionary<string, object> Statement(string sql, List<Param> ps, byte doneToken)
    {
        var names = new Dictionary<string, string>();
        var values = ps.ToDictionary(p => p.Name.ToLowerInvariant(), p => p.Value);
        var args = new List<NpgsqlParameter>();
        string text = TSql.Translate(sql, n => values.TryGetValue(n, out var v) ? Bind(args, TSql.Parameter(v, false)) : null, names);
        if (text.Trim().Trim(';').Trim() != "") Results(Command(text, args), doneToken, names);
        return null; // output parameters of sp_executesql are not supported: they come back with their input value
    }

    // Adds a parameter to the command's list and gives its placeholder; each use of a value is a parameter of its own,
    // so PostgreSQL infers each one's type from its own context.
    static string Bind(List<NpgsqlParameter> args, NpgsqlParameter p)
    {
        p.ParameterName = "p" + args.Count;
        args.Add(p);
        return "@" + p.ParameterName;
    }

    // A stored procedure call: PostgreSQL function name(arg => value, ...) with the arguments the client sent.
    Dictionary<string, object> Procedure(string name, List<Param> ps)
    {
        name = name.Replace("[", "").Replace("]", "");
        if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name[4..];
        var proc = Procs.GetOrAdd(name, Lookup);
        var values = new List<NpgsqlParameter>();
        var args = ps.Where(p => proc.Inputs.Contains(Arg(p)) || !p.Output)
            .Select(p => $"\"{Arg(p)}\" => {Bind(values, TSql.Parameter(p.Value, true))}").ToList();
        string call = $"select * from {proc.Call}({string.Join(", ", args)})";
        var kind = proc.Kind == Kind.Out && !ps.Any(p => p.Output) ? Kind.Table : proc.Kind;
        switch (kind)
        {
            case Kind.Table: Results(Command(call, values), TdsWriter.DoneInProc, []); break;
            case Kind.Void: Command(call, values).ExecuteNonQuery(); break;
            case Kind.Count:
                var n = Command(call, values).ExecuteScalar();
                w.DoneToken(TdsWriter.DoneInProc, TdsWriter.More | TdsWriter.Count, 0xC5, n is null or DBNull ? 0 : Convert.ToInt64(n));
                break;
            case Kind.Out:
                using (var r = Command(call, values).ExecuteReader())
                {
                    var outs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    if (r.Read()) for (int i = 0; i < r.FieldCount; i++) outs[r.GetName(i)] = r.GetValue(i);
                    return outs;
                }
            case Kind.Cursors: // SETOF refcursor: each cursor is one result set; cursors live only inside a transaction
                Exec("begin");
                try
                {
                    var cursors = new List<string>();
                    using (var r = Command(call, values).ExecuteReader()) while (r.Read()) cursors.Add(r.GetString(0));
                    foreach (var c in cursors) Results(Command($"fetch all from \"{c.Replace("\"", "\"\"")}\""), TdsWriter.DoneInProc, []);
                    Exec("commit");
                }
                catch { Exec("rollback"); throw; }
                break;
        }
        return null;
    }

    static string Arg(Param p) => p.Name.TrimStart('@').ToLowerInvariant();

    Proc Lookup(string name)
    {
        using var cmd = Command(@"select quote_ident(n.nspname) || '.' || quote_ident(p.proname), coalesce(p.proargnames, '{}'),
            coalesce(p.proargmodes::text[], '{}'), p.prorettype::regtype::text, p.proretset
            from pg_proc p join pg_namespace n on n.oid = p.pronamespace
            where lower(p.proname) = lower(@name) and n.nspname not in ('pg_catalog', 'information_schema')
            order by n.nspname = 'public' desc limit 1");
        cmd.Parameters.AddWithValue("name", name);
        using var r = cmd.ExecuteReader();
        if (!r.Read()) throw new ProcNotFound(name);
        var argNames = r.GetFieldValue<string[]>(1);
        var modes = r.GetFieldValue<string[]>(2);
        string ret = r.GetString(3);
        bool set = r.GetBoolean(4);
        var inputs = argNames.Where((a, i) => modes.Length == 0 || modes[i] is "i" or "b" or "v").ToHashSet();
        var kind = modes.Contains("t") ? Kind.Table
            : ret == "refcursor" ? Kind.Cursors
            : modes.Contains("o") || modes.Contains("b") ? Kind.Out
            : ret == "void" ? Kind.Void
            : ret is "integer" or "bigint" or "smallint" && !set ? Kind.Count
            : Kind.Table;
        return new Proc(r.GetString(0), inputs, kind);
    }

    sealed class ProcNotFound(string name) : Exception($"Could not find stored procedure '{name}'.");

    // Output parameters: RETURNVALUE tokens, in the type the client declared (or one fit for the value).
    void WriteReturnValues(List<Param> ps, Dictionary<string, object> outs)
    {
        foreach (var p in ps.Where(p => p.Output))
        {
            object v = outs != null && outs.TryGetValue(Arg(p), out var o) ? o : p.Value;
            var t = p.Type;
            if (t.Type is TdsType.NVarChar or TdsType.NChar or TdsType.VarChar or TdsType.Char) // not cut to the declared size
                t = new(TdsType.NVarChar, t.MaxLen == 0xFFFF ? 0xFFFF : 8000);
            else if (t.Type is TdsType.DateN or TdsType.DateTime2N) t = new(TdsType.DateTimeN, 8);
            else if (t.IsLong) t = new(t.Type == TdsType.Image ? TdsType.VarBinary : TdsType.NVarChar, 0xFFFF);
            w.U8(0xAC); w.U16(p.Ordinal); w.BVarchar(p.Name); w.U8(1); w.I32(0); w.U16(1); // RETURNVALUE, UserType, Flags
            w.TypeInfo(t);
            w.Value(t, v);
        }
    }

    NpgsqlCommand Command(string sql, List<NpgsqlParameter> args = null)
    {
        if (pg.State != System.Data.ConnectionState.Open) { pg.Dispose(); pg = new NpgsqlConnection(connString); pg.Open(); }
        var cmd = new NpgsqlCommand(sql, pg);
        if (args != null) cmd.Parameters.AddRange(args.ToArray());
        return cmd;
    }

    void Exec(string sql) { using var c = Command(sql); c.ExecuteNonQuery(); }

    // Runs body; any failure becomes an ERROR token (class 16: the client throws SqlException) and a final DONE.
    void Guard(byte finalDone, string what, Action body)
    {
        try { body(); }
        catch (Exception e) when (e is not IOException)
        {
            string msg = e is PostgresException pe ? $"{pe.SqlState}: {pe.MessageText}" : e.Message;
            Console.Error.WriteLine($"error: {msg}\n  in: {what}");
            // Apart from 2812 for an unknown procedure, every failure carries number 50000, where
            // SQL Server gives each error its own number; the PostgreSQL SQLSTATE appears only
            // inside the message text.
            w.ErrorToken(e is ProcNotFound ? 2812 : 50000, 16, msg);
            w.DoneToken(finalDone, TdsWriter.Error, 0, 0);
        }
    }

    // Sends every result set of the command (COLMETADATA, ROWs, DONE with the row count), or for a statement without
    // one the rows affected (DONE with COUNT, which ExecuteNonQuery returns).
    void Results(NpgsqlCommand cmd, byte doneToken, Dictionary<string, string> names)
    {
        using var _ = cmd;
        using var r = cmd.ExecuteReader();
        bool any = false;
        do
        {
            if (r.FieldCount == 0) continue;
            any = true;
            var rows = new List<object[]>();
            while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
            var types = Enumerable.Range(0, r.FieldCount).Select(i => ColumnType(r.GetFieldType(i), rows, i)).ToArray();
            w.U8(0x81); w.U16(types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                // Every column is marked nullable whatever the table declares.
                w.I32(0); w.U16(0x0001); // UserType, Flags = nullable
                w.TypeInfo(types[i]);
                w.BVarchar(ColumnName(r.GetName(i), names));
            }
            foreach (var row in rows)
            {
                w.U8(0xD1);
                for (int i = 0; i < types.Length; i++) w.Value(types[i], row[i]);
            }
            w.DoneToken(doneToken, TdsWriter.More | TdsWriter.Count, 0xC1, rows.Count);
        } while (r.NextResult());
        if (!any && r.RecordsAffected >= 0) w.DoneToken(doneToken, TdsWriter.More | TdsWriter.Count, 0xC5, r.RecordsAffected);
    }

    static string ColumnName(string pg, Dictionary<string, string> names) =>
        pg == "?column?" ? "" : pg != pg.ToLowerInvariant() ? pg
        : names.GetValueOrDefault(pg) ?? Program.SchemaNames.GetValueOrDefault(pg) ?? pg;

    static TdsType ColumnType(Type t, List<object[]> rows, int i)
    {
        // Types are chosen from the fetched values rather than the declared column: a bigint
        // column whose values all fit in 32 bits goes as a 4-byte int, and a decimal column as
        // precision 38 with the largest scale found in its rows, unlike SQL Server, which reports
        // the declared type.
        if (t == typeof(short)) return new(TdsType.IntN, 2);
        if (t == typeof(int)) return new(TdsType.IntN, 4);
        if (t == typeof(long)) return new(TdsType.IntN, rows.All(r => r[i] is not long n || n == (int)n) ? 4 : 8);
        if (t == typeof(bool)) return new(TdsType.BitN, 1);
        if (t == typeof(float) || t == typeof(double)) return new(TdsType.FltN, 8);
        if (t == typeof(decimal)) return new(TdsType.NumericN, 17, 38, (byte)rows.Select(r => r[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max());
        // Dates and timestamps alike go out as 8-byte datetime values.
        if (t == typeof(DateTime)) return new(TdsType.DateTimeN, 8);
        if (t == typeof(Guid)) return new(TdsType.Guid, 16);
        if (t == typeof(byte[])) return new(TdsType.VarBinary, 0xFFFF);
        for (int k = 0; k < rows.Count; k++) // anything else goes as text
            if (rows[k][i] is not (null or DBNull or string)) rows[k][i] = Convert.ToString(rows[k][i], System.Globalization.CultureInfo.InvariantCulture);
        return new(TdsType.NVarChar, rows.Any(r => r[i] is string s && s.Length > 4000) ? 0xFFFF : 8000);
    }
}
