// Stands in for SQL Server's engine: the catalog (procedures, functions, table types, views) and a T-SQL interpreter
// that runs procedural statements in C# and hands queries, translated, to SQLite.
using System.Collections.Concurrent;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

/// <summary>
/// Runs T-SQL against a SQLite file: Server keeps a case-insensitive catalog of procedures,
/// functions, table types and views, mirrored into the __tsql_objects table, plus a cache of parsed
/// scripts. Each Session owns one SQLite connection, a transaction count and a chain of Frames that
/// hold variables, the return value and temp tables. Batch and Rpc start a fresh frame, run the
/// statements, then report a done token or an error through Out. CallProc, CallScalar and
/// CallTableFunction bind arguments into a child frame, run the body and restore the caller's
/// frame.
/// </summary>
class ParamDef { public string Name; public TType Type; public string TableType; public ScalarExpression Default; public bool Output; }
class ObjDef { public string Name, Kind, Text; public TSqlFragment Ast; public List<ParamDef> Params = new(); public TType Ret; public List<Col> Cols; }
class Var { public TType Type; public object Value; public string Table; }
class Frame
{
    public Dictionary<string, Var> Vars = new();
    public object ScopeIdentity, RetVal; public string Proc; public bool InProc; public Frame Parent;
    public List<string> Temps = new(); public SqlError Err;
}
enum Flow { Next, Break, Continue, Return }

class Server
{
    public static Server Instance;
    public readonly string DbPath;
    readonly ConcurrentDictionary<string, ObjDef> objs = new(StringComparer.OrdinalIgnoreCase);
    public int Version;
    public int NextSpid = 51;
    public Server(string db) { DbPath = db; }
    public ObjDef Get(string name, params string[] kinds)
    {
        name = Base(name);
        return objs.TryGetValue(name, out var d) && (kinds.Length == 0 || kinds.Contains(d.Kind)) ? d : null;
    }
    public IEnumerable<ObjDef> All => objs.Values;
    public static string Base(string name)
    {
        var parts = name.Split('.'); var n = parts[^1].Trim();
        return n.StartsWith('[') ? n.Substring(1, n.Length - 2) : n;
    }
    public void Put(ObjDef d, SqliteConnection db, bool persist = true)
    {
        objs[d.Name] = d; Interlocked.Increment(ref Version);
        if (!persist) return;
        using var c = db.CreateCommand();
        c.CommandText = "INSERT OR REPLACE INTO __tsql_objects(name, kind, body) VALUES ($n, $k, $b)";
        c.Parameters.AddWithValue("$n", d.Name); c.Parameters.AddWithValue("$k", d.Kind); c.Parameters.AddWithValue("$b", d.Text);
        c.ExecuteNonQuery();
    }
    public void Remove(string name, SqliteConnection db)
    {
        objs.TryRemove(Base(name), out _); Interlocked.Increment(ref Version);
        using var c = db.CreateCommand(); c.CommandText = "DELETE FROM __tsql_objects WHERE name = $n COLLATE NOCASE"; c.Parameters.AddWithValue("$n", Base(name)); c.ExecuteNonQuery();
    }
    static readonly ConcurrentDictionary<string, TSqlScript> cache = new();
    public static TSqlScript Parse(string sql)
    {
        if (cache.TryGetValue(sql, out var s)) return s;
        var p = new TSql160Parser(true);
        var frag = p.Parse(new StringReader(sql), out var errs);
        if (errs.Count > 0) throw new SqlError($"Incorrect syntax near line {errs[0].Line}: {errs[0].Message}", 102);
        s = (TSqlScript)frag;
        if (cache.Count < 5000) cache[sql] = s;
        return s;
    }
}

partial class Session
{
    public readonly Server Srv; public readonly SqliteConnection Db; public TdsOut Out; public readonly int Spid;
    Frame cur = new();
    object identity; long rowcount; int trancount; bool nocount, xactAbort; int depth;
    List<List<object[]>> capture;
    static int tempSeq;
    public bool InTran => trancount > 0;

