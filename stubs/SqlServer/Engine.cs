// Stand-in for Microsoft SQL Server: the T-SQL engine (catalog, sessions, control flow) running on SQLite.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Col
{
    public string Name;
    public K K;
    public int Scale = -1;
    public bool Identity;
    public bool NotNull;
    public ScalarExpression Default;
}

sealed class TableInfo
{
    public string Name;
    public bool IsView;
    public int Id;
    public List<Col> Cols = new();
    public Col Identity => Cols.FirstOrDefault(c => c.Identity);
}

sealed class ProcInfo
{
    public string Name;
    public int Id;
    public IList<ProcedureParameter> Params;
    public IList<TSqlStatement> Body;
    public bool ChecksError;
}

sealed class Var
{
    public K K;
    public int Scale = -1;
    public object V;
}

/// <summary>Variables of one batch or procedure call.</summary>
sealed class Frame
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public int Error;
    public bool ContinueOnError;
    public int? Return;
}

sealed class GotoSignal : Exception { public string Label; public GotoSignal(string l) { Label = l; } }
sealed class ReturnSignal : Exception { }

public sealed class SqliteEngine : IEngine
{
    internal readonly SqliteConnection Conn;
    internal readonly SemaphoreSlim Gate = new(1, 1);
    readonly Dictionary<string, TableInfo> tables = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, ProcInfo> procs = new(StringComparer.OrdinalIgnoreCase);
    int nextId = 1000;

    public SqliteEngine(string dbPath)
    {
        Conn = new SqliteConnection(string.IsNullOrEmpty(dbPath) ? "Data Source=:memory:" : "Data Source=" + dbPath);
        Conn.Open();
        Conv.Register(Conn);
        NonQuery("CREATE TABLE IF NOT EXISTS __catalog (name TEXT PRIMARY KEY, sql TEXT)");
        var defs = new List<string>();
        using (var cmd = Conn.CreateCommand())
        {
            cmd.CommandText = "SELECT sql FROM __catalog ORDER BY rowid";
            using var r = cmd.ExecuteReader();
            while (r.Read()) defs.Add(r.GetString(0));
        }
        var s = new Session(this);
        foreach (var d in defs)
            foreach (var st in Parse(d).Batches.SelectMany(b => b.Statements)) s.Define(st, d, false);
    }

    public ISession OpenSession() => new Session(this);

