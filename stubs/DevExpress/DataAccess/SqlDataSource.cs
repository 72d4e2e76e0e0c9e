// Stand-in for DevExpress.DataAccess and DevExpress.DataAccess.Sql: a SQL data source that keeps its
// connection name and custom queries and fills a DataSet through plain ADO.NET.
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace DevExpress.DataAccess
{
    public static class DefaultConnectionStringProvider
    {
        static readonly Dictionary<string, string> connectionStrings = new();
        public static void AssignConnectionStrings(Dictionary<string, string> values) { foreach (var (k, v) in values) connectionStrings[k] = v; }
        internal static string Get(string name) => name != null && connectionStrings.TryGetValue(name, out var value) ? value : null;
    }

    // Only "?Name" expressions (a report parameter reference) occur in the code; other text is used as it is.
    public class Expression
    {
        public Expression(string text, Type resultType) { Text = text; ResultType = resultType; }
        public string Text { get; }
        public Type ResultType { get; }

        internal object Evaluate(Func<string, object> parameterValue)
        {
            var value = Text.StartsWith('?') ? parameterValue(Text[1..]) : Text;
            if (value is DateTime date && ResultType == typeof(DateOnly)) return DateOnly.FromDateTime(date);
            return value is IConvertible && ResultType != null && ResultType != value.GetType() && typeof(IConvertible).IsAssignableFrom(ResultType)
                ? Convert.ChangeType(value, ResultType) : value;
        }
    }
}

namespace DevExpress.DataAccess.ConnectionParameters { public static class ConnectionParametersNamespace { } }

namespace DevExpress.DataAccess.Sql
{
    public class QueryParameter
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public class QueryParameterCollection : System.Collections.ObjectModel.Collection<QueryParameter>
    {
        public void AddRange(QueryParameter[] items) { foreach (var item in items) Add(item); }
    }

    public abstract class SqlQuery
    {
        public string Name { get; set; }
        public QueryParameterCollection Parameters { get; } = new();
    }

    public class CustomSqlQuery : SqlQuery { public string Sql { get; set; } }

    public class SqlQueryCollection : System.Collections.ObjectModel.Collection<SqlQuery>
    {
        public void AddRange(SqlQuery[] items) { foreach (var item in items) Add(item); }
    }

    public class SqlDataSourceConnectionOptions { public int DbCommandTimeout { get; set; } = 30; }

    public class SqlDataSource : Component
    {
        public SqlDataSource() { }
        public SqlDataSource(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public SqlDataSourceConnectionOptions ConnectionOptions { get; } = new();
        public SqlQueryCollection Queries { get; } = new();
        public string ResultSchemaSerializable { get; set; }

        // One table per query, named after it. SQL Server is reached through Microsoft.Data.SqlClient,
        // which the program carries with EF Core; with no connection string known for ConnectionName
        // (DefaultConnectionStringProvider) the tables stay empty.
        public DataSet Fill(Func<string, object> parameterValue)
        {
            // Unlike DevExpress's SqlDataSource.Fill, which takes no arguments and fills the
            // source's own result, this Fill builds and returns a new DataSet and reads parameter
            // values through the given delegate.
            var result = new DataSet(Name ?? "SqlDataSource");
            var connectionString = DefaultConnectionStringProvider.Get(ConnectionName);
            var factory = connectionString == null ? null
                : (DbProviderFactory)Type.GetType("Microsoft.Data.SqlClient.SqlClientFactory, Microsoft.Data.SqlClient")?.GetField("Instance")?.GetValue(null);
            foreach (var query in Queries.OfType<CustomSqlQuery>())
            {
                var table = result.Tables.Add(query.Name);
                if (factory == null) continue;
                using var connection = factory.CreateConnection();
                connection.ConnectionString = connectionString;
                using var command = connection.CreateCommand();
                command.CommandText = query.Sql;
                command.CommandTimeout = ConnectionOptions.DbCommandTimeout;
                foreach (var p in query.Parameters)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@" + p.Name;
                    parameter.Value = (p.Value is Expression e ? e.Evaluate(parameterValue) : p.Value) ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                connection.Open();
                using var reader = command.ExecuteReader();
                table.Load(reader);
            }
            return result;
        }
    }
}