    public Session(Server srv, string user)
    {
        Srv = srv; Spid = Interlocked.Increment(ref srv.NextSpid);
        Db = new SqliteConnection("Data Source=" + srv.DbPath + ";Pooling=False");
        Db.Open();
        Types.Register(Db, this);
        // SQLite waits up to 15 seconds on a locked database, and Map turns that failure into
        // error 1222, while SQL Server's default LOCK_TIMEOUT of -1 waits without limit.
        Raw("PRAGMA busy_timeout = 15000; PRAGMA journal_mode = WAL; PRAGMA synchronous = NORMAL; PRAGMA recursive_triggers = 0");
        Raw("CREATE TABLE IF NOT EXISTS __tsql_objects(name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, body TEXT)");
    }
    void Raw(string sql) { using var c = Db.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }
    public void Close() { if (trancount > 0) try { Raw("ROLLBACK"); } catch { } Db.Close(); }
    public void Reset()
    {
        if (trancount > 0) { try { Raw("ROLLBACK"); } catch { } trancount = 0; }
        nocount = false; xactAbort = false; cur = new Frame();
        var temps = new List<string>();
        using (var c = Db.CreateCommand()) { c.CommandText = "SELECT name FROM sqlite_temp_master WHERE type = 'table'"; using var r = c.ExecuteReader(); while (r.Read()) temps.Add(r.GetString(0)); }
        foreach (var t in temps) Raw("DROP TABLE temp." + Tx.Q(t));
    }

    // ---------- transactions ----------
    public void Begin() { if (trancount == 0) Raw("BEGIN IMMEDIATE"); trancount++; }
    public void Commit()
    {
        if (trancount == 0) throw new SqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
        if (--trancount == 0) Raw("COMMIT");
    }
    public void Rollback()
    {
        if (trancount == 0) throw new SqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
        trancount = 0; Raw("ROLLBACK");
    }

    // ---------- entry points from TDS ----------
    public void Batch(string sql)
    {
        cur = new Frame();
        try
        {
            var script = Server.Parse(sql);
            foreach (var b in script.Batches) RunList(b.Statements);
            Out.InTran = InTran; Out.Done(0xFD, 0, 0);
        }
        catch (Exception e) { Fail(e, 0xFD); }
    }
    void Fail(Exception ex, int token)
    {
        var e = ex as SqlError ?? (ex is SqliteException se ? Map(se) : new SqlError(ex.Message, 40000));
        if (xactAbort && trancount > 0) { try { Raw("ROLLBACK"); } catch { } trancount = 0; }
        Out.InTran = InTran;
        Out.Error(e.Number, e.Class, e.Message, e.Proc, e.Line);
        Out.Done(token, 2, 0);
    }

    public void Rpc(string name, List<RpcParam> ps)
    {
        cur = new Frame { InProc = true };
        try
        {
            var bn = Server.Base(name);
            if (bn.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string text = ps.Count > 0 ? ps[0].Value as string : "";
                int first = ps.Count > 1 && (ps[1].Name == "" || ps[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)) && ps[1].Value is string ? 2 : 1;
                var rest = ps.Skip(first).ToList();
                foreach (var p in rest) cur.Vars[p.Name.TrimEnd().ToLowerInvariant()] = new Var { Type = p.Type, Value = p.Value };
                var script = Server.Parse(text);
                foreach (var b in script.Batches) if (RunList(b.Statements) == Flow.Return) break;
                for (int i = 0; i < rest.Count; i++)
                    if (rest[i].Output) Out.ReturnValue(i + first, rest[i].Name, rest[i].Type, cur.Vars[rest[i].Name.ToLowerInvariant()].Value);
                Out.InTran = InTran; Out.Done(0xFE, 0, 0);
                return;
            }
            var proc = Srv.Get(bn, "P") ?? throw new SqlError($"Could not find stored procedure '{bn}'.", 2812);
            var args = ps.Select(p => new Arg { Name = p.Name, Value = p.Value, Type = p.Type, Output = p.Output, Default = p.Default, Tvp = p.Tvp }).ToList();
            int ret = CallProc(proc, args);
            Out.ReturnStatus(ret);
            for (int i = 0; i < args.Count; i++)
                if (args[i].Output) Out.ReturnValue(i, args[i].Name, args[i].OutType ?? args[i].Type, args[i].Value);
            Out.InTran = InTran; Out.Done(0xFE, 0, 0);
        }
        catch (Exception e) { Fail(e, 0xFE); }
    }

    class Arg { public string Name; public object Value; public TType Type, OutType; public bool Output, Default; public Tvp Tvp; public string Table; }