    public void RunScript(string path)
    {
        var text = File.ReadAllText(path);
        // Batches split only where a line holds GO alone or GO plus a -- comment; sqlcmd also
        // takes a count such as GO 5, which here stays inside the batch text.
        var batches = Regex.Split(text, @"^\s*GO\s*(?:--.*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        using var s = new Session(this);
        foreach (var b in batches)
        {
            if (string.IsNullOrWhiteSpace(b)) continue;
            var r = s.ExecuteBatch(b, Array.Empty<BatchParameter>());
            if (r.Error != null) throw new TSqlError($"{Path.GetFileName(path)}: {r.Error.Message}", r.Error.Number);
        }
    }

    internal static TSqlScript Parse(string sql)
    {
        // With false, double-quoted text parses as a string literal, as under QUOTED_IDENTIFIER
        // OFF; clients usually connect with it ON, where "x" names a column.
        var parser = new TSql160Parser(false);
        var frag = parser.Parse(new StringReader(sql), out var errors);
        if (errors.Count > 0)
            throw new TSqlError($"{errors[0].Message} (line {errors[0].Line})", 102);
        return (TSqlScript)frag;
    }

    internal void NonQuery(string sql)
    {
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    internal TableInfo Table(string name) =>
        tables.TryGetValue(name, out var t) ? t : throw new TSqlError($"Invalid object name '{name}'.", 208);

    internal ProcInfo Proc(string name) =>
        procs.TryGetValue(name, out var p) ? p : throw new TSqlError($"Could not find stored procedure '{name}'.", 2812);

    internal int? ObjectId(string name) =>
        tables.TryGetValue(name, out var t) ? t.Id : procs.TryGetValue(name, out var p) ? p.Id : null;

    internal bool Exists(string name) => tables.ContainsKey(name) || procs.ContainsKey(name);

    internal void AddTable(TableInfo t, string def)
    {
        t.Id = nextId++;
        tables[t.Name] = t;
        if (def != null) Save(t.Name, def);
    }

    internal void AddProc(ProcInfo p, string def)
    {
        p.Id = nextId++;
        procs[p.Name] = p;
        if (def != null) Save(p.Name, def);
    }

    internal void SaveExtra(string def) => Save("alter:" + Guid.NewGuid(), def);

    void Save(string name, string def)
    {
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = "INSERT OR REPLACE INTO __catalog(name, sql) VALUES(@n, @s)";
        cmd.Parameters.AddWithValue("@n", name.ToLowerInvariant());
        cmd.Parameters.AddWithValue("@s", def);
        cmd.ExecuteNonQuery();
    }

    internal void Drop(string name)
    {
        tables.Remove(name);
        procs.Remove(name);
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = "DELETE FROM __catalog WHERE name = @n";
        cmd.Parameters.AddWithValue("@n", name.ToLowerInvariant());
        cmd.ExecuteNonQuery();
    }
}

sealed class Session : ISession
{
    internal readonly SqliteEngine Engine;
    internal string DateFormat = "mdy";
    internal bool NoCount;
    internal int TranCount;
    internal object Identity;
    internal int RowCount;
    bool holding;
    List<BatchOutput> outputs = new();
    TSqlError firstError;

    public Session(SqliteEngine e) { Engine = e; }

    // ---------- entry points ----------

    public BatchResult ExecuteBatch(string sql, IReadOnlyList<BatchParameter> parameters)
    {
        return Run(res =>
        {
            var script = SqliteEngine.Parse(sql);
            // A failed statement ends the batch unless the batch text mentions @@error; in SQL
            // Server most statement errors let the batch go on, whatever its text.
            var f = new Frame { ContinueOnError = sql.Contains("@@error", StringComparison.OrdinalIgnoreCase) };
            BindParams(f, parameters);
            CheckVariables(script, f);
            try
            {
                foreach (var b in script.Batches) ExecList(b.Statements, f);
            }
            catch (ReturnSignal) { }
        });
    }

    public BatchResult ExecuteProcedure(string name, IReadOnlyList<BatchParameter> parameters)
    {
        return Run(res =>
        {
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && parameters.Count > 0)
            {
                var inner = new Frame();
                BindParams(inner, parameters.Skip(2).ToList());
                var text = Convert.ToString(parameters[0].Value);
                inner.ContinueOnError = text.Contains("@@error", StringComparison.OrdinalIgnoreCase);
                var script = SqliteEngine.Parse(text);
                CheckVariables(script, inner);
                try { foreach (var b in script.Batches) ExecList(b.Statements, inner); } catch (ReturnSignal) { }
                return;
            }
            // Only the last part of the name counts, so the schema prefix is dropped; SQL Server
            // keeps same-named objects of different schemas apart.
            var p = Engine.Proc(name.Split('.')[^1].Trim('[', ']'));
            var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var bp in parameters) args[bp.Name.StartsWith("@") ? bp.Name : "@" + bp.Name] = bp.Value;
            foreach (var a in args.Keys)
                if (!p.Params.Any(x => x.VariableName.Value.Equals(a, StringComparison.OrdinalIgnoreCase)))
                    throw new TSqlError($"{a} is not a parameter for procedure {p.Name}.", 8145);
            res.ReturnStatus = CallProc(p, (pp, f) =>
            {
                var (k, _) = Conv.FromDataType(pp.DataType);
                return args.TryGetValue(pp.VariableName.Value, out var v) ? (true, Conv.To(Conv.ToStore(v), k, DateFormat)) : (false, null);
            });
        });
    }

    BatchResult Run(Action<BatchResult> body)
    {
        var res = new BatchResult();
        if (!holding)
        {
            // One gate serves the whole engine, and a session keeps it until its transaction count
            // is back to zero, so sessions run one at a time; SQL Server runs them concurrently
            // under row and page locks.
            if (!Engine.Gate.Wait(TimeSpan.FromSeconds(60)))
            {
                res.Error = new TSqlError("Lock request time out period exceeded.", 1222);
                return res;
            }
            holding = true;
        }
        outputs = res.Outputs;
        firstError = null;
        try { body(res); }
        catch (TSqlError e) { res.Error = e; }
        catch (SqliteException e) { res.Error = Conv.FromSqlite(e); }
        catch (GotoSignal g) { res.Error = new TSqlError($"A GOTO statement references the label '{g.Label}' but the label has not been declared.", 133); }
        catch (Exception e) when (e is not OutOfMemoryException) { res.Error = new TSqlError(e.Message); }
        res.Error ??= firstError;
        if (res.Error != null && firstError == null && TranCount > 0) Rollback();
        if (TranCount == 0 && holding) { holding = false; Engine.Gate.Release(); }
        return res;
    }

    public void Dispose()
    {
        if (TranCount > 0) Rollback();
        if (holding) { holding = false; Engine.Gate.Release(); }
    }

    void BindParams(Frame f, IReadOnlyList<BatchParameter> ps)
    {
        foreach (var p in ps ?? Array.Empty<BatchParameter>())
        {
            var (k, scale) = Conv.FromTypeName(p.SqlTypeName);
            if (k == K.Unknown) k = Conv.FromClr(p.Value);
            if (k == K.Unknown) k = K.Str;
            var name = p.Name.StartsWith("@") ? p.Name : "@" + p.Name;
            f.Vars[name] = new Var { K = k, Scale = scale, V = Conv.To(Conv.ToStore(p.Value), k, DateFormat) };
        }
    }

