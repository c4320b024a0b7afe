using System.Configuration;
using System.Data.Entity.Infrastructure;

namespace APCONTA.Testes
{
    /// <summary>
    /// In the test host under Mono, the first EF6 context's metadata load leaves ConfigurationManager.AppSettings empty
    /// (the program's own process keeps them). Tests whose code reads appSettings after the database call Restaurar()
    /// once: it makes that first load happen and copies the test .config's appSettings back.
    /// </summary>
    public static class AppSettingsDoTeste
    {
        public static void Restaurar()
        {
            using (var conexao = new Dominio.Models.Conexao())
            {
                var contexto = ((IObjectContextAdapter)conexao).ObjectContext;
            }
            var arquivo = (AppSettingsSection)ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection("appSettings");
            foreach (KeyValueConfigurationElement e in arquivo.Settings) ConfigurationManager.AppSettings[e.Key] = e.Value;
        }
    }
}
