// Stands in for the EF6 PostgreSQL provider, which cannot be had here: EF6's entry point, handing connections and commands to Npgsql.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using Npgsql;

namespace PostgreSqlProvider
{
    public sealed class PostgreSqlProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "Npgsql";

        private PostgreSqlProviderServices()
        {
        }

        public static PostgreSqlProviderServices Instance { get; } = new PostgreSqlProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub returns a fixed "15" without touching the connection, whereas the Npgsql
            // EF6 provider reads the server version from the connection.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // This stub ignores the token, so every version gets the same manifest, whereas the
            // Npgsql EF6 provider passes the token on to its manifest.
            return new PostgreSqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            new PostgreSqlSqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            return PostgreSqlSchemaScript.Create(storeItemCollection);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return Convert.ToInt64(Execute(connection, "postgres", "SELECT COUNT(*) FROM pg_database WHERE datname = @name", connection.Database)) > 0;
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            Execute(connection, "postgres", "CREATE DATABASE " + PostgreSqlSqlGenerator.Quote(connection.Database), null);
            Execute(connection, connection.Database, PostgreSqlSchemaScript.Create(storeItemCollection), null);
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            NpgsqlConnection.ClearAllPools();
            Execute(connection, "postgres", "DROP DATABASE " + PostgreSqlSqlGenerator.Quote(connection.Database) + " WITH (FORCE)", null);
        }

        private static object Execute(DbConnection connection, string database, string sql, string name)
        {
            var builder = new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Database = database };
            using (var server = ((NpgsqlConnection)connection).CloneWith(builder.ConnectionString))
            using (var command = new NpgsqlCommand(sql, server))
            {
                if (name != null)
                {
                    command.Parameters.AddWithValue("name", name);
                }

                server.Open();
                return command.ExecuteScalar();
            }
        }
    }
}