    /// <summary>SQL Server resolves variables when it compiles the batch: an undeclared one fails the whole batch.</summary>
    static void CheckVariables(TSqlScript script, Frame f)
    {
        var v = new VarVisitor();
        script.Accept(v);
        if (v.HasProc) return;
        foreach (var r in v.Refs)
            if (!f.Vars.ContainsKey(r) && !v.Declared.Contains(r))
                throw new TSqlError($"Must declare the scalar variable \"{r}\".", 137);
    }

    sealed class VarVisitor : TSqlFragmentVisitor
    {
        public List<string> Refs = new();
        public HashSet<string> Declared = new(StringComparer.OrdinalIgnoreCase);
        public bool HasProc;
        public override void Visit(VariableReference n) => Refs.Add(n.Name);
        public override void Visit(DeclareVariableElement n) => Declared.Add(n.VariableName.Value);
        public override void Visit(ProcedureStatementBody n) => HasProc = true;
        public override void ExplicitVisit(ExecuteParameter n) => n.ParameterValue?.Accept(this);
    }

    // ---------- control flow ----------

    void ExecList(IList<TSqlStatement> list, Frame f)
    {
        int i = 0;
        while (i < list.Count)
        {
            try
            {
                Exec(list[i], f);
                i++;
            }
            catch (GotoSignal g)
            {
                int idx = -1;
                for (int j = 0; j < list.Count; j++)
                    if (list[j] is LabelStatement l && l.Value.TrimEnd(':').Equals(g.Label, StringComparison.OrdinalIgnoreCase)) idx = j;
                if (idx < 0) throw;
                i = idx + 1;
            }
        }
    }

    void Exec(TSqlStatement st, Frame f)
    {
        switch (st)
        {
            case BeginEndBlockStatement be: ExecList(be.StatementList.Statements, f); return;
            case IfStatement ifs:
            {
                bool c;
                try { c = Cond(ifs.Predicate, f); }
                catch (Exception e) when (f.ContinueOnError && e is TSqlError or SqliteException)
                {
                    var err = e as TSqlError ?? Conv.FromSqlite(e);
                    firstError ??= err;
                    f.Error = err.Number;
                    return;
                }
                f.Error = 0;
                if (c) Exec(ifs.ThenStatement, f);
                else if (ifs.ElseStatement != null) Exec(ifs.ElseStatement, f);
                return;
            }
            case WhileStatement ws:
                while (Cond(ws.Predicate, f))
                {
                    try { Exec(ws.Statement, f); }
                    catch (BreakSignal) { break; }
                    catch (ContinueSignal) { }
                }
                return;
            case BreakStatement: throw new BreakSignal();
            case ContinueStatement: throw new ContinueSignal();
            case GoToStatement g: throw new GotoSignal(g.LabelName.Value);
            case LabelStatement: return;
            case ReturnStatement r:
                if (r.Expression != null) f.Return = (int)(long)(Eval(r.Expression, f, K.Int) ?? 0L);
                throw new ReturnSignal();
        }
        try
        {
            Simple(st, f);
            f.Error = 0;
        }
        catch (Exception e) when (e is TSqlError or SqliteException)
        {
            var err = e as TSqlError ?? Conv.FromSqlite(e);
            f.Error = err.Number;
            if (!f.ContinueOnError) throw err;
            firstError ??= err;
        }
    }

    sealed class BreakSignal : Exception { }
    sealed class ContinueSignal : Exception { }

    bool Cond(BooleanExpression b, Frame f)
    {
        var tx = new Tx(this, f);
        var sql = $"SELECT CASE WHEN {tx.Bool(b, null)} THEN 1 ELSE 0 END";
        return Scalar(sql, tx) is long l && l == 1;
    }

    internal object Eval(ScalarExpression x, Frame f, K k)
    {
        var tx = new Tx(this, f);
        var e = tx.Expr(x, null);
        return Conv.To(Scalar("SELECT " + e.Sql, tx), k == K.Unknown ? e.K : k, DateFormat);
    }

    // ---------- SQLite access ----------

    SqliteCommand Cmd(string sql, Tx tx)
    {
        var cmd = Engine.Conn.CreateCommand();
        cmd.CommandText = sql;
        if (tx != null)
            foreach (var kv in tx.Binds) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        return cmd;
    }

    object Scalar(string sql, Tx tx)
    {
        using var cmd = Cmd(sql, tx);
        var v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    int NonQuery(string sql, Tx tx)
    {
        using var cmd = Cmd(sql, tx);
        return cmd.ExecuteNonQuery();
    }

    List<object[]> Rows(string sql, Tx tx, int n)
    {
        using var cmd = Cmd(sql, tx);
        using var r = cmd.ExecuteReader();
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        return rows;
    }

    void Count(int n)
    {
        RowCount = n;
        if (!NoCount) outputs.Add(new CountOutput(n));
    }

    void Begin() { if (TranCount == 0) Engine.NonQuery("BEGIN"); TranCount++; }

    void Rollback()
    {
        if (TranCount > 0) { try { Engine.NonQuery("ROLLBACK"); } catch (SqliteException) { } }
        TranCount = 0;
    }

