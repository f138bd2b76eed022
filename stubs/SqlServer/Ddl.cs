// Stands in for SQL Server's DDL: tables, views, procedures, functions, table types and indexes, kept in SQLite.
using Microsoft.SqlServer.TransactSql.ScriptDom;

partial class Session
{
    void Ddl(TSqlStatement s)
    {
        switch (s)
        {
            case CreateTableStatement ct:
                {
                    var name = ct.SchemaObjectName.BaseIdentifier.Value; bool temp = name.StartsWith('#');
                    Raw(CreateTableSql(name, ct.Definition, temp)); Changed();
                    if (!temp) Interlocked.Increment(ref Srv.Version);
                    break;
                }
            case ViewStatementBody v:
                {
                    var name = v.SchemaObjectName.BaseIdentifier.Value;
                    var tx = new Tx(this);
                    var sql = With(tx, v.SelectStatement.WithCtesAndXmlNamespaces) + tx.Query(v.SelectStatement.QueryExpression, out var cols);
                    if (tx.Params.Count > 0) throw new SqlError("Views cannot use variables.", 40000);
                    var collist = v.Columns.Count > 0 ? "(" + string.Join(", ", v.Columns.Select(c => Tx.Q(c.Value))) + ")" : "";
                    // ALTER VIEW here drops any old view and creates the new one, so altering a
                    // view that does not exist succeeds, where SQL Server raises an error.
                    if (s is not CreateViewStatement) Raw("DROP VIEW IF EXISTS " + Tx.Q(name));
                    else if (Exists(name)) throw new SqlError($"There is already an object named '{name}' in the database.", 2714);
                    Raw($"CREATE VIEW {Tx.Q(name)}{collist} AS {sql}");
                    Srv.Put(new ObjDef { Name = name, Kind = "V", Text = Text(s), Ast = v, Cols = cols }, Db);
                    break;
                }
            case ProcedureStatementBody p:
                {
                    var d = Define(p, Text(s));
                    // Only CREATE checks for an existing name, and functions below work the same
                    // way. An ALTER of a missing procedure or function defines it here, while SQL
                    // Server fails.
                    if (s is CreateProcedureStatement && Srv.Get(d.Name) != null) throw new SqlError($"There is already an object named '{d.Name}' in the database.", 2714);
                    Srv.Put(d, Db); break;
                }
            case FunctionStatementBody f:
                {
                    var d = Define(f, Text(s));
                    if (s is CreateFunctionStatement && Srv.Get(d.Name) != null) throw new SqlError($"There is already an object named '{d.Name}' in the database.", 2714);
                    Srv.Put(d, Db); break;
                }
            case CreateTypeTableStatement tt:
                {
                    var d = Define(tt, Text(s));
                    if (Srv.Get(d.Name) != null) throw new SqlError($"The type '{d.Name}' already exists, or you do not have permission to create it.", 219);
                    Srv.Put(d, Db); break;
                }
            case DropObjectsStatement dr:
                foreach (var o in dr.Objects)
                {
                    var n = o.BaseIdentifier.Value;
                    if (dr is DropTableStatement or DropViewStatement)
                    {
                        bool view = dr is DropViewStatement;
                        if (!Exists(n)) { if (dr.IsIfExists) continue; throw new SqlError($"Cannot drop the {(view ? "view" : "table")} '{n}', because it does not exist or you do not have permission.", 3701); }
                        Raw($"DROP {(view ? "VIEW" : "TABLE")} {Tx.Q(n)}");
                        if (view) Srv.Remove(n, Db); else Interlocked.Increment(ref Srv.Version);
                        Changed();
                    }
                    else
                    {
                        if (Srv.Get(n) == null) { if (dr.IsIfExists) continue; throw new SqlError($"Cannot drop the object '{n}', because it does not exist or you do not have permission.", 3701); }
                        Srv.Remove(n, Db);
                    }
                }
                break;
            case DropTypeStatement dt:
                if (Srv.Get(dt.Name.BaseIdentifier.Value) != null) Srv.Remove(dt.Name.BaseIdentifier.Value, Db);
                else if (!dt.IsIfExists) throw new SqlError($"Cannot drop the type '{dt.Name.BaseIdentifier.Value}', because it does not exist or you do not have permission.", 218);
                break;
            case CreateIndexStatement ci:
                {
                    var t = ci.OnName.BaseIdentifier.Value;
                    // With IF NOT EXISTS, repeating an index name passes silently, where SQL
                    // Server fails. INCLUDE columns, filters and clustered or nonclustered choices
                    // are not carried over.
                    Raw($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Tx.Q(t + "__" + ci.Name.Value)} ON {Tx.Q(t)} ({string.Join(", ", ci.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")))})");
                    break;
                }
            case AlterTableAddTableElementStatement at:
                {
                    var t = at.SchemaObjectName.BaseIdentifier.Value;
                    foreach (var cd in at.Definition.ColumnDefinitions) Raw($"ALTER TABLE {Tx.Q(t)} ADD COLUMN {ColumnSql(cd, null, out _)}");
                    foreach (var uc in at.Definition.TableConstraints.OfType<UniqueConstraintDefinition>())
                        Raw($"CREATE UNIQUE INDEX IF NOT EXISTS {Tx.Q(t + "__" + (uc.ConstraintIdentifier?.Value ?? Guid.NewGuid().ToString("N")))} ON {Tx.Q(t)} ({string.Join(", ", uc.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value)))})");
                    Interlocked.Increment(ref Srv.Version); Changed();
                    break;
                }
            // These statements are accepted and do nothing. A dropped column or index stays, and
            // constraints and statistics are left as they were, unlike in SQL Server.
            case AlterTableConstraintModificationStatement or AlterTableDropTableElementStatement or CreateSchemaStatement or CreateDatabaseStatement or AlterDatabaseStatement
                or CreateStatisticsStatement or UpdateStatisticsStatement or AlterIndexStatement or DropIndexStatement or AlterTableSetStatement or CreateTriggerStatement or EnableDisableTriggerStatement:
                if (s is CreateTriggerStatement) throw new SqlError("The stand-in does not run triggers.", 40000);
                break;
            default: throw new SqlError($"The stand-in does not support {s.GetType().Name}.", 40000);
        }
    }

    bool Exists(string name)
    {
        using var c = Db.CreateCommand();
        c.CommandText = "SELECT 1 FROM sqlite_master WHERE name = $n COLLATE NOCASE UNION ALL SELECT 1 FROM sqlite_temp_master WHERE name = $n COLLATE NOCASE";
        c.Parameters.AddWithValue("$n", name);
        return c.ExecuteScalar() != null;
    }

    ObjDef Define(TSqlFragment ast, string text)
    {
        var d = new ObjDef { Ast = ast, Text = text };
        IList<ProcedureParameter> ps = null;
        switch (ast)
        {
            case ProcedureStatementBody p: d.Name = p.ProcedureReference.Name.BaseIdentifier.Value; d.Kind = "P"; ps = p.Parameters; break;
            case FunctionStatementBody f:
                d.Name = f.Name.BaseIdentifier.Value; ps = f.Parameters;
                switch (f.ReturnType)
                {
                    case ScalarFunctionReturnType sr: d.Kind = "FN"; d.Ret = TypeOf(sr.DataType); break;
                    case SelectFunctionReturnType: d.Kind = "IF"; break;
                    default: d.Kind = "TF"; break;
                }
                break;
            case CreateTypeTableStatement tt: d.Name = tt.Name.BaseIdentifier.Value; d.Kind = "TT"; break;
            case ViewStatementBody v: d.Name = v.SchemaObjectName.BaseIdentifier.Value; d.Kind = "V"; break;
        }
        if (ps != null)
            foreach (var p in ps)
            {
                var tn = p.DataType.Name.BaseIdentifier.Value;
                var tt = Srv.Get(tn, "TT");
                d.Params.Add(new ParamDef
                {
                    Name = p.VariableName.Value.ToLowerInvariant(), Type = tt == null ? TypeOf(p.DataType) : null, TableType = tt?.Name,
                    Default = p.Value, Output = p.Modifier == ParameterModifier.Output
                });
            }
        return d;
    }

    public void LoadCatalog()
    {
        var rows = new List<(string, string)>();
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "SELECT kind, body FROM __tsql_objects ORDER BY CASE kind WHEN 'TT' THEN 0 ELSE 1 END, rowid";
            using var r = c.ExecuteReader();
            while (r.Read()) rows.Add((r.GetString(0), r.GetString(1)));
        }
        foreach (var (kind, body) in rows)
        {
            try
            {
                var st = Server.Parse(body).Batches[0].Statements[0];
                Srv.Put(Define(st, body), Db, false);
            }
            catch (Exception e) { Console.Error.WriteLine($"catalog: cannot load {kind}: {e.Message}"); }
        }
    }

    public string CreateTableSql(string name, TableDefinition def, bool temp)
    {
        var parts = new List<string>();
        string ident = null;
        var pk = def.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
        var pkCols = pk?.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
        var cols = def.ColumnDefinitions.Select(cd => new Col(cd.ColumnIdentifier.Value, cd.DataType != null ? TypeOf(cd.DataType) : null)).ToList();
        foreach (var cd in def.ColumnDefinitions)
        {
            parts.Add(ColumnSql(cd, cols, out bool isIdent));
            if (isIdent) ident = cd.ColumnIdentifier.Value;
        }
        foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            var uc = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
            if (ident != null && uc.Count == 1 && uc[0].Equals(ident, StringComparison.OrdinalIgnoreCase)) continue;
            parts.Add((u.IsPrimaryKey && ident == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", uc.Select(Tx.Q)) + ")");
        }
        var sql = $"CREATE {(temp ? "TEMP " : "")}TABLE {Tx.Q(name)} ({string.Join(", ", parts)})";
        var seed = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions?.IdentitySeed != null)?.IdentityOptions.IdentitySeed;
        // Only the identity seed is kept. The increment is ignored, because SQLite's AUTOINCREMENT
        // always steps by 1. For example, IDENTITY(100,5) stores 99 in sqlite_sequence, so the
        // rows get 100, then 101.
        if (seed != null && long.TryParse(((Literal)(seed is UnaryExpression ue ? ue.Expression : seed)).Value, out var sv) && sv != 1)
            sql += $"; INSERT INTO {(temp ? "temp." : "")}sqlite_sequence(name, seq) VALUES ({Tx.Lit(name)}, {(seed is UnaryExpression ? -sv : sv) - 1})";
        return sql;
    }

