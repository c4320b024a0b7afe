using System;
using System.Linq;
using System.Configuration;
using System.Xml.Linq;
using System.Data.Entity.Core.EntityClient;

namespace Dominio.Utils
{
    public class ConnectionDatabase
    {

        /// <summary>
        /// Altera a string de conexão do aplication.config e do entity.
        /// </summary>
        /// <param name="connStringName">Nome da string de conexão no aplication.config</param>
        /// <param name="newValue">Nova string de conexão do provedor a ser inserida</param>
        /// <returns></returns>

        public static bool ChangeEFConnectionString(string connStringName, string newValue)
        {
            try
            {
                // Edits the raw config XML. In the matching entry, the attribute right after name
                // must be connectionString, so attribute order in the file matters.
                var doc = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                var connectionStringsSection = doc.Descendants("connectionStrings").Descendants().Select(p => p);

                string providerConnectionString = null;
                foreach (var item in connectionStringsSection)
                {
                    foreach (var att in item.Attributes())
                    {
                        if (att.Name.LocalName == "name")
                        {
                            if (att.Value == connStringName)
                            {
                                if (att.NextAttribute != null)
                                {
                                    if (att.NextAttribute.Name == "connectionString")
                                    {
                                        // Only the provider part of the EF connection string is
                                        // replaced; metadata and provider name stay as they were.
                                        var connString = new EntityConnectionStringBuilder(att.NextAttribute.Value);

                                        providerConnectionString = newValue;

                                        connString.ProviderConnectionString = newValue;
                                        att.NextAttribute.Value = connString.ToString();
                                    }
                                }
                            }
                        }
                    }
                }


                if (providerConnectionString == null)
                    return false;

                // The Conexao entry is also set, through the configuration API, to the new
                // provider string.
                var myConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var connstr = (ConnectionStringsSection)myConfiguration.GetSection("connectionStrings");
                connstr.ConnectionStrings["Conexao"].ConnectionString = providerConnectionString;
                myConfiguration.Save();

               
                // Makes ConfigurationManager reread the section instead of serving cached values.
                ConfigurationManager.RefreshSection("connectionStrings");
                // Saved last, so the file keeps Conexao in the EF form (metadata and provider) that
                // "name=Conexao" needs, not the bare provider string written just above.
                doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                return true;

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

    }
}