    // ---------- simple statements ----------

    void Simple(TSqlStatement st, Frame f)
    {
        switch (st)
        {
            case SelectStatement sel: Select(sel, f); return;
            case InsertStatement ins: Insert(ins.InsertSpecification, f); return;
            case UpdateStatement up: Update(up.UpdateSpecification, f); return;
            case DeleteStatement del: Delete(del.DeleteSpecification, f); return;
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    var (k, scale) = Conv.FromDataType(d.DataType);
                    f.Vars[d.VariableName.Value] = new Var { K = k, Scale = scale, V = d.Value != null ? Eval(d.Value, f, k) : null };
                }
                return;
            case SetVariableStatement sv:
            {
                if (!f.Vars.TryGetValue(sv.Variable.Name, out var v)) throw new TSqlError($"Must declare the scalar variable \"{sv.Variable.Name}\".", 137);
                v.V = Assign(v, sv.AssignmentKind, sv.Expression, f);
                return;
            }
            case BeginTransactionStatement: Begin(); return;
            case CommitTransactionStatement:
                if (TranCount == 0) throw new TSqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
                if (--TranCount == 0) Engine.NonQuery("COMMIT");
                return;
            case RollbackTransactionStatement:
                if (TranCount == 0) throw new TSqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
                Rollback();
                return;
            case PredicateSetStatement ps:
                if (ps.Options.HasFlag(SetOptions.NoCount)) NoCount = ps.IsOn;
                return;
            case SetCommandStatement sc:
                foreach (var c in sc.Commands)
                    if (c is GeneralSetCommand g && g.CommandType == GeneralSetCommandType.DateFormat)
                        DateFormat = (g.Parameter is StringLiteral sl ? sl.Value : g.Parameter is IdentifierLiteral il ? il.Value : "mdy").ToLowerInvariant();
                return;
            case AlterTableAddTableElementStatement:
                Define(st, Text(st), true);
                return;
            // These are accepted and ignored. CREATE INDEX builds nothing, and isolation levels
            // change nothing. An explicit identity value is inserted even without IDENTITY_INSERT
            // ON, where SQL Server raises error 544.
            case SetIdentityInsertStatement: case SetTransactionIsolationLevelStatement: case UseStatement:
            case CreateIndexStatement: case AlterTableStatement: case SetStatisticsStatement:
                return;
            case TSqlStatement when st.GetType().Name.StartsWith("Set"):
                return;
            // PRINT sends nothing back, unlike SQL Server, which returns the text as an
            // informational message.
            case PrintStatement: return;
            case ExecuteStatement ex: ExecStmt(ex.ExecuteSpecification, f); return;
            case RaiseErrorStatement re:
            {
                var msg = Convert.ToString(Eval(re.FirstParameter, f, K.Str));
                var sev = Convert.ToInt64(Eval(re.SecondParameter, f, K.Int));
                // Only the message and severity are used. printf-style arguments are not
                // substituted, and below severity 11 nothing reaches the client, where SQL Server
                // sends an informational message.
                if (sev >= 11) throw new TSqlError(msg, 50000);
                return;
            }
            case ThrowStatement th:
                throw th.ErrorNumber == null ? new TSqlError("THROW without arguments is not supported.", 50000)
                    : new TSqlError(Convert.ToString(Eval(th.Message, f, K.Str)), (int)Convert.ToInt64(Eval(th.ErrorNumber, f, K.Int)));
            case TruncateTableStatement tt:
                // This runs as a plain DELETE, so an identity column goes on from its last value;
                // SQL Server's TRUNCATE TABLE resets it to the seed.
                NonQuery("DELETE FROM " + Tx.Qi(Engine.Table(tt.TableName.BaseIdentifier.Value).Name), null);
                return;
            case DropObjectsStatement drop:
                foreach (var o in drop.Objects)
                {
                    var n = o.BaseIdentifier.Value;
                    if (!Engine.Exists(n)) { if (drop.IsIfExists) continue; throw new TSqlError($"Cannot drop the object '{n}', because it does not exist or you do not have permission.", 3701); }
                    if (Engine.ObjectId(n) is int && drop is DropTableStatement) Engine.NonQuery("DROP TABLE IF EXISTS " + Tx.Qi(Engine.Table(n).Name));
                    if (drop is DropViewStatement) Engine.NonQuery("DROP VIEW IF EXISTS " + Tx.Qi(Engine.Table(n).Name));
                    Engine.Drop(n);
                }
                return;
            case CreateTableStatement: case ViewStatementBody: case ProcedureStatementBody:
                Define(st, Text(st), true);
                return;
        }
        throw new TSqlError("This statement is not supported by the stand-in: " + st.GetType().Name, 50000);
    }

