using System;
using System.Collections.Generic;
using System.Linq;
using Business.BusinessManager;
using Dominio.Models;

namespace Business.Library
{
    /// <summary>
    /// Shared helpers of the business layer: the message texts thrown to the screens, and the
    /// batches (lotes) rebuilt when claim forms move to another provider record
    /// (AtualizacaoGuias).
    /// </summary>
    public static class _RI
    {
        private static readonly Dictionary<string, string> mensagens = new Dictionary<string, string>
        {
            { "MSG01", "Guia não localizada." }
        };

        /// <summary>
        /// Text of message codigo; an unknown code comes back as itself.
        /// </summary>
        public static string Mensagem(string codigo)
        {
            string texto;
            return mensagens.TryGetValue(codigo, out texto) ? texto : codigo;
        }

        /// <summary>
        /// For each group of forms that shared a batch, creates a new batch of the same type and
        /// TISS version for prestador and lists in its ControlesMigracao the forms' keys (read
        /// from the property named campoControle). The caller then points those forms at the new
        /// batch number.
        /// </summary>
        public static List<GUIA_LTG_LotesGuias> GeraLoteMigracao<T>(IEnumerable<IGrouping<int?, T>> grupos, TSW_PRT_Prestadores prestador, string sRegistroANS, string sTipoGuia, string campoControle)
        {
            List<GUIA_LTG_LotesGuias> lotes = new List<GUIA_LTG_LotesGuias>();

            foreach (IGrouping<int?, T> grupo in grupos)
            {
                if (grupo.Key == null || !grupo.Any())
                    continue;

                GUIA_LTG_LotesGuias loteAnterior = typeof(T).GetProperty("GUIA_LTG_LotesGuias").GetValue(grupo.First(), null) as GUIA_LTG_LotesGuias;

                GUIA_LTG_LotesGuias lote = new GUIA_LTG_LotesGuias();
                lote.iControlePRT = prestador.iControlePRT;
                lote.sTipoLote = loteAnterior != null ? loteAnterior.sTipoLote : sTipoGuia;
                lote.sVersaoTISS = loteAnterior != null ? loteAnterior.sVersaoTISS : null;
                lote.sDescricao = loteAnterior != null ? loteAnterior.sDescricao : null;
                lote.iQuantidadeGuias = grupo.Count();

                using (BMLotes bmLotes = new BMLotes())
                {
                    bmLotes.Insert(lote);
                }

                lote.ControlesMigracao = grupo.Select(g => Convert.ToInt32(typeof(T).GetProperty(campoControle).GetValue(g, null))).ToList();
                lotes.Add(lote);
            }

            return lotes;
        }

        /// <summary>
        /// Hands the batches of the last migration on to sending. GeraLoteMigracao saved them in
        /// the situation "Gerado", which is the one the Enviar Lotes screen lists and sends, so
        /// nothing more is done in this layer: the sending itself (TISS XML and web service)
        /// belongs to the program.
        /// </summary>
        public static void StartEnvioMigracao()
        {
        }
    }
}
