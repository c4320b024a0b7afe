using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Reflection;
using Dominio.Models;
using Xunit;

namespace Dominio.Tests
{
    public class MetadataTests
    {
        /// <summary>
        /// The three embedded resources named by the "Conexao" connection string load together, every
        /// DbSet of the context is an entity set of the conceptual model whose CLR class maps onto it,
        /// and each is mapped to the table of the same name in schema public.
        /// </summary>
        [Fact]
        public void Cada_DbSet_do_contexto_tem_tabela_no_modelo()
        {
            using (var conexao = new EntityConnection("name=Conexao"))
            {
                MetadataWorkspace workspace = conexao.GetMetadataWorkspace();
                workspace.LoadFromAssembly(typeof(Conexao).Assembly);

                var tabelas = workspace.GetItems<EntityContainerMapping>(DataSpace.CSSpace).Single()
                    .EntitySetMappings.ToDictionary(m => m.EntitySet.Name,
                        m => m.EntityTypeMappings.SelectMany(t => t.Fragments).Select(f => f.StoreEntitySet).Single());

                var conjuntos = typeof(Conexao).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).ToList();
                Assert.Equal(130, conjuntos.Count);
                foreach (var conjunto in conjuntos)
                {
                    var clr = conjunto.PropertyType.GetGenericArguments()[0];
                    Assert.True(tabelas.ContainsKey(conjunto.Name), conjunto.Name + " sem mapeamento");
                    Assert.Equal(clr.Name, tabelas[conjunto.Name].Table ?? tabelas[conjunto.Name].Name);
                    Assert.Equal("public", tabelas[conjunto.Name].Schema);
                    Assert.NotNull(workspace.GetItem<EntityType>(clr.FullName, DataSpace.OSpace));
                }
            }
        }
    }
}
