// Stand-in: SQL generation of a small EF6 provider for PostgreSQL, standing in for SQL Server's
// SqlGenerator (EntityFramework.SqlServer). Own code, written from the command trees the program's LINQ
// produces: scans, filters, projections, joins and applies (Include), sort, skip/take, group by and
// aggregates, set operations, the canonical functions and SqlFunctions.StringConvert, and insert /
// update / delete with generated keys returned (RETURNING). Every value travels as a parameter.
// Identifiers are written unquoted (PostgreSQL folds them to lower case), the same convention as
// Dominio/Database/schema.sql; only PostgreSQL's reserved words are quoted (in lower case).
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace EFPostgreSQL
{
    /// <summary>
    /// Turns one EF6 command tree into the SQL text and parameters of an NpgsqlCommand. Relational
    /// nodes build up a Sel (FROM, WHERE, GROUP BY, ORDER BY, limits), and a node whose clause
    /// would clash with those already set wraps the query so far in a derived table first. Scalar
    /// nodes become Sc fragments of SQL or Rw rows of named values. Variables bound by the tree
    /// live on the _scope stack, pushed before and popped after each body is visited. Render
    /// flattens a row into numbered cN columns, and derived tables get tN aliases from counters
    /// shared by the whole command.
    /// </summary>
    internal sealed class SqlGenerator
    {
        // ---- values: a scalar SQL expression, or a row of named values (entities, records) ----
        private abstract class Val { }

        private sealed class Sc : Val
        {
            public readonly string Sql;
            public Sc(string sql) { Sql = sql; }
        }

        private sealed class Rw : Val
        {
            public readonly List<string> Names = new List<string>();
            public readonly List<Val> Values = new List<Val>();
            public void Add(string name, Val v) { Names.Add(name); Values.Add(v); }
            public Val Get(string name)
            {
                int i = Names.IndexOf(name);
                if (i < 0) throw new NotSupportedException("EFPostgreSQL: member '" + name + "' not found in row (" + string.Join(", ", Names) + ").");
                return Values[i];
            }
        }

        // ---- one SELECT being built ----
        private sealed class Sel
        {
            public string From;
            public bool SingleTable;
            public Val Val;
            public readonly List<string> Where = new List<string>();
            public List<string> GroupBy;
            public bool Aggregated;
            public List<string> OrderBy;
            public string Limit;
            public string Offset;
            public bool WithTies;
            public bool Distinct;
            public bool Projected;

            public bool IsBare
            {
                get { return Where.Count == 0 && !Aggregated && OrderBy == null && Limit == null && Offset == null && !Distinct && !Projected; }
            }
        }

        private readonly NpgsqlCommand _command;
        private readonly List<KeyValuePair<string, Val>> _scope = new List<KeyValuePair<string, Val>>();
        private int _aliases, _columns, _params;

        public SqlGenerator(NpgsqlCommand command)
        {
            _command = command;
        }

        public void Generate(DbCommandTree tree)
        {
            foreach (var p in tree.Parameters)
            {
                var parameter = new NpgsqlParameter(p.Key, DbTypeOf(p.Value));
                parameter.Value = DBNull.Value;
                _command.Parameters.Add(parameter);
            }

            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                Val shape;
                _command.CommandText = Render(VisitRel(query.Query), out shape);
                return;
            }
            var insert = tree as DbInsertCommandTree;
            if (insert != null) { _command.CommandText = Insert(insert); return; }
            var update = tree as DbUpdateCommandTree;
            if (update != null) { _command.CommandText = Update(update); return; }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null) { _command.CommandText = Delete(delete); return; }
            throw new NotSupportedException("EFPostgreSQL: command tree '" + tree.CommandTreeKind + "' is not supported.");
        }

        // =====================================================================================
        // insert / update / delete
        // =====================================================================================

        private string BindTarget(DbExpressionBinding target, out EntitySetBase set)
        {
            set = ((DbScanExpression)target.Expression).Target;
            var row = new Rw();
            foreach (var member in set.ElementType.Members)
                if (member is EdmProperty) row.Add(member.Name, new Sc(Ident(member.Name)));
            Push(target.VariableName, row);
            return TableName(set);
        }

        private string Insert(DbInsertCommandTree tree)
        {
            EntitySetBase set;
            string table = BindTarget(tree.Target, out set);
            var sb = new StringBuilder("INSERT INTO ").Append(table);
            if (tree.SetClauses.Count == 0)
                sb.Append(" DEFAULT VALUES");
            else
            {
                var cols = new List<string>();
                var vals = new List<string>();
                foreach (DbSetClause clause in tree.SetClauses)
                {
                    cols.Add(Ident(((DbPropertyExpression)clause.Property).Property.Name));
                    vals.Add(Scalar(clause.Value));
                }
                sb.Append(" (").Append(string.Join(", ", cols)).Append(") VALUES (").Append(string.Join(", ", vals)).Append(")");
            }
            // The generated values come back through RETURNING on the same statement; SQL Server's
            // generator reads them back with a SELECT it adds to the batch after the INSERT or
            // UPDATE.
            Returning(sb, tree.Returning);
            Pop();
            return sb.ToString();
        }

        private string Update(DbUpdateCommandTree tree)
        {
            EntitySetBase set;
            string table = BindTarget(tree.Target, out set);
            var sb = new StringBuilder("UPDATE ").Append(table).Append(" SET ");
            var sets = new List<string>();
            foreach (DbSetClause clause in tree.SetClauses)
                sets.Add(Ident(((DbPropertyExpression)clause.Property).Property.Name) + " = " + Scalar(clause.Value));
            if (sets.Count == 0)
            {
                // Nothing to set (a row touched only to read back computed values): a no-op assignment.
                string key = Ident(set.ElementType.KeyMembers[0].Name);
                // For this case SQL Server's generator declares a variable and assigns it a dummy
                // value instead of writing the key column to itself.
                sets.Add(key + " = " + key);
            }
            sb.Append(string.Join(", ", sets));
            if (tree.Predicate != null) sb.Append(" WHERE ").Append(Scalar(tree.Predicate));
            Returning(sb, tree.Returning);
            Pop();
            return sb.ToString();
        }

        private string Delete(DbDeleteCommandTree tree)
        {
            EntitySetBase set;
            string table = BindTarget(tree.Target, out set);
            var sb = new StringBuilder("DELETE FROM ").Append(table);
            if (tree.Predicate != null) sb.Append(" WHERE ").Append(Scalar(tree.Predicate));
            Pop();
            return sb.ToString();
        }

        private void Returning(StringBuilder sb, DbExpression returning)
        {
            if (returning == null) return;
            var row = Visit(returning) as Rw;
            if (row == null) throw new NotSupportedException("EFPostgreSQL: RETURNING needs a row.");
            var cols = new List<string>();
            for (int i = 0; i < row.Names.Count; i++)
                cols.Add(((Sc)row.Values[i]).Sql + " AS \"" + row.Names[i].Replace("\"", "\"\"") + "\"");
            sb.Append(" RETURNING ").Append(string.Join(", ", cols));
        }

        // =====================================================================================
        // relational expressions
        // =====================================================================================

        private string NewAlias() { return "t" + (++_aliases); }

        private string NewColumn() { return "c" + (++_columns); }

        private void Push(string name, Val v) { _scope.Add(new KeyValuePair<string, Val>(name, v)); }

        private void Pop() { _scope.RemoveAt(_scope.Count - 1); }

        private Val Lookup(string name)
        {
            for (int i = _scope.Count - 1; i >= 0; i--)
                if (_scope[i].Key == name) return _scope[i].Value;
            throw new NotSupportedException("EFPostgreSQL: variable '" + name + "' is not in scope.");
        }

        /// <summary>Flattens a value into select-list columns; returns the same shape holding the column names.</summary>
        private Val Flatten(Val v, List<string> cols)
        {
            var sc = v as Sc;
            if (sc != null)
            {
                string name = NewColumn();
                cols.Add(sc.Sql + " AS " + name);
                return new Sc(name);
            }
            var rw = (Rw)v;
            var result = new Rw();
            for (int i = 0; i < rw.Names.Count; i++) result.Add(rw.Names[i], Flatten(rw.Values[i], cols));
            return result;
        }

        private static Val Qualify(Val shape, string alias)
        {
            var sc = shape as Sc;
            if (sc != null) return new Sc(alias + "." + sc.Sql);
            var rw = (Rw)shape;
            var result = new Rw();
            for (int i = 0; i < rw.Names.Count; i++) result.Add(rw.Names[i], Qualify(rw.Values[i], alias));
            return result;
        }

        private string Render(Sel s, out Val shape)
        {
            var cols = new List<string>();
            shape = Flatten(s.Val, cols);
            if (cols.Count == 0) cols.Add("1 AS " + NewColumn());
            var sb = new StringBuilder("SELECT ");
            if (s.Distinct) sb.Append("DISTINCT ");
            sb.Append(string.Join(", ", cols));
            sb.Append(" FROM ").Append(s.From);
            if (s.Where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", s.Where));
            if (s.GroupBy != null && s.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy));
            if (s.OrderBy != null && s.OrderBy.Count > 0) sb.Append(" ORDER BY ").Append(string.Join(", ", s.OrderBy));
            // With no sort keys the ties flag is dropped and a plain LIMIT is written; SQL
            // Server's generator writes TOP (n) WITH TIES for this case.
            if (s.WithTies && s.Limit != null && s.OrderBy != null && s.OrderBy.Count > 0)
            {
                if (s.Offset != null) sb.Append(" OFFSET ").Append(s.Offset).Append(" ROWS");
                sb.Append(" FETCH FIRST ").Append(s.Limit).Append(" ROWS WITH TIES");
            }
            else
            {
                if (s.Limit != null) sb.Append(" LIMIT ").Append(s.Limit);
                if (s.Offset != null) sb.Append(" OFFSET ").Append(s.Offset);
            }
            return sb.ToString();
        }

        /// <summary>The select as one FROM item (a table, a parenthesised join, or a derived table).</summary>
        private string FromItem(Sel s, bool mayBeJoinList, out Val bound)
        {
            if (s.IsBare)
            {
                bound = s.Val;
                return s.SingleTable || mayBeJoinList ? s.From : "(" + s.From + ")";
            }
            return SubQuery(s, out bound);
        }

        private string SubQuery(Sel s, out Val bound)
        {
            Val shape;
            string sql = Render(s, out shape);
            string alias = NewAlias();
            bound = Qualify(shape, alias);
            return "(" + sql + ") AS " + alias;
        }

        private Sel Wrap(Sel s)
        {
            Val bound;
            string from = SubQuery(s, out bound);
            return new Sel { From = from, SingleTable = true, Val = bound };
        }

        private Sel VisitRel(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    {
                        var set = ((DbScanExpression)e).Target;
                        string alias = NewAlias();
                        var row = new Rw();
                        foreach (var member in set.ElementType.Members)
                            if (member is EdmProperty) row.Add(member.Name, new Sc(alias + "." + Ident(member.Name)));
                        return new Sel { From = TableName(set) + " AS " + alias, SingleTable = true, Val = row };
                    }
                case DbExpressionKind.Filter:
                    {
                        var f = (DbFilterExpression)e;
                        var s = VisitRel(f.Input.Expression);
                        if (s.Aggregated || s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
                        Push(f.Input.VariableName, s.Val);
                        s.Where.Add(Scalar(f.Predicate));
                        Pop();
                        return s;
                    }
                case DbExpressionKind.Project:
                    {
                        var p = (DbProjectExpression)e;
                        var s = VisitRel(p.Input.Expression);
                        if (s.Distinct) s = Wrap(s);
                        Push(p.Input.VariableName, s.Val);
                        s.Val = Visit(p.Projection);
                        Pop();
                        s.Projected = true;
                        return s;
                    }
                case DbExpressionKind.Sort:
                    {
                        var o = (DbSortExpression)e;
                        var s = VisitRel(o.Input.Expression);
                        if (s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
                        Push(o.Input.VariableName, s.Val);
                        s.OrderBy = SortKeys(o.SortOrder);
                        Pop();
                        return s;
                    }
                case DbExpressionKind.Skip:
                    {
                        var k = (DbSkipExpression)e;
                        var s = VisitRel(k.Input.Expression);
                        if (s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
                        Push(k.Input.VariableName, s.Val);
                        s.OrderBy = SortKeys(k.SortOrder);
                        Pop();
                        s.Offset = Scalar(k.Count);
                        return s;
                    }
                case DbExpressionKind.Limit:
                    {
                        var l = (DbLimitExpression)e;
                        var s = VisitRel(l.Argument);
                        if (s.Limit != null) s = Wrap(s);
                        s.Limit = Scalar(l.Limit);
                        s.WithTies = l.WithTies;
                        return s;
                    }
                case DbExpressionKind.Distinct:
                    {
                        var s = VisitRel(((DbDistinctExpression)e).Argument);
                        if (s.Limit != null || s.Offset != null || s.OrderBy != null || s.Distinct) s = Wrap(s);
                        s.Distinct = true;
                        return s;
                    }
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    return Join((DbJoinExpression)e);
                case DbExpressionKind.CrossJoin:
                    {
                        var c = (DbCrossJoinExpression)e;
                        var row = new Rw();
                        var froms = new List<string>();
                        foreach (var input in c.Inputs)
                        {
                            Val v;
                            froms.Add(FromItem(VisitRel(input.Expression), froms.Count == 0, out v));
                            row.Add(input.VariableName, v);
                        }
                        return new Sel { From = string.Join(" CROSS JOIN ", froms), Val = row };
                    }
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    {
                        var a = (DbApplyExpression)e;
                        Val left, right;
                        string from = FromItem(VisitRel(a.Input.Expression), true, out left);
                        Push(a.Input.VariableName, left);
                        string sub = SubQuery(VisitRel(a.Apply.Expression), out right);
                        Pop();
                        from += e.ExpressionKind == DbExpressionKind.CrossApply
                            ? " CROSS JOIN LATERAL " + sub
                            : " LEFT JOIN LATERAL " + sub + " ON TRUE";
                        var row = new Rw();
                        row.Add(a.Input.VariableName, left);
                        row.Add(a.Apply.VariableName, right);
                        return new Sel { From = from, Val = row };
                    }
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Intersect:
                case DbExpressionKind.Except:
                    {
                        var b = (DbBinaryExpression)e;
                        Val shape, ignored;
                        string left = Render(VisitRel(b.Left), out shape);
                        string right = Render(VisitRel(b.Right), out ignored);
                        string op = e.ExpressionKind == DbExpressionKind.UnionAll ? "UNION ALL" : e.ExpressionKind == DbExpressionKind.Intersect ? "INTERSECT" : "EXCEPT";
                        string alias = NewAlias();
                        return new Sel { From = "((" + left + ") " + op + " (" + right + ")) AS " + alias, SingleTable = true, Val = Qualify(shape, alias) };
                    }
                case DbExpressionKind.NewInstance:
                    return CollectionConstructor((DbNewInstanceExpression)e);
            }
            throw new NotSupportedException("EFPostgreSQL: relational expression '" + e.ExpressionKind + "' is not supported.");
        }

        private Sel Join(DbJoinExpression j)
        {
            Val left, right;
            string lfrom = FromItem(VisitRel(j.Left.Expression), true, out left);
            string rfrom = FromItem(VisitRel(j.Right.Expression), false, out right);
            Push(j.Left.VariableName, left);
            Push(j.Right.VariableName, right);
            string cond = Scalar(j.JoinCondition);
            Pop();
            Pop();
            string kind = j.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : j.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
            var row = new Rw();
            row.Add(j.Left.VariableName, left);
            row.Add(j.Right.VariableName, right);
            return new Sel { From = lfrom + kind + rfrom + " ON " + cond, Val = row };
        }

        private Sel GroupBy(DbGroupByExpression g)
        {
            var s = VisitRel(g.Input.Expression);
            if (s.Aggregated || s.Limit != null || s.Offset != null || s.Distinct || s.Projected) s = Wrap(s);
            s.OrderBy = null;
            Push(g.Input.VariableName, s.Val);
            Push(g.Input.GroupVariableName, s.Val);
            var rowType = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
            var row = new Rw();
            var keys = new List<string>();
            int i = 0;
            foreach (var key in g.Keys)
            {
                string k = Scalar(key);
                keys.Add(k);
                row.Add(rowType.Properties[i++].Name, new Sc(k));
            }
            foreach (var agg in g.Aggregates)
                row.Add(rowType.Properties[i++].Name, new Sc(Aggregate(agg)));
            Pop();
            Pop();
            s.Val = row;
            s.GroupBy = keys;
            s.Aggregated = true;
            s.Projected = true;
            return s;
        }

        private string Aggregate(DbAggregate agg)
        {
            var fa = agg as DbFunctionAggregate;
            if (fa == null) throw new NotSupportedException("EFPostgreSQL: group aggregates are not supported.");
            string name = fa.Function.Name;
            string distinct = fa.Distinct ? "DISTINCT " : "";
            string type = PgType(fa.ResultType);
            var arg = fa.Arguments.Count > 0 ? fa.Arguments[0] : null;
            switch (name)
            {
                case "Count":
                case "BigCount":
                    if (arg == null || (!fa.Distinct && (arg is DbConstantExpression)))
                        return "CAST(count(*) AS " + type + ")";
                    return "CAST(count(" + distinct + Scalar(arg) + ") AS " + type + ")";
                case "Sum": return "CAST(sum(" + distinct + Scalar(arg) + ") AS " + type + ")";
                case "Avg": return "CAST(avg(" + distinct + Scalar(arg) + ") AS " + type + ")";
                case "Min": return "min(" + distinct + Scalar(arg) + ")";
                case "Max": return "max(" + distinct + Scalar(arg) + ")";
                case "StDev": return "CAST(stddev_samp(" + distinct + Scalar(arg) + ") AS " + type + ")";
                case "StDevP": return "CAST(stddev_pop(" + distinct + Scalar(arg) + ") AS " + type + ")";
                case "Var": return "CAST(var_samp(" + distinct + Scalar(arg) + ") AS " + type + ")";
                case "VarP": return "CAST(var_pop(" + distinct + Scalar(arg) + ") AS " + type + ")";
            }
            throw new NotSupportedException("EFPostgreSQL: aggregate '" + name + "' is not supported.");
        }

        private Sel CollectionConstructor(DbNewInstanceExpression n)
        {
            var elementType = ((CollectionType)n.ResultType.EdmType).TypeUsage;
            if (n.Arguments.Count == 0)
            {
                string alias0 = NewAlias();
                var s0 = new Sel { From = "(SELECT 1) AS " + alias0, SingleTable = true, Val = NullsOf(elementType) };
                s0.Where.Add("FALSE");
                s0.Projected = true;
                return s0;
            }
            Sel result = null;
            foreach (var arg in n.Arguments)
            {
                var s = new Sel { From = "(SELECT 1) AS " + NewAlias(), SingleTable = true, Val = Visit(arg), Projected = true };
                if (result == null) { result = s; continue; }
                Val shape, ignored;
                string left = Render(result, out shape);
                string right = Render(s, out ignored);
                string alias = NewAlias();
                result = new Sel { From = "((" + left + ") UNION ALL (" + right + ")) AS " + alias, SingleTable = true, Val = Qualify(shape, alias) };
            }
            return result;
        }

        private Val NullsOf(TypeUsage type)
        {
            var structural = type.EdmType as StructuralType;
            if (structural == null) return new Sc("CAST(NULL AS " + PgType(type) + ")");
            var row = new Rw();
            foreach (var m in structural.Members)
                if (m is EdmProperty) row.Add(m.Name, NullsOf(((EdmProperty)m).TypeUsage));
            return row;
        }

        private List<string> SortKeys(IList<DbSortClause> keys)
        {
            var list = new List<string>();
            foreach (var k in keys)
                list.Add(Scalar(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST"));
            return list;
        }

        // =====================================================================================
        // scalar expressions
        // =====================================================================================

        private string Scalar(DbExpression e)
        {
            var v = Visit(e) as Sc;
            if (v == null) throw new NotSupportedException("EFPostgreSQL: '" + e.ExpressionKind + "' gives a row where a value is needed.");
            return v.Sql;
        }

        private Val Visit(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    {
                        var c = (DbConstantExpression)e;
                        // Every constant becomes a new parameter; SQL Server's SqlGenerator writes
                        // most constants into the SQL text as literals.
                        return new Sc(AddParameter(c.Value, c.ResultType));
                    }
                case DbExpressionKind.Null:
                    return NullsOf(e.ResultType);
                case DbExpressionKind.ParameterReference:
                    return new Sc("@" + ((DbParameterReferenceExpression)e).ParameterName);
                case DbExpressionKind.VariableReference:
                    return Lookup(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.Property:
                    {
                        var p = (DbPropertyExpression)e;
                        var instance = Visit(p.Instance) as Rw;
                        if (instance == null) throw new NotSupportedException("EFPostgreSQL: property '" + p.Property.Name + "' of a non-row value.");
                        return instance.Get(p.Property.Name);
                    }
                case DbExpressionKind.NewInstance:
                    {
                        var n = (DbNewInstanceExpression)e;
                        var structural = n.ResultType.EdmType as StructuralType;
                        if (structural == null) throw new NotSupportedException("EFPostgreSQL: a collection where a value is needed.");
                        var row = new Rw();
                        int i = 0;
                        foreach (var m in structural.Members)
                        {
                            if (!(m is EdmProperty)) continue;
                            row.Add(m.Name, Visit(n.Arguments[i++]));
                        }
                        return row;
                    }
                case DbExpressionKind.Equals: return Binary(e, "=");
                case DbExpressionKind.NotEquals: return Binary(e, "<>");
                case DbExpressionKind.LessThan: return Binary(e, "<");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, "<=");
                case DbExpressionKind.GreaterThan: return Binary(e, ">");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, ">=");
                case DbExpressionKind.And: return Binary(e, "AND");
                case DbExpressionKind.Or: return Binary(e, "OR");
                case DbExpressionKind.Plus: return Binary(e, "+");
                case DbExpressionKind.Minus: return Binary(e, "-");
                case DbExpressionKind.Multiply: return Binary(e, "*");
                case DbExpressionKind.Divide: return Binary(e, "/");
                case DbExpressionKind.Modulo: return Binary(e, "%");
                case DbExpressionKind.UnaryMinus: return new Sc("(-" + Scalar(((DbArithmeticExpression)e).Arguments[0]) + ")");
                case DbExpressionKind.Not: return new Sc("(NOT " + Scalar(((DbNotExpression)e).Argument) + ")");
                case DbExpressionKind.IsNull: return new Sc("(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)");
                case DbExpressionKind.Like:
                    {
                        var l = (DbLikeExpression)e;
                        string sql = "(" + Scalar(l.Argument) + " LIKE " + Scalar(l.Pattern);
                        if (l.Escape != null && l.Escape.ExpressionKind != DbExpressionKind.Null) sql += " ESCAPE " + Scalar(l.Escape);
                        return new Sc(sql + ")");
                    }
                case DbExpressionKind.In:
                    {
                        var inx = (DbInExpression)e;
                        if (inx.List.Count == 0) return new Sc("FALSE");
                        return new Sc("(" + Scalar(inx.Item) + " IN (" + string.Join(", ", inx.List.Select(Scalar)) + "))");
                    }
                case DbExpressionKind.Case:
                    {
                        var c = (DbCaseExpression)e;
                        var sb = new StringBuilder("CASE");
                        for (int i = 0; i < c.When.Count; i++)
                            sb.Append(" WHEN ").Append(Scalar(c.When[i])).Append(" THEN ").Append(Scalar(c.Then[i]));
                        sb.Append(" ELSE ").Append(Scalar(c.Else)).Append(" END");
                        return new Sc(sb.ToString());
                    }
                case DbExpressionKind.Cast:
                    return new Sc("CAST(" + Scalar(((DbCastExpression)e).Argument) + " AS " + PgType(e.ResultType) + ")");
                case DbExpressionKind.Function:
                    return new Sc(Function((DbFunctionExpression)e));
                case DbExpressionKind.Element:
                    {
                        Val shape;
                        var s = VisitRel(((DbElementExpression)e).Argument);
                        string sql = Render(s, out shape);
                        if (!(shape is Sc) && !(shape is Rw && ((Rw)shape).Values.Count == 1 && ((Rw)shape).Values[0] is Sc))
                            throw new NotSupportedException("EFPostgreSQL: element of a multi-column query.");
                        return new Sc("(" + sql + ")");
                    }
                case DbExpressionKind.IsEmpty:
                    {
                        Val shape;
                        string sql = Render(VisitRel(((DbIsEmptyExpression)e).Argument), out shape);
                        return new Sc("(NOT EXISTS (" + sql + "))");
                    }
                case DbExpressionKind.Any:
                case DbExpressionKind.All:
                    {
                        var q = (DbQuantifierExpression)e;
                        var s = VisitRel(q.Input.Expression);
                        if (!s.IsBare) s = Wrap(s);
                        Push(q.Input.VariableName, s.Val);
                        string pred = Scalar(q.Predicate);
                        Pop();
                        s.Where.Add(e.ExpressionKind == DbExpressionKind.Any ? pred : "(NOT " + pred + " OR " + pred + " IS NULL)");
                        Val shape;
                        string sql = Render(s, out shape);
                        return new Sc(e.ExpressionKind == DbExpressionKind.Any ? "(EXISTS (" + sql + "))" : "(NOT EXISTS (" + sql + "))");
                    }
            }
            throw new NotSupportedException("EFPostgreSQL: expression '" + e.ExpressionKind + "' is not supported.");
        }

        private Val Binary(DbExpression e, string op)
        {
            var b = e as DbBinaryExpression;
            if (b != null) return new Sc("(" + Scalar(b.Left) + " " + op + " " + Scalar(b.Right) + ")");
            var a = (DbArithmeticExpression)e;
            return new Sc("(" + Scalar(a.Arguments[0]) + " " + op + " " + Scalar(a.Arguments[1]) + ")");
        }

        private string Function(DbFunctionExpression f)
        {
            var args = f.Arguments.Select(Scalar).ToList();
            string name = f.Function.Name;
            if (f.Function.NamespaceName != "Edm")
            {
                if (name == "STR")
                {
                    // SQL Server STR(number[, length[, decimals]]): the number rounded to 'decimals'
                    // places, right-justified to 'length' characters (10 and 0 by default).
                    string length = args.Count > 1 ? args[1] : "10";
                    string decimals = args.Count > 2 ? args[2] : "0";
                    return "CAST(lpad(CAST(round(CAST(" + args[0] + " AS numeric), " + decimals + ") AS text), " + length + ") AS varchar)";
                }
                // Only STR is translated; SQL Server's generator renders each function of its own
                // store namespace, while here any other non-Edm function is written by its bare
                // name with no schema.
                return Ident(name) + "(" + string.Join(", ", args) + ")";
            }
            string type = PgType(f.ResultType);
            switch (name)
            {
                // strings
                case "Concat": return "(" + args[0] + " || " + args[1] + ")";
                case "Contains": return "(strpos(" + args[0] + ", " + args[1] + ") > 0)";
                case "StartsWith": return "(left(" + args[0] + ", char_length(" + args[1] + ")) = " + args[1] + ")";
                case "EndsWith": return "(right(" + args[0] + ", char_length(" + args[1] + ")) = " + args[1] + ")";
                case "IndexOf": return "strpos(" + args[1] + ", " + args[0] + ")";
                case "Length": return "char_length(" + args[0] + ")";
                case "Left": return "left(" + args[0] + ", " + args[1] + ")";
                case "Right": return "right(" + args[0] + ", " + args[1] + ")";
                case "Substring": return "substr(" + args[0] + ", " + args[1] + ", " + args[2] + ")";
                case "Replace": return "replace(" + args[0] + ", " + args[1] + ", " + args[2] + ")";
                case "Reverse": return "reverse(" + args[0] + ")";
                case "ToLower": return "lower(" + args[0] + ")";
                case "ToUpper": return "upper(" + args[0] + ")";
                case "Trim": return "btrim(" + args[0] + ")";
                case "LTrim": return "ltrim(" + args[0] + ")";
                case "RTrim": return "rtrim(" + args[0] + ")";
                // dates
                case "Year": return DatePart("year", args[0]);
                case "Month": return DatePart("month", args[0]);
                case "Day": return DatePart("day", args[0]);
                case "Hour": return DatePart("hour", args[0]);
                case "Minute": return DatePart("minute", args[0]);
                case "Second": return "CAST(floor(date_part('second', " + args[0] + ")) AS int4)";
                case "Millisecond": return "(CAST(floor(date_part('milliseconds', " + args[0] + ")) AS int4) % 1000)";
                case "DayOfYear": return DatePart("doy", args[0]);
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(now() AT TIME ZONE 'UTC')";
                case "CurrentDateTimeOffset": return "now()";
                case "TruncateTime": return "date_trunc('day', " + args[0] + ")";
                case "CreateDateTime": return "make_timestamp(" + args[0] + ", " + args[1] + ", " + args[2] + ", " + args[3] + ", " + args[4] + ", CAST(" + args[5] + " AS float8))";
                case "AddYears": return AddInterval(args, "years");
                case "AddMonths": return AddInterval(args, "months");
                case "AddDays": return AddInterval(args, "days");
                case "AddHours": return AddInterval(args, "hours");
                case "AddMinutes": return AddInterval(args, "mins");
                case "AddSeconds": return "(" + args[0] + " + make_interval(secs => CAST(" + args[1] + " AS float8)))";
                case "AddMilliseconds": return "(" + args[0] + " + make_interval(secs => CAST(" + args[1] + " AS float8) / 1000))";
                case "DiffYears": return "CAST(date_part('year', " + args[1] + ") - date_part('year', " + args[0] + ") AS int4)";
                case "DiffMonths": return "CAST((date_part('year', " + args[1] + ") - date_part('year', " + args[0] + ")) * 12 + date_part('month', " + args[1] + ") - date_part('month', " + args[0] + ") AS int4)";
                case "DiffDays": return "(CAST(" + args[1] + " AS date) - CAST(" + args[0] + " AS date))";
                case "DiffHours": return "CAST(floor(extract(epoch FROM date_trunc('hour', " + args[1] + ") - date_trunc('hour', " + args[0] + ")) / 3600) AS int4)";
                case "DiffMinutes": return "CAST(floor(extract(epoch FROM date_trunc('minute', " + args[1] + ") - date_trunc('minute', " + args[0] + ")) / 60) AS int4)";
                case "DiffSeconds": return "CAST(floor(extract(epoch FROM date_trunc('second', " + args[1] + ") - date_trunc('second', " + args[0] + "))) AS int4)";
                // numbers
                case "Abs": return "abs(" + args[0] + ")";
                case "Ceiling": return "ceiling(" + args[0] + ")";
                case "Floor": return "floor(" + args[0] + ")";
                case "Round":
                    return args.Count == 1 ? "round(" + args[0] + ")" : "CAST(round(CAST(" + args[0] + " AS numeric), " + args[1] + ") AS " + type + ")";
                case "Truncate": return "CAST(trunc(CAST(" + args[0] + " AS numeric), " + args[1] + ") AS " + type + ")";
                case "Power": return "power(" + args[0] + ", " + args[1] + ")";
                case "BitwiseAnd": return "(" + args[0] + " & " + args[1] + ")";
                case "BitwiseOr": return "(" + args[0] + " | " + args[1] + ")";
                case "BitwiseXor": return "(" + args[0] + " # " + args[1] + ")";
                case "BitwiseNot": return "(~" + args[0] + ")";
                case "NewGuid": return "gen_random_uuid()";
            }
            throw new NotSupportedException("EFPostgreSQL: function 'Edm." + name + "' is not supported.");
        }

        private static string DatePart(string part, string arg)
        {
            return "CAST(date_part('" + part + "', " + arg + ") AS int4)";
        }

        private static string AddInterval(List<string> args, string unit)
        {
            return "(" + args[0] + " + make_interval(" + unit + " => CAST(" + args[1] + " AS int4)))";
        }

        // =====================================================================================
        // parameters, types, names
        // =====================================================================================

        private string AddParameter(object value, TypeUsage type)
        {
            string name = "pc" + (_params++);
            var parameter = new NpgsqlParameter(name, DbTypeOf(type));
            if (value is byte) value = (short)(byte)value;
            else if (value is sbyte) value = (short)(sbyte)value;
            parameter.Value = value ?? DBNull.Value;
            _command.Parameters.Add(parameter);
            return "@" + name;
        }

        private static NpgsqlDbType DbTypeOf(TypeUsage type)
        {
            var prim = type.EdmType as PrimitiveType;
            if (prim == null) throw new NotSupportedException("EFPostgreSQL: parameter of type '" + type + "'.");
            switch (prim.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.DateTimeOffset: return NpgsqlDbType.TimestampTz;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Time;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
            }
            throw new NotSupportedException("EFPostgreSQL: parameter of type '" + prim.Name + "'.");
        }

        /// <summary>PostgreSQL type name for an EDM or store type (casts, typed nulls).</summary>
        private static string PgType(TypeUsage type)
        {
            var prim = type.EdmType as PrimitiveType;
            if (prim == null) throw new NotSupportedException("EFPostgreSQL: no PostgreSQL type for '" + type + "'.");
            switch (prim.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
            }
            throw new NotSupportedException("EFPostgreSQL: no PostgreSQL type for '" + prim.Name + "'.");
        }

        private static string TableName(EntitySetBase set)
        {
            var es = set as EntitySet;
            if (es != null && !string.IsNullOrEmpty(es.DefiningQuery)) return "(" + es.DefiningQuery + ")";
            string table = es != null && !string.IsNullOrEmpty(es.Table) ? es.Table : set.Name;
            string schema = es != null ? es.Schema : null;
            if (string.IsNullOrEmpty(schema) || schema == "public" || schema == "dbo") return Ident(table);
            return Ident(schema) + "." + Ident(table);
        }

        private static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "all", "analyse", "analyze", "and", "any", "array", "as", "asc", "asymmetric", "authorization", "binary", "both",
            "case", "cast", "check", "collate", "collation", "column", "concurrently", "constraint", "create", "cross",
            "current_catalog", "current_date", "current_role", "current_schema", "current_time", "current_timestamp",
            "current_user", "default", "deferrable", "desc", "distinct", "do", "else", "end", "except", "false", "fetch",
            "for", "foreign", "freeze", "from", "full", "grant", "group", "having", "ilike", "in", "initially", "inner",
            "intersect", "into", "is", "isnull", "join", "lateral", "leading", "left", "like", "limit", "localtime",
            "localtimestamp", "natural", "not", "notnull", "null", "offset", "on", "only", "or", "order", "outer",
            "overlaps", "placing", "primary", "references", "returning", "right", "select", "session_user", "similar",
            "some", "symmetric", "table", "tablesample", "then", "to", "trailing", "true", "union", "unique", "user",
            "using", "variadic", "verbose", "when", "where", "window", "with"
        };

        /// <summary>Unquoted identifier (PostgreSQL folds it); reserved words quoted in lower case.</summary>
        internal static string Ident(string name)
        {
            // SQL Server's generator puts every identifier in brackets, whether it is reserved or
            // not.
            return Reserved.Contains(name) ? "\"" + name.ToLowerInvariant() + "\"" : name;
        }
    }
}
