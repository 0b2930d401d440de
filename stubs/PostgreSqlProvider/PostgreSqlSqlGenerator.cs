// Stands in for the EF6 PostgreSQL provider, which cannot be had here: turns EF6's command trees into PostgreSQL's SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using Npgsql;

namespace PostgreSqlProvider
{
    internal sealed class PostgreSqlSqlGenerator
    {
        private readonly NpgsqlCommand command;

        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();

        public PostgreSqlSqlGenerator(NpgsqlCommand command)
        {
            this.command = command;
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        public void Generate(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
            {
                var kind = ((PrimitiveType)parameter.Value.EdmType).PrimitiveTypeKind;
                // Npgsql sends DbType.DateTime as timestamptz; untyped, a DateTime is typed by its Kind, as the constants are.
                command.Parameters.Add(kind == PrimitiveTypeKind.DateTime
                    ? new NpgsqlParameter { ParameterName = parameter.Key }
                    : new NpgsqlParameter(parameter.Key, (DbType)Enum.Parse(typeof(DbType), kind.ToString())));
            }

            command.CommandText = Statement(tree);
        }

        private string Statement(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Relation(query.Query).ToString();
                case DbInsertCommandTree insert:
                    var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + Target(insert.Target)
                        + (clauses.Count == 0
                            ? " DEFAULT VALUES"
                            : " (" + string.Join(", ", clauses.Select(c => Column(c.Property))) + ") VALUES (" + string.Join(", ", clauses.Select(c => Scalar(c.Value))) + ")")
                        + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return "UPDATE " + Target(update.Target)
                        + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Column(c.Property) + " = " + Scalar(c.Value)))
                        + " WHERE " + Scalar(update.Predicate)
                        + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + Target(delete.Target) + " WHERE " + Scalar(delete.Predicate);
                default:
                    throw new NotSupportedException(tree.CommandTreeKind.ToString());
            }
        }

        private static string Table(DbExpression scan)
        {
            var set = ((DbScanExpression)scan).Target;
            // The entity set's schema is dropped, so the table is found through the search path;
            // the Npgsql EF6 provider writes a schema-qualified table name.
            return Quote(set.Table ?? set.Name);
        }

        private static string Target(DbExpressionBinding target)
        {
            return Table(target.Expression) + " AS " + Quote(target.VariableName);
        }

        private static string Column(DbExpression property)
        {
            return Quote(((DbPropertyExpression)property).Property.Name);
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? string.Empty : " RETURNING " + Columns((DbNewInstanceExpression)returning);
        }

        private string Columns(DbNewInstanceExpression row)
        {
            var properties = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((argument, i) => Scalar(argument) + " AS " + Quote(properties[i].Name)));
        }

        private SqlSelectStatement Relation(DbExpression expression)
        {
            SqlSelectStatement statement;
            switch (expression)
            {
                case DbScanExpression _:
                    return new SqlSelectStatement { From = Table(expression) };
                case DbFilterExpression filter:
                    statement = Bind(filter.Input.VariableName, filter.Input.Expression, IsPlain);
                    var predicate = Scalar(filter.Predicate);
                    statement.Where = statement.Where == null ? predicate : "(" + statement.Where + " AND " + predicate + ")";
                    return statement;
                case DbProjectExpression project:
                    statement = Bind(project.Input.VariableName, project.Input.Expression, s => s.Select == null);
                    statement.Select = Columns((DbNewInstanceExpression)project.Projection);
                    return statement;
                case DbSortExpression sort:
                    statement = Bind(sort.Input.VariableName, sort.Input.Expression, IsPlain);
                    statement.OrderBy = string.Join(", ", sort.SortOrder.Select(k => Scalar(k.Expression) + (k.Ascending ? string.Empty : " DESC")));
                    return statement;
                case DbLimitExpression limit:
                    statement = Bind("Limit" + aliases.Count, limit.Argument, s => s.Limit == null);
                    statement.Limit = Scalar(limit.Limit);
                    return statement;
                case DbGroupByExpression group when group.Keys.Count == 0:
                    statement = Bind(group.Input.VariableName, group.Input.Expression, IsPlain);
                    aliases[group.Input.GroupVariableName] = statement.Alias;
                    var properties = ((RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    statement.Select = string.Join(", ", group.Aggregates.Select((a, i) => Aggregate((DbFunctionAggregate)a) + " AS " + Quote(properties[i].Name)));
                    return statement;
                default:
                    // Only scans, filters, projections, sorts, limits and group-bys without keys
                    // are turned into SQL here; any other kind, such as a join, throws, whereas
                    // the Npgsql EF6 provider translates joins and keyed grouping.
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private static bool IsPlain(SqlSelectStatement statement)
        {
            return statement.Select == null && statement.OrderBy == null && statement.Limit == null;
        }

        private SqlSelectStatement Bind(string variable, DbExpression input, Func<SqlSelectStatement, bool> canMerge)
        {
            var statement = Relation(input);
            if (statement.Alias == null)
            {
                statement.From += " AS " + Quote(variable);
                statement.Alias = variable;
            }
            else if (!canMerge(statement))
            {
                statement = new SqlSelectStatement { From = "(" + statement + ") AS " + Quote(variable), Alias = variable };
            }

            aliases[variable] = statement.Alias;
            return statement;
        }

        private string Aggregate(DbFunctionAggregate aggregate)
        {
            var count = "COUNT(" + Scalar(aggregate.Arguments[0]) + ")";
            switch (aggregate.Function.Name)
            {
                case "Count":
                    return "CAST(" + count + " AS integer)";
                case "BigCount":
                    return count;
                default:
                    // Only Count and BigCount are handled; Sum, Min, Max and Avg throw here,
                    // though the Npgsql EF6 provider translates them.
                    throw new NotSupportedException(aggregate.Function.Name);
            }
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    var variable = ((DbVariableReferenceExpression)property.Instance).VariableName;
                    return Quote(aliases.TryGetValue(variable, out var alias) ? alias : variable) + "." + Quote(property.Property.Name);
                case DbExpressionKind.Constant:
                    var value = ((DbConstantExpression)expression).Value;
                    if (value is int)
                    {
                        return ((int)value).ToString(CultureInfo.InvariantCulture);
                    }

                    var name = "p" + command.Parameters.Count;
                    command.Parameters.Add(new NpgsqlParameter(name, value));
                    return "@" + name;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Equals:
                    return Binary(expression, " = ");
                case DbExpressionKind.NotEquals:
                    return Binary(expression, " <> ");
                case DbExpressionKind.LessThan:
                    return Binary(expression, " < ");
                case DbExpressionKind.LessThanOrEquals:
                    return Binary(expression, " <= ");
                case DbExpressionKind.GreaterThan:
                    return Binary(expression, " > ");
                case DbExpressionKind.GreaterThanOrEquals:
                    return Binary(expression, " >= ");
                case DbExpressionKind.And:
                    return Binary(expression, " AND ");
                case DbExpressionKind.Or:
                    return Binary(expression, " OR ");
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbUnaryExpression)expression).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbUnaryExpression)expression).Argument) + " IS NULL)";
                default:
                    // Arithmetic, casts, function calls, LIKE and CASE throw here, while the
                    // Npgsql EF6 provider turns them into SQL.
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private string Binary(DbExpression expression, string operation)
        {
            var binary = (DbBinaryExpression)expression;
            return "(" + Scalar(binary.Left) + operation + Scalar(binary.Right) + ")";
        }
    }
}
