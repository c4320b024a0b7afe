/*
 * Exposes coded-value tables as this version's Dominio lists. Every class except
 * StatusCancelamento asks the same-named 3.02.00 table for its rows and passes them through
 * TabelaTISS.De, which copies each row into this version's type. StatusCancelamento is the only
 * table built here, from two fixed rows.
 */
using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.Dominios
{
    // The 3.02.01 tables the program lists; the rows are those of 3.02.00.

    internal static class TabelaTISS
    {
        /// <summary>
        /// Projects each row, in order, into a new Dominio with the same code, term and
        /// description. An empty list gives an empty list, and a null list makes Select throw.
        /// </summary>
        internal static List<Dominio> De(List<TISS_3_02_00.Comuns.Dominio> linhas)
        {
            // ToList builds a new list and new objects on every call, so a caller can change the
            // result without affecting later calls or the 3.02.00 rows.
            return linhas.Select(d => new Dominio(d.Codigo, d.Termo, d.Descricao)).ToList();
        }
    }

    public class UF
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.UF.GetLista()); }
    }

    public class FormaPagamento
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.FormaPagamento.GetLista()); }
    }

    public class DebitoCreditoTipo
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.DebitoCreditoTipo.GetLista()); }
    }

    public class DebitoCreditoIndicador
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.DebitoCreditoIndicador.GetLista()); }
    }

    public class ConselhoProfissional
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.ConselhoProfissional.GetLista()); }
    }

    public class TipoGlosa
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.TipoGlosa.GetLista()); }
    }

    public class Tabela
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.Tabela.GetLista()); }
    }

    public class GrauPart
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.GrauPart.GetLista()); }
    }

    public class ObjetoRecurso
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.ObjetoRecurso.GetLista()); }
    }

    public class StatusCancelamento
    {
        /// <summary>dm_statusCancelamento: what the operadora answers for each guia of a cancelamento.</summary>
        public static List<Dominio> GetLista()
        {
            // No description is given, so Descricao is null for both rows, and any code other than
            // "1" or "2" has no match here.
            return new List<Dominio> { new Dominio("1", "Cancelado com sucesso", null), new Dominio("2", "Não cancelado", null) };
        }
    }
}