    string ColumnSql(ColumnDefinition cd, List<Col> cols, out bool isIdent)
    {
        var n = Tx.Q(cd.ColumnIdentifier.Value);
        isIdent = cd.IdentityOptions != null;
        if (cd.ComputedColumnExpression != null)
        {
            var tx = new Tx(this); tx.PushScope(new Src { Alias = "", Cols = cols ?? new() });
            var e = tx.Expr(cd.ComputedColumnExpression, out var ct);
            return $"{n} {(ct != null ? Types.Decl(ct) : "")} GENERATED ALWAYS AS ({e}) VIRTUAL";
        }
        var t = TypeOf(cd.DataType);
        // An identity column becomes the table's primary key here, while in SQL Server IDENTITY
        // alone implies no key. A PRIMARY KEY on other columns is then written as UNIQUE in
        // CreateTableSql.
        if (isIdent) return n + " INTEGER PRIMARY KEY AUTOINCREMENT";
        var sb = new System.Text.StringBuilder(n + " " + Types.Decl(t));
        var dflt = cd.DefaultConstraint?.Expression ?? cd.Constraints.OfType<DefaultConstraintDefinition>().FirstOrDefault()?.Expression;
        foreach (var c in cd.Constraints)
        {
            if (c is NullableConstraintDefinition nc && !nc.Nullable) sb.Append(" NOT NULL");
            if (c is UniqueConstraintDefinition u) sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE");
        }
        if (dflt != null)
        {
            var tx = new Tx(this);
            var e = tx.Expr(dflt, out var dt);
            if (e.Contains("tsql_now()") && t.Name != "time") e = t.Name == "date" ? "(strftime('%Y-%m-%d', 'now', 'localtime'))" : "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))";
            else e = Tx.Conv(e, dt, t);
            sb.Append(" DEFAULT (" + e + ")");
        }
        return sb.ToString();
    }

