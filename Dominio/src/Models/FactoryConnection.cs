namespace Dominio.Models
{
    /// <summary>Hands out a new context over the program's database (the "Conexao" connection string).</summary>
    public class FactoryConnection
    {
        public Conexao GetConnection()
        {
            return new Conexao();
        }
    }
}
