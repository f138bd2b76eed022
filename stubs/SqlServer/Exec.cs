// Stands in for SQL Server's statement execution: procedural T-SQL, DML and DDL, run over SQLite.
using Microsoft.SqlServer.TransactSql.ScriptDom;

partial class Session
{
    public Flow RunList(IEnumerable<TSqlStatement> list)
    {
        foreach (var s in list)
        {
            if (Check != null)
            {
                try { Run(s); }
                catch (SqlError e) when (e.Number is 40000 or 137 or 207 or 208 or 195 or 102 or 1087 or 2812 or 8145 or 213 or 110 or 4104 or 2715 || e.Number == 50000 && !e.Message.Contains("constraint"))
                { Check.Add($"{cur.Proc ?? "batch"} line {s.StartLine}: {e.Message}"); }
                catch (SqlError e) { if (TdsConn.Trace) Console.Error.WriteLine($"  (data) {cur.Proc} line {s.StartLine}: {e.Number} {e.Message}"); }
                catch (Exception e) { Check.Add($"{cur.Proc ?? "batch"} line {s.StartLine}: internal: {e.Message}"); }
                continue;
            }
            var f = Run(s);
            if (f != Flow.Next) return f;
        }
        return Flow.Next;
    }
    public List<string> Check;
    // Runs every routine of the catalog once, both branches of each IF, inside a transaction that is rolled back.
    public List<string> CheckAll()
    {
        Check = new(); Out = new TdsOut(); Raw("BEGIN");
        try
        {
            foreach (var o in Srv.All.OrderBy(o => o.Name).ToList())
            {
                cur = new Frame();
                try
                {
                    if (o.Kind == "V")
                    {
                        RunList(Server.Parse($"SELECT * FROM [{o.Name}]").Batches[0].Statements);
                        var unknown = TableCols(o.Name).Where(c => c.Type == null).Select(c => c.Name).ToList();
                        if (unknown.Count > 0) Check.Add($"{o.Name}: type not inferred for {string.Join(", ", unknown)}");
                    }
                    else if (o.Kind == "IF") RunList(Server.Parse($"SELECT * FROM dbo.[{o.Name}]({string.Join(", ", o.Params.Select(_ => "NULL"))})").Batches[0].Statements);
                    else if (o.Kind is "P" or "FN" or "TF")
                    {
                        var fr = NewFrame(o.Name);
                        try
                        {
                            Bind(o, o.Params.Where(p => p.TableType == null).Select(p => new Arg { Name = p.Name, Value = Types.IsDate(p.Type) || p.Type?.Name == "time" ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : "1" }).ToList(), fr, true);
                            if (o.Kind == "TF") { var rt = (TableValuedFunctionReturnType)((FunctionStatementBody)o.Ast).ReturnType; var tn = "@chk_" + o.Name; Raw(CreateTableSql(tn, rt.DeclareTableVariableBody.Definition, true)); fr.Temps.Add(tn); fr.Vars[rt.DeclareTableVariableBody.VariableName.Value.ToLowerInvariant()] = new Var { Table = tn }; }
                            cur = fr;
                            RunList(o.Ast is ProcedureStatementBody pb ? pb.StatementList?.Statements ?? new List<TSqlStatement>() : ((FunctionStatementBody)o.Ast).StatementList?.Statements ?? new List<TSqlStatement>());
                        }
                        finally { cur = new Frame(); EndFrame(fr); }
                    }
                    Out = new TdsOut();
                }
                catch (SqlError e) { Check.Add($"{o.Name}: {e.Message}"); }
            }
        }
        finally { Raw("ROLLBACK"); }
        return Check;
    }

    Flow Run(TSqlStatement s)
    {
        try { return RunOne(s); }
        catch (Exception ex)
        {
            var e = ex as SqlError ?? (ex is Microsoft.Data.Sqlite.SqliteException se ? Map(se) : new SqlError(ex.Message, 40000));
            if (e.Proc == null) { e.Proc = cur.Proc; e.Line = s.StartLine; }
            if (e == ex) throw;
            throw e;
        }
    }