    object Assign(Var v, AssignmentKind kind, ScalarExpression x, Frame f)
    {
        var val = Eval(x, f, v.K);
        if (kind == AssignmentKind.Equals) return val;
        if (v.V == null || val == null) return null;
        if (v.K == K.Str && kind == AssignmentKind.AddEquals) return (string)v.V + (string)val;
        double a = Convert.ToDouble(v.V), b = Convert.ToDouble(val);
        double r = kind switch
        {
            AssignmentKind.AddEquals => a + b, AssignmentKind.SubtractEquals => a - b,
            AssignmentKind.MultiplyEquals => a * b, AssignmentKind.DivideEquals => a / b, _ => b,
        };
        return Conv.To(v.K is K.Int or K.BigInt or K.Bit ? (object)(long)r : r, v.K);
    }

    static string Text(TSqlFragment f)
    {
        var sb = new System.Text.StringBuilder();
        for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
        return sb.ToString();
    }

    void Select(SelectStatement sel, Frame f)
    {
        var tx = new Tx(this, f);
        var q = tx.Query(sel.QueryExpression, null);
        if (sel.Into != null) throw new TSqlError("SELECT INTO is not supported by the stand-in.", 50000);
        var rows = Rows(q.Sql, tx, q.Names.Count);
        RowCount = rows.Count;
        if (q.Assigns.Count > 0)
        {
            foreach (var row in rows)
                foreach (var (ix, name, _) in q.Assigns)
                {
                    if (!f.Vars.TryGetValue(name, out var v)) throw new TSqlError($"Must declare the scalar variable \"{name}\".", 137);
                    v.V = Conv.To(row[ix], v.K, DateFormat);
                }
            return;
        }
        var ro = new RowsOutput();
        for (int i = 0; i < q.Names.Count; i++)
        {
            var k = q.Kinds[i];
            if (k == K.Unknown) { int c = i; k = Conv.Guess(rows.Select(r => r[c]).Where(v => v != null)); }
            q.Kinds[i] = k;
            ro.Columns.Add(new ResultColumn(q.Names[i], Conv.ClrType(k)));
        }
        foreach (var row in rows)
        {
            var o = new object[row.Length];
            for (int i = 0; i < row.Length; i++) o[i] = Conv.ToClr(row[i], q.Kinds[i], q.Scales[i]);
            ro.Rows.Add(o);
        }
        outputs.Add(ro);
    }

    TableInfo Target(TableReference t)
    {
        if (t is NamedTableReference n)
        {
            var ti = Engine.Table(n.SchemaObject.BaseIdentifier.Value);
            if (ti.IsView) throw new TSqlError($"Update or insert of view '{ti.Name}' is not supported by the stand-in.", 4405);
            return ti;
        }
        throw new TSqlError("Unsupported DML target.", 50000);
    }

