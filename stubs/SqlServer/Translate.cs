// Stands in for SQL Server's query compiler: turns T-SQL expressions and queries (ScriptDom trees) into SQLite SQL,
// inferring the SQL Server type of every expression so results carry the column types SqlClient expects.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

class Src { public string Alias, Table; public List<Col> Cols; }
class Scope { public List<Src> Srcs = new(); public Scope Parent; }

class Tx
{
    public readonly Session S;
    public readonly HashSet<string> Params = new();
    public Dictionary<string, (string sql, TType t)> Subst;
    public Dictionary<string, List<Col>> Ctes = new(StringComparer.OrdinalIgnoreCase);
    Scope scope;
    public Tx(Session s) { S = s; }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static SqlError Unsupported(TSqlFragment f) => new SqlError($"The stand-in does not support {f.GetType().Name} (line {f.StartLine}).", 40000);

    public string Param(string name) { Params.Add(name); return name; }

    // ---------- names ----------
    public string TableName(SchemaObjectName n, out List<Col> cols)
    {
        string name = n.BaseIdentifier.Value;
        if (Ctes.TryGetValue(name, out cols)) return Q(name);
        var schema = n.SchemaIdentifier?.Value;
        if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
        { string sn = S.SysView(schema + "." + name); cols = S.TableCols(sn); return Q(sn); }
        cols = S.TableCols(name);
        return Q(name);
    }

