using System;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Configuration;


namespace Dominio.Utils
{
    public static class ConnectionTools
    {
        public static void ChangeDatabase(
            this DbContext source,
            string initialCatalog = "",
            string dataSource = "",
            string userId = "",
            string password = "",
            bool integratedSecuity = true,
            string configConnectionStringName = "")
        {
            // Any failure, such as a missing config entry, leaves the context's current connection
            // as it was and is thrown to the caller.
            try
            {
                // With no name given, the connection string is looked up under the context's class
                // name.
                string optionalConfig = String.IsNullOrEmpty(configConnectionStringName) ? source.GetType().Name : configConnectionStringName;
                var cs = ConfigurationManager.ConnectionStrings[optionalConfig].ConnectionString;

                // The configured string must be in Entity Framework's entity format; its provider
                // part is the SQL Server string that gets edited.
                var entityBuilder = new EntityConnectionStringBuilder(cs);
                var sqlBuilder = new SqlConnectionStringBuilder(entityBuilder.ProviderConnectionString);


                // Empty or null arguments leave the configured value unchanged, so only supplied
                // values override.
                if (!String.IsNullOrEmpty(initialCatalog))
                {
                    //Tells you how the db name will be referenced.
                    sqlBuilder.InitialCatalog = initialCatalog;
                }

                if (!String.IsNullOrEmpty(dataSource))
                {
                    sqlBuilder.DataSource = dataSource;
                }
                if (!String.IsNullOrEmpty(userId))
                {
                    //User's defined.
                    sqlBuilder.UserID = userId;
                }

                if (!String.IsNullOrEmpty(password))
                {
                    //Password.
                    sqlBuilder.Password = password;

                }

                // Always applied, even when a user and password were given; the default true keeps
                // Windows authentication.
                sqlBuilder.IntegratedSecurity = integratedSecuity;

                source.Database.Connection.ConnectionString = sqlBuilder.ConnectionString;
            }
            catch (Exception)
            {
                //Hubo un error se mantiene la conexion del edmx   
                throw;
            }

        }

    }
}
