/*
 * Repository for GUIA_GSS_GuiaSolicitacaoSADT rows. It numbers new requests from their control
 * key, filters requests by date range, iControlePRT and optional status strings, and looks up
 * beneficiary data by card number.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03

{
   public class BMGuiaSolicitacaoSADT_TISS_2_02_03 : BaseRepository<GUIA_GSS_GuiaSolicitacaoSADT>

    {
       public BMGuiaSolicitacaoSADT_TISS_2_02_03()
           : base(new Conexao())
       {

       }

       public override void Insert(GUIA_GSS_GuiaSolicitacaoSADT entity)
       {
           // "APS" is a placeholder until base.Insert. The final number is "21" followed by
           // iControleGSS, so control 78 gives "2178", written by the second update.
           entity.sNumeroGuiaPrestador = "APS";                       
           base.Insert(entity);
           entity.sNumeroGuiaPrestador = "21" + entity.iControleGSS.ToString();
           base.Update(entity);
       }

       public List<GUIA_GSS_GuiaSolicitacaoSADT> List(DateTime dataInicial, DateTime dataFinal, string situacao, string complemento, string faturado, int iControlePRT)
       {
           // Unset bounds widen the range: a default start becomes 1 January 1990 and a default
           // end becomes the current time.
           if (dataInicial == default(DateTime))
               dataInicial = Convert.ToDateTime("01/01/1990");

           if (dataFinal == default(DateTime))
               dataFinal = System.DateTime.Now;

               // Both bounds are exclusive, so a request stamped exactly at dataInicial or
               // dataFinal is left out.
               var consulta = db.Set<GUIA_GSS_GuiaSolicitacaoSADT>().Where(t => t.dDataHoraSolicitacao > dataInicial && t.dDataHoraSolicitacao < dataFinal);

               // This filter is applied unconditionally, so passing 0 matches only rows whose
               // iControlePRT is 0.
               consulta = consulta.Where(t => t.iControlePRT == iControlePRT);

           // A null or empty string skips its filter, and any other value must equal the column
           // exactly.
           if (!string.IsNullOrEmpty(situacao))
           {
               consulta = consulta.Where(t => t.sStatusSolicitacao.Equals(situacao));   
           }

           if (!string.IsNullOrEmpty(complemento))
           {
               consulta = consulta.Where(t => t.sComplementado.Equals(complemento));
           }

           if (!string.IsNullOrEmpty(faturado))
           {
               consulta = consulta.Where(t => t.sExportarFat.Equals(faturado));
           }


           return consulta.ToList();

       }


       public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
       {

           var consulta = db.Set<GUIA_GSS_GuiaSolicitacaoSADT>().Where(guia => guia.sNumeroCarteira == _sNumCarteira)
               .Select(guia => new BeneficiarioBind
               {
                   sNomeBeneficiario = guia.sNomeBeneficiario,
                   sNumeroCarteira = guia.sNumeroCarteira,
                   sNomePlano = guia.sNomePlano,
                   sNumeroCNS = guia.sNumeroCNS

               });

           return consulta.FirstOrDefault();

       }


    }
}
