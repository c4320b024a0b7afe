using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using Business.Objetos.Relatorios.TISS_3_01_00;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{
    /// <summary>
    /// The procedures of the Honorário Individual 4.00.00 report (the subreport RGuiaHonorarioIndividual_TISS_4_00_00
    /// names existed nowhere; from its caller): a header with the captions and a row bound to each procedure.
    /// </summary>
    public class RGuiaHonorarioIndividual_Procedimentos_TISS_4_00_00 : XtraReport
    {
        public RGuiaHonorarioIndividual_Procedimentos_TISS_4_00_00(RGuiaHonorarioIndividual_DTO_TISS_3_01_00 guia)
        {
            RelatorioLayout_TISS_2_02_03.Lista(this, "Procedimentos Realizados",
                new[] { "Data", "dDataExecucao", "{0:dd/MM/yyyy}" },
                new[] { "Hora Inicial", "sHoraInicioProcedimento" },
                new[] { "Hora Final", "sHoraFinalProcedimento" },
                new[] { "Tabela", "sCodigoTabela" },
                new[] { "Código", "sCodigoProcedimento" },
                new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Qtde.", "iQuantidade" },
                new[] { "Via", "sCodigoViaAcesso" },
                new[] { "Téc.", "sCodigoTecnicaUtilizada" },
                new[] { "Fator Red./Acresc.", "cPercentualRedAcresc", "{0:n2}" },
                new[] { "Valor Unitário R$", "cValorUnitario", "{0:n2}" },
                new[] { "Valor Total R$", "cValorTotal", "{0:n2}" });
            this.DataSource = guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00;
        }
    }
}