    int CallProc(ObjDef proc, List<Arg> args)
    {
        var body = (ProcedureStatementBody)proc.Ast;
        var fr = NewFrame(proc.Name);
        try
        {
            Bind(proc, args, fr);
            var saved = cur; cur = fr;
            try { RunList(body.StatementList?.Statements ?? new List<TSqlStatement>()); }
            finally { cur = saved; }
            foreach (var a in args.Where(a => a.Output))
            {
                var pd = Match(proc, a, args.IndexOf(a));
                if (pd != null) { a.Value = fr.Vars[pd.Name].Value; a.OutType = pd.Type; }
            }
            return fr.RetVal == null ? 0 : Convert.ToInt32(fr.RetVal);
        }
        finally { EndFrame(fr); }
    }
    Frame NewFrame(string name)
    {
        if (++depth > 32) { depth--; throw new SqlError("Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).", 217); }
        return new Frame { Proc = name, InProc = true, Parent = cur };
    }
    void EndFrame(Frame fr)
    {
        depth--;
        foreach (var t in fr.Temps) try { Raw("DROP TABLE IF EXISTS temp." + Tx.Q(t)); } catch { }
    }
    static ParamDef Match(ObjDef proc, Arg a, int pos)
    {
        if (string.IsNullOrEmpty(a.Name)) return pos < proc.Params.Count ? proc.Params[pos] : null;
        var n = a.Name.StartsWith('@') ? a.Name : "@" + a.Name;
        return proc.Params.FirstOrDefault(p => p.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
    }
    void Bind(ObjDef proc, List<Arg> args, Frame fr, bool lax = false)
    {
        for (int i = 0; i < args.Count; i++)
            if (Match(proc, args[i], i) == null)
                throw new SqlError(args[i].Name is { Length: > 0 } ? $"{args[i].Name} is not a parameter for procedure {proc.Name}." : $"Procedure or function {proc.Name} has too many arguments specified.", 8145);
        foreach (var p in proc.Params)
        {
            var a = args.Select((x, i) => (x, i)).FirstOrDefault(x => Match(proc, x.x, x.i) == p).x;
            var v = new Var { Type = p.Type };
            if (p.TableType != null)
            {
                v.Table = NewTableVar(p.TableType, fr);
                if (a?.Tvp != null) FillTable(v.Table, a.Tvp.Rows);
                else if (a?.Table != null) Raw($"INSERT INTO {Tx.Q(v.Table)} SELECT * FROM {Tx.Q(a.Table)}");
            }
            else if (a != null && !a.Default) v.Value = Types.Conv(a.Value, p.Type);
            else if (p.Default != null) v.Value = Types.Conv(EvalIn(p.Default, fr), p.Type);
            else if (!(a?.Output ?? false) && !lax)
                throw new SqlError($"Procedure or function '{proc.Name}' expects parameter '{p.Name}', which was not supplied.", 201);
            fr.Vars[p.Name] = v;
        }
    }
    object EvalIn(ScalarExpression e, Frame fr) { var s = cur; cur = fr; try { return Eval(e); } finally { cur = s; } }

    void FillTable(string table, List<object[]> rows)
    {
        var cols = TableCols(table);
        var ident = IdentityCol(table);
        var use = cols.Select((c, i) => (c, i)).Where(x => !x.c.Name.Equals(ident, StringComparison.OrdinalIgnoreCase)).ToList();
        using var cmd = Db.CreateCommand();
        cmd.CommandText = $"INSERT INTO {Tx.Q(table)} ({string.Join(", ", use.Select(x => Tx.Q(x.c.Name)))}) VALUES ({string.Join(", ", use.Select((x, k) => "$p" + k))})";
        var prm = use.Select((x, k) => cmd.Parameters.AddWithValue("$p" + k, DBNull.Value)).ToList();
        foreach (var r in rows)
        {
            int k = 0;
            foreach (var x in use) { var raw = r.Length == cols.Count ? r[x.i] : k < r.Length ? r[k] : null; prm[k].Value = Types.Conv(raw, x.c.Type) ?? DBNull.Value; k++; }
            Wrap(() => cmd.ExecuteNonQuery());
        }
    }

    // ---------- functions called from SQLite ----------
    public object CallScalar(string name, object[] args)
    {
        var f = Srv.Get(name, "FN") ?? throw new SqlError($"Cannot find either column \"dbo\" or the user-defined function \"{name}\".", 4121);
        var body = (FunctionStatementBody)f.Ast;
        var fr = NewFrame(f.Name);
        try
        {
            Bind(f, args.Select(a => new Arg { Value = a }).ToList(), fr);
            var saved = cur; cur = fr;
            try { RunList(body.StatementList.Statements); } finally { cur = saved; }
            return Types.Conv(fr.RetVal, f.Ret);
        }
        finally { EndFrame(fr); }
    }
    public string CallTableFunction(ObjDef f, object[] args)
    {
        var body = (FunctionStatementBody)f.Ast;
        var rt = (TableValuedFunctionReturnType)body.ReturnType;
        var fr = NewFrame(f.Name);
        var caller = cur;
        try
        {
            Bind(f, args.Select(a => new Arg { Value = a }).ToList(), fr);
            var tn = "@tvf" + Interlocked.Increment(ref tempSeq) + "_" + f.Name;
            Raw(CreateTableSql(tn, rt.DeclareTableVariableBody.Definition, true));
            caller.Temps.Add(tn);
            fr.Vars[rt.DeclareTableVariableBody.VariableName.Value.ToLowerInvariant()] = new Var { Table = tn };
            cur = fr;
            try { RunList(body.StatementList.Statements); } finally { cur = caller; }
            return tn;
        }
        finally { depth--; }
    }
    public object ObjectId(string name)
    {
        if (name == null) return null;
        var bn = Server.Base(name);
        // The id comes from the hash of the upper-cased name, a long here, while SQL Server's
        // OBJECT_ID returns the int stored in its catalog. .NET randomizes string hashes per
        // process, so the same object gets a different id after a restart, and two names can share
        // one.
        if (Srv.Get(bn) != null) return (long)(Math.Abs(bn.ToUpperInvariant().GetHashCode()) % 1000000000 + 1);
        using var c = Db.CreateCommand();
        c.CommandText = bn.StartsWith('#') ? "SELECT 1 FROM sqlite_temp_master WHERE name = $n COLLATE NOCASE" : "SELECT 1 FROM sqlite_master WHERE name = $n COLLATE NOCASE AND type IN ('table','view')";
        c.Parameters.AddWithValue("$n", bn);
        return c.ExecuteScalar() != null ? (long)(Math.Abs(bn.ToUpperInvariant().GetHashCode()) % 1000000000 + 1) : null;
    }
    public object ErrorInfo(string what)
    {
        for (var f = cur; f != null; f = f.Parent)
            if (f.Err != null)
                return what switch
                {
                    "ERROR_MESSAGE" => f.Err.Message, "ERROR_NUMBER" => (long)f.Err.Number, "ERROR_SEVERITY" => (long)f.Err.Class,
                    "ERROR_STATE" => (long)f.Err.State, "ERROR_LINE" => (long)f.Err.Line, _ => f.Err.Proc
                };
        return null;
    }

    // ---------- variables & tables ----------
    public Var FindVar(string name) => cur.Vars.TryGetValue(name.ToLowerInvariant(), out var v) ? v : null;
    public string TableVar(string name)
    {
        var v = FindVar(name) ?? throw new SqlError($"Must declare the table variable \"{name}\".", 1087);
        return v.Table ?? throw new SqlError($"Must declare the table variable \"{name}\".", 1087);
    }
    string NewTableVar(string typeName, Frame fr)
    {
        var tt = Srv.Get(typeName, "TT") ?? throw new SqlError($"Cannot find data type {typeName}.", 2715);
        var tn = "@tv" + Interlocked.Increment(ref tempSeq) + "_" + tt.Name;
        Raw(CreateTableSql(tn, ((CreateTypeTableStatement)tt.Ast).Definition, true));
        fr.Temps.Add(tn);
        return tn;
    }

    readonly Dictionary<string, (int ver, List<Col> cols, string ident)> colCache = new(StringComparer.OrdinalIgnoreCase);
    int localVer;
    public List<Col> TableCols(string name) => Info(name).cols;
    public string IdentityCol(string name) => Info(name).ident;
    (int ver, List<Col> cols, string ident) Info(string name)
    {
        int ver = Srv.Version * 100000 + localVer;
        if (colCache.TryGetValue(name, out var e) && e.ver == ver) return e;
        var cols = new List<Col>(); string ident = null;
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "PRAGMA table_info(" + Tx.Q(name) + ")";
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                var decl = r.IsDBNull(2) ? "" : r.GetString(2);
                cols.Add(new Col(r.GetString(1), Types.FromDecl(decl)));
                // An INTEGER primary key counts as the identity column here only if the table SQL
                // also says AUTOINCREMENT (checked below). In SQL Server, IDENTITY can sit on any
                // integer or scale-0 numeric column, key or not.
                if (r.GetInt64(5) == 1 && decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) ident = r.GetString(1);
            }
        }
        if (ident != null)
        {
            using var c = Db.CreateCommand();
            c.CommandText = "SELECT sql FROM sqlite_master WHERE name = $n COLLATE NOCASE UNION ALL SELECT sql FROM sqlite_temp_master WHERE name = $n COLLATE NOCASE";
            c.Parameters.AddWithValue("$n", name);
            if (!((c.ExecuteScalar() as string) ?? "").Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase)) ident = null;
        }
        var view = Srv.Get(name, "V");
        if (view != null)
        {
            if (view.Cols == null)
            {
                try { var tx = new Tx(this); tx.Query(((ViewStatementBody)view.Ast).SelectStatement.QueryExpression, out var vc); view.Cols = vc; }
                catch { view.Cols = new List<Col>(); }
            }
            if (view.Cols.Count == cols.Count) cols = cols.Select((c, i) => new Col(c.Name, view.Cols[i].Type ?? c.Type)).ToList();
        }
        e = (ver, cols, ident);
        colCache[name] = e;
        return e;
    }
    void Changed() { localVer++; }

    public TType TypeOf(DataTypeReference dt)
    {
        var n = dt.Name.BaseIdentifier.Value.ToLowerInvariant();
        if (n == "sysname") return new TType("nvarchar", 128);
        var t = new TType(n);
        if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
        {
            int P(int i) => p.Parameters[i] is MaxLiteral ? -1 : int.Parse(p.Parameters[i].Value);
            if (n is "decimal" or "numeric") { t.Prec = (byte)P(0); t.Scale = p.Parameters.Count > 1 ? (byte)P(1) : (byte)0; }
            else if (Types.IsString(t) || Types.IsBinary(t)) t.Len = P(0);
        }
        else if (n is "decimal" or "numeric") t.Prec = 18;
        return t;
    }

    public string Text(TSqlFragment f)
    {
        var sb = new System.Text.StringBuilder();
        for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
        return sb.ToString();
    }

    // ---------- SQLite execution ----------
    object BindValue(string p) => p switch
    {
        "@__identity" => identity,
        "@__scope_identity" => cur.ScopeIdentity,
        "@__rowcount" => rowcount,
        "@__trancount" => (long)trancount,
        "@__error" => 0L,
        _ => FindVar(p)?.Value
    };
    SqliteCommand Cmd(string sql, Tx tx)
    {
        var c = Db.CreateCommand(); c.CommandText = sql;
        foreach (var p in tx.Params) c.Parameters.AddWithValue(p, BindValue(p) ?? DBNull.Value);
        return c;
    }
    T Wrap<T>(Func<T> f)
    {
        try { return f(); }
        catch (SqliteException e) { throw Map(e); }
    }
    [ThreadStatic] public static SqlError LastFnError;
    public static SqlError Map(SqliteException e)
    {
        var m = e.Message;
        if (LastFnError != null && m.Contains(LastFnError.Message)) { var le = LastFnError; LastFnError = null; return le; }
        int i = m.IndexOf("'"); if (m.StartsWith("SQLite Error") && i > 0) m = m.Substring(i + 1).TrimEnd('.').TrimEnd('\'');
        if (m.StartsWith("no such table: ")) return new SqlError($"Invalid object name '{m.Substring(15).Replace("main.", "")}'.", 208);
        if (m.StartsWith("no such column: ")) return new SqlError($"Invalid column name '{m.Substring(16)}'.", 207);
        // Every SQLite unique failure becomes 2627 with UNIQUE KEY wording. SQL Server names the
        // primary key or unique constraint in that message, and it reports 2601 for a unique
        // index.
        if (m.StartsWith("UNIQUE constraint failed")) return new SqlError("Violation of UNIQUE KEY constraint. Cannot insert duplicate key. " + m, 2627);
        if (m.StartsWith("NOT NULL constraint failed: "))
        {
            var tc = m.Substring(28).Split('.');
            return new SqlError($"Cannot insert the value NULL into column '{tc[^1]}', table '{tc[0]}'; column does not allow nulls. INSERT fails.", 515);
        }
        if (m.Contains("database is locked")) return new SqlError("Lock request time out period exceeded.", 1222);
        return new SqlError(m, 50000);
    }
    long Exec(string sql, Tx tx)
    {
        if (TdsConn.Trace) Console.Error.WriteLine("   sqlite: " + sql);
        using var c = Cmd(sql, tx); return Wrap(() => c.ExecuteNonQuery());
    }
    List<object[]> Rows(string sql, Tx tx, out string[] names, out TType[] decl)
    {
        if (TdsConn.Trace) Console.Error.WriteLine("   sqlite: " + sql);
        using var c = Cmd(sql, tx);
        var rows = new List<object[]>();
        string[] n = null; TType[] d = null;
        Wrap(() =>
        {
            using var r = c.ExecuteReader();
            n = new string[r.FieldCount]; d = new TType[r.FieldCount];
            for (int i = 0; i < n.Length; i++)
            {
                n[i] = r.GetName(i);
                // A decimal or numeric declared type whose precision comes back as 0 is reported
                // as float, so values lose the exact decimal arithmetic that SQL Server keeps.
                try { var dn = r.GetDataTypeName(i); d[i] = dn is "INTEGER" or "REAL" or "TEXT" or "BLOB" ? null : Types.FromDecl(dn); if (d[i] != null && d[i].Name is "decimal" or "numeric" && d[i].Prec == 0) d[i] = Types.Float; } catch { }
            }
            while (r.Read())
            {
                var row = new object[n.Length];
                for (int i = 0; i < n.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                rows.Add(row);
            }
            return 0;
        });
        names = n; decl = d;
        return rows;
    }

    public object Eval(ScalarExpression e)
    {
        switch (e)
        {
            // An integer literal becomes a long (bigint). In SQL Server, a literal that fits in
            // int is typed int, and a larger one is typed numeric.
            case IntegerLiteral i when long.TryParse(i.Value, out var l): return l;
            case StringLiteral s: return s.Value;
            case NullLiteral: return null;
            case VariableReference v: return (FindVar(v.Name) ?? throw new SqlError($"Must declare the scalar variable \"{v.Name}\".", 137)).Value;
        }
        var tx = new Tx(this);
        var sql = "SELECT " + tx.Expr(e, out _);
        var rows = Rows(sql, tx, out _, out _);
        return rows.Count > 0 ? rows[0][0] : null;
    }
    bool Test(BooleanExpression b)
    {
        var tx = new Tx(this);
        var rows = Rows("SELECT CASE WHEN " + tx.Pred(b) + " THEN 1 ELSE 0 END", tx, out _, out _);
        return rows.Count > 0 && Convert.ToInt64(rows[0][0]) == 1;
    }

    void Done(long? count, int curcmd = 0xC1)
    {
        if (capture != null) return;
        Out.InTran = InTran;
        Out.Done(cur.InProc ? 0xFF : 0xFD, 0x01 | (count != null && !nocount ? 0x10 : 0), count ?? 0, curcmd);
    }

    void Result(string sql, Tx tx, List<Col> cols)
    {
        var rows = Rows(sql, tx, out var names, out var decl);
        rowcount = rows.Count;
        int n = names.Length; bool aligned = cols != null && cols.Count == n;
        var outCols = new List<Col>();
        for (int i = 0; i < n; i++)
        {
            var t = (aligned ? cols[i].Type : null) ?? decl[i];
            var name = aligned && cols[i].Name != null ? cols[i].Name : names[i];
            if (t == null || !TryOut(rows, i, t))
            {
                TType rt = null;
                foreach (var r in rows) if (r[i] != null) { var vt = Types.ValueType(r[i]); rt = rt == null ? vt : rt.Name == vt.Name ? rt : Types.Higher(rt, vt); }
                t = rt ?? Types.Str;
                if (!TryOut(rows, i, t)) { t = Types.Str; TryOut(rows, i, t); }
            }
            outCols.Add(new Col(name, t));
        }
        if (capture != null) { capture.Add(rows); return; }
        Out.ResultSet(outCols, rows);
        Done(rows.Count);
    }
    static bool TryOut(List<object[]> rows, int i, TType t)
    {
        var conv = new object[rows.Count];
        try { for (int k = 0; k < rows.Count; k++) conv[k] = Types.Out(rows[k][i], t); }
        catch (Exception) { return false; }
        for (int k = 0; k < rows.Count; k++) rows[k][i] = conv[k];
        return true;
    }
}
