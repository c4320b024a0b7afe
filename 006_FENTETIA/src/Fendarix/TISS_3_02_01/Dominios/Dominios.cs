using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.Dominios
{
    // The 3.02.01 tables the program lists; the rows are those of 3.02.00.

    internal static class Tabela
    {
        internal static List<Dominio> De(List<TISS_3_02_00.Comuns.Dominio> linhas)
        {
            return linhas.Select(d => new Dominio(d.Codigo, d.Termo, d.Descricao)).ToList();
        }
    }

    public static class UF
    {
        public static List<Dominio> GetLista() { return Tabela.De(TISS_3_02_00.Dominios.UF.GetLista()); }
    }

    public static class FormaPagamento
    {
        public static List<Dominio> GetLista() { return Tabela.De(TISS_3_02_00.Dominios.FormaPagamento.GetLista()); }
    }

    public static class DebitoCreditoTipo
    {
        public static List<Dominio> GetLista() { return Tabela.De(TISS_3_02_00.Dominios.DebitoCreditoTipo.GetLista()); }
    }

    public static class DebitoCreditoIndicador
    {
        public static List<Dominio> GetLista() { return Tabela.De(TISS_3_02_00.Dominios.DebitoCreditoIndicador.GetLista()); }
    }
}