    void Insert(InsertSpecification ins, Frame f)
    {
        var t = Target(ins.Target);
        var tx = new Tx(this, f);
        List<Col> cols;
        if (ins.Columns.Count > 0)
            cols = ins.Columns.Select(c =>
            {
                var n = c.MultiPartIdentifier.Identifiers[^1].Value;
                return t.Cols.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase))
                       ?? throw new TSqlError($"Invalid column name '{n}'.", 207);
            }).ToList();
        else cols = t.Cols.Where(c => !c.Identity).ToList();
        var missing = t.Cols.Where(c => !c.Identity && c.Default != null && !cols.Contains(c)).ToList();
        var defaults = missing.Select(c => tx.ColVal(tx.Expr(c.Default, null), c)).ToList();
        var colSql = string.Join(", ", cols.Concat(missing).Select(c => Tx.Qi(c.Name)));
        string CountErr() => ins.Columns.Count > 0
            ? "The number of values in the VALUES clause must match the number of columns specified in the INSERT statement."
            : "Column name or number of supplied values does not match table definition.";
        string sql;
        if (ins.InsertSource is ValuesInsertSource vs)
        {
            var rows = new List<string>();
            foreach (var rv in vs.RowValues)
            {
                if (rv.ColumnValues.Count != cols.Count) throw new TSqlError(CountErr(), ins.Columns.Count > 0 ? 110 : 213);
                var vals = rv.ColumnValues.Select((v, i) => v is DefaultLiteral
                    ? (cols[i].Default != null ? tx.ColVal(tx.Expr(cols[i].Default, null), cols[i]) : "NULL")
                    : tx.ColVal(tx.Expr(v, null), cols[i]));
                rows.Add("(" + string.Join(", ", vals.Concat(defaults)) + ")");
            }
            sql = $"INSERT INTO {Tx.Qi(t.Name)} ({colSql}) VALUES {string.Join(", ", rows)}";
        }
        else if (ins.InsertSource is SelectInsertSource ss)
        {
            var q = tx.Query(ss.Select, null, true);
            if (q.Names.Count != cols.Count) throw new TSqlError(CountErr(), ins.Columns.Count > 0 ? 120 : 213);
            var vals = cols.Select((c, i) => tx.ColVal(new E(Tx.Qi("c" + i), q.Kinds[i]), c));
            sql = $"INSERT INTO {Tx.Qi(t.Name)} ({colSql}) SELECT {string.Join(", ", vals.Concat(defaults))} FROM ({q.Sql}) WHERE 1";
        }
        else throw new TSqlError("INSERT ... EXEC is not supported by the stand-in.", 50000);
        int n = NonQuery(sql, tx);
        if (t.Identity == null) Identity = null;
        else if (n > 0) Identity = Scalar("SELECT last_insert_rowid()", null);
        Count(n);
    }

    /// <summary>The table a DML statement changes, and the FROM clause (with the table's alias) when it has one.</summary>
    (TableInfo, string alias, string from, Scope sc) DmlSource(TableReference target, FromClause from, Tx tx)
    {
        var sc = new Scope();
        if (from == null)
        {
            var t = Target(target);
            sc.Srcs.Add(new Src { Alias = t.Name, Cols = t.Cols });
            return (t, null, null, sc);
        }
        var fromSql = string.Join(", ", from.TableReferences.Select(r => tx.From(r, sc)));
        var name = ((NamedTableReference)target).SchemaObject.BaseIdentifier.Value;
        var src = sc.Srcs.FirstOrDefault(s => s.Alias.Equals(name, StringComparison.OrdinalIgnoreCase))
                  ?? throw new TSqlError($"Invalid object name '{name}'.", 208);
        var ti = Engine.Table(FindTableOfAlias(from, src.Alias) ?? name);
        return (ti, src.Alias, fromSql, sc);
    }

    static string FindTableOfAlias(FromClause from, string alias)
    {
        string found = null;
        void Walk(TableReference r)
        {
            switch (r)
            {
                case NamedTableReference n when (n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value).Equals(alias, StringComparison.OrdinalIgnoreCase):
                    found = n.SchemaObject.BaseIdentifier.Value; break;
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference p: Walk(p.Join); break;
            }
        }
        foreach (var r in from.TableReferences) Walk(r);
        return found;
    }

    void Update(UpdateSpecification up, Frame f)
    {
        var tx = new Tx(this, f);
        var (t, alias, from, sc) = DmlSource(up.Target, up.FromClause, tx);
        var where = up.WhereClause?.SearchCondition != null ? tx.Bool(up.WhereClause.SearchCondition, sc) : null;
        var sets = new List<string>();
        foreach (var c in up.SetClauses)
        {
            if (c is not AssignmentSetClause a) throw new TSqlError("Unsupported SET clause.", 50000);
            var e = tx.Expr(a.NewValue, sc);
            if (a.Variable != null && a.Column == null) throw new TSqlError("UPDATE SET @variable is not supported by the stand-in.", 50000);
            var n = a.Column.MultiPartIdentifier.Identifiers[^1].Value;
            var col = t.Cols.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase)) ?? throw new TSqlError($"Invalid column name '{n}'.", 207);
            if (col.Identity) throw new TSqlError($"Cannot update identity column '{col.Name}'.", 8102);
            var v = tx.ColVal(e, col);
            if (from != null) v = $"(SELECT {v} FROM {from} WHERE {Tx.Qi(alias)}.rowid = \"__u\".rowid{(where != null ? " AND " + where : "")} LIMIT 1)";
            sets.Add(Tx.Qi(col.Name) + " = " + v);
        }
        string sql = from == null
            ? $"UPDATE {Tx.Qi(t.Name)} SET {string.Join(", ", sets)}{(where != null ? " WHERE " + where : "")}"
            : $"UPDATE {Tx.Qi(t.Name)} AS \"__u\" SET {string.Join(", ", sets)} WHERE rowid IN (SELECT {Tx.Qi(alias)}.rowid FROM {from}{(where != null ? " WHERE " + where : "")})";
        Count(NonQuery(sql, tx));
    }

    void Delete(DeleteSpecification del, Frame f)
    {
        var tx = new Tx(this, f);
        var (t, alias, from, sc) = DmlSource(del.Target, del.FromClause, tx);
        var where = del.WhereClause?.SearchCondition != null ? tx.Bool(del.WhereClause.SearchCondition, sc) : null;
        string sql = from == null
            ? $"DELETE FROM {Tx.Qi(t.Name)}{(where != null ? " WHERE " + where : "")}"
            : $"DELETE FROM {Tx.Qi(t.Name)} WHERE rowid IN (SELECT {Tx.Qi(alias)}.rowid FROM {from}{(where != null ? " WHERE " + where : "")})";
        Count(NonQuery(sql, tx));
    }

    void ExecStmt(ExecuteSpecification spec, Frame f)
    {
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var text = string.Concat(sl.Strings.Select(s => Convert.ToString(Eval(s, f, K.Str))));
            var inner = new Frame { ContinueOnError = text.Contains("@@error", StringComparison.OrdinalIgnoreCase) };
            var script = SqliteEngine.Parse(text);
            CheckVariables(script, inner);
            try { foreach (var b in script.Batches) ExecList(b.Statements, inner); } catch (ReturnSignal) { }
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        var pname = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var p = Engine.Proc(pname);
        var named = new Dictionary<string, ScalarExpression>(StringComparer.OrdinalIgnoreCase);
        var positional = new List<ScalarExpression>();
        foreach (var a in pr.Parameters)
            if (a.Variable != null) named[a.Variable.Name] = a.ParameterValue; else positional.Add(a.ParameterValue);
        int rc = CallProc(p, (pp, _) =>
        {
            var (k, _) = Conv.FromDataType(pp.DataType);
            int i = p.Params.IndexOf(pp);
            var x = named.TryGetValue(pp.VariableName.Value, out var nx) ? nx : i < positional.Count ? positional[i] : null;
            if (x == null || x is DefaultLiteral) return (false, null);
            return (true, Eval(x, f, k));
        });
        if (spec.Variable != null && f.Vars.TryGetValue(spec.Variable.Name, out var rv)) rv.V = Conv.To((long)rc, rv.K);
    }

    int CallProc(ProcInfo p, Func<ProcedureParameter, Frame, (bool, object)> arg)
    {
        var pf = new Frame { ContinueOnError = p.ChecksError };
        foreach (var pp in p.Params)
        {
            var (k, scale) = Conv.FromDataType(pp.DataType);
            var (has, v) = arg(pp, pf);
            if (!has)
            {
                if (pp.Value == null)
                    throw new TSqlError($"Procedure or function '{p.Name}' expects parameter '{pp.VariableName.Value}', which was not supplied.", 201);
                v = Eval(pp.Value, pf, k);
            }
            pf.Vars[pp.VariableName.Value] = new Var { K = k, Scale = scale, V = v };
        }
        var (savedFormat, savedNoCount) = (DateFormat, NoCount);
        try { ExecList(p.Body, pf); }
        catch (ReturnSignal) { }
        finally { DateFormat = savedFormat; NoCount = savedNoCount; }
        return pf.Return ?? 0;
    }

    // ---------- schema ----------

    internal void Define(TSqlStatement st, string def, bool create)
    {
        switch (st)
        {
            case CreateTableStatement ct: CreateTable(ct, def, create); return;
            case AlterTableAddTableElementStatement at:
            {
                var t = Engine.Table(at.SchemaObjectName.BaseIdentifier.Value);
                foreach (var cd in at.Definition.ColumnDefinitions)
                {
                    var (k, scale) = Conv.FromDataType(cd.DataType);
                    var c = new Col { Name = cd.ColumnIdentifier.Value, K = k, Scale = scale, Default = cd.DefaultConstraint?.Expression };
                    t.Cols.Add(c);
                    if (create) Engine.NonQuery($"ALTER TABLE {Tx.Qi(t.Name)} ADD COLUMN {Tx.Qi(c.Name)} {Affinity(k)}");
                }
                foreach (var con in at.Definition.TableConstraints)
                    if (con is DefaultConstraintDefinition dc && dc.Column != null)
                    {
                        var c = t.Cols.FirstOrDefault(x => x.Name.Equals(dc.Column.Value, StringComparison.OrdinalIgnoreCase))
                                ?? throw new TSqlError($"Invalid column name '{dc.Column.Value}'.", 207);
                        c.Default = dc.Expression;
                    }
                if (create && !t.Name.StartsWith("#")) Engine.SaveExtra(def);
                return;
            }
            case ViewStatementBody v:
            {
                var name = v.SchemaObjectName.BaseIdentifier.Value;
                // ALTER and CREATE OR ALTER drop and re-create the view, giving it a new object
                // id; SQL Server's ALTER keeps the id.
                if (v is not CreateViewStatement && Engine.Exists(name))
                {
                    if (create) Engine.NonQuery("DROP VIEW IF EXISTS " + Tx.Qi(Engine.Table(name).Name));
                    Engine.Drop(name);
                }
                if (Engine.Exists(name)) throw new TSqlError($"There is already an object named '{name}' in the database.", 2714);
                var tx = new Tx(this, new Frame());
                var q = tx.Query(v.SelectStatement.QueryExpression, null);
                var names = v.Columns.Count > 0 ? v.Columns.Select(c => c.Value).ToList() : q.Names;
                var ti = new TableInfo { Name = name, IsView = true };
                for (int i = 0; i < names.Count; i++)
                {
                    if (string.IsNullOrEmpty(names[i])) throw new TSqlError($"Create View or Function failed because no column name was specified for column {i + 1}.", 4511);
                    ti.Cols.Add(new Col { Name = names[i], K = q.Kinds[i], Scale = q.Scales[i] });
                }
                if (create)
                {
                    var sql = v.Columns.Count > 0
                        ? "SELECT " + string.Join(", ", names.Select((n, i) => $"\"c{i}\" AS {Tx.Qi(n)}")) + $" FROM ({tx.Query(v.SelectStatement.QueryExpression, null, true).Sql})"
                        : q.Sql;
                    Engine.NonQuery($"CREATE VIEW {Tx.Qi(name)} AS {sql}");
                }
                Engine.AddTable(ti, create ? def : null);
                return;
            }
            case ProcedureStatementBody pb:
            {
                var name = pb.ProcedureReference.Name.BaseIdentifier.Value;
                if (pb is not CreateProcedureStatement && Engine.Exists(name)) Engine.Drop(name);
                if (Engine.Exists(name)) throw new TSqlError($"There is already an object named '{name}' in the database.", 2714);
                Engine.AddProc(new ProcInfo
                {
                    Name = name, Params = pb.Parameters, Body = pb.StatementList?.Statements ?? new List<TSqlStatement>(),
                    ChecksError = def.Contains("@@error", StringComparison.OrdinalIgnoreCase),
                }, create ? def : null);
                return;
            }
        }
    }

    /// <summary>
    /// decimal is stored as REAL, a binary double, so digits beyond about 15 significant ones are
    /// not kept exactly as in SQL Server.
    /// </summary>
    static string Affinity(K k) => k switch { K.Int or K.BigInt or K.Bit => "INTEGER", K.Dec or K.Float => "REAL", K.Bin => "BLOB", _ => "TEXT" }
        + (k == K.Str ? " COLLATE TRCI" : "");

    void CreateTable(CreateTableStatement ct, string def, bool create)
    {
        var name = ct.SchemaObjectName.BaseIdentifier.Value;
        // Temporary tables are shared: every session sees the same #name, and creating it again
        // replaces it. SQL Server gives each session its own copy and raises 2714 on a repeat.
        if (name.StartsWith("#") && Engine.Exists(name))
        {
            Engine.NonQuery("DROP TABLE IF EXISTS " + Tx.Qi(Engine.Table(name).Name));
            Engine.Drop(name);
        }
        if (Engine.Exists(name)) throw new TSqlError($"There is already an object named '{name}' in the database.", 2714);
        var ti = new TableInfo { Name = name };
        var pk = new List<string>();
        var uniques = new List<List<string>>();
        var parts = new List<string>();
        foreach (var cd in ct.Definition.ColumnDefinitions)
        {
            var (k, scale) = cd.DataType != null ? Conv.FromDataType(cd.DataType) : (K.Str, -1);
            var c = new Col { Name = cd.ColumnIdentifier.Value, K = k, Scale = scale, Identity = cd.IdentityOptions != null, Default = cd.DefaultConstraint?.Expression };
            // Only NULL, NOT NULL, UNIQUE, PRIMARY KEY and DEFAULT are applied; CHECK and FOREIGN
            // KEY constraints are parsed but not enforced, unlike SQL Server.
            foreach (var con in cd.Constraints)
            {
                if (con is NullableConstraintDefinition nc) c.NotNull = !nc.Nullable;
                if (con is UniqueConstraintDefinition u) { if (u.IsPrimaryKey) { pk.Add(c.Name); c.NotNull = true; } else uniques.Add(new() { c.Name }); }
                if (con is DefaultConstraintDefinition dc) c.Default = dc.Expression;
            }
            ti.Cols.Add(c);
        }
        foreach (var con in ct.Definition.TableConstraints)
            if (con is UniqueConstraintDefinition u)
            {
                var cols = u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
                if (u.IsPrimaryKey) pk.AddRange(cols); else uniques.Add(cols);
            }
        foreach (var c in ti.Cols)
        {
            string aff = Affinity(c.K);
            // Whatever the declared type, the identity column becomes SQLite's integer rowid. The
            // IDENTITY increment is never read, so IDENTITY(1,10) still counts up by one.
            if (c.Identity) { parts.Add($"{Tx.Qi(c.Name)} INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            parts.Add($"{Tx.Qi(c.Name)} {aff}{(c.NotNull ? " NOT NULL" : "")}");
        }
        var idCol = ti.Identity;
        if (pk.Count > 0 && !(idCol != null && pk.Count == 1 && pk[0].Equals(idCol.Name, StringComparison.OrdinalIgnoreCase)))
            parts.Add((idCol != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Tx.Qi)) + ")");
        foreach (var u in uniques) parts.Add("UNIQUE (" + string.Join(", ", u.Select(Tx.Qi)) + ")");
        if (create)
        {
            Engine.NonQuery($"CREATE TABLE {Tx.Qi(name)} ({string.Join(", ", parts)})");
            if (idCol != null)
            {
                var seedX = ct.Definition.ColumnDefinitions.First(cd => cd.IdentityOptions != null).IdentityOptions.IdentitySeed;
                long seed = seedX is IntegerLiteral il ? long.Parse(il.Value) : 1;
                if (seed != 1)
                {
                    using var cmd = Engine.Conn.CreateCommand();
                    cmd.CommandText = "INSERT INTO sqlite_sequence(name, seq) VALUES(@n, @s)";
                    cmd.Parameters.AddWithValue("@n", name);
                    cmd.Parameters.AddWithValue("@s", seed - 1);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        Engine.AddTable(ti, create && !name.StartsWith("#") ? def : null);
    }
}
