// Stand-in: the provider services of a small EF6 provider for PostgreSQL (invariant name "Npgsql",
// manifest token "15"), standing in for SQL Server's SqlProviderServices (EntityFramework.SqlServer).
// It turns EF6 command trees into PostgreSQL SQL (SqlGenerator) and hands connections and commands to
// Npgsql. Registered in the .config:
//   <entityFramework><providers><provider invariantName="Npgsql" type="EFPostgreSQL.NpgsqlServices, EFPostgreSQL" /></providers></entityFramework>
//   <system.data><DbProviderFactories><add name="Npgsql" invariant="Npgsql" description="Npgsql" type="Npgsql.NpgsqlFactory, Npgsql" /></DbProviderFactories></system.data>
// or in code through NpgsqlConfiguration (a DbConfiguration).
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using Npgsql;

namespace EFPostgreSQL
{
    public sealed class NpgsqlServices : DbProviderServices
    {
        public const string InvariantName = "Npgsql";

        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(CreateCommand(commandTree));
        }

        /// <summary>The Npgsql command for one EF6 command tree: its SQL and its parameters.</summary>
        public static NpgsqlCommand CreateCommand(DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            new SqlGenerator(command).Generate(commandTree);
            return command;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return NpgsqlProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest(manifestToken);
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            // Byte/SByte values travel as int2, the store type they map to.
            if (value is byte) value = (short)(byte)value;
            else if (value is sbyte) value = (short)(sbyte)value;
            parameter.Value = value ?? DBNull.Value;
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var builder = new NpgsqlConnectionStringBuilder(connection.ConnectionString);
            string database = builder.Database;
            builder.Database = "postgres";
            using (var admin = new NpgsqlConnection(builder.ConnectionString))
            {
                try
                {
                    admin.Open();
                }
                catch (PostgresException)
                {
                    // No right to the maintenance database: try the database itself.
                    try
                    {
                        using (var own = new NpgsqlConnection(connection.ConnectionString)) own.Open();
                        return true;
                    }
                    catch (PostgresException e) when (e.SqlState == "3D000")
                    {
                        return false;
                    }
                }
                using (var cmd = new NpgsqlCommand("SELECT count(*) FROM pg_database WHERE datname = @name", admin))
                {
                    cmd.Parameters.AddWithValue("name", database ?? "");
                    if (commandTimeout.HasValue) cmd.CommandTimeout = commandTimeout.Value;
                    return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                }
            }
        }
    }

    /// <summary>
    /// Code registration of the provider, for hosts whose .config cannot carry the entityFramework
    /// and system.data sections: <c>DbConfiguration.SetConfiguration(new NpgsqlConfiguration())</c>
    /// before the first context is made.
    /// </summary>
    public class NpgsqlConfiguration : DbConfiguration
    {
        public NpgsqlConfiguration()
        {
            SetProviderFactory(NpgsqlServices.InvariantName, NpgsqlFactory.Instance);
            SetProviderServices(NpgsqlServices.InvariantName, NpgsqlServices.Instance);
        }
    }
}
