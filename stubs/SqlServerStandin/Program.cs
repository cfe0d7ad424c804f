// Stand-in for Microsoft SQL Server (not available on Linux here): a TDS 7.4 server on 127.0.0.1 that the program's
// System.Data.SqlClient (Mono 6.8) connects to. It hands every statement on to MariaDB through MySqlConnector, after
// rewriting the few T-SQL idioms the program uses (Rewriter.cs). Protocol notes: shared/sqlserver-standin.md.
// Port: first argument or TDS_PORT (default 1433). MariaDB: MARIADB_HOST / MARIADB_PORT (default 127.0.0.1:3307);
// the login's user, password and database open the MariaDB connection.
using System.Data;
using System.Data.Common;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandin;

static class Program
{
    public static string DbHost = Environment.GetEnvironmentVariable("MARIADB_HOST") ?? "127.0.0.1";
    public static string DbPort = Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3307";

    static void Main(string[] args)
    {
        int port = int.Parse(args.FirstOrDefault(a => a.All(char.IsDigit)) ?? Environment.GetEnvironmentVariable("TDS_PORT") ?? "1433");
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, MariaDB at {DbHost}:{DbPort}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>An RPC parameter (or TVP, then Rows holds its rows).</summary>
sealed class Param
{
    public string Name;
    public byte Status;
    public TdsType Type;
    public object Value;
    public List<object[]> Rows;
}

/// <summary>A column of a result set as sent in COLMETADATA.</summary>
sealed class Col
{
    public string Name, BaseTable, BaseColumn;
    public TdsType Type;
    public ushort Flags;
    public bool Key;
}

/// <summary>Thrown for errors the stand-in raises itself with a SQL Server number.</summary>
sealed class TdsError(int number, string message) : Exception(message) { public int Number = number; }

/// <summary>One client connection and its MariaDB connection.</summary>
sealed class Session
{
    static int _nextSpid = 51;
    static long _nextTx = 1;
    readonly TcpClient _client;
    readonly NetworkStream _net;
    readonly TdsWriter _w;
    MySqlConnection _db;
    string _user, _password, _database = "";
    MySqlTransaction _tx;
    byte[] _txDescriptor;
    bool _fmtOnly, _browse;

    public Session(TcpClient client)
    {
        _client = client;
        _net = client.GetStream();
        _w = new TdsWriter(_net) { Spid = (ushort)Interlocked.Increment(ref _nextSpid) };
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte status, out byte[] payload))
            {
                // Both reset bits lead to Reset, which always rolls back an open transaction,
                // whereas SQL Server keeps the transaction when the request carries the
                // skip-transaction bit 0x10.
                if ((status & 0x18) != 0 && _db != null) Reset();
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: if (!Login(payload)) return; break;
                    case 0x01: Batch(payload); break;
                    case 0x03: Rpc(payload); break;
                    case 0x0E: TransactionManager(payload); break;
                    // An attention is answered only with a DONE carrying the attention flag.
                    // Messages are handled one at a time, so the batch it targets has already run
                    // to its end, while SQL Server cancels a running batch.
                    case 0x06: _w.Done(0xFD, 0x20, 0, 0); _w.Flush(true); break;
                    default: throw new IOException($"packet type 0x{type:X2} is not served");
                }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            try { _db?.Dispose(); } catch { }
            _client.Dispose();
        }
    }

    bool ReadMessage(out byte type, out byte status, out byte[] payload)
    {
        type = status = 0;
        payload = null;
        var ms = new MemoryStream();
        var head = new byte[8];
        bool first = true;
        while (true)
        {
            if (!ReadExactly(head)) return false;
            if (first) { type = head[0]; status = head[1]; first = false; }
            var body = new byte[((head[2] << 8) | head[3]) - 8];
            if (!ReadExactly(body)) return false;
            ms.Write(body);
            if ((head[1] & 1) != 0) break;
        }
        payload = ms.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buf)
    {
        for (int off = 0; off < buf.Length;)
        {
            int n = _net.Read(buf, off, buf.Length - off);
            if (n <= 0) return false;
            off += n;
        }
        return true;
    }

    void Prelogin()
    {
        // VERSION 11.0.3000, ENCRYPTION = NOT_SUP (the client would start TLS otherwise), INSTOPT, THREADID, MARS off.
        _w.Raw(new byte[] { 0x00, 0x00, 0x1A, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
            0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xFF, 0x0B, 0x00, 0x0B, 0xB8, 0x00, 0x00, 0x02, 0x00, 0x00 });
        _w.Flush(true);
    }

    bool Login(byte[] p)
    {
        var r = new TdsReader(p);
        string Field(int at, bool password = false)
        {
            r.Pos = at;
            int off = r.UInt16(), len = r.UInt16();
            var b = p.AsSpan(off, len * 2).ToArray();
            if (password)
                for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }
        int packetSize = BitConverter.ToInt32(p, 8);
        string user = Field(40), password = Field(44, true), database = Field(68);
        (_user, _password, _database) = (user, password, database);
        var csb = new MySqlConnectionStringBuilder
        {
            Server = Program.DbHost, Port = uint.Parse(Program.DbPort), UserID = user, Password = password, Database = database,
            AllowUserVariables = true, ConvertZeroDateTime = true, NoBackslashEscapes = true, CharacterSet = "utf8mb4",
            Pooling = false, GuidFormat = MySqlGuidFormat.None, SslMode = MySqlSslMode.None, IgnoreCommandTransaction = true,
        };
        try
        {
            _db = new MySqlConnection(csb.ConnectionString);
            _db.Open();
        }
        catch (MySqlException e)
        {
            bool noDb = e.ErrorCode == MySqlErrorCode.UnknownDatabase;
            _w.Message(true, noDb ? 4060 : 18456, 14, noDb
                ? $"Cannot open database \"{database}\" requested by the login. The login failed. ({e.Message})"
                : $"Login failed for user '{user}'. ({e.Message})");
            _w.Done(0xFD, 0x02, 0, 0);
            _w.Flush(true);
            return false;
        }
        _w.PacketSize = packetSize is >= 512 and <= 32767 ? packetSize : 4096;
        if (database.Length > 0) _w.EnvChange(1, database, "master");
        _w.EnvChangeBytes(7, TdsType.DefaultCollation, Array.Empty<byte>());
        _w.EnvChange(2, "us_english", "");
        var ack = _w.BeginLen(0xAD);
        _w.Byte(1); _w.Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 }); _w.BVarChar("Microsoft SQL Server"); _w.Raw(new byte[] { 0x0B, 0x00, 0x0B, 0xB8 });
        _w.EndLen(ack);
        _w.EnvChange(4, _w.PacketSize.ToString(), "4096");
        _w.Done(0xFD, 0, 0, 0);
        _w.Flush(true);
        return true;
    }

    /// <summary>RESETCONNECTION from a pooled Close/Open: roll back, drop temporary tables, clear SET flags.</summary>
    void Reset()
    {
        _fmtOnly = _browse = false;
        try { _tx?.Rollback(); } catch { }
        _tx = null;
        _db.ResetConnectionAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// Each statement is abandoned after 30 seconds, whatever timeout the client set, while SQL
    /// Server itself sets no limit and leaves timing out to the client.
    /// </summary>
    MySqlCommand Command(string sql) => new(sql, _db, _tx) { CommandTimeout = 30 };

    void Batch(byte[] p)
    {
        var r = new TdsReader(p);
        r.AllHeaders();
        Execute(Encoding.Unicode.GetString(p, r.Pos, p.Length - r.Pos), null, 0xFD);
        _w.Flush(true);
    }

    static ushort CurCmd(char kind) => kind switch { 'I' => 0xC3, 'U' => 0xC5, 'D' => 0xC4, _ => 0xC1 };

    /// <summary>Rewrites and runs a batch statement by statement; result sets and DONE tokens go to the writer.</summary>
    bool Execute(string sql, List<Param> parms, byte doneToken)
    {
        string current = sql;
        try
        {
            var values = (parms ?? new()).ToDictionary(x => x.Name, x => x.Value, StringComparer.OrdinalIgnoreCase);
            if (ServerCommand(sql, values, doneToken)) return true;
            var boolParams = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var statements = Rewriter.Rewrite(sql, values, LookupColumns, boolParams);
            if (statements.Count == 0) _w.Done(doneToken, 0, 0, 0); // an empty batch still ends with DONE
            foreach (var s in statements)
            {
                if (s.Kind == 'T')
                {
                    if (s.SetOption == "FMTONLY") _fmtOnly = s.SetOn;
                    else if (s.SetOption == "NO_BROWSETABLE") _browse = s.SetOn;
                    _w.Done(doneToken, 0, 0, 0);
                    continue;
                }
                if (_fmtOnly && s.Kind != 'S') { _w.Done(doneToken, 0, 0, 0); continue; }
                current = s.Sql;
                using var cmd = Command(s.Sql);
                foreach (var (name, value) in values)
                    cmd.Parameters.AddWithValue(name, boolParams.Contains(name) && value is string b ? b.Equals("true", StringComparison.OrdinalIgnoreCase) : value);
                using var rd = cmd.ExecuteReader(_fmtOnly ? CommandBehavior.SchemaOnly : CommandBehavior.Default);
                bool results = false;
                do
                {
                    if (rd.FieldCount > 0) { results = true; SendResult(rd, doneToken); }
                } while (rd.NextResult());
                if (!results)
                    _w.Done(doneToken, s.Kind is 'I' or 'U' or 'D' ? (ushort)0x10 : (ushort)0, CurCmd(s.Kind), Math.Max(rd.RecordsAffected, 0));
            }
            return true;
        }
        catch (Exception e) when (e is not IOException)
        {
            Console.Error.WriteLine($"{e.Message}\n  in: {current}");
            SendError(e, doneToken);
            return false;
        }
    }

    static readonly Regex UseDb = new(@"^\s*use\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase),
        BackupDb = new(@"^\s*(backup|restore)\s+database\s+\[?(\w+)\]?\s+(to|from)\s+disk\s*=\s*(@\w+|N?'([^']*)')", RegexOptions.IgnoreCase);

    /// <summary>USE, BACKUP DATABASE … TO DISK and RESTORE DATABASE … FROM DISK, which the server itself does:
    /// USE switches the session's database (master is the server's own: the session keeps none), a backup is
    /// mariadb-dump of the database to the file, a restore re-creates the database and loads the file.</summary>
    bool ServerCommand(string sql, Dictionary<string, object> values, byte doneToken)
    {
        var use = UseDb.Match(sql);
        if (use.Success)
        {
            string db = use.Groups[1].Value;
            if (!db.Equals("master", StringComparison.OrdinalIgnoreCase)) _db.ChangeDatabase(db);
            _w.EnvChange(1, db, _database);
            _database = db;
            _w.Done(doneToken, 0, 0, 0);
            return true;
        }
        var m = BackupDb.Match(sql);
        if (!m.Success) return false;
        string name = m.Groups[2].Value;
        string path = m.Groups[4].Value.StartsWith("@") ? Convert.ToString(values[m.Groups[4].Value]) : m.Groups[5].Value;
        string login = $"--protocol=TCP -h{Program.DbHost} -P{Program.DbPort} -u{_user} -p{_password}";
        if (m.Groups[1].Value.Equals("backup", StringComparison.OrdinalIgnoreCase))
            Shell($"mariadb-dump {login} --routines --single-transaction {name} > \"{path}\"");
        else
        {
            // As SQL Server, a backup file that can't be read stops the restore before the database is touched.
            if (!File.Exists(path))
                throw new TdsError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).\nRESTORE DATABASE is terminating abnormally.");
            using (var cmd = Command($"DROP DATABASE IF EXISTS `{name}`; CREATE DATABASE `{name}` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"))
                cmd.ExecuteNonQuery();
            Shell($"mariadb {login} {name} < \"{path}\"");
        }
        _w.Done(doneToken, 0, 0, 0);
        return true;
    }

    static void Shell(string command)
    {
        var psi = new System.Diagnostics.ProcessStartInfo("sh") { RedirectStandardError = true };
        psi.ArgumentList.Add("-c");
        psi.ArgumentList.Add(command);
        using var proc = System.Diagnostics.Process.Start(psi);
        string err = proc.StandardError.ReadToEnd();
        proc.WaitForExit();
        if (proc.ExitCode != 0) throw new TdsError(3013, err.Trim());
    }

    void SendError(Exception e, byte doneToken)
    {
        // MariaDB error numbers with no entry in this map reach the client unchanged, so they do
        // not match SQL Server's numbering.
        int number = e switch
        {
            TdsError t => t.Number,
            MySqlException m => m.Number switch
            {
                1146 => 208, 1062 => 2627, 1054 => 207, 1064 => 102, 1305 => 2812, 1048 => 515, 1451 or 1452 => 547,
                1406 => 8152, 1049 => 911, int n => n
            },
            _ => 50000
        };
        if (e is not MySqlException and not TdsError) Console.Error.WriteLine(e);
        // Every error is sent with class 16, while SQL Server gives some of these numbers another
        // class, such as 14 for 2627.
        _w.Message(true, number, 16, e.Message);
        _w.Done(doneToken, 0x02, 0, 0);
    }

    List<string[]> LookupColumns(IEnumerable<string> names)
    {
        using var cmd = Command("SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, COLUMN_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND COLUMN_NAME IN (" +
                                string.Join(",", names.Select((_, i) => "@c" + i)) + ")");
        int k = 0;
        foreach (var n in names) cmd.Parameters.AddWithValue("@c" + k++, n);
        var rows = new List<string[]>();
        using var rd = cmd.ExecuteReader();
        while (rd.Read()) rows.Add(new[] { rd.GetString(0), rd.GetString(1), rd.GetString(2).ToLowerInvariant(), rd.GetString(3).ToLowerInvariant() });
        return rows;
    }

    static Col MakeCol(DbColumn c, Type ft)
    {
        var mc = (MySqlDbColumn)c;
        bool nullable = c.AllowDBNull ?? true, table = !string.IsNullOrEmpty(c.BaseTableName);
        var col = new Col
        {
            Name = c.ColumnName == Rewriter.NoName ? "" : c.ColumnName, BaseTable = c.BaseTableName, BaseColumn = c.BaseColumnName,
            Key = c.IsKey == true, Flags = (ushort)((nullable ? 1 : 0) | (table ? 0x08 : 0) | (c.IsAutoIncrement == true ? 0x10 : 0))
        };
        TdsType Fixed(byte fixedType, byte nullType, int len) => nullable ? new TdsType { Type = nullType, Len = len } : new TdsType { Type = fixedType, Len = len };
        int size = c.ColumnSize ?? -1;
        bool longType = mc.ProviderType is MySqlDbType.TinyText or MySqlDbType.Text or MySqlDbType.MediumText or MySqlDbType.LongText or MySqlDbType.JSON
            or MySqlDbType.TinyBlob or MySqlDbType.Blob or MySqlDbType.MediumBlob or MySqlDbType.LongBlob;
        int scale = c.NumericScale ?? 0;
        bool bit1 = mc.ProviderType == MySqlDbType.Bit && size == 1; // MySqlConnector reads BIT(1) as ulong
        col.Type = bit1 ? Fixed(0x32, 0x68, 1) : Type.GetTypeCode(ft) switch
        {
            TypeCode.Boolean => Fixed(0x32, 0x68, 1),
            TypeCode.SByte or TypeCode.Byte or TypeCode.Int16 or TypeCode.UInt16 or TypeCode.Int32 => Fixed(0x38, 0x26, 4),
            TypeCode.UInt32 => Fixed(0x7F, 0x26, 8),
            // a BIGINT that is no table column (count(*), literals, CAST AS SIGNED) is an int on SQL Server
            TypeCode.Int64 or TypeCode.UInt64 => table ? Fixed(0x7F, 0x26, 8) : Fixed(0x38, 0x26, 4),
            TypeCode.Single => Fixed(0x3B, 0x6D, 4),
            TypeCode.Double => Fixed(0x3E, 0x6D, 8),
            TypeCode.Decimal when !table && scale == 0 => Fixed(0x38, 0x26, 4), // sum(int) is an int on SQL Server
            TypeCode.Decimal => DecimalType(c.NumericPrecision ?? 18, scale),
            TypeCode.DateTime => Fixed(0x3D, 0x6F, 8),
            TypeCode.String or TypeCode.Char => new TdsType { Type = 0xE7, Len = longType || size <= 0 || size > 4000 ? 0xFFFF : size * 2, Collation = TdsType.DefaultCollation },
            _ when ft == typeof(TimeSpan) => new TdsType { Type = 0x29, Scale = 7 },
            _ when ft == typeof(Guid) => new TdsType { Type = 0x24, Len = 16 },
            _ when ft == typeof(byte[]) => new TdsType { Type = 0xA5, Len = longType || size <= 0 || size > 8000 ? 0xFFFF : size },
            _ => new TdsType { Type = 0xE7, Len = 0xFFFF, Collation = TdsType.DefaultCollation },
        };
        return col;
    }

    static TdsType DecimalType(int precision, int scale)
    {
        precision = Math.Clamp(precision, 1, 38);
        scale = Math.Clamp(scale, 0, precision);
        return new TdsType { Type = 0x6A, Prec = (byte)precision, Scale = (byte)scale, Len = precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17 };
    }

    void SendResult(MySqlDataReader rd, byte doneToken)
    {
        var schema = rd.GetColumnSchema();
        var cols = schema.Select((c, i) => MakeCol(c, rd.GetFieldType(i))).ToArray();
        var tables = _browse ? cols.Where(c => !string.IsNullOrEmpty(c.BaseTable)).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList() : null;
        _w.Token(0x81);
        _w.UInt16((ushort)cols.Length);
        foreach (var c in cols)
        {
            _w.Int32(0);
            _w.UInt16((ushort)(c.Flags | (_browse && c.Key ? 0x4000 : 0)));
            c.Type.Write(_w);
            _w.BVarChar(c.Name);
        }
        if (_browse)
        {
            var tn = _w.BeginLen(0xA4);
            foreach (var t in tables) { _w.Byte(1); _w.UsVarChar(t); }
            _w.EndLen(tn);
            var ci = _w.BeginLen(0xA5);
            for (int i = 0; i < cols.Length; i++)
            {
                var c = cols[i];
                int tableNo = string.IsNullOrEmpty(c.BaseTable) ? 0 : tables.FindIndex(t => t.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                bool renamed = tableNo > 0 && !string.IsNullOrEmpty(c.BaseColumn) && c.BaseColumn != c.Name;
                _w.Byte((byte)(i + 1)); _w.Byte((byte)tableNo);
                _w.Byte((byte)((tableNo == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (renamed ? 0x20 : 0)));
                if (renamed) _w.BVarChar(c.BaseColumn);
            }
            _w.EndLen(ci);
        }
        long rows = 0;
        if (!_fmtOnly)
            while (rd.Read())
            {
                long mark = _w.Mark;
                try
                {
                    _w.Byte(0xD1);
                    for (int i = 0; i < cols.Length; i++) cols[i].Type.WriteValue(_w, rd.IsDBNull(i) ? null : rd.GetValue(i));
                }
                catch { _w.Rewind(mark); throw; }
                rows++;
                if (_w.Mark > 64 * 1024) _w.Flush(false);
            }
        _w.Done(doneToken, 0x10, 0xC1, rows);
    }

    void Rpc(byte[] p)
    {
        var r = new TdsReader(p);
        r.AllHeaders();
        int nameLen = r.UInt16();
        // Of the procedures named by number, only 10 is recognised as sp_executesql; any other,
        // such as sp_prepare, becomes "?" and is not served, whereas SQL Server serves them.
        string proc = nameLen == 0xFFFF ? (r.UInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.Bytes(nameLen * 2));
        r.UInt16(); // option flags
        var ps = new List<Param>();
        while (!r.End)
        {
            var prm = new Param { Name = r.BVarChar(), Status = r.Byte() };
            if (r.Data[r.Pos] == 0xF3) ReadTvp(r, prm);
            else { prm.Type = TdsType.Read(r); prm.Value = prm.Type.ReadValue(r); }
            ps.Add(prm);
        }
        proc = string.Join(".", proc.Split('.').Select(x => x.Trim('[', ']'))).Split('.').Last();
        bool ok;
        List<(Param prm, object value)> outputs = new();
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var sql = ps[0].Value as string;
            // @stmt and the declaration string come without names; the values follow with theirs
            ok = Execute(sql, ps.Skip(1).Where(x => x.Name.StartsWith('@')).ToList(), 0xFF);
        }
        else ok = CallProcedure(proc, ps, outputs);
        if (ok)
        {
            // The return status is always 0 here, whereas SQL Server sends the value the procedure
            // returned.
            _w.Token(0x79); _w.Int32(0);
            ushort ordinal = 0;
            foreach (var (prm, value) in outputs)
            {
                _w.Token(0xAC); _w.UInt16(ordinal++); _w.BVarChar(prm.Name); _w.Byte(1); _w.Int32(0); _w.UInt16(0);
                prm.Type.Write(_w);
                prm.Type.WriteValue(_w, value);
            }
        }
        _w.Done(0xFE, ok ? (ushort)0 : (ushort)0x02, 0, 0);
        _w.Flush(true);
    }

    static void ReadTvp(TdsReader r, Param prm)
    {
        r.Byte();
        r.BVarChar(); r.BVarChar(); r.BVarChar(); // database, schema, type name (sent empty)
        var cols = new List<(TdsType type, bool isDefault)>();
        int count = r.UInt16();
        if (count != 0xFFFF)
            for (int i = 0; i < count; i++)
            {
                r.Int32();
                ushort flags = r.UInt16();
                cols.Add((TdsType.Read(r), (flags & 0x200) != 0));
                r.BVarChar();
            }
        for (byte t; (t = r.Byte()) != 0;)
        {
            int n = r.UInt16();
            r.Pos += t == 0x10 ? n * 2 : n * 3; // TVP_ORDER_UNIQUE (ordinal + flags) or column ordering
        }
        prm.Rows = new List<object[]>();
        while (r.Byte() == 0x01)
            prm.Rows.Add(cols.Select(c => c.isDefault ? DBNull.Value : c.type.ReadValue(r)).ToArray());
    }

    /// <summary>CALLs a MariaDB procedure: TVPs become temporary tables, missing parameters NULL, OUTPUT values returned.</summary>
    bool CallProcedure(string proc, List<Param> ps, List<(Param, object)> outputs)
    {
        try
        {
            var declared = new List<(string name, string mode)>();
            using (var q = Command("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() " +
                                   "AND SPECIFIC_NAME = @p AND ROUTINE_TYPE = 'PROCEDURE' AND PARAMETER_NAME IS NOT NULL ORDER BY ORDINAL_POSITION"))
            {
                q.Parameters.AddWithValue("@p", proc);
                using var rd = q.ExecuteReader();
                while (rd.Read()) declared.Add((rd.GetString(0), rd.GetString(1)));
            }
            foreach (var prm in ps.Where(x => x.Rows != null))
            {
                var table = "`" + prm.Name.TrimStart('@').Replace("`", "``") + "`";
                var template = "`tvp_" + prm.Name.TrimStart('@').Replace("`", "``") + "`";
                using (var c = Command($"DROP TEMPORARY TABLE IF EXISTS {table}")) c.ExecuteNonQuery();
                using (var c = Command($"CREATE TEMPORARY TABLE {table} LIKE {template}")) c.ExecuteNonQuery();
                foreach (var row in prm.Rows)
                {
                    using var c = Command($"INSERT INTO {table} VALUES ({string.Join(",", row.Select((_, i) => "@v" + i))})");
                    for (int i = 0; i < row.Length; i++) c.Parameters.AddWithValue("@v" + i, row[i]);
                    c.ExecuteNonQuery();
                }
            }
            var unknown = ps.FirstOrDefault(x => x.Rows == null && !declared.Any(d => d.name.Equals(x.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase)));
            // When the procedure declares no parameters, any parameters given are silently dropped
            // here, while SQL Server rejects arguments passed to a procedure that has none.
            if (unknown != null && declared.Count > 0)
                throw new TdsError(8145, $"{unknown.Name} is not a parameter for procedure {proc}.");
            using var cmd = Command(proc);
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (var (name, mode) in declared)
            {
                var given = ps.FirstOrDefault(x => x.Name.TrimStart('@').Equals(name, StringComparison.OrdinalIgnoreCase));
                cmd.Parameters.Add(new MySqlParameter("@" + name, given?.Value ?? DBNull.Value)
                {
                    Direction = mode == "OUT" ? ParameterDirection.Output : mode == "INOUT" ? ParameterDirection.InputOutput : ParameterDirection.Input
                });
            }
            using (var rd = cmd.ExecuteReader())
            {
                do
                {
                    if (rd.FieldCount > 0) SendResult(rd, 0xFF);
                } while (rd.NextResult());
                if (rd.RecordsAffected > 0) _w.Done(0xFF, 0x10, 0xC5, rd.RecordsAffected);
            }
            foreach (var prm in ps.Where(x => (x.Status & 1) != 0 && x.Rows == null))
            {
                var mp = cmd.Parameters.Cast<MySqlParameter>().FirstOrDefault(x => x.ParameterName.TrimStart('@').Equals(prm.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
                outputs.Add((prm, mp?.Value ?? prm.Value));
            }
            foreach (var prm in ps.Where(x => x.Rows != null))
                using (var c = Command($"DROP TEMPORARY TABLE IF EXISTS `{prm.Name.TrimStart('@').Replace("`", "``")}`")) c.ExecuteNonQuery();
            return true;
        }
        catch (Exception e) when (e is not IOException)
        {
            SendError(e, 0xFF);
            return false;
        }
    }

    void TransactionManager(byte[] p)
    {
        var r = new TdsReader(p);
        r.AllHeaders();
        int request = r.UInt16();
        try
        {
            switch (request)
            {
                case 5: // BEGIN
                    // Code 5 (snapshot) runs as repeatable read, and code 0 falls to read
                    // committed, whereas in TDS 0 asks for no change of isolation level.
                    var level = r.Byte() switch
                    {
                        1 => IsolationLevel.ReadUncommitted, 3 => IsolationLevel.RepeatableRead, 4 => IsolationLevel.Serializable,
                        5 => IsolationLevel.RepeatableRead, _ => IsolationLevel.ReadCommitted
                    };
                    _tx = _db.BeginTransaction(level);
                    _txDescriptor = BitConverter.GetBytes(Interlocked.Increment(ref _nextTx));
                    _w.EnvChangeBytes(8, _txDescriptor, Array.Empty<byte>());
                    break;
                case 7: case 8: // COMMIT, ROLLBACK
                    if (_tx == null) throw new TdsError(3902, $"The {(request == 7 ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    if (request == 7) _tx.Commit(); else _tx.Rollback();
                    _tx = null;
                    _w.EnvChangeBytes((byte)(request == 7 ? 9 : 10), Array.Empty<byte>(), _txDescriptor);
                    break;
                // Save points and the distributed-transaction requests are answered with error
                // 50000 here, whereas SQL Server serves them.
                default: throw new TdsError(50000, $"transaction manager request {request} is not served");
            }
            _w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) when (e is not IOException)
        {
            SendError(e, 0xFD);
        }
        _w.Flush(true);
    }
}