    // ---------- queries ----------
    public string Query(QueryExpression q, out List<Col> cols, bool wrapIfOrdered = false)
    {
        string sql;
        switch (q)
        {
            case QuerySpecification qs: sql = Spec(qs, out cols); break;
            case QueryParenthesisExpression p: sql = "SELECT * FROM (" + Query(p.QueryExpression, out cols) + ")"; break;
            case BinaryQueryExpression b:
                {
                    var l = Query(b.FirstQueryExpression, out cols, true); var r = Query(b.SecondQueryExpression, out var rc, true);
                    if (rc.Count == cols.Count) cols = cols.Select((c, i) => new Col(c.Name, Types.Higher(c.Type, rc[i].Type))).ToList();
                    string op = b.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Union => b.All ? " UNION ALL " : " UNION ", BinaryQueryExpressionType.Except => " EXCEPT ", _ => " INTERSECT " };
                    sql = l + op + r; break;
                }
            default: throw Unsupported(q);
        }
        if (q is not QuerySpecification)
        {
            if (q.OrderByClause != null) sql += OrderBy(q.OrderByClause);
            if (q.OffsetClause != null) sql += " LIMIT " + (q.OffsetClause.FetchExpression != null ? Expr(q.OffsetClause.FetchExpression, out _) : "-1") + " OFFSET " + Expr(q.OffsetClause.OffsetExpression, out _);
        }
        if (wrapIfOrdered && (q.OrderByClause != null || q.OffsetClause != null || q is QuerySpecification { TopRowFilter: not null }))
            sql = "SELECT * FROM (" + sql + ")";
        return sql;
    }

    string OrderBy(OrderByClause ob) =>
        " ORDER BY " + string.Join(", ", ob.OrderByElements.Select(e => Expr(e.Expression, out _) + (e.SortOrder == SortOrder.Descending ? " DESC" : "")));

    string Spec(QuerySpecification qs, out List<Col> cols)
    {
        var saved = scope; scope = new Scope { Parent = saved };
        try
        {
            var sb = new StringBuilder("SELECT ");
            if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            string from = "";
            if (qs.FromClause != null) from = " FROM " + string.Join(", ", qs.FromClause.TableReferences.Select(TableRef));
            cols = new List<Col>(); var items = new List<string>();
            foreach (var el in qs.SelectElements)
            {
                switch (el)
                {
                    case SelectStarExpression st:
                        if (st.Qualifier == null) { items.Add("*"); foreach (var s in scope.Srcs) cols.AddRange(s.Cols.Select(c => new Col(null, c.Type))); }
                        else
                        {
                            var a = st.Qualifier.Identifiers.Last().Value; var src = scope.Srcs.FirstOrDefault(s => s.Alias.Equals(a, StringComparison.OrdinalIgnoreCase));
                            items.Add(Q(src?.Alias ?? a) + ".*"); if (src != null) cols.AddRange(src.Cols.Select(c => new Col(null, c.Type))); else cols.Add(new Col(null, null));
                        }
                        break;
                    case SelectScalarExpression se:
                        {
                            var e = Expr(se.Expression, out var t);
                            string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Regular ? cr.MultiPartIdentifier.Identifiers.Last().Value : "");
                            items.Add(name != "" ? e + " AS " + Q(name) : e); cols.Add(new Col(name, t)); break;
                        }
                    case SelectSetVariable sv:
                        {
                            var e = Expr(sv.Expression, out var t);
                            if (sv.AssignmentKind != AssignmentKind.Equals) e = Compound(Expr(sv.Variable, out var vt), vt, e, t, sv.AssignmentKind);
                            items.Add(e + " AS " + Q(sv.Variable.Name)); cols.Add(new Col(sv.Variable.Name, t)); break;
                        }
                    default: throw Unsupported(el);
                }
            }
            sb.Append(string.Join(", ", items)).Append(from);
            if (qs.WhereClause != null) sb.Append(" WHERE ").Append(Pred(qs.WhereClause.SearchCondition));
            if (qs.GroupByClause != null)
                sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification eg ? Expr(eg.Expression, out _) : throw Unsupported(g))));
            if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Pred(qs.HavingClause.SearchCondition));
            if (qs.OrderByClause != null) sb.Append(OrderBy(qs.OrderByClause));
            if (qs.TopRowFilter != null)
            {
                var top = Expr(qs.TopRowFilter.Expression, out _);
                if (qs.TopRowFilter.Percent) top = $"(SELECT CAST(({top}) * count(*) / 100.0 + 0.999999 AS INTEGER) FROM ({sb}))";
                sb.Append(" LIMIT ").Append(top);
            }
            if (qs.OffsetClause != null) sb.Append(" LIMIT " + (qs.OffsetClause.FetchExpression != null ? Expr(qs.OffsetClause.FetchExpression, out _) : "-1") + " OFFSET " + Expr(qs.OffsetClause.OffsetExpression, out _));
            return sb.ToString();
        }
        finally { scope = saved; }
    }

    public void PushScope(params Src[] srcs) { scope = new Scope { Parent = scope }; scope.Srcs.AddRange(srcs); }
    public void PopScope() => scope = scope.Parent;
    public (string table, string alias) FindSource(string name)
    {
        var s = scope.Srcs.FirstOrDefault(x => x.Alias.Equals(name, StringComparison.OrdinalIgnoreCase))
            ?? scope.Srcs.FirstOrDefault(x => x.Table != null && x.Table.Equals(name, StringComparison.OrdinalIgnoreCase));
        return s?.Table == null ? (null, null) : (s.Table, s.Alias);
    }

    public string TableRef(TableReference tr)
    {
        switch (tr)
        {
            case NamedTableReference n:
                {
                    var name = TableName(n.SchemaObject, out var cols);
                    var alias = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
                    scope.Srcs.Add(new Src { Alias = alias, Cols = cols, Table = name.Trim('"') });
                    return name + " AS " + Q(alias);
                }
            case VariableTableReference v:
                {
                    var tn = S.TableVar(v.Variable.Name);
                    var alias = v.Alias?.Value ?? v.Variable.Name;
                    scope.Srcs.Add(new Src { Alias = alias, Cols = S.TableCols(tn), Table = tn });
                    return Q(tn) + " AS " + Q(alias);
                }
            case QualifiedJoin j:
                {
                    var a = TableRef(j.FirstTableReference); var b = TableRef(j.SecondTableReference);
                    if (j.SecondTableReference is JoinTableReference) b = "(" + b + ")";
                    var kind = j.QualifiedJoinType switch { QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ", QualifiedJoinType.FullOuter => " FULL JOIN ", _ => " JOIN " };
                    return a + kind + b + " ON " + Pred(j.SearchCondition);
                }
            case UnqualifiedJoin u:
                {
                    if (u.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) throw Unsupported(u);
                    return TableRef(u.FirstTableReference) + " CROSS JOIN " + TableRef(u.SecondTableReference);
                }
            case JoinParenthesisTableReference jp: return "(" + TableRef(jp.Join) + ")";
            case QueryDerivedTable d:
                {
                    var saved = scope; scope = new Scope { Parent = saved.Parent };
                    string sql; List<Col> cols;
                    try { sql = Query(d.QueryExpression, out cols); } finally { scope = saved; }
                    if (d.Columns.Count > 0)
                    {
                        sql = "SELECT " + string.Join(", ", d.Columns.Select(c => "NULL AS " + Q(c.Value))) + " WHERE 0 UNION ALL SELECT * FROM (" + sql + ")";
                        cols = d.Columns.Select((c, i) => new Col(c.Value, i < cols.Count ? cols[i].Type : null)).ToList();
                    }
                    scope.Srcs.Add(new Src { Alias = d.Alias.Value, Cols = cols });
                    return "(" + sql + ") AS " + Q(d.Alias.Value);
                }
            case InlineDerivedTable it:
                {
                    var rows = it.RowValues.Select(r => "SELECT " + string.Join(", ", r.ColumnValues.Select((v, i) => Expr(v, out _) + " AS " + Q(it.Columns[i].Value))));
                    var t0 = it.RowValues[0].ColumnValues.Select(v => { Expr(v, out var t); return t; }).ToList();
                    scope.Srcs.Add(new Src { Alias = it.Alias.Value, Cols = it.Columns.Select((c, i) => new Col(c.Value, t0[i])).ToList() });
                    return "(" + string.Join(" UNION ALL ", rows) + ") AS " + Q(it.Alias.Value);
                }
            case SchemaObjectFunctionTableReference f:
                {
                    var alias = f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value;
                    var sql = TableFunction(f.SchemaObject.BaseIdentifier.Value, f.Parameters, out var cols);
                    scope.Srcs.Add(new Src { Alias = alias, Cols = cols });
                    return sql + " AS " + Q(alias);
                }
            case GlobalFunctionTableReference g when g.Name.Value.Equals("STRING_SPLIT", StringComparison.OrdinalIgnoreCase):
                {
                    var s = Expr(g.Parameters[0], out _); var sep = Expr(g.Parameters[1], out _);
                    var alias = g.Alias?.Value ?? "STRING_SPLIT";
                    scope.Srcs.Add(new Src { Alias = alias, Cols = new() { new Col("value", Types.Str) } });
                    // Only the value column is produced, with no ordinal, and a separator longer
                    // than one character is accepted, where SQL Server's STRING_SPLIT requires a
                    // single-character separator.
                    return $"(SELECT j.value AS value FROM json_each('[\"' || replace(replace(replace({s}, '\\', '\\\\'), '\"', '\\\"'), {sep}, '\",\"') || '\"]') AS j) AS {Q(alias)}";
                }
            default: throw Unsupported(tr);
        }
    }

    string TableFunction(string name, IList<ScalarExpression> args, out List<Col> cols)
    {
        var f = S.Srv.Get(name, "IF", "TF") ?? throw new SqlError($"Invalid object name '{name}'.", 208);
        var body = (FunctionStatementBody)f.Ast;
        if (body.ReturnType is SelectFunctionReturnType sel)
        {
            var sub = new Dictionary<string, (string, TType)>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < f.Params.Count; i++)
            {
                TType t; var a = i < args.Count && args[i] is not DefaultLiteral ? Expr(args[i], out t) : f.Params[i].Default != null ? Expr(f.Params[i].Default, out t) : "NULL";
                sub[f.Params[i].Name] = ("tsql_conv(" + a + ", " + Lit(f.Params[i].Type.ToString()) + ", 0)", f.Params[i].Type);
            }
            var inner = new Tx(S) { Subst = sub };
            var sql = inner.Query(sel.SelectStatement.QueryExpression, out cols);
            foreach (var p in inner.Params) Params.Add(p);
            return "(" + sql + ")";
        }
        var vals = args.Select(a => S.Eval(a)).ToArray();
        var tn = S.CallTableFunction(f, vals);
        cols = S.TableCols(tn);
        return Q(tn);
    }

    // ---------- expressions ----------
    public string Expr(ScalarExpression e, out TType t)
    {
        t = null;
        switch (e)
        {
            case IntegerLiteral i: t = long.TryParse(i.Value, out var iv) && iv <= int.MaxValue ? Types.Int : new TType("decimal") { Prec = 38 }; return i.Value;
            case NumericLiteral n:
                {
                    // Precision is always 38 here, while SQL Server sizes a numeric literal's
                    // precision to its digit count; scale is the number of digits after the point,
                    // e.g. 12.50 gives scale 2.
                    int dot = n.Value.IndexOf('.'); t = new TType("numeric") { Prec = 38, Scale = (byte)(dot < 0 ? 0 : n.Value.Length - dot - 1) };
                    return n.Value.StartsWith('.') ? "0" + n.Value : n.Value.EndsWith('.') ? n.Value + "0" : n.Value;
                }
            case MoneyLiteral m: t = new TType("money"); return m.Value.TrimStart('$', '£', '€');
            case RealLiteral r: t = Types.Float; return r.Value;
            case StringLiteral s: t = new TType(s.IsNational ? "nvarchar" : "varchar", Math.Max(1, s.Value.Length)); return Lit(s.Value);
            case NullLiteral: return "NULL";
            case BinaryLiteral b: t = new TType("varbinary", -1); return "X'" + (b.Value.Length > 2 ? b.Value.Substring(2) : "") + "'";
            case DefaultLiteral: return "NULL";
            case VariableReference v: return Var(v.Name, out t);
            case GlobalVariableExpression g: return Global(g.Name, out t);
            case ColumnReferenceExpression c: return Column(c, out t);
            case ParenthesisExpression p: { var x = Expr(p.Expression, out t); return "(" + x + ")"; }
            case UnaryExpression u:
                {
                    var x = Expr(u.Expression, out t);
                    return u.UnaryExpressionType switch { UnaryExpressionType.Negative => "-(" + x + ")", UnaryExpressionType.BitwiseNot => "~(" + x + ")", _ => x };
                }
            case BinaryExpression b: return Binary(b, out t);
            case FunctionCall f: return Function(f, out t);
            case CastCall cc: { t = S.TypeOf(cc.DataType); return "tsql_conv(" + Expr(cc.Parameter, out _) + ", " + Lit(t.ToString()) + ", 0)"; }
            case TryCastCall tc: { t = S.TypeOf(tc.DataType); return "tsql_tryconv(" + Expr(tc.Parameter, out _) + ", " + Lit(t.ToString()) + ", 0)"; }
            case ConvertCall cv: { t = S.TypeOf(cv.DataType); return "tsql_conv(" + Expr(cv.Parameter, out _) + ", " + Lit(t.ToString()) + ", " + (cv.Style != null ? Expr(cv.Style, out _) : "0") + ")"; }
            case TryConvertCall tv: { t = S.TypeOf(tv.DataType); return "tsql_tryconv(" + Expr(tv.Parameter, out _) + ", " + Lit(t.ToString()) + ", " + (tv.Style != null ? Expr(tv.Style, out _) : "0") + ")"; }
            case SearchedCaseExpression sc:
                {
                    var sb = new StringBuilder("CASE");
                    foreach (var w in sc.WhenClauses) { sb.Append(" WHEN ").Append(Pred(w.WhenExpression)).Append(" THEN ").Append(Expr(w.ThenExpression, out var wt)); t = Types.Higher(t, wt); }
                    if (sc.ElseExpression != null) { sb.Append(" ELSE ").Append(Expr(sc.ElseExpression, out var et)); t = Types.Higher(t, et); }
                    return sb.Append(" END").ToString();
                }
            case SimpleCaseExpression sc:
                {
                    var input = Expr(sc.InputExpression, out var it);
                    var sb = new StringBuilder("CASE ").Append(input).Append(Types.IsString(it) ? " COLLATE CI" : "");
                    foreach (var w in sc.WhenClauses) { sb.Append(" WHEN ").Append(Expr(w.WhenExpression, out _)).Append(" THEN ").Append(Expr(w.ThenExpression, out var wt)); t = Types.Higher(t, wt); }
                    if (sc.ElseExpression != null) { sb.Append(" ELSE ").Append(Expr(sc.ElseExpression, out var et)); t = Types.Higher(t, et); }
                    return sb.Append(" END").ToString();
                }
            case CoalesceExpression co:
                {
                    var parts = new List<string>();
                    foreach (var x in co.Expressions) { parts.Add(Expr(x, out var xt)); t = Types.Higher(t, xt); }
                    return "coalesce(" + string.Join(", ", parts) + ")";
                }
            case NullIfExpression ni: { var a = Expr(ni.FirstExpression, out t); return "nullif(" + a + ", " + Expr(ni.SecondExpression, out _) + ")"; }
            case IIfCall ii:
                {
                    var a = Expr(ii.ThenExpression, out var at); var b = Expr(ii.ElseExpression, out var bt); t = Types.Higher(at, bt);
                    return "CASE WHEN " + Pred(ii.Predicate) + " THEN " + a + " ELSE " + b + " END";
                }
            case ScalarSubquery sq:
                {
                    var sql = Query(sq.QueryExpression, out var cols); t = cols.Count > 0 ? cols[0].Type : null;
                    return "(" + sql + ")";
                }
            case LeftFunctionCall lf: t = Types.Str; return "tsql_left(" + Expr(lf.Parameters[0], out _) + ", " + Expr(lf.Parameters[1], out _) + ")";
            case RightFunctionCall rf: t = Types.Str; return "tsql_right(" + Expr(rf.Parameters[0], out _) + ", " + Expr(rf.Parameters[1], out _) + ")";
            case ParameterlessCall pc:
                if (pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) { t = Types.DateTimeT; return "tsql_now()"; }
                // Every parameterless call other than CURRENT_TIMESTAMP, such as CURRENT_USER or
                // SYSTEM_USER, yields the fixed string 'dbo', unlike SQL Server, which returns the
                // actual user name.
                t = Types.Str; return "'dbo'";
            default: throw Unsupported(e);
        }
    }

    string Var(string name, out TType t)
    {
        name = name.ToLowerInvariant();
        if (Subst != null && Subst.TryGetValue(name, out var s)) { t = s.t; return "(" + s.sql + ")"; }
        var v = S.FindVar(name) ?? throw new SqlError($"Must declare the scalar variable \"{name}\".", 137);
        t = v.Type; return Param(name);
    }
    string Global(string name, out TType t)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@IDENTITY": t = new TType("numeric") { Prec = 38 }; return Param("@__identity");
            case "@@ROWCOUNT": t = Types.Int; return Param("@__rowcount");
            case "@@TRANCOUNT": t = Types.Int; return Param("@__trancount");
            case "@@ERROR": t = Types.Int; return Param("@__error");
            // @@FETCH_STATUS is always -1 here, whereas SQL Server reports the outcome of the last
            // cursor FETCH.
            case "@@FETCH_STATUS": t = Types.Int; return "-1";
            case "@@SPID": t = new TType("smallint"); return S.Spid.ToString();
            case "@@VERSION": t = Types.Str; return "'Microsoft SQL Server 2019 (stand-in)'";
            case "@@SERVERNAME": t = Types.Str; return "'ERP'";
            default: throw new SqlError($"Unknown global variable {name}.", 137);
        }
    }

    string Column(ColumnReferenceExpression c, out TType t)
    {
        t = null;
        if (c.ColumnType == ColumnType.Wildcard) return "*";
        var ids = c.MultiPartIdentifier.Identifiers;
        string col = ids[^1].Value;
        if (ids.Count == 1)
        {
            for (var sc = scope; sc != null; sc = sc.Parent)
                foreach (var s in sc.Srcs)
                {
                    var m = s.Cols.FirstOrDefault(x => x.Name != null && x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                    if (m != null) { t = m.Type; return Q(col); }
                }
            return Q(col);
        }
        string q = ids[^2].Value;
        for (var sc = scope; sc != null; sc = sc.Parent)
            foreach (var s in sc.Srcs)
                if (s.Alias.Equals(q, StringComparison.OrdinalIgnoreCase))
                {
                    t = s.Cols.FirstOrDefault(x => x.Name != null && x.Name.Equals(col, StringComparison.OrdinalIgnoreCase))?.Type;
                    return Q(s.Alias) + "." + Q(col);
                }
        return Q(q) + "." + Q(col);
    }

    static TType Arith(TType lt, TType rt, BinaryExpressionType op)
    {
        var t = Types.Higher(lt, rt);
        if (t == null || t.Name is not ("decimal" or "numeric")) return t;
        int S(TType x) => x == null ? 0 : x.Name is "decimal" or "numeric" ? x.Scale : x.Name is "money" or "smallmoney" ? 4 : 0;
        int sc = op switch { BinaryExpressionType.Multiply => S(lt) + S(rt), BinaryExpressionType.Divide => Math.Max(6, S(lt) + S(rt)), _ => Math.Max(S(lt), S(rt)) };
        // Decimal results always get precision 38 and a scale capped at 12, which is simpler than
        // SQL Server's rules. For example, decimal(10,2) * decimal(10,3) gives scale 5, and
        // dividing them gives max(6, 5) = 6, where SQL Server's division scale also counts the
        // divisor's precision.
        return new TType("decimal") { Prec = 38, Scale = (byte)Math.Min(sc, 12) };
    }

    string Binary(BinaryExpression b, out TType t)
    {
        var l = Expr(b.FirstExpression, out var lt); var r = Expr(b.SecondExpression, out var rt);
        switch (b.BinaryExpressionType)
        {
            case BinaryExpressionType.Add:
                if (Types.IsString(lt) && Types.IsString(rt)) { t = Types.Str; return l + " || " + r; }
                if (Types.IsString(lt) && rt == null || Types.IsString(rt) && lt == null) { t = Types.Str; return "tsql_add(" + l + ", " + r + ")"; }
                if (Types.IsDate(lt) && Types.IsNum(rt)) { t = lt; return $"tsql_dateadd('day', {r}, {l})"; }
                if (Types.IsNum(lt) && Types.IsNum(rt)) { t = Arith(lt, rt, b.BinaryExpressionType); return l + " + " + r; }
                t = Arith(lt, rt, b.BinaryExpressionType); return "tsql_add(" + l + ", " + r + ")";
            case BinaryExpressionType.Subtract:
                if (Types.IsDate(lt) && Types.IsNum(rt)) { t = lt; return $"tsql_dateadd('day', -({r}), {l})"; }
                t = Arith(lt, rt, b.BinaryExpressionType); return l + " - " + r;
            case BinaryExpressionType.Multiply: t = Arith(lt, rt, b.BinaryExpressionType); return l + " * " + r;
            case BinaryExpressionType.Divide:
                t = Arith(lt, rt, b.BinaryExpressionType);
                // When either side is not an integer, the division is forced into floating point
                // by multiplying by 1.0, where SQL Server divides decimals exactly; two integers
                // still divide with truncation, e.g. 7 / 2 gives 3.
                if (!Types.IsInt(lt) || !Types.IsInt(rt)) return "(" + l + ") * 1.0 / " + r;
                return l + " / " + r;
            case BinaryExpressionType.Modulo: t = Arith(lt, rt, b.BinaryExpressionType); return l + " % " + r;
            case BinaryExpressionType.BitwiseAnd: t = Arith(lt, rt, b.BinaryExpressionType); return l + " & " + r;
            case BinaryExpressionType.BitwiseOr: t = Arith(lt, rt, b.BinaryExpressionType); return l + " | " + r;
            default: t = Arith(lt, rt, b.BinaryExpressionType); return $"(({l}) | ({r})) - (({l}) & ({r}))";
        }
    }

    static readonly Dictionary<string, string> Simple = new(StringComparer.OrdinalIgnoreCase)
    {
        ["ABS"] = "abs", ["LTRIM"] = "ltrim", ["RTRIM"] = "rtrim", ["TRIM"] = "trim", ["REPLACE"] = "replace", ["SUBSTRING"] = "substr",
        ["ISNULL"] = "ifnull", ["UPPER"] = "tsql_upper", ["LOWER"] = "tsql_lower", ["FLOOR"] = "tsql_floor", ["CEILING"] = "tsql_ceiling",
        ["ROUND"] = "tsql_round", ["POWER"] = "tsql_power", ["SQRT"] = "tsql_sqrt", ["CHARINDEX"] = "tsql_charindex", ["REPLICATE"] = "tsql_replicate",
        ["CONCAT"] = "tsql_concat", ["ISNUMERIC"] = "tsql_isnumeric", ["STR"] = "tsql_str", ["EOMONTH"] = "tsql_eomonth", ["DATEFROMPARTS"] = "tsql_datefromparts",
        ["FORMAT"] = "tsql_format", ["OBJECT_ID"] = "tsql_object_id", ["TYPE_ID"] = "tsql_object_id", ["SIGN"] = "sign", ["REVERSE"] = "tsql_reverse", ["NCHAR"] = "char", ["CHAR"] = "char", ["UNICODE"] = "unicode", ["ASCII"] = "unicode"
    };

    string Function(FunctionCall f, out TType t)
    {
        string name = f.FunctionName.Value.ToUpperInvariant();
        var target = (f.CallTarget as MultiPartIdentifierCallTarget)?.MultiPartIdentifier;
        var args = f.Parameters;
        List<TType> ats = new();
        string A(int i) { var s = Expr(args[i], out var at); while (ats.Count <= i) ats.Add(null); ats[i] = at; return s; }
        string All() => string.Join(", ", args.Select((_, i) => A(i)));
        string Part(int i) => Lit(args[i] is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers[^1].Value.ToLowerInvariant() : ((Literal)args[i]).Value.ToLowerInvariant());
        if (target == null || target.Identifiers.Count == 0)
        {
            string over = f.OverClause != null ? Over(f.OverClause) : "";
            string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            switch (name)
            {
                case "COUNT": case "COUNT_BIG": t = name == "COUNT" ? Types.Int : Types.BigInt; return "count(" + distinct + All() + ")" + over;
                case "SUM": { var s = A(0); t = Types.IsInt(ats[0]) && ats[0].Name != "bigint" ? Types.Int : ats[0]; return "sum(" + distinct + s + ")" + over; }
                case "AVG": { var s = A(0); t = ats[0]; return Types.IsInt(ats[0]) ? "CAST(avg(" + distinct + s + ")" + over + " AS INTEGER)" : "avg(" + distinct + s + ")" + over; }
                case "MIN": case "MAX": { var s = A(0); t = ats[0]; return name.ToLowerInvariant() + "(" + distinct + s + ")" + over; }
                case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": t = name == "ROW_NUMBER" ? Types.BigInt : Types.BigInt; return name.ToLowerInvariant() + "(" + All() + ")" + over;
                case "LAG": case "LEAD": case "FIRST_VALUE": case "LAST_VALUE": { var s = All(); t = ats[0]; return name.ToLowerInvariant() + "(" + s + ")" + over; }
                // Any WITHIN GROUP ordering is never read, so the concatenation order is whatever
                // SQLite produces, unlike SQL Server, which honours that ordering.
                case "STRING_AGG": { t = Types.Str; return "group_concat(" + All() + ")" + over; }
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": t = Types.DateTimeT; return "tsql_now()";
                case "GETUTCDATE": case "SYSUTCDATETIME": t = Types.DateTimeT; return "tsql_utcnow()";
                case "NEWID": t = new TType("uniqueidentifier"); return "tsql_newid()";
                case "SCOPE_IDENTITY": t = new TType("numeric") { Prec = 38 }; return Param("@__scope_identity");
                case "IDENT_CURRENT": t = new TType("numeric") { Prec = 38 }; return $"(SELECT seq FROM sqlite_sequence WHERE name = {A(0)} COLLATE NOCASE)";
                case "LEN": t = Types.Int; return "length(rtrim(" + A(0) + "))";
                case "DATALENGTH": { var s = A(0); t = Types.Int; return Types.IsString(ats[0]) && ats[0].Name.StartsWith('n') ? "2 * length(" + s + ")" : "length(CAST(" + s + " AS BLOB))"; }
                case "YEAR": case "MONTH": case "DAY": t = Types.Int; return $"tsql_datepart('{name.ToLowerInvariant()}', {A(0)})";
                case "DATEPART": t = Types.Int; return $"tsql_datepart({Part(0)}, {A(1)})";
                // DATENAME is the DATEPART result cast to text, where SQL Server returns names
                // such as 'March' for the month and weekday parts.
                case "DATENAME": t = Types.Str; return $"CAST(tsql_datepart({Part(0)}, {A(1)}) AS TEXT)";
                case "DATEADD": { var s = $"tsql_dateadd({Part(0)}, {A(1)}, {A(2)})"; t = Types.IsDate(ats[2]) || ats[2]?.Name == "time" ? ats[2] : Types.DateTimeT; return s; }
                case "DATEDIFF": t = Types.Int; return $"tsql_datediff({Part(0)}, {A(1)}, {A(2)})";
                case "ISNULL": { var s = "ifnull(" + All() + ")"; t = ats[0] ?? ats[1]; return s; }
                case "ERROR_MESSAGE": case "ERROR_NUMBER": case "ERROR_SEVERITY": case "ERROR_STATE": case "ERROR_LINE": case "ERROR_PROCEDURE":
                    t = name is "ERROR_MESSAGE" or "ERROR_PROCEDURE" ? Types.Str : Types.Int; return $"tsql_error('{name}')";
                case "CHOOSE": { var idx = A(0); var rest = args.Skip(1).Select((a, i) => $"WHEN {i + 1} THEN {A(i + 1)}").ToList(); t = ats.Skip(1).Aggregate((TType)null, Types.Higher); return $"CASE {idx} {string.Join(" ", rest)} END"; }
                // DB_NAME always gives 'ERP', and the user, host and application name functions
                // below always give 'dbo', where SQL Server reports the current database, login,
                // client host and application.
                case "DB_NAME": t = Types.Str; return "'ERP'";
                case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": case "HOST_NAME": case "APP_NAME": t = Types.Str; return "'dbo'";
                case "CAST": break;
            }
            if (Simple.TryGetValue(name, out var fn))
            {
                var s = fn + "(" + All() + ")";
                t = name switch
                {
                    "CHARINDEX" or "ISNUMERIC" or "UNICODE" or "ASCII" => Types.Int, "OBJECT_ID" or "TYPE_ID" => Types.Int, "EOMONTH" or "DATEFROMPARTS" => new TType("date"),
                    "ABS" or "FLOOR" or "CEILING" or "ROUND" or "SIGN" => ats.FirstOrDefault(), "POWER" or "SQRT" => Types.Float, _ => Types.Str
                };
                return s;
            }
        }
        var udf = S.Srv.Get(f.FunctionName.Value, "FN");
        if (udf == null) throw new SqlError($"'{f.FunctionName.Value}' is not a recognized built-in function name.", 195);
        t = udf.Ret;
        return "tsql_udf(" + Lit(udf.Name) + (args.Count > 0 ? ", " + All() : "") + ")";
    }

    string Over(OverClause o)
    {
        var parts = new List<string>();
        if (o.Partitions.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", o.Partitions.Select(p => Expr(p, out _))));
        if (o.OrderByClause != null) parts.Add(OrderBy(o.OrderByClause).Trim());
        if (o.WindowFrameClause != null) parts.Add(S.Text(o.WindowFrameClause));
        return " OVER (" + string.Join(" ", parts) + ")";
    }

    public string Compound(string l, TType lt, string r, TType rt, AssignmentKind k) => k switch
    {
        AssignmentKind.AddEquals => Types.IsString(lt) || Types.IsString(rt) ? (lt != null && rt != null ? $"{l} || {r}" : $"tsql_add({l}, {r})") : Types.IsNum(lt) && Types.IsNum(rt) ? $"{l} + {r}" : $"tsql_add({l}, {r})",
        AssignmentKind.SubtractEquals => $"{l} - {r}",
        AssignmentKind.MultiplyEquals => $"{l} * {r}",
        AssignmentKind.DivideEquals => $"{l} / {r}",
        AssignmentKind.ModEquals => $"{l} % {r}",
        AssignmentKind.BitwiseAndEquals => $"{l} & {r}",
        AssignmentKind.BitwiseOrEquals => $"{l} | {r}",
        _ => r
    };

    // Converts sql of type from to type to where SQL Server would convert implicitly.
    public static string Conv(string sql, TType from, TType to)
    {
        if (to == null || sql == "NULL") return sql;
        if (from != null && from.Name == to.Name && (from.Len == to.Len || to.Len <= 0 || from.Len > 0 && from.Len <= to.Len)) return sql;
        if (from != null && Types.IsInt(from) && Types.IsInt(to) && to.Name != "bit" && from.Name != "bit" && Types.Rank(from) >= Types.Rank(to)) return sql;
        return "tsql_conv(" + sql + ", " + Lit(to.ToString()) + ", 0)";
    }

    // ---------- predicates ----------
    public string Pred(BooleanExpression b)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                {
                    var l = Expr(c.FirstExpression, out var lt); var r = Expr(c.SecondExpression, out var rt);
                    Harmonize(ref l, lt, ref r, rt);
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=", BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
                        _ => "<>"
                    };
                    return l + " " + op + " " + r;
                }
            case BooleanBinaryExpression bb: return Pred(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Pred(bb.SecondExpression);
            case BooleanNotExpression n: return "NOT (" + Pred(n.Expression) + ")";
            case BooleanParenthesisExpression p: return "(" + Pred(p.Expression) + ")";
            case BooleanIsNullExpression isn: return Expr(isn.Expression, out _) + (isn.IsNot ? " IS NOT NULL" : " IS NULL");
            case LikePredicate lk:
                {
                    var l = Expr(lk.FirstExpression, out _); var r = Expr(lk.SecondExpression, out _);
                    var s = $"tsql_like({l}, {r}, {(lk.EscapeExpression != null ? Expr(lk.EscapeExpression, out _) : "NULL")})";
                    return lk.NotDefined ? "NOT " + s : s;
                }
            case InPredicate ip:
                {
                    var l = Expr(ip.Expression, out var lt);
                    string list;
                    if (ip.Subquery != null) list = Query(ip.Subquery.QueryExpression, out _);
                    else list = string.Join(", ", ip.Values.Select(v => { var x = Expr(v, out var vt); if (Types.IsNum(lt) && Types.IsString(vt)) x = Conv(x, vt, lt); return x; }));
                    if (Types.IsString(lt)) l += " COLLATE CI";
                    return l + (ip.NotDefined ? " NOT IN (" : " IN (") + list + ")";
                }
            case ExistsPredicate ex: return "EXISTS (" + Query(ex.Subquery.QueryExpression, out _) + ")";
            case BooleanTernaryExpression te:
                {
                    var a = Expr(te.FirstExpression, out var at); var lo = Expr(te.SecondExpression, out var lot); var hi = Expr(te.ThirdExpression, out var hit);
                    var a2 = a; Harmonize(ref a, at, ref lo, lot); Harmonize(ref a2, at, ref hi, hit);
                    return a + (te.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + lo + " AND " + hi;
                }
            case SubqueryComparisonPredicate sp:
                {
                    var l = Expr(sp.Expression, out _); var q = Query(sp.Subquery.QueryExpression, out var qc);
                    string op = sp.ComparisonType switch { BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<", BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=", _ => "<>" };
                    var c0 = "__s." + Q(qc[0].Name ?? "");
                    return sp.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All
                        ? $"NOT EXISTS (SELECT 1 FROM ({q}) AS __s WHERE NOT ({l} {op} {c0}))" : $"EXISTS (SELECT 1 FROM ({q}) AS __s WHERE {l} {op} {c0})";
                }
            default: throw Unsupported(b);
        }
    }

    static void Harmonize(ref string l, TType lt, ref string r, TType rt)
    {
        if (lt == null || rt == null)
        {
            if (Types.IsString(lt) && r.StartsWith('@') || Types.IsString(rt) && l.StartsWith('@')) r += " COLLATE CI";
            return;
        }
        if (Types.IsString(lt) && Types.IsString(rt)) { r += " COLLATE CI"; return; }
        if (Types.IsString(lt) && !Types.IsString(rt)) { l = Conv(l, lt, rt); return; }
        if (Types.IsString(rt) && !Types.IsString(lt)) { r = Conv(r, rt, lt); return; }
        if (Types.IsDate(lt) && Types.IsDate(rt) && lt.Name != rt.Name)
        {
            if (lt.Name == "date") l = Conv(l, lt, rt); else if (rt.Name == "date") r = Conv(r, rt, lt);
        }
        if (lt.Name == "uniqueidentifier" || rt.Name == "uniqueidentifier") r += " COLLATE NOCASE";
    }
}
