// Stand-in for Microsoft SQL Server: translates T-SQL queries and expressions (ScriptDom trees) into SQLite SQL with T-SQL typing.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

readonly record struct E(string Sql, K K, int S = -1);

sealed class Src
{
    public string Alias;
    public List<Col> Cols;
}

sealed class Scope
{
    public List<Src> Srcs = new();
    public Scope Parent;
}

/// <summary>A translated query: SQLite text plus the name and kind of each output column.</summary>
sealed class Q
{
    public string Sql;
    public List<string> Names = new();
    public List<K> Kinds = new();
    public List<int> Scales = new();
    public List<(int Index, string Var, AssignmentKind Kind)> Assigns = new();
}

/// <summary>Translates one statement; collects the values bound as SQLite parameters.</summary>
sealed class Tx
{
    readonly Session s;
    readonly Frame f;
    public readonly Dictionary<string, object> Binds = new();
    readonly Dictionary<string, string> bound = new(StringComparer.OrdinalIgnoreCase);
    string Fmt => s.DateFormat;

    public Tx(Session s, Frame f) { this.s = s; this.f = f; }

    public static string Qi(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    static string Lit(string v) => "'" + v.Replace("'", "''") + "'";

    string Bind(string key, object value)
    {
        if (!bound.TryGetValue(key, out var p))
        {
            p = "@b" + bound.Count;
            bound[key] = p;
            Binds[p] = value;
        }
        return p;
    }

    /// <summary>Converts e to kind k in SQL (no-op when it already is, or a widening among numbers).</summary>
    public string Cast(E e, K k, bool assign = true)
    {
        if (k == K.Unknown || e.K == k || e.Sql == "NULL") return e.Sql;
        if (!assign && Conv.IsNum(e.K) && Conv.IsNum(k) && e.K <= k) return e.Sql;
        if (k == K.Str && e.K == K.Date) return $"tstyle({e.Sql},0)";
        if (k == K.Str && e.K == K.Guid) return $"tupper({e.Sql})";
        return $"tconv({e.Sql},{(int)k},'{Fmt}')";
    }

    /// <summary>A value stored into column c: converted to its type, decimals rounded to its scale.</summary>
    public string ColVal(E e, Col c)
    {
        var sql = Cast(e, c.K);
        return c.K == K.Dec && c.Scale >= 0 && e.Sql != "NULL" ? $"round({sql},{c.Scale})" : sql;
    }

    (string, string, K) Promote(E a, E b)
    {
        var k = a.K > b.K ? a.K : b.K;
        if (Conv.IsNum(a.K) && Conv.IsNum(b.K)) return (a.Sql, b.Sql, k);
        return (Cast(a, k, false), Cast(b, k, false), k);
    }

    // ---------- queries ----------

    public Q Query(QueryExpression qe, Scope outer, bool positional = false)
    {
        switch (qe)
        {
            case QueryParenthesisExpression p:
            {
                var inner = Query(p.QueryExpression, outer, positional);
                if (p.OrderByClause != null || p.OffsetClause != null) inner.Sql = $"SELECT * FROM ({inner.Sql}){OrderOut(p.OrderByClause, inner)}";
                return inner;
            }
            case BinaryQueryExpression b:
            {
                var l = Query(b.FirstQueryExpression, outer, positional);
                var r = Query(b.SecondQueryExpression, outer, positional);
                if (l.Names.Count != r.Names.Count)
                    throw new TSqlError("All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.", 205);
                string op = b.BinaryQueryExpressionType switch
                {
                    BinaryQueryExpressionType.Union => b.All ? "UNION ALL" : "UNION",
                    BinaryQueryExpressionType.Except => "EXCEPT",
                    _ => "INTERSECT",
                };
                var q = new Q { Names = l.Names };
                for (int i = 0; i < l.Kinds.Count; i++)
                {
                    q.Kinds.Add(l.Kinds[i] > r.Kinds[i] ? l.Kinds[i] : r.Kinds[i]);
                    q.Scales.Add(Math.Max(l.Scales[i], r.Scales[i]));
                }
                q.Sql = $"SELECT * FROM ({l.Sql}) {op} SELECT * FROM ({r.Sql})";
                if (b.OrderByClause != null) q.Sql = $"SELECT * FROM ({q.Sql}){OrderOut(b.OrderByClause, q)}";
                return q;
            }
            case QuerySpecification qs:
                return Spec(qs, outer, positional);
        }
        throw new TSqlError("This kind of query is not supported by the stand-in: " + qe.GetType().Name, 50000);
    }

    string OrderOut(OrderByClause ob, Q q)
    {
        if (ob == null) return "";
        var parts = new List<string>();
        foreach (var el in ob.OrderByElements)
        {
            string col;
            if (el.Expression is IntegerLiteral il) col = il.Value;
            else if (el.Expression is ColumnReferenceExpression c && q.Names.FindIndex(n => Eq(n, c.MultiPartIdentifier.Identifiers[^1].Value)) is int ix && ix >= 0)
                col = Qi(q.Names[ix]) + (q.Kinds[ix] == K.Str ? " COLLATE TRCI" : "");
            else throw new TSqlError("ORDER BY items must appear in the select list if the statement contains a UNION, INTERSECT or EXCEPT operator.", 104);
            parts.Add(col + (el.SortOrder == SortOrder.Descending ? " DESC" : ""));
        }
        return " ORDER BY " + string.Join(", ", parts);
    }

    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    Q Spec(QuerySpecification qs, Scope outer, bool positional)
    {
        var sc = new Scope { Parent = outer };
        string from = null;
        if (qs.FromClause != null) from = string.Join(", ", qs.FromClause.TableReferences.Select(t => From(t, sc)));
        var q = new Q();
        var cols = new List<string>();
        void Add(string sql, string name, K k, int scale)
        {
            q.Scales.Add(scale);
            string alias = positional ? "c" + cols.Count : name;
            cols.Add(string.IsNullOrEmpty(alias) ? sql : sql + " AS " + Qi(alias));
            q.Names.Add(name ?? "");
            q.Kinds.Add(k);
        }
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression star:
                {
                    var srcs = sc.Srcs;
                    if (star.Qualifier != null)
                    {
                        var qn = star.Qualifier.Identifiers[^1].Value;
                        srcs = sc.Srcs.Where(x => Eq(x.Alias, qn)).ToList();
                        if (srcs.Count == 0) throw new TSqlError($"The object name '{qn}' is not valid.", 4104);
                    }
                    else if (sc.Srcs.Count == 0) throw new TSqlError("Must specify table to select from.", 263);
                    foreach (var src in srcs)
                        foreach (var c in src.Cols) Add(Qi(src.Alias) + "." + Qi(c.Name), c.Name, c.K, c.Scale);
                    break;
                }
                case SelectScalarExpression se:
                {
                    var e = Expr(se.Expression, sc);
                    string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[^1].Value : "");
                    Add(e.Sql, name, e.K, e.S);
                    break;
                }
                case SelectSetVariable sv:
                {
                    var e = Expr(sv.Expression, sc);
                    q.Assigns.Add((cols.Count, sv.Variable.Name, sv.AssignmentKind));
                    Add(e.Sql, "", e.K, e.S);
                    break;
                }
            }
        }
        var sb = new System.Text.StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", cols));
        if (from != null) sb.Append(" FROM ").Append(from);
        if (qs.WhereClause?.SearchCondition != null) sb.Append(" WHERE ").Append(Bool(qs.WhereClause.SearchCondition, sc));
        if (qs.GroupByClause != null)
            sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
                g is ExpressionGroupingSpecification eg ? Expr(eg.Expression, sc).Sql : throw new TSqlError("Unsupported GROUP BY", 50000))));
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition, sc));
        if (qs.OrderByClause != null)
        {
            var parts = new List<string>();
            foreach (var el in qs.OrderByClause.OrderByElements)
            {
                string o;
                int ix = -1;
                if (el.Expression is IntegerLiteral il) o = il.Value;
                else if (el.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier.Identifiers.Count == 1
                         && (ix = q.Names.FindIndex(n => Eq(n, c.MultiPartIdentifier.Identifiers[0].Value))) >= 0 && !positional)
                    o = Qi(q.Names[ix]) + (q.Kinds[ix] == K.Str ? " COLLATE TRCI" : "");
                else { var e = Expr(el.Expression, sc); o = e.Sql + (e.K == K.Str ? " COLLATE TRCI" : ""); }
                parts.Add(o + (el.SortOrder == SortOrder.Descending ? " DESC" : ""));
            }
            sb.Append(" ORDER BY ").Append(string.Join(", ", parts));
        }
        // TOP ... PERCENT adds no LIMIT here, so every row comes back. SQL Server returns only
        // that percentage of the rows.
        if (qs.TopRowFilter != null && !qs.TopRowFilter.Percent) sb.Append(" LIMIT ").Append(Expr(qs.TopRowFilter.Expression, sc).Sql);
        else if (qs.OffsetClause != null)
            sb.Append(" LIMIT ").Append(qs.OffsetClause.FetchExpression != null ? Expr(qs.OffsetClause.FetchExpression, sc).Sql : "-1")
              .Append(" OFFSET ").Append(Expr(qs.OffsetClause.OffsetExpression, sc).Sql);
        q.Sql = sb.ToString();
        return q;
    }

    public string From(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference n:
            {
                var ti = s.Engine.Table(n.SchemaObject.BaseIdentifier.Value);
                var alias = n.Alias?.Value ?? ti.Name;
                sc.Srcs.Add(new Src { Alias = alias, Cols = ti.Cols });
                return Qi(ti.Name) + " AS " + Qi(alias);
            }
            case QualifiedJoin j:
            {
                var l = From(j.FirstTableReference, sc);
                var r = From(j.SecondTableReference, sc);
                string kind = j.QualifiedJoinType switch
                {
                    QualifiedJoinType.LeftOuter => "LEFT JOIN", QualifiedJoinType.RightOuter => "RIGHT JOIN",
                    QualifiedJoinType.FullOuter => "FULL JOIN", _ => "INNER JOIN",
                };
                return $"{l} {kind} {r} ON {Bool(j.SearchCondition, sc)}";
            }
            case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return $"{From(u.FirstTableReference, sc)} CROSS JOIN {From(u.SecondTableReference, sc)}";
            case JoinParenthesisTableReference jp:
                return "(" + From(jp.Join, sc) + ")";
            case QueryDerivedTable d:
            {
                var q = Query(d.QueryExpression, sc.Parent);
                if (q.Assigns.Count > 0) throw new TSqlError("A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.", 141);
                var names = d.Columns.Count > 0 ? d.Columns.Select(c => c.Value).ToList() : q.Names;
                var cols = new List<Col>();
                for (int i = 0; i < q.Names.Count; i++)
                {
                    if (string.IsNullOrEmpty(names[i])) throw new TSqlError($"No column name was specified for column {i + 1} of '{d.Alias?.Value}'.", 8155);
                    cols.Add(new Col { Name = names[i], K = q.Kinds[i], Scale = q.Scales[i] });
                }
                var sql = q.Sql;
                if (d.Columns.Count > 0)
                    sql = "SELECT " + string.Join(", ", names.Select((n, i) => $"{Qi("c" + i)} AS {Qi(n)}")) + $" FROM ({Query(d.QueryExpression, sc.Parent, true).Sql})";
                sc.Srcs.Add(new Src { Alias = d.Alias.Value, Cols = cols });
                return $"({sql}) AS {Qi(d.Alias.Value)}";
            }
        }
        throw new TSqlError("This kind of table source is not supported by the stand-in: " + t.GetType().Name, 50000);
    }

    // ---------- expressions ----------

    E Column(ColumnReferenceExpression c, Scope sc)
    {
        var ids = c.MultiPartIdentifier.Identifiers;
        string col = ids[^1].Value, qual = ids.Count > 1 ? ids[^2].Value : null;
        bool qualFound = false;
        for (var x = sc; x != null; x = x.Parent)
        {
            E? hit = null;
            int n = 0;
            foreach (var src in x.Srcs)
            {
                if (qual != null && !Eq(src.Alias, qual)) continue;
                qualFound = true;
                var cc = src.Cols.FirstOrDefault(k => Eq(k.Name, col));
                if (cc != null) { n++; hit = new E(Qi(src.Alias) + "." + Qi(cc.Name), cc.K, cc.Scale); }
            }
            if (n > 1) throw new TSqlError($"Ambiguous column name '{col}'.", 209);
            if (hit != null) return hit.Value;
            if (qual != null && qualFound) break;
        }
        if (qual != null && !qualFound) throw new TSqlError($"The multi-part identifier \"{string.Join(".", ids.Select(i => i.Value))}\" could not be bound.", 4104);
        throw new TSqlError($"Invalid column name '{col}'.", 207);
    }

    public E Var(string name)
    {
        if (name.StartsWith("@@"))
        {
            var g = name.ToUpperInvariant();
            // @@SPID is always 55, and @@VERSION and @@SERVERNAME are fixed text here. SQL Server
            // reports the current session id, its build and the instance name.
            return g switch
            {
                "@@ERROR" => new E(Bind(g, (long)f.Error), K.Int),
                "@@IDENTITY" => new E(Bind(g, s.Identity), K.Dec, 0),
                "@@TRANCOUNT" => new E(Bind(g, (long)s.TranCount), K.Int),
                "@@ROWCOUNT" => new E(Bind(g, (long)s.RowCount), K.Int),
                "@@SPID" => new E("55", K.Int),
                "@@VERSION" => new E(Lit("Microsoft SQL Server (stand-in on SQLite)"), K.Str),
                "@@SERVERNAME" => new E(Lit("localhost"), K.Str),
                _ => throw new TSqlError($"Unsupported global variable {name}.", 50000),
            };
        }
        if (!f.Vars.TryGetValue(name, out var v)) throw new TSqlError($"Must declare the scalar variable \"{name}\".", 137);
        return new E(Bind(name, v.V), v.K, v.Scale);
    }

    public E Expr(ScalarExpression x, Scope sc)
    {
        switch (x)
        {
            case IntegerLiteral i: return new E(i.Value, long.Parse(i.Value) > int.MaxValue ? K.BigInt : K.Int);
            case NumericLiteral n: return new E(n.Value, K.Dec, n.Value.Contains('.') ? n.Value.Length - n.Value.IndexOf('.') - 1 : 0);
            case RealLiteral r: return new E(r.Value, K.Float);
            case MoneyLiteral m: return new E(m.Value.TrimStart('$'), K.Dec, 4);
            case StringLiteral str: return new E(Lit(str.Value), K.Str);
            case NullLiteral: return new E("NULL", K.Unknown);
            case BinaryLiteral bl: return new E(bl.Value.Length > 2 ? "X'" + bl.Value[2..] + "'" : "X''", K.Bin);
            case DefaultLiteral: throw new TSqlError("DEFAULT is only allowed in INSERT VALUES.", 50000);
            case ColumnReferenceExpression c: return Column(c, sc);
            case VariableReference v: return Var(v.Name);
            case GlobalVariableExpression g: return Var(g.Name);
            case ParenthesisExpression p: { var e = Expr(p.Expression, sc); return new E("(" + e.Sql + ")", e.K, e.S); }
            case UnaryExpression u:
            {
                var e = Expr(u.Expression, sc);
                if (e.K == K.Str) e = new E(Cast(e, K.Dec), K.Dec);
                return u.UnaryExpressionType switch
                {
                    UnaryExpressionType.Negative => new E("(-" + e.Sql + ")", e.K),
                    UnaryExpressionType.BitwiseNot => new E("(~" + e.Sql + ")", e.K),
                    _ => e,
                };
            }
            case BinaryExpression b: return Binary(b, sc);
            case ScalarSubquery sq:
            {
                var q = Query(sq.QueryExpression, sc);
                if (q.Names.Count != 1) throw new TSqlError("Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.", 116);
                return new E("(" + q.Sql + ")", q.Kinds[0], q.Scales[0]);
            }
            case CastCall cc: return CastTo(Expr(cc.Parameter, sc), cc.DataType, null);
            case TryCastCall tc: return CastTo(Expr(tc.Parameter, sc), tc.DataType, null);
            case ConvertCall cv: return CastTo(Expr(cv.Parameter, sc), cv.DataType, cv.Style != null ? Expr(cv.Style, sc).Sql : null);
            case SearchedCaseExpression sce:
            {
                var thens = sce.WhenClauses.Select(w => Expr(w.ThenExpression, sc)).ToList();
                var els = sce.ElseExpression != null ? Expr(sce.ElseExpression, sc) : (E?)null;
                var k = Max(thens, els);
                var parts = sce.WhenClauses.Select((w, i) => $" WHEN {Bool(w.WhenExpression, sc)} THEN {Cast(thens[i], k, false)}");
                return new E("(CASE" + string.Concat(parts) + (els != null ? " ELSE " + Cast(els.Value, k, false) : "") + " END)", k);
            }
            case SimpleCaseExpression sce:
            {
                var input = Expr(sce.InputExpression, sc);
                var thens = sce.WhenClauses.Select(w => Expr(w.ThenExpression, sc)).ToList();
                var els = sce.ElseExpression != null ? Expr(sce.ElseExpression, sc) : (E?)null;
                var k = Max(thens, els);
                var parts = sce.WhenClauses.Select((w, i) => $" WHEN {Compare(input, Expr(w.WhenExpression, sc), "=")} THEN {Cast(thens[i], k, false)}");
                return new E("(CASE" + string.Concat(parts) + (els != null ? " ELSE " + Cast(els.Value, k, false) : "") + " END)", k);
            }
            case CoalesceExpression co:
            {
                var es = co.Expressions.Select(e => Expr(e, sc)).ToList();
                var k = Max(es, null);
                return new E("coalesce(" + string.Join(", ", es.Select(e => Cast(e, k, false))) + ")", k);
            }
            case NullIfExpression ni:
            {
                var a = Expr(ni.FirstExpression, sc);
                return new E($"(CASE WHEN {Compare(a, Expr(ni.SecondExpression, sc), "=")} THEN NULL ELSE {a.Sql} END)", a.K);
            }
            case IIfCall iif:
            {
                var a = Expr(iif.ThenExpression, sc); var b = Expr(iif.ElseExpression, sc);
                var k = Max(new List<E> { a, b }, null);
                return new E($"(CASE WHEN {Bool(iif.Predicate, sc)} THEN {Cast(a, k, false)} ELSE {Cast(b, k, false)} END)", k);
            }
            case ParameterlessCall pc:
                // Every parameterless call other than CURRENT_TIMESTAMP, such as CURRENT_USER or
                // SYSTEM_USER, gives the fixed text 'dbo' here. SQL Server gives the caller's user
                // or login name.
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? new E("tgetdate()", K.Date) : new E(Lit("dbo"), K.Str);
            case LeftFunctionCall lf:
                return new E($"substr({Cast(Expr(lf.Parameters[0], sc), K.Str)}, 1, {Expr(lf.Parameters[1], sc).Sql})", K.Str);
            case RightFunctionCall rf:
            {
                var n = Expr(rf.Parameters[1], sc).Sql;
                return new E($"(CASE WHEN {n} > 0 THEN substr({Cast(Expr(rf.Parameters[0], sc), K.Str)}, -({n})) ELSE '' END)", K.Str);
            }
            case FunctionCall fc: return Function(fc, sc);
        }
        throw new TSqlError("This expression is not supported by the stand-in: " + x.GetType().Name, 50000);
    }

    static K Max(List<E> es, E? extra)
    {
        var k = K.Unknown;
        foreach (var e in es) if (e.K > k) k = e.K;
        if (extra != null && extra.Value.K > k) k = extra.Value.K;
        return k;
    }

    E CastTo(E e, DataTypeReference dt, string style)
    {
        var (k, scale) = Conv.FromDataType(dt);
        if (k == K.Str && style != null && e.K == K.Date) return new E($"tstyle({e.Sql},{style})", K.Str);
        var sql = Cast(e, k);
        if (dt is SqlDataTypeReference { SqlDataTypeOption: SqlDataTypeOption.Date }) sql = $"(substr({sql},1,10) || ' 00:00:00.000')";
        if (k == K.Dec && dt is SqlDataTypeReference sd && sd.Parameters.Count > 1) sql = $"round({sql},{scale})";
        if (k == K.Str && dt is SqlDataTypeReference sl && sl.Parameters.Count > 0 && int.TryParse(sl.Parameters[0].Value, out var len))
            sql = $"substr({sql},1,{len})";
        return new E(sql, k, k == K.Dec ? scale : -1);
    }

    E Binary(BinaryExpression b, Scope sc)
    {
        var a = Expr(b.FirstExpression, sc);
        var c = Expr(b.SecondExpression, sc);
        if (b.BinaryExpressionType == BinaryExpressionType.Add)
        {
            if ((a.K == K.Str || a.K == K.Unknown) && (c.K == K.Str || c.K == K.Unknown) && (a.K == K.Str || c.K == K.Str))
                return new E($"({a.Sql} || {c.Sql})", K.Str);
            if (a.K == K.Date && c.K != K.Date) return new E($"tdateadd('day',{Cast(c, K.Float)},{a.Sql})", K.Date);
            if (c.K == K.Date && a.K != K.Date) return new E($"tdateadd('day',{Cast(a, K.Float)},{c.Sql})", K.Date);
        }
        if (b.BinaryExpressionType == BinaryExpressionType.Subtract && a.K == K.Date && c.K != K.Date)
            return new E($"tdateadd('day',-({Cast(c, K.Float)}),{a.Sql})", K.Date);
        var (x, y, k) = Promote(a, c);
        if (k == K.Str) k = K.Dec;
        string op = b.BinaryExpressionType switch
        {
            BinaryExpressionType.Add => "+", BinaryExpressionType.Subtract => "-", BinaryExpressionType.Multiply => "*",
            BinaryExpressionType.Divide => "/", BinaryExpressionType.Modulo => "%", BinaryExpressionType.BitwiseAnd => "&",
            BinaryExpressionType.BitwiseOr => "|", _ => throw new TSqlError("Unsupported operator " + b.BinaryExpressionType, 50000),
        };
        if (k == K.Bit) k = K.Int;
        return new E($"({x} {op} {y})", k);
    }

    E Function(FunctionCall fc, Scope sc)
    {
        var name = fc.FunctionName.Value.ToLowerInvariant();
        var ps = fc.Parameters;
        E P(int i) => Expr(ps[i], sc);
        string PartName(int i) => ps[i] is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[^1].Value
            : ps[i] is Literal sl ? sl.Value : throw new TSqlError($"Invalid datepart ({ps[i].GetType().Name})", 155);
        switch (name)
        {
            case "isnull":
            {
                var a = P(0); var b = P(1);
                var k = a.K != K.Unknown ? a.K : b.K;
                return new E($"ifnull({a.Sql}, {Cast(b, k)})", k, a.K != K.Unknown ? a.S : b.S);
            }
            // SYSDATETIME and GETUTCDATE translate to the same call as GETDATE here. In SQL Server
            // the first returns datetime2 and the second the UTC time.
            case "getdate": case "sysdatetime": case "getutcdate": return new E("tgetdate()", K.Date);
            case "newid": return new E("tnewid()", K.Guid);
            // IDENT_CURRENT ignores its table argument, and neither function is limited to a scope
            // here: both give @@IDENTITY. In SQL Server, SCOPE_IDENTITY leaves out values made by
            // triggers, and IDENT_CURRENT reports the named table from any session.
            case "scope_identity": case "ident_current": return Var("@@IDENTITY");
            case "rtrim": return new E($"rtrim({Cast(P(0), K.Str)}, ' ')", K.Str);
            case "ltrim": return new E($"ltrim({Cast(P(0), K.Str)}, ' ')", K.Str);
            case "trim": return new E($"trim({Cast(P(0), K.Str)}, ' ')", K.Str);
            case "len": return new E($"length(rtrim({Cast(P(0), K.Str)}, ' '))", K.Int);
            case "datalength": return new E($"length({P(0).Sql})", K.Int);
            case "upper": return new E($"tupper({Cast(P(0), K.Str)})", K.Str);
            case "lower": return new E($"tlower({Cast(P(0), K.Str)})", K.Str);
            case "substring": return new E($"substr({Cast(P(0), K.Str)}, {P(1).Sql}, {P(2).Sql})", K.Str);
            case "replace": return new E($"replace({Cast(P(0), K.Str)}, {Cast(P(1), K.Str)}, {Cast(P(2), K.Str)})", K.Str);
            case "charindex": return new E($"instr({Cast(P(1), K.Str)}, {Cast(P(0), K.Str)})", K.Int);
            case "replicate": return new E($"replace(hex(zeroblob({P(1).Sql})), '00', {Cast(P(0), K.Str)})", K.Str);
            case "space": return new E($"replace(hex(zeroblob({P(0).Sql})), '00', ' ')", K.Str);
            // STR ignores its length and decimals arguments here. SQL Server right-aligns the
            // number in a field of 10 characters by default.
            case "str": return new E(Cast(P(0), K.Str), K.Str);
            case "concat": return new E("(" + string.Join(" || ", ps.Select(p => $"ifnull({Cast(Expr(p, sc), K.Str)},'')")) + ")", K.Str);
            case "abs": { var a = P(0); return new E($"abs({a.Sql})", a.K); }
            // A third ROUND argument is ignored here. In SQL Server a nonzero third argument
            // truncates instead of rounding.
            case "round": { var a = P(0); return new E($"round({Cast(a, K.Dec, false)}, {P(1).Sql})", a.K == K.Str ? K.Dec : a.K); }
            case "floor": { var a = P(0); return new E($"tfloor({a.Sql})", a.K); }
            case "ceiling": { var a = P(0); return new E($"tceiling({a.Sql})", a.K); }
            case "isnumeric": return new E($"tisnumeric({P(0).Sql})", K.Int);
            case "year": return new E($"tdatepart('year',{Cast(P(0), K.Date)})", K.Int);
            case "month": return new E($"tdatepart('month',{Cast(P(0), K.Date)})", K.Int);
            case "day": return new E($"tdatepart('day',{Cast(P(0), K.Date)})", K.Int);
            case "datepart": return new E($"tdatepart({Lit(PartName(0))},{Cast(P(1), K.Date)})", K.Int);
            case "dateadd": return new E($"tdateadd({Lit(PartName(0))},{P(1).Sql},{Cast(P(2), K.Date)})", K.Date);
            case "datediff": return new E($"tdatediff({Lit(PartName(0))},{Cast(P(1), K.Date)},{Cast(P(2), K.Date)})", K.Int);
            case "object_id":
            {
                if (ps[0] is not StringLiteral sl) throw new TSqlError("OBJECT_ID needs a literal name in the stand-in.", 50000);
                var nm = sl.Value.Split('.')[^1].Trim('[', ']');
                return new E(s.Engine.ObjectId(nm)?.ToString() ?? "NULL", K.Int);
            }
            case "count":
                if (ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard }) return new E("count(*)", K.Int);
                return new E($"count({(fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "")}{P(0).Sql})", K.Int);
            // COUNT_BIG ignores its argument and DISTINCT and counts every row here. In SQL
            // Server, COUNT_BIG(expr) skips NULLs as COUNT does.
            case "count_big": return new E("count(*)", K.BigInt);
            case "sum": case "avg": case "min": case "max":
            {
                var a = P(0);
                var k = a.K == K.Bit ? K.Int : a.K;
                string d = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
                string arg = a.K == K.Str && name is "sum" or "avg" ? Cast(a, K.Dec) : a.Sql;
                if (a.K == K.Str && name is "sum" or "avg") k = K.Dec;
                string sql = $"{name}({d}{arg}{(a.K == K.Str && name is "min" or "max" ? " COLLATE TRCI" : "")})";
                if (name == "avg" && (k == K.Int || k == K.BigInt)) sql = $"CAST({sql} AS INTEGER)";
                return new E(sql, k, name == "avg" || a.K != K.Dec ? -1 : a.S);
            }
        }
        throw new TSqlError($"'{fc.FunctionName.Value}' is not a recognized built-in function name.", 195);
    }

    string Compare(E a, E b, string op)
    {
        var (x, y, k) = Promote(a, b);
        bool text = k == K.Str || (k == K.Unknown && (a.K == K.Str || b.K == K.Str));
        return $"({x} {op} {y}{(text ? " COLLATE TRCI" : "")})";
    }

    public string Bool(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanBinaryExpression bb:
                return $"({Bool(bb.FirstExpression, sc)} {(bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? "AND" : "OR")} {Bool(bb.SecondExpression, sc)})";
            case BooleanNotExpression n: return $"(NOT {Bool(n.Expression, sc)})";
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression, sc) + ")";
            case BooleanComparisonExpression c:
            {
                string op = c.ComparisonType switch
                {
                    BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                    BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                    BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
                    _ => "<>",
                };
                return Compare(Expr(c.FirstExpression, sc), Expr(c.SecondExpression, sc), op);
            }
            case BooleanIsNullExpression isn: return $"({Expr(isn.Expression, sc).Sql} IS {(isn.IsNot ? "NOT " : "")}NULL)";
            case ExistsPredicate ex: return $"EXISTS ({Query(ex.Subquery.QueryExpression, sc).Sql})";
            case InPredicate ip:
            {
                var left = Expr(ip.Expression, sc);
                string not = ip.NotDefined ? "NOT " : "";
                if (ip.Subquery != null)
                {
                    var q = Query(ip.Subquery.QueryExpression, sc);
                    var k = q.Kinds[0];
                    string l = left.Sql;
                    if (k > left.K && !(Conv.IsNum(k) && Conv.IsNum(left.K))) l = Cast(left, k, false);
                    else if (left.K > k && !(Conv.IsNum(k) && Conv.IsNum(left.K)) && k != K.Unknown)
                        return $"({l} {not}IN (SELECT {Cast(new E("c0", k), left.K, false)} FROM ({Query(ip.Subquery.QueryExpression, sc, true).Sql})))";
                    bool text = left.K == K.Str && (k == K.Str || k == K.Unknown);
                    return $"({l}{(text ? " COLLATE TRCI" : "")} {not}IN ({q.Sql}))";
                }
                var vals = ip.Values.Select(v => Expr(v, sc)).ToList();
                var kk = Max(vals, left);
                return $"({Cast(left, kk, false)}{(kk == K.Str ? " COLLATE TRCI" : "")} {not}IN ({string.Join(", ", vals.Select(v => Cast(v, kk, false)))}))";
            }
            case LikePredicate lp:
            {
                var a = Expr(lp.FirstExpression, sc); var p = Expr(lp.SecondExpression, sc);
                var esc = lp.EscapeExpression != null ? " ESCAPE " + Expr(lp.EscapeExpression, sc).Sql : "";
                return $"({Cast(a, K.Str)} {(lp.NotDefined ? "NOT " : "")}LIKE {Cast(p, K.Str)}{esc})";
            }
            case BooleanTernaryExpression t:
            {
                var a = Expr(t.FirstExpression, sc);
                var r = $"({Compare(a, Expr(t.SecondExpression, sc), ">=")} AND {Compare(a, Expr(t.ThirdExpression, sc), "<=")})";
                return t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "(NOT " + r + ")" : r;
            }
        }
        throw new TSqlError("This condition is not supported by the stand-in: " + b.GetType().Name, 50000);
    }
}
