// Part of the SQL Server stand-in: rewrites the T-SQL idioms the program uses into MariaDB SQL (see Program.cs).
// ScriptDom parses and splits the batch; nodes register edits over token ranges; the statement is then rendered
// from its tokens ([x] -> `x`, dbo. dropped, comments dropped, MariaDB-reserved identifiers quoted).
// When ScriptDom cannot parse a batch, it is split on ';' and only the token-level rewrites apply.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandin;

/// <summary>One statement ready for MariaDB. Kind: S select, I insert, U update, D delete, O other.</summary>
sealed record Stmt(string Sql, char Kind, string SetOption = null, bool SetOn = false);

static class Rewriter
{
    public const string NoName = "__standin_noname";

    /// <summary>Looks up information_schema.COLUMNS of the current database: rows of (table, column, data_type, column_type).</summary>
    public delegate List<string[]> ColumnLookup(IEnumerable<string> columnNames);

    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase)
    {
        "ACCESSIBLE", "ANALYZE", "BEFORE", "BIGINT", "BINARY", "BLOB", "BOTH", "CALL", "CHANGE", "CHAR", "CHARACTER",
        "CONDITION", "DATABASES", "DAY_HOUR", "DAY_MINUTE", "DAY_SECOND", "DEC", "DECIMAL", "DELAYED", "DESCRIBE",
        "DETERMINISTIC", "DISTINCTROW", "DIV", "DOUBLE", "DUAL", "EACH", "ELSEIF", "ENCLOSED", "ESCAPED", "EXPLAIN",
        "FLOAT", "FORCE", "FULLTEXT", "GENERAL", "HIGH_PRIORITY", "HOUR_MINUTE", "HOUR_SECOND", "IGNORE", "INFILE",
        "INOUT", "INT", "INTEGER", "INTERVAL", "ITERATE", "KEYS", "LEADING", "LEAVE", "LIMIT", "LINEAR", "LINES", "LOAD",
        "LOCALTIME", "LOCALTIMESTAMP", "LOCK", "LONG", "LONGBLOB", "LONGTEXT", "LOOP", "LOW_PRIORITY", "MATCH",
        "MAXVALUE", "MEDIUMBLOB", "MEDIUMINT", "MEDIUMTEXT", "MINUTE_SECOND", "MOD", "MODIFIES", "NUMERIC", "OPTIMIZE",
        "OPTIONALLY", "OUT", "OUTFILE", "PARTITION", "PURGE", "RANGE", "READ", "READS", "REAL", "RECURSIVE", "REGEXP",
        "RELEASE", "RENAME", "REPEAT", "REPLACE", "REQUIRE", "RESIGNAL", "RETURNING", "RLIKE", "ROWS", "SCHEMAS",
        "SENSITIVE", "SEPARATOR", "SHOW", "SIGNAL", "SLOW", "SMALLINT", "SPATIAL", "SPECIFIC", "SQLEXCEPTION",
        "SQLSTATE", "SQLWARNING", "SSL", "STARTING", "STORED", "STRAIGHT_JOIN", "TERMINATED", "TINYBLOB", "TINYINT",
        "TINYTEXT", "TRAILING", "UNDO", "UNLOCK", "UNSIGNED", "USAGE", "UTC_DATE", "UTC_TIME", "UTC_TIMESTAMP",
        "VARBINARY", "VARCHAR", "VARCHARACTER", "VIRTUAL", "WRITE", "XOR", "YEAR_MONTH", "ZEROFILL",
    };

    static readonly Regex TimeOnly = new(@"^\s*\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?\s*$");
    static readonly Regex SetOnOff = new(@"^\s*SET\s+([A-Z_]+(?:\s*,\s*[A-Z_]+)*)\s+(ON|OFF)\s*;?\s*$", RegexOptions.IgnoreCase);

    public static List<Stmt> Rewrite(string sql, IReadOnlyDictionary<string, object> parms, ColumnLookup lookup, HashSet<string> boolParams)
    {
        var parser = new TSql160Parser(true);
        var result = new List<Stmt>();
        if (parser.Parse(new StringReader(sql), out var errors) is TSqlScript script && errors.Count == 0)
        {
            foreach (var st in script.Batches.SelectMany(b => b.Statements))
            {
                var r = new Renderer(script.ScriptTokenStream);
                var v = new Visitor(r, parms);
                st.Accept(v);
                v.Resolve(st, lookup, boolParams);
                char kind = st switch { SelectStatement => 'S', InsertStatement => 'I', UpdateStatement => 'U', DeleteStatement => 'D', _ => 'O' };
                Add(result, r.Render(st.FirstTokenIndex, st.LastTokenIndex), kind);
            }
            return result;
        }
        // Fallback: token-level rewrites only, statements split on ';'.
        var tokens = parser.GetTokenStream(new StringReader(sql), out _);
        // When ScriptDom rejects a batch, it is still split on ';' here and each piece is sent on.
        // SQL Server refuses a batch with a syntax error as a whole and runs none of its
        // statements.
        var rr = new Renderer(tokens);
        for (int i = 0; i < tokens.Count; i++)
        {
            var t = tokens[i];
            if (t.TokenType == TSqlTokenType.Identifier && tokens.Skip(i + 1).FirstOrDefault(x => x.TokenType != TSqlTokenType.WhiteSpace)?.TokenType == TSqlTokenType.LeftParenthesis)
            {
                var name = FunctionMap(t.Text);
                if (name != null) rr.Replace(i, i, name);
            }
        }
        int start = 0;
        for (int i = 0; i <= tokens.Count; i++)
        {
            if (i < tokens.Count && tokens[i].TokenType != TSqlTokenType.Semicolon && tokens[i].TokenType != TSqlTokenType.EndOfFile) continue;
            if (i > start)
            {
                var first = tokens.Skip(start).Take(i - start).FirstOrDefault(x => x.TokenType is not (TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment));
                char kind = first?.TokenType switch { TSqlTokenType.Select => 'S', TSqlTokenType.Insert => 'I', TSqlTokenType.Update => 'U', TSqlTokenType.Delete => 'D', _ => 'O' };
                Add(result, rr.Render(start, i - 1), kind);
            }
            start = i + 1;
        }
        return result;
    }

    static void Add(List<Stmt> list, string sql, char kind)
    {
        sql = sql.Trim().TrimEnd(';').Trim();
        if (sql.Length == 0) return;
        var m = SetOnOff.Match(sql);
        if (m.Success)
            foreach (var opt in m.Groups[1].Value.Split(','))
                list.Add(new Stmt(sql, 'T', opt.Trim().ToUpperInvariant(), m.Groups[2].Value.Equals("ON", StringComparison.OrdinalIgnoreCase)));
        else list.Add(new Stmt(sql, kind));
    }

    static string FunctionMap(string name) => name.ToUpperInvariant() switch
    {
        "ISNULL" => "IFNULL",
        "SCOPE_IDENTITY" => "LAST_INSERT_ID",
        _ => null
    };

    static string MapType(DataTypeReference dt, out bool isChar)
    {
        isChar = false;
        if (dt is not SqlDataTypeReference s) return dt.Name.BaseIdentifier.Value;
        string Arg(int i) => s.Parameters.Count > i ? s.Parameters[i].Value : null;
        switch (s.SqlDataTypeOption)
        {
            case SqlDataTypeOption.Int: case SqlDataTypeOption.BigInt: case SqlDataTypeOption.SmallInt:
            // CONVERT or CAST to bit gives SIGNED here, so CAST(5 AS bit) yields 5, where SQL
            // Server yields 1. A tinyint target likewise keeps negative values and values above
            // 255, which SQL Server rejects with an arithmetic overflow error.
            case SqlDataTypeOption.TinyInt: case SqlDataTypeOption.Bit: return "SIGNED";
            case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric:
                return $"DECIMAL({Arg(0) ?? "18"},{Arg(1) ?? "0"})";
            case SqlDataTypeOption.Money: case SqlDataTypeOption.SmallMoney: return "DECIMAL(19,4)";
            case SqlDataTypeOption.Float: case SqlDataTypeOption.Real: return "DOUBLE";
            case SqlDataTypeOption.Date: return "DATE";
            case SqlDataTypeOption.Time: return "TIME";
            case SqlDataTypeOption.DateTime: case SqlDataTypeOption.DateTime2: case SqlDataTypeOption.SmallDateTime:
                // Every datetime type becomes millisecond DATETIME(3) here. As a result, datetime2
                // loses the 100-nanosecond precision SQL Server keeps by default. Also,
                // smalldatetime keeps seconds and milliseconds, where SQL Server rounds it to the
                // minute.
                return "DATETIME(3)";
            case SqlDataTypeOption.VarBinary: case SqlDataTypeOption.Binary: return "BINARY";
            default:
                isChar = true;
                var n = Arg(0);
                // A character type without a length becomes unbounded CHAR here. SQL Server
                // instead gives CAST(x AS varchar) or CONVERT(varchar, x) a length of 30 and cuts
                // longer text to that.
                return n == null || n.Equals("max", StringComparison.OrdinalIgnoreCase) ? "CHAR" : $"CHAR({n})";
        }
    }

    /// <summary>Token-range edits and the rendering of a token range with them applied.</summary>
    sealed class Renderer
    {
        readonly IList<TSqlParserToken> _t;
        readonly List<(int first, int last, bool wrap, Func<string> text)> _edits = new();
        readonly HashSet<int> _active = new();
        public readonly HashSet<int> Quote = new();
        public Renderer(IList<TSqlParserToken> tokens) { _t = tokens; }

        public void Edit(TSqlFragment f, Func<string> text, bool wrap = false) => _edits.Add((f.FirstTokenIndex, f.LastTokenIndex, wrap, text));
        public void Replace(int first, int last, string text) => _edits.Add((first, last, false, () => text));
        public string Render(TSqlFragment f) => Render(f.FirstTokenIndex, f.LastTokenIndex);

        public string Render(int from, int to)
        {
            var sb = new StringBuilder();
            for (int i = from; i <= to; i++)
            {
                int best = -1;
                for (int e = 0; e < _edits.Count; e++)
                {
                    var x = _edits[e];
                    if (x.first != i || x.last > to || _active.Contains(e)) continue;
                    if (best < 0 || x.last > _edits[best].last || (x.last == _edits[best].last && x.wrap && !_edits[best].wrap)) best = e;
                }
                if (best >= 0)
                {
                    _active.Add(best);
                    sb.Append(_edits[best].text());
                    _active.Remove(best);
                    i = _edits[best].last;
                    continue;
                }
                var t = _t[i];
                switch (t.TokenType)
                {
                    case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: sb.Append(' '); break;
                    case TSqlTokenType.EndOfFile: break;
                    case TSqlTokenType.QuotedIdentifier when t.Text.StartsWith('[') || t.Text.StartsWith('"'):
                        if (IsDbo(i)) { i++; break; }
                        sb.Append('`').Append(t.Text[1..^1].Replace("]]", "]").Replace("\"\"", "\"").Replace("`", "``")).Append('`');
                        break;
                    case TSqlTokenType.Identifier when IsDbo(i): i++; break;
                    case TSqlTokenType.Variable when t.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase): sb.Append("LAST_INSERT_ID()"); break;
                    default:
                        if (Quote.Contains(i)) sb.Append('`').Append(t.Text).Append('`'); else sb.Append(t.Text);
                        break;
                }
            }
            return sb.ToString();
        }

        bool IsDbo(int i) => i + 1 < _t.Count && _t[i + 1].TokenType == TSqlTokenType.Dot &&
                             _t[i].Text.Trim('[', ']', '"').Equals("dbo", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Registers the node rewrites; rewrites that need column types are resolved afterwards.</summary>
    sealed class Visitor : TSqlFragmentVisitor
    {
        readonly Renderer _r;
        readonly IReadOnlyDictionary<string, object> _parms;
        readonly List<(string name, string alias)> _tables = new();
        readonly List<BinaryExpression> _adds = new();
        // column = value pairs of SET, VALUES and comparisons, whose text may depend on the column's type
        readonly List<(string table, ColumnReferenceExpression col, ScalarExpression value)> _assignments = new();
        Dictionary<string, List<string[]>> _columns;

        public Visitor(Renderer r, IReadOnlyDictionary<string, object> parms) { _r = r; _parms = parms; }

        public override void Visit(QuerySpecification q)
        {
            if (q.TopRowFilter is not { } top) return;
            var n = top.Expression is ParenthesisExpression p ? p.Expression : top.Expression;
            // TOP n PERCENT and TOP n WITH TIES are not told apart from TOP n here: all of them
            // become LIMIT n. So TOP 10 PERCENT returns at most 10 rows, where SQL Server returns
            // a tenth of the rows.
            _r.Edit(q, () => _r.Render(q.FirstTokenIndex, top.FirstTokenIndex - 1) + " " +
                              _r.Render(top.LastTokenIndex + 1, q.LastTokenIndex) + " LIMIT " + _r.Render(n));
        }

        public override void Visit(SelectStatement s)
        {
            var q = s.QueryExpression;
            while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
            while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
            if (q is not QuerySpecification qs) return;
            foreach (var e in qs.SelectElements.OfType<SelectScalarExpression>())
                if (e.ColumnName == null && e.Expression is not ColumnReferenceExpression)
                    _r.Edit(e.Expression, () => _r.Render(e.Expression) + " AS `" + NoName + "`", wrap: true);
        }

        public override void Visit(ConvertCall c)
        {
            var type = MapType(c.DataType, out _);
            _r.Edit(c, () => $"CAST({_r.Render(c.Parameter)} AS {type})");
        }

        public override void Visit(CastCall c)
        {
            var type = MapType(c.DataType, out _);
            _r.Edit(c.DataType, () => type);
        }

        public override void Visit(FunctionCall f)
        {
            var name = FunctionMap(f.FunctionName.Value);
            if (name != null) _r.Edit(f.FunctionName, () => name);
        }

        public override void Visit(ColumnReferenceExpression c)
        {
            if (c.MultiPartIdentifier == null) return;
            foreach (var id in c.MultiPartIdentifier.Identifiers)
                if (id.QuoteType == QuoteType.NotQuoted && Reserved.Contains(id.Value)) _r.Quote.Add(id.FirstTokenIndex);
        }

        public override void Visit(NamedTableReference t)
        {
            _tables.Add((t.SchemaObject.BaseIdentifier.Value, t.Alias?.Value));
            var id = t.SchemaObject.BaseIdentifier;
            if (id.QuoteType == QuoteType.NotQuoted && Reserved.Contains(id.Value)) _r.Quote.Add(id.FirstTokenIndex);
        }

        public override void Visit(BinaryExpression b)
        {
            if (b.BinaryExpressionType == BinaryExpressionType.Add) _adds.Add(b);
        }

        public override void Visit(UpdateSpecification u)
        {
            var target = (u.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
            foreach (var a in u.SetClauses.OfType<AssignmentSetClause>())
                if (a.Column != null) _assignments.Add((target, a.Column, a.NewValue));
        }

        public override void Visit(InsertSpecification i)
        {
            var target = (i.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
            if (i.InsertSource is not ValuesInsertSource v) return;
            foreach (var row in v.RowValues)
                for (int k = 0; k < row.ColumnValues.Count && k < i.Columns.Count; k++)
                    _assignments.Add((target, i.Columns[k], row.ColumnValues[k]));
        }

        public override void Visit(BooleanComparisonExpression b)
        {
            if (b.FirstExpression is ColumnReferenceExpression c1) _assignments.Add((null, c1, b.SecondExpression));
            if (b.SecondExpression is ColumnReferenceExpression c2) _assignments.Add((null, c2, b.FirstExpression));
        }

        static string ColName(ColumnReferenceExpression c) => c.MultiPartIdentifier?.Identifiers.LastOrDefault()?.Value;

        bool IsBoolText(ScalarExpression v, out bool value)
        {
            string s = v switch
            {
                StringLiteral l => l.Value,
                VariableReference r when _parms != null && _parms.TryGetValue(r.Name, out var o) && o is string ps => ps,
                _ => null
            };
            value = "true".Equals(s, StringComparison.OrdinalIgnoreCase);
            return value || "false".Equals(s, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Column rows for a column reference, narrowed to the statement's tables (alias-aware) where they match.</summary>
        List<string[]> ColumnRows(ColumnReferenceExpression c, string table)
        {
            var name = ColName(c);
            if (name == null || _columns == null || !_columns.TryGetValue(name.ToLowerInvariant(), out var rows)) return new();
            var ids = c.MultiPartIdentifier.Identifiers;
            var tables = table != null ? new List<string> { table }
                : ids.Count >= 2 ? _tables.Where(t => t.alias != null ? t.alias.Equals(ids[^2].Value, StringComparison.OrdinalIgnoreCase) : t.name.Equals(ids[^2].Value, StringComparison.OrdinalIgnoreCase)).Select(t => t.name).ToList()
                : _tables.Select(t => t.name).ToList();
            var narrowed = rows.Where(r => tables.Any(t => t.Equals(r[0], StringComparison.OrdinalIgnoreCase))).ToList();
            // an UPDATE/INSERT target may be an alias of a table in FROM
            if (narrowed.Count == 0 && table != null)
                narrowed = rows.Where(r => _tables.Any(t => table.Equals(t.alias, StringComparison.OrdinalIgnoreCase) && t.name.Equals(r[0], StringComparison.OrdinalIgnoreCase))).ToList();
            return narrowed.Count > 0 ? narrowed : rows;
        }

        bool? IsString(ScalarExpression e)
        {
            switch (e)
            {
                case StringLiteral: return true;
                case Literal: return false;
                case ParenthesisExpression p: return IsString(p.Expression);
                case BinaryExpression b when b.BinaryExpressionType == BinaryExpressionType.Add:
                    // T-SQL: a number on either side makes it an addition (int outranks nvarchar)
                    bool? x = IsString(b.FirstExpression), y = IsString(b.SecondExpression);
                    return x == false || y == false ? false : x == true || y == true ? true : null;
                case BinaryExpression: return false;
                case ConvertCall cv: MapType(cv.DataType, out var ch); return ch;
                case CastCall cc: MapType(cc.DataType, out var ch2); return ch2;
                case VariableReference v: return _parms != null && _parms.TryGetValue(v.Name, out var o) && o != null && o is not DBNull ? o is string : null;
                case FunctionCall f:
                    var n = f.FunctionName.Value.ToUpperInvariant();
                    if (n is "LEFT" or "RIGHT" or "SUBSTRING" or "LTRIM" or "RTRIM" or "UPPER" or "LOWER" or "REPLACE" or "STR" or "CONCAT" or "TRIM") return true;
                    if (n is "ISNULL" or "COALESCE" && f.Parameters.Count > 0) return IsString(f.Parameters[0]);
                    return null;
                case LeftFunctionCall or RightFunctionCall: return true;
                case ColumnReferenceExpression c:
                    var rows = ColumnRows(c, null);
                    if (rows.Count == 0) return null;
                    return rows.Any(r => r[2] is "char" or "varchar" or "text" or "tinytext" or "mediumtext" or "longtext" or "enum" or "set");
                default: return null;
            }
        }

        void Flatten(ScalarExpression e, List<ScalarExpression> ops)
        {
            if (e is BinaryExpression b && b.BinaryExpressionType == BinaryExpressionType.Add && IsString(b) == true)
            { Flatten(b.FirstExpression, ops); Flatten(b.SecondExpression, ops); }
            else ops.Add(e);
        }

        /// <summary>Looks up the column types it needs, then registers string '+', 'True'/'False' and time-alone rewrites.</summary>
        public void Resolve(TSqlStatement st, ColumnLookup lookup, HashSet<string> boolParams)
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var bools = _assignments.Where(c => IsBoolText(c.value, out _)).ToList();
            foreach (var c in bools) names.Add(ColName(c.col));
            // SQL Server reads a time alone ('14:05', '12:00:00') into a datetime as that time on 1900-01-01.
            var times = _assignments.Where(c => c.value is StringLiteral l && TimeOnly.IsMatch(l.Value)).ToList();
            foreach (var c in times) names.Add(ColName(c.col));
            var undecided = _adds.Where(b => IsString(b) == null).ToList();
            foreach (var b in undecided)
                foreach (var c in new[] { b.FirstExpression, b.SecondExpression }.OfType<ColumnReferenceExpression>()) names.Add(ColName(c));
            names.Remove(null);
            if (names.Count > 0 && lookup != null)
                _columns = lookup(names).GroupBy(r => r[1].ToLowerInvariant()).ToDictionary(g => g.Key, g => g.ToList());

            foreach (var b in _adds.Where(b => IsString(b) == true))
                _r.Edit(b, () =>
                {
                    var ops = new List<ScalarExpression>();
                    Flatten(b, ops);
                    return "CONCAT(" + string.Join(", ", ops.Select(o => _r.Render(o))) + ")";
                });

            foreach (var (table, col, value) in bools)
            {
                if (!ColumnRows(col, table).Any(r => r[3] is "tinyint(1)" or "bit(1)")) continue;
                IsBoolText(value, out bool on);
                if (value is StringLiteral) _r.Edit(value, () => on ? "1" : "0");
                else boolParams?.Add(((VariableReference)value).Name);
            }

            foreach (var (table, col, value) in times)
                if (ColumnRows(col, table).Any(r => r[2] is "datetime" or "timestamp"))
                    _r.Edit(value, () => "'1900-01-01 " + ((StringLiteral)value).Value.Trim() + "'");
        }
    }
}