    Flow RunOne(TSqlStatement s)
    {
        switch (s)
        {
            case SelectStatement sel: Select(sel); break;
            case InsertStatement ins: { var n = Insert(ins.InsertSpecification, ins.WithCtesAndXmlNamespaces); rowcount = n; Done(n, 0xC3); break; }
            case UpdateStatement up: { var n = Update(up.UpdateSpecification, up.WithCtesAndXmlNamespaces); rowcount = n; Done(n, 0xC5); break; }
            case DeleteStatement del: { var n = Delete(del.DeleteSpecification, del.WithCtesAndXmlNamespaces); rowcount = n; Done(n, 0xC4); break; }
            case MergeStatement me: { var n = Merge(me.MergeSpecification); rowcount = n; Done(n, 0x117); break; }
            case TruncateTableStatement tt: { var tx = new Tx(this); Exec("DELETE FROM " + tx.TableName(tt.TableName, out _), tx); break; }
            case DeclareVariableStatement d:
                foreach (var el in d.Declarations)
                {
                    var name = el.VariableName.Value.ToLowerInvariant();
                    var tn = el.DataType.Name.BaseIdentifier.Value;
                    if (Srv.Get(tn, "TT") != null) { cur.Vars[name] = new Var { Table = NewTableVar(tn, cur) }; continue; }
                    var t = TypeOf(el.DataType);
                    var nv = cur.Vars[name] = new Var { Type = t };
                    if (el.Value != null) nv.Value = Types.Conv(Eval(el.Value), t);
                }
                break;
            case DeclareTableVariableStatement dt:
                {
                    var tn = "@tv" + Interlocked.Increment(ref tempSeq) + "_" + dt.Body.VariableName.Value.TrimStart('@');
                    Raw(CreateTableSql(tn, dt.Body.Definition, true)); Changed();
                    cur.Temps.Add(tn);
                    cur.Vars[dt.Body.VariableName.Value.ToLowerInvariant()] = new Var { Table = tn };
                    break;
                }
            case SetVariableStatement sv:
                {
                    var v = FindVar(sv.Variable.Name) ?? throw new SqlError($"Must declare the scalar variable \"{sv.Variable.Name}\".", 137);
                    // Cursor variables (SET @c = CURSOR ...) are rejected with error 40000 in this
                    // stub, unlike SQL Server, which supports them.
                    if (sv.Expression == null) throw new SqlError("The stand-in does not support cursors.", 40000);
                    if (sv.AssignmentKind == AssignmentKind.Equals) v.Value = Types.Conv(Eval(sv.Expression), v.Type);
                    else
                    {
                        var tx = new Tx(this);
                        var l = tx.Expr(sv.Variable, out var lt); var r = tx.Expr(sv.Expression, out var rt);
                        var rows = Rows("SELECT " + tx.Compound(l, lt, r, rt, sv.AssignmentKind), tx, out _, out _);
                        v.Value = Types.Conv(rows[0][0], v.Type);
                    }
                    break;
                }
            // In check mode, IF runs both branches, WHILE runs its body once, and TRY and CATCH
            // blocks both run. RETURN, BREAK, CONTINUE, transaction statements, THROW and
            // RAISERROR do nothing here. SQL Server instead takes a single path and acts on each
            // of these.
            case IfStatement i when Check != null:
                Test(i.Predicate); RunList(new[] { i.ThenStatement }); if (i.ElseStatement != null) RunList(new[] { i.ElseStatement });
                break;
            case WhileStatement w when Check != null: Test(w.Predicate); RunList(new[] { w.Statement }); break;
            case ReturnStatement r when Check != null: if (r.Expression != null) Eval(r.Expression); break;
            case BreakStatement or ContinueStatement or BeginTransactionStatement or CommitTransactionStatement or RollbackTransactionStatement when Check != null: break;
            case TryCatchStatement tc when Check != null: RunList(tc.TryStatements.Statements); RunList(tc.CatchStatements.Statements); break;
            case ThrowStatement or RaiseErrorStatement when Check != null: break;
            case IfStatement i:
                if (Test(i.Predicate)) return Run(i.ThenStatement);
                if (i.ElseStatement != null) return Run(i.ElseStatement);
                break;
            case WhileStatement w:
                while (Test(w.Predicate))
                {
                    var f = Run(w.Statement);
                    if (f == Flow.Break) break;
                    if (f == Flow.Return) return f;
                }
                break;
            case BreakStatement: return Flow.Break;
            case ContinueStatement: return Flow.Continue;
            case BeginEndBlockStatement b: return RunList(b.StatementList.Statements);
            case ReturnStatement r: cur.RetVal = r.Expression != null ? Eval(r.Expression) : null; return Flow.Return;
            case TryCatchStatement tc:
                try { return RunList(tc.TryStatements.Statements); }
                catch (SqlError e) { cur.Err = e; try { return RunList(tc.CatchStatements.Statements); } finally { cur.Err = null; } }
            case ThrowStatement th:
                if (th.ErrorNumber == null)
                {
                    for (var f = cur; f != null; f = f.Parent) if (f.Err != null) throw f.Err;
                    throw new SqlError("THROW without parameters should be used inside a CATCH block.", 10704);
                }
                throw new SqlError(Convert.ToString(Eval(th.Message)), Convert.ToInt32(Eval(th.ErrorNumber))) { State = Convert.ToInt32(Eval(th.State)) };
            case RaiseErrorStatement re:
                {
                    var msg = Convert.ToString(Eval(re.FirstParameter));
                    int sev = Convert.ToInt32(Eval(re.SecondParameter));
                    var args = re.OptionalParameters.Select(Eval).ToList();
                    int ai = 0;
                    // Each format specifier is replaced, in order, by the plain string form of the
                    // next argument. Width, precision and flags, as in %5d, are ignored here,
                    // unlike SQL Server, which applies them.
                    msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ #0]*\\d*[sdiuS]", m => ai < args.Count ? Convert.ToString(args[ai++]) : "(null)");
                    if (sev > 10) throw new SqlError(msg, 50000) { Class = sev, State = Convert.ToInt32(Eval(re.ThirdParameter)) };
                    if (capture == null) Out.Error(50000, 0, msg, cur.Proc, re.StartLine);
                    break;
                }
            case PrintStatement p: if (capture == null) Out.Error(0, 0, Convert.ToString(Eval(p.Expression)), cur.Proc, p.StartLine); break;
            case BeginTransactionStatement: Begin(); break;
            case CommitTransactionStatement: Commit(); break;
            case RollbackTransactionStatement: if (trancount > 0) Rollback(); else throw new SqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903); break;
            // SAVE TRANSACTION is ignored and no savepoint is made. In SQL Server, ROLLBACK
            // TRANSACTION with the savepoint name undoes work back to that point.
            case SaveTransactionStatement: break;
            // Only NOCOUNT and XACT_ABORT are tracked. Other predicate SET options, such as
            // ANSI_NULLS or QUOTED_IDENTIFIER, are accepted but have no effect, whereas SQL Server
            // applies them.
            case PredicateSetStatement ps:
                if (ps.Options.HasFlag(SetOptions.NoCount)) nocount = ps.IsOn;
                if (ps.Options.HasFlag(SetOptions.XactAbort)) xactAbort = ps.IsOn;
                break;
            // These statements are accepted and do nothing here. In SQL Server, SET ROWCOUNT
            // limits the rows affected, USE switches the database, and SET IDENTITY_INSERT allows
            // explicit identity values.
            case SetIdentityInsertStatement or SetTransactionIsolationLevelStatement or UseStatement or SetRowCountStatement or SetCommandStatement or SetTextSizeStatement or SetErrorLevelStatement or SetStatisticsStatement or SetOffsetsStatement: break;
            case ExecuteStatement ex: ExecStmt(ex.ExecuteSpecification); break;
            default: Ddl(s); break;
        }
        return Flow.Next;
    }

    // ---------- EXEC ----------
    void ExecStmt(ExecuteSpecification spec)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableProcedureReference pr:
                {
                    var name = pr.ProcedureReference.ProcedureReference?.Name.BaseIdentifier.Value ?? Convert.ToString(Eval(pr.ProcedureReference.ProcedureVariable));
                    if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) { ExecSql(Convert.ToString(Eval(pr.Parameters[0].ParameterValue)), pr.Parameters.Skip(pr.Parameters.Count > 1 && pr.Parameters[1].Variable == null ? 2 : 1).ToList()); return; }
                    var proc = Srv.Get(name, "P") ?? throw new SqlError($"Could not find stored procedure '{name}'.", 2812);
                    // In check mode, EXEC only checks that each named argument exists on the
                    // procedure, then returns without calling the procedure, unlike SQL Server,
                    // which runs it.
                    if (Check != null) { foreach (var p in pr.Parameters) { if (p.Variable != null && !proc.Params.Any(x => x.Name.Equals(p.Variable.Name, StringComparison.OrdinalIgnoreCase))) throw new SqlError($"{p.Variable.Name} is not a parameter for procedure {proc.Name}.", 8145); } return; }
                    var args = new List<Arg>();
                    foreach (var p in pr.Parameters)
                    {
                        var a = new Arg { Name = p.Variable?.Name ?? "", Output = p.IsOutput };
                        if (p.ParameterValue is DefaultLiteral) a.Default = true;
                        else if (p.ParameterValue is VariableReference vr && FindVar(vr.Name) is { Table: not null } tv) a.Table = tv.Table;
                        else if (p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier.Count == 1) a.Value = cr.MultiPartIdentifier.Identifiers[0].Value;
                        else a.Value = Eval(p.ParameterValue);
                        args.Add(a);
                    }
                    var saved = cur.InProc; cur.InProc = true;
                    int ret;
                    try { ret = CallProc(proc, args); } finally { cur.InProc = saved; }
                    for (int i = 0; i < pr.Parameters.Count; i++)
                        if (pr.Parameters[i].IsOutput && pr.Parameters[i].ParameterValue is VariableReference ov)
                        { var v = FindVar(ov.Name); if (v != null) v.Value = Types.Conv(args[i].Value, v.Type); }
                    if (spec.Variable != null) FindVar(spec.Variable.Name).Value = (long)ret;
                    return;
                }
            case ExecutableStringList sl:
                ExecSql(string.Concat(sl.Strings.Select(x => Convert.ToString(Eval(x)))), new List<ExecuteParameter>());
                return;
        }
    }
    void ExecSql(string sql, List<ExecuteParameter> ps)
    {
        var fr = NewFrame(null); fr.Proc = cur.Proc;
        foreach (var p in ps)
        {
            var val = Eval(p.ParameterValue);
            var src = p.ParameterValue is VariableReference vr ? FindVar(vr.Name) : null;
            // The sp_executesql parameter definition string is never parsed. Each parameter takes
            // the type of the variable passed, or else of its value, whereas SQL Server converts
            // the value to the declared type.
            fr.Vars[p.Variable.Name.ToLowerInvariant()] = new Var { Type = src?.Type ?? Types.ValueType(val), Value = val, Table = src?.Table };
        }
        var saved = cur; cur = fr;
        try { foreach (var b in Server.Parse(sql).Batches) RunList(b.Statements); }
        finally { cur = saved; EndFrame(fr); }
        foreach (var p in ps.Where(p => p.IsOutput && p.ParameterValue is VariableReference))
        { var v = FindVar(((VariableReference)p.ParameterValue).Name); v.Value = Types.Conv(fr.Vars[p.Variable.Name.ToLowerInvariant()].Value, v.Type); }
    }

    // ---------- SELECT ----------
    string With(Tx tx, WithCtesAndXmlNamespaces w)
    {
        if (w == null || w.CommonTableExpressions.Count == 0) return "";
        var parts = new List<string>();
        foreach (var c in w.CommonTableExpressions)
        {
            var name = c.ExpressionName.Value;
            if (c.Columns.Count > 0) tx.Ctes[name] = c.Columns.Select(x => new Col(x.Value, null)).ToList();
            var q = tx.Query(c.QueryExpression, out var cols);
            tx.Ctes[name] = c.Columns.Count > 0 ? c.Columns.Select((x, i) => new Col(x.Value, i < cols.Count ? cols[i].Type : null)).ToList() : cols;
            parts.Add(Tx.Q(name) + (c.Columns.Count > 0 ? "(" + string.Join(", ", c.Columns.Select(x => Tx.Q(x.Value))) + ")" : "") + " AS (" + q + ")");
        }
        return "WITH RECURSIVE " + string.Join(", ", parts) + " ";
    }

    void Select(SelectStatement sel)
    {
        var tx = new Tx(this);
        var with = With(tx, sel.WithCtesAndXmlNamespaces);
        var sql = with + tx.Query(sel.QueryExpression, out var cols);
        var first = FirstSpec(sel.QueryExpression);
        if (sel.Into != null)
        {
            var name = sel.Into.BaseIdentifier.Value; bool temp = name.StartsWith('#');
            var rows = Rows(sql, tx, out var names, out var decl);
            var defs = names.Select((n, i) => Tx.Q(n) + " " + Types.Decl((cols.Count == names.Length ? cols[i].Type : null) ?? decl[i] ?? Types.ValueType(rows.FirstOrDefault(r => r[i] != null)?[i]) ?? Types.Str));
            Raw($"CREATE {(temp ? "TEMP " : "")}TABLE {Tx.Q(name)} ({string.Join(", ", defs)})"); Changed();
            if (!temp) Srv.Version++;
            FillTable(name, rows);
            rowcount = rows.Count; Done(rows.Count, 0xC3);
            return;
        }
        if (first != null && first.SelectElements.Any(e => e is SelectSetVariable))
        {
            var rows = Rows(sql, tx, out _, out _);
            var sets = first.SelectElements.Cast<SelectSetVariable>().ToList();
            foreach (var r in rows)
                for (int i = 0; i < sets.Count; i++)
                {
                    var v = FindVar(sets[i].Variable.Name);
                    v.Value = Types.Conv(r[i], v.Type);
                }
            rowcount = rows.Count;
            return;
        }
        Result(sql, tx, cols);
    }
    static QuerySpecification FirstSpec(QueryExpression q) => q switch
    {
        QuerySpecification s => s, BinaryQueryExpression b => FirstSpec(b.FirstQueryExpression), QueryParenthesisExpression p => FirstSpec(p.QueryExpression), _ => null
    };

    // ---------- INSERT / UPDATE / DELETE / MERGE ----------
    string Target(Tx tx, TableReference t, out List<Col> cols)
    {
        switch (t)
        {
            case NamedTableReference n: tx.TableName(n.SchemaObject, out cols); return n.SchemaObject.BaseIdentifier.Value;
            case VariableTableReference v: { var tn = TableVar(v.Variable.Name); cols = TableCols(tn); return tn; }
            // Any DML target other than a named table or a table variable raises error 40000. SQL
            // Server also accepts other targets, such as OPENROWSET.
            default: throw new SqlError("The stand-in does not support this DML target.", 40000);
        }
    }
    Col ColOf(List<Col> cols, string name, string table) =>
        cols.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError($"Invalid column name '{name}'.", 207);

    long Insert(InsertSpecification ins, WithCtesAndXmlNamespaces w)
    {
        var tx = new Tx(this);
        var with = With(tx, w);
        var table = Target(tx, ins.Target, out var tcols);
        if (tcols.Count == 0) throw new SqlError($"Invalid object name '{table}'.", 208);
        var ident = IdentityCol(table);
        var names = ins.Columns.Count > 0 ? ins.Columns.Select(c => c.MultiPartIdentifier.Identifiers[^1].Value).ToList()
            : tcols.Where(c => !c.Name.Equals(ident, StringComparison.OrdinalIgnoreCase)).Select(c => c.Name).ToList();
        var types = names.Select(n => ColOf(tcols, n, table).Type).ToList();
        string sql;
        string qt = Tx.Q(table);
        string returning = "";
        if (ins.OutputClause != null || ins.OutputIntoClause != null)
            returning = " RETURNING " + string.Join(", ", (ins.OutputClause?.SelectColumns ?? ins.OutputIntoClause.SelectColumns).Select(OutCol));
        switch (ins.InsertSource)
        {
            case ValuesInsertSource vs when vs.IsDefaultValues: sql = $"INSERT INTO {qt} DEFAULT VALUES"; break;
            case ValuesInsertSource vs:
                {
                    long total = 0;
                    bool anyDefault = vs.RowValues.Any(r => r.ColumnValues.Any(v => v is DefaultLiteral));
                    var groups = anyDefault ? vs.RowValues.Select(r => new List<RowValue> { r }).ToList() : new List<List<RowValue>> { vs.RowValues.ToList() };
                    foreach (var g in groups)
                    {
                        var keep = Enumerable.Range(0, names.Count).Where(i => g[0].ColumnValues[i] is not DefaultLiteral).ToList();
                        foreach (var r in g) if (r.ColumnValues.Count != names.Count) throw new SqlError("There are fewer columns in the INSERT statement than values specified in the VALUES clause.", 110);
                        var rows = g.Select(r => "(" + string.Join(", ", keep.Select(i => Tx.Conv(tx.Expr(r.ColumnValues[i], out var t), t, types[i]))) + ")");
                        sql = keep.Count == 0 ? $"INSERT INTO {qt} DEFAULT VALUES" : $"{with}INSERT INTO {qt} ({string.Join(", ", keep.Select(i => Tx.Q(names[i])))}) VALUES {string.Join(", ", rows)}";
                        total += RunInsert(sql + returning, tx, ins, table, ident);
                    }
                    return total;
                }
            case SelectInsertSource ss:
                {
                    var q = tx.Query(ss.Select, out var qc);
                    if (qc.Count != names.Count) throw new SqlError("Column name or number of supplied values does not match table definition.", 213);
                    var src = (with == "" ? "WITH " : with.TrimEnd() + ", ") + "__src(" + string.Join(", ", names.Select((_, i) => "c" + i)) + ") AS (" + q + ") ";
                    sql = $"{src}INSERT INTO {qt} ({string.Join(", ", names.Select(Tx.Q))}) SELECT {string.Join(", ", names.Select((_, i) => Tx.Conv("c" + i, qc[i].Type, types[i])))} FROM __src WHERE 1";
                    break;
                }
            case ExecuteInsertSource es:
                {
                    var saved = capture; capture = new();
                    List<List<object[]>> sets;
                    try { ExecStmt(es.Execute); sets = capture; } finally { capture = saved; }
                    var rows = sets.SelectMany(x => x).ToList();
                    using var cmd = Db.CreateCommand();
                    cmd.CommandText = $"INSERT INTO {qt} ({string.Join(", ", names.Select(Tx.Q))}) VALUES ({string.Join(", ", names.Select((_, i) => "$p" + i))})";
                    var prm = names.Select((_, i) => cmd.Parameters.AddWithValue("$p" + i, DBNull.Value)).ToList();
                    // In INSERT ... EXEC, missing trailing columns are filled with NULL and extra
                    // columns are dropped. SQL Server raises error 213 when the column counts
                    // differ.
                    foreach (var r in rows) { for (int i = 0; i < names.Count; i++) prm[i].Value = Types.Conv(i < r.Length ? r[i] : null, types[i]) ?? DBNull.Value; Wrap(() => cmd.ExecuteNonQuery()); }
                    SetIdentity(ident, rows.Count);
                    return rows.Count;
                }
            default: throw new SqlError("The stand-in does not support this INSERT form.", 40000);
        }
        return RunInsert(sql + returning, tx, ins, table, ident);
    }
    string OutCol(SelectElement e)
    {
        // OUTPUT accepts only column references and *. Only the last part of a column name is
        // kept, so inserted.Id becomes Id. SQL Server also allows expressions here.
        if (e is SelectScalarExpression { Expression: ColumnReferenceExpression c } se)
        {
            var n = c.MultiPartIdentifier.Identifiers[^1].Value;
            return Tx.Q(n) + " AS " + Tx.Q(se.ColumnName?.Value ?? n);
        }
        if (e is SelectStarExpression) return "*";
        throw new SqlError("The stand-in supports only columns in OUTPUT.", 40000);
    }
    long RunInsert(string sql, Tx tx, InsertSpecification ins, string table, string ident)
    {
        long n;
        if (ins.OutputClause != null || ins.OutputIntoClause != null)
        {
            var rows = Rows(sql, tx, out var names, out _);
            n = rows.Count;
            SetIdentity(ident, n);
            if (ins.OutputIntoClause != null)
            {
                var into = ins.OutputIntoClause.IntoTable;
                var tn = into is VariableTableReference v ? TableVar(v.Variable.Name) : ((NamedTableReference)into).SchemaObject.BaseIdentifier.Value;
                FillTable(tn, rows);
            }
            else if (capture != null) capture.Add(rows);
            else { var tcols = TableCols(table); Out.ResultSet(names.Select(nm => new Col(nm, tcols.FirstOrDefault(c => c.Name.Equals(nm, StringComparison.OrdinalIgnoreCase))?.Type ?? Types.Str)).ToList(), rows.Select(r => r.Select((x, i) => x).ToArray()).ToList()); }
            return n;
        }
        n = Exec(sql, tx);
        SetIdentity(ident, n);
        return n;
    }
    void SetIdentity(string ident, long n)
    {
        if (ident == null || n <= 0) return;
        using var c = Db.CreateCommand(); c.CommandText = "SELECT last_insert_rowid()";
        identity = cur.ScopeIdentity = c.ExecuteScalar();
    }

    long Update(UpdateSpecification up, WithCtesAndXmlNamespaces w)
    {
        var tx = new Tx(this);
        var with = With(tx, w);
        if (up.FromClause == null)
        {
            var table = Target(tx, up.Target, out var tcols);
            var alias = up.Target is NamedTableReference n ? n.SchemaObject.BaseIdentifier.Value : ((VariableTableReference)up.Target).Variable.Name;
            tx.PushScope(new Src { Alias = alias, Cols = tcols });
            var sets = Sets(tx, up.SetClauses, tcols, table);
            var where = up.WhereClause != null ? " WHERE " + tx.Pred(up.WhereClause.SearchCondition) : "";
            tx.PopScope();
            var qa = up.Target is VariableTableReference ? " AS " + Tx.Q(alias) : "";
            return Exec($"{with}UPDATE {Tx.Q(table)}{qa} SET {string.Join(", ", sets.Select(x => Tx.Q(x.col) + " = " + x.expr))}{Limit(up.TopRowFilter, tx, table, qa, where)}", tx);
        }
        else
        {
            tx.PushScope();
            var from = string.Join(", ", up.FromClause.TableReferences.Select(tx.TableRef));
            var (table, alias, tcols) = FindTarget(tx, up.Target);
            var sets = Sets(tx, up.SetClauses, tcols, table);
            var where = up.WhereClause != null ? " AND (" + tx.Pred(up.WhereClause.SearchCondition) + ")" : "";
            tx.PopScope();
            var sub = $" FROM {from} WHERE {Tx.Q(alias)}.rowid = __u.rowid{where}";
            string set = sets.Count == 1 ? $"{Tx.Q(sets[0].col)} = (SELECT {sets[0].expr}{sub})"
                : $"({string.Join(", ", sets.Select(x => Tx.Q(x.col)))}) = (SELECT {string.Join(", ", sets.Select(x => x.expr))}{sub})";
            return Exec($"{with}UPDATE {Tx.Q(table)} AS __u SET {set} WHERE __u.rowid IN (SELECT {Tx.Q(alias)}.rowid FROM {from} WHERE 1{where})", tx);
        }
    }
    static string Limit(TopRowFilter top, Tx tx, string table, string qa, string where) =>
        top == null ? where : $" WHERE rowid IN (SELECT rowid FROM {Tx.Q(table)}{qa}{where} LIMIT {tx.Expr(top.Expression, out _)})";
    (string table, string alias, List<Col> cols) FindTarget(Tx tx, TableReference target)
    {
        string name = target is NamedTableReference n ? n.SchemaObject.BaseIdentifier.Value : ((VariableTableReference)target).Variable.Name;
        var (table, alias) = tx.FindSource(name);
        if (table == null) throw new SqlError($"The target '{name}' is not in the FROM clause.", 4104);
        return (table, alias, TableCols(table));
    }
    List<(string col, string expr)> Sets(Tx tx, IList<SetClause> clauses, List<Col> tcols, string table)
    {
        var res = new List<(string, string)>();
        foreach (AssignmentSetClause a in clauses)
        {
            // SET @variable = ... inside UPDATE raises error 40000 in this stub, while SQL Server
            // supports it.
            if (a.Column == null) throw new SqlError("The stand-in does not support SET @variable in UPDATE.", 40000);
            var cn = a.Column.MultiPartIdentifier.Identifiers[^1].Value;
            var ct = ColOf(tcols, cn, table).Type;
            var r = tx.Expr(a.NewValue, out var rt);
            if (a.AssignmentKind != AssignmentKind.Equals) { var l = tx.Expr(a.Column, out var lt); r = tx.Compound(l, lt ?? ct, r, rt, a.AssignmentKind); rt = null; }
            // SET col = DEFAULT writes NULL here, whereas SQL Server stores the column's declared
            // default.
            res.Add((cn, a.NewValue is DefaultLiteral ? "NULL" : Tx.Conv(r, rt, ct)));
        }
        return res;
    }

    long Delete(DeleteSpecification del, WithCtesAndXmlNamespaces w)
    {
        var tx = new Tx(this);
        var with = With(tx, w);
        if (del.FromClause == null)
        {
            var table = Target(tx, del.Target, out var tcols);
            var alias = del.Target is NamedTableReference n ? n.SchemaObject.BaseIdentifier.Value : ((VariableTableReference)del.Target).Variable.Name;
            tx.PushScope(new Src { Alias = alias, Cols = tcols });
            var where = del.WhereClause != null ? " WHERE " + tx.Pred(del.WhereClause.SearchCondition) : "";
            tx.PopScope();
            var qa = del.Target is VariableTableReference ? " AS " + Tx.Q(alias) : "";
            return Exec($"{with}DELETE FROM {Tx.Q(table)}{qa}{Limit(del.TopRowFilter, tx, table, qa, where)}", tx);
        }
        tx.PushScope();
        var from = string.Join(", ", del.FromClause.TableReferences.Select(tx.TableRef));
        var (t2, a2, _) = FindTarget(tx, del.Target);
        var wh = del.WhereClause != null ? " WHERE " + tx.Pred(del.WhereClause.SearchCondition) : "";
        tx.PopScope();
        return Exec($"{with}DELETE FROM {Tx.Q(t2)} WHERE rowid IN (SELECT {Tx.Q(a2)}.rowid FROM {from}{wh})", tx);
    }

    long Merge(MergeSpecification m)
    {
        long total = 0;
        var tx0 = new Tx(this);
        var table = Target(tx0, m.Target, out var tcols);
        var talias = m.TableAlias?.Value ?? (m.Target is NamedTableReference nt ? nt.SchemaObject.BaseIdentifier.Value : table);
        var ident = IdentityCol(table);
        // Each WHEN clause runs as its own statement, in order, and sees the changes made by
        // earlier clauses. SQL Server instead matches every row once against the target as it
        // stood before the MERGE. This stub also never reads the MERGE's OUTPUT or TOP.
        foreach (var ac in m.ActionClauses)
        {
            var tx = new Tx(this);
            tx.PushScope();
            var src = tx.TableRef(m.TableReference);
            tx.PushScope(new Src { Alias = talias, Cols = tcols, Table = table });
            var on = tx.Pred(m.SearchCondition);
            var extra = ac.SearchCondition != null ? " AND (" + tx.Pred(ac.SearchCondition) + ")" : "";
            string sql;
            switch (ac.Action)
            {
                case UpdateMergeAction u when ac.Condition == MergeCondition.Matched:
                    {
                        var sets = Sets(tx, u.SetClauses, tcols, table);
                        var sub = $" FROM {src} WHERE {on}{extra}";
                        sql = $"UPDATE {Tx.Q(table)} AS {Tx.Q(talias)} SET " + string.Join(", ", sets.Select(x => $"{Tx.Q(x.col)} = (SELECT {x.expr}{sub})")) + $" WHERE EXISTS (SELECT 1{sub})";
                        break;
                    }
                case DeleteMergeAction when ac.Condition == MergeCondition.Matched:
                    sql = $"DELETE FROM {Tx.Q(table)} AS {Tx.Q(talias)} WHERE EXISTS (SELECT 1 FROM {src} WHERE {on}{extra})"; break;
                case DeleteMergeAction when ac.Condition == MergeCondition.NotMatchedBySource:
                    sql = $"DELETE FROM {Tx.Q(table)} AS {Tx.Q(talias)} WHERE NOT EXISTS (SELECT 1 FROM {src} WHERE {on}){extra}"; break;
                case UpdateMergeAction u when ac.Condition == MergeCondition.NotMatchedBySource:
                    {
                        var sets = Sets(tx, u.SetClauses, tcols, table);
                        sql = $"UPDATE {Tx.Q(table)} AS {Tx.Q(talias)} SET " + string.Join(", ", sets.Select(x => $"{Tx.Q(x.col)} = {x.expr}")) + $" WHERE NOT EXISTS (SELECT 1 FROM {src} WHERE {on}){extra}";
                        break;
                    }
                case InsertMergeAction ia:
                    {
                        tx.PopScope();
                        var names = ia.Columns.Count > 0 ? ia.Columns.Select(c => c.MultiPartIdentifier.Identifiers[^1].Value).ToList() : tcols.Where(c => !c.Name.Equals(ident, StringComparison.OrdinalIgnoreCase)).Select(c => c.Name).ToList();
                        var vals = ia.Source.RowValues[0].ColumnValues.Select((v, i) => Tx.Conv(tx.Expr(v, out var vt), vt, ColOf(tcols, names[i], table).Type)).ToList();
                        sql = $"INSERT INTO {Tx.Q(table)} ({string.Join(", ", names.Select(Tx.Q))}) SELECT {string.Join(", ", vals)} FROM {src} WHERE NOT EXISTS (SELECT 1 FROM {Tx.Q(table)} AS {Tx.Q(talias)} WHERE {on}){extra}";
                        var n = Exec(sql, tx); SetIdentity(ident, n); total += n;
                        continue;
                    }
                default: throw new SqlError("The stand-in does not support this MERGE action.", 40000);
            }
            total += Exec(sql, tx);
        }
        return total;
    }
}
