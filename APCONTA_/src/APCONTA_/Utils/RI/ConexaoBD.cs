/*
 * Static helpers for choosing and preparing the SQL Server connection. The template string names
 * the host with the token "SERVIDOR", which is replaced by a server name. ConnectionString.config
 * holds the sentinel text "SERVIDOR_APCONTA_PLUS_VALUE" until CadastraServidor swaps in a real
 * connection string; ResetaServidor writes the sentinel back. The remaining helpers test a
 * connection, edit the encrypted connectionStrings section, run encrypted script files through SMO
 * and check whether a database exists.
 */
using Business.BusinessProcess;
using Dominio.Models;
using Dominio.Utils;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace APCONTA_.Utils.RI
{
    public class ConexaoBD
    {
        /// <summary>
        /// Replacing "SERVIDOR" changes only the host before the instance name. For example,
        /// "DBHOST" gives data source=DBHOST\SRV_TSW_STARTISS, and the catalog and other options
        /// stay as they are.
        /// </summary>
        public static string   ConnectionStringAPP = "data source=SERVIDOR\\SRV_TSW_STARTISS;initial catalog=APCONTA;user id=sa;password=<DB_PASSWORD>;MultipleActiveResultSets=True;";

        /// <summary>
        /// Returns true while the SERVIDOR_APCONTA_PLUS app setting still equals the sentinel text.
        /// Any failure, such as a missing key dereferenced as null, also returns true.
        /// </summary>
        public static bool app_inicial()
        {
            try
            {
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None)
                    .AppSettings.Settings["SERVIDOR_APCONTA_PLUS"].Value.ToString().Equals("SERVIDOR_APCONTA_PLUS_VALUE");
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// The argument is a server name substituted into the template, not a full connection
        /// string. The result is true when Open succeeds; any exception gives false.
        /// </summary>
        public static bool _testa_conecxao(string _connectionstring)
        {
            string _sql = "USER [MASTER]";

            try
            {

                _connectionstring = ConnectionStringAPP.Replace("SERVIDOR", _connectionstring);


                SqlConnection sqlConnection = new SqlConnection(_connectionstring);
                new SqlCommand(_sql, sqlConnection);
                sqlConnection.Open();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes newValue into the named connection string of the executable's config and leaves
        /// the section encrypted with DataProtectionConfigurationProvider. A missing or locked
        /// section makes the method return without saving.
        /// </summary>
        public static void UpdateKey(string strKey, string newValue, string nomeConnectionString)
        {
            try
            {
                string path = Application.StartupPath.ToString();
                System.Configuration.Configuration myConfiguration = null;
                ConnectionStringsSection connSection = null;
                string nomeProvider = "DataProtectionConfigurationProvider";
                myConfiguration = ConfigurationManager.OpenExeConfiguration(path + @"\" + Application.ProductName + ".exe");
                connSection = myConfiguration.GetSection("connectionStrings") as ConnectionStringsSection;

                if (connSection != null && connSection.ElementInformation.IsLocked == false
                    && connSection.SectionInformation.IsLocked == false)
                {
                    // An encrypted section is decrypted before the edit and re-encrypted
                    // afterwards. A plain section is encrypted for the first time.
                    if (connSection.SectionInformation.IsProtected)
                    {
                        connSection.SectionInformation.UnprotectSection();
                        connSection.ConnectionStrings[nomeConnectionString].ConnectionString = newValue;
                        connSection.SectionInformation.ProtectSection(nomeProvider);

                    }
                    else
                    {
                        connSection.ConnectionStrings[nomeConnectionString].ConnectionString = newValue;
                        connSection.SectionInformation.ProtectSection(nomeProvider);
                    }
                    // ForceSave makes Save write the section even when the configuration system
                    // sees no change.
                    connSection.SectionInformation.ForceSave = true;
                    myConfiguration.Save();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Reverses CadastraServidor by replacing the current _Globais.ConnectionString text in the
        /// file with the sentinel. If that exact text is absent, the file is rewritten unchanged.
        /// </summary>
        public static void ResetaServidor(string connectionString = null)
        {
            try
            {
                string text2 = File.ReadAllText(Application.StartupPath + @"/ConnectionString.config", System.Text.Encoding.Default);
                text2 = text2.Replace(_Globais.ConnectionString, "SERVIDOR_APCONTA_PLUS_VALUE");
                File.WriteAllText(Application.StartupPath + @"/ConnectionString.config", text2);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public static void CadastraServidor(string serverName = null)
        {
            try
            {
                // A null or empty serverName keeps the template unchanged, so "SERVIDOR" itself
                // remains the host.
                string connectionString = !string.IsNullOrEmpty(serverName) ? ConnectionStringAPP.Replace("SERVIDOR", serverName) : ConnectionStringAPP;
                
                string text2 = File.ReadAllText(Application.StartupPath + @"/ConnectionString.config", System.Text.Encoding.GetEncoding("ISO-8859-1"));
                // Only the sentinel text is replaced. Once a server is registered, calling this
                // again finds nothing to replace until ResetaServidor restores the sentinel.
                text2 = text2.Replace("SERVIDOR_APCONTA_PLUS_VALUE", connectionString);
                File.WriteAllText(Application.StartupPath + @"/ConnectionString.config", text2 , System.Text.Encoding.GetEncoding("ISO-8859-1"));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public static void StartServidor(string connectionString)
        {
            // Delegates to ConnectionDatabase.ChangeEFConnectionString under the connection name
            // "Conexao".
            ConnectionDatabase.ChangeEFConnectionString("Conexao", connectionString);
        }

        public static void ExecuteScriptFile(string file)
        {
            try
            {
                ExecuteQuery(_DeCrip_arquivo_sql(file));
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the whole file with the default encoding, then passes the text and a fixed key to
        /// _RE.DeCrip and returns its result.
        /// </summary>
        public static string _DeCrip_arquivo_sql(string _nomearquivo)
        {
            string text = "";

            // Criando o objeto para leitura do aquivo 
            using (StreamReader sr = new StreamReader(_nomearquivo, System.Text.Encoding.Default))
            {
                text = sr.ReadToEnd();
            }
            
            text = _RE.DeCrip(text, "<SQL_SCRIPT_KEY>");

            return text;
        }
        /// <summary>
        /// Uses SMO's ServerConnection.ExecuteNonQuery, which splits a script on GO separators,
        /// unlike a plain SqlCommand. The target is always the local instance, not the server
        /// chosen through the template.
        /// </summary>
        public static void ExecuteQuery(string script)
        {
            SqlConnection connection = new SqlConnection("Data Source=(local)\\SRV_TSW_STARTISS;User ID=sa;Password=<DB_PASSWORD>;Connection Timeout=20");

            ServerConnection ServerConnenction = new ServerConnection(new Microsoft.Data.SqlClient.SqlConnection(connection.ConnectionString));
            Server server = new Server(ServerConnenction);
            server.ConnectionContext.ExecuteNonQuery(script);
        }

        /// <summary>
        /// Runs a parameterized lookup in sys.databases, sending a null name as an empty string.
        /// When no row matches, ExecuteScalar yields null and the int cast throws, so the catch
        /// returns false. Connection failures return false the same way.
        /// </summary>
        public static bool CheckDatabaseExists(string databaseName)
        {
            bool databaseExists;
            try
            {
                SqlConnection connection = new SqlConnection("Data Source=(local)\\SRV_TSW_STARTISS;User ID=sa;Password=<DB_PASSWORD>;Connection Timeout=20;");
                string sqlCreateDBQuery;

                sqlCreateDBQuery = "SELECT database_id FROM sys.databases WHERE Name= @databaseName";

                using (connection)
                {
                    using (SqlCommand sqlCmd = new SqlCommand(sqlCreateDBQuery, connection))
                    {
                        sqlCmd.Parameters.AddWithValue("@databaseName", (object)databaseName ?? string.Empty);

                        connection.Open();

                        int databaseID = (int)sqlCmd.ExecuteScalar();

                        connection.Close();

                        databaseExists = (databaseID > 0);

                    }

                }

            }
            catch (Exception ex)
            {
                databaseExists = false;
            }

            return databaseExists;
        }

    }
}