    // sys.* and INFORMATION_SCHEMA views, filled for the session on use.
    public string SysView(string name)
    {
        var key = name.ToLowerInvariant();
        var tn = "sysview_" + key.Replace('.', '_');
        var objs = new List<(string name, string type)>();
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND name <> '__tsql_objects'";
            using var r = c.ExecuteReader();
            while (r.Read()) objs.Add((r.GetString(0), r.GetString(1) == "table" ? "U" : "V"));
        }
        foreach (var o in Srv.All) if (o.Kind != "V") objs.Add((o.Name, o.Kind));
        // object_id comes from the name's string hash code, which .NET randomizes per process. Ids
        // therefore change between runs, unlike SQL Server's stored object_id.
        long Id(string n) => Math.Abs(n.ToUpperInvariant().GetHashCode()) % 1000000000 + 1;
        string cols; IEnumerable<object[]> rows;
        switch (key)
        {
            case "sys.columns": case "information_schema.columns":
                {
                    var list = new List<object[]>();
                    foreach (var o in objs.Where(o => o.type is "U" or "V"))
                        foreach (var col in TableCols(o.name)) list.Add(new object[] { Id(o.name), col.Name, o.name, col.Type?.Name ?? "sql_variant", "dbo" });
                    cols = "object_id int, name nvarchar, TABLE_NAME nvarchar, DATA_TYPE nvarchar, TABLE_SCHEMA nvarchar"; rows = list;
                    if (key.StartsWith("information")) { cols = "object_id int, COLUMN_NAME nvarchar, TABLE_NAME nvarchar, DATA_TYPE nvarchar, TABLE_SCHEMA nvarchar"; }
                    break;
                }
            // Only user-defined table types are listed, while SQL Server's sys.types also holds
            // the system types.
            case "sys.types": case "sys.table_types":
                cols = "name nvarchar, user_type_id int, is_table_type bit, is_user_defined bit, schema_id int";
                rows = objs.Where(o => o.type == "TT").Select(o => new object[] { o.name, Id(o.name), 1L, 1L, 1L }); break;
            case "information_schema.tables":
                cols = "TABLE_NAME nvarchar, TABLE_TYPE nvarchar, TABLE_SCHEMA nvarchar, TABLE_CATALOG nvarchar";
                rows = objs.Where(o => o.type is "U" or "V").Select(o => new object[] { o.name, o.type == "U" ? "BASE TABLE" : "VIEW", "dbo", "ERP" }); break;
            case "information_schema.routines":
                cols = "ROUTINE_NAME nvarchar, ROUTINE_TYPE nvarchar, ROUTINE_SCHEMA nvarchar, SPECIFIC_NAME nvarchar";
                rows = objs.Where(o => o.type is "P" or "FN" or "IF" or "TF").Select(o => new object[] { o.name, o.type == "P" ? "PROCEDURE" : "FUNCTION", "dbo", o.name }); break;
            default:
                {
                    string filter = key switch { "sys.tables" => "U", "sys.views" => "V", "sys.procedures" => "P", _ => null };
                    cols = "name nvarchar, object_id int, type nvarchar, type_desc nvarchar, schema_id int";
                    rows = objs.Where(o => filter == null || o.type == filter).Select(o => new object[] { o.name, Id(o.name), o.type.PadRight(2), o.type switch { "U" => "USER_TABLE", "V" => "VIEW", "P" => "SQL_STORED_PROCEDURE", "FN" => "SQL_SCALAR_FUNCTION", "IF" => "SQL_INLINE_TABLE_VALUED_FUNCTION", "TF" => "SQL_TABLE_VALUED_FUNCTION", _ => "TYPE_TABLE" }, 1L });
                    break;
                }
        }
        Raw($"DROP TABLE IF EXISTS temp.{Tx.Q(tn)}");
        Raw($"CREATE TEMP TABLE {Tx.Q(tn)} ({string.Join(", ", cols.Split(", ").Select(c => { var p = c.Split(' '); return Tx.Q(p[0]) + " " + Types.Decl(new TType(p[1])); }))})");
        Changed();
        FillTable(tn, rows.ToList());
        return tn;
    }
}
