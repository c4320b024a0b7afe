using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// The two lists the printed Guia de Odontologia 3.01.00 shows in its subreports (xrsProcedimentos, xrsDentes),
    /// named by RGuiaOdontologia_TISS_3_01_00 and existing nowhere: the plainest layout, one line per row with the
    /// fields of the row, the guia's rows as the data.
    /// </summary>
    public class RGuiaOdontoProcedimentos_TISS_3_01_00 : XtraReport
    {
        public RGuiaOdontoProcedimentos_TISS_3_01_00(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            Linhas.Montar(this, "Procedimentos Executados", new[]
            {
                new[] { "Tabela", "sCodTabela" }, new[] { "Código", "sCodigoProcedimento" }, new[] { "Descrição", "sDescricaoProcedimento" },
                new[] { "Dente/Região", "sDenteRegiao" }, new[] { "Face", "sFace" }, new[] { "Qtde.", "iQuantidade" },
                new[] { "Qtde. US", "cQuantidadeUS", "{0:N2}" }, new[] { "Valor", "cValorProcedimento", "{0:N2}" },
                new[] { "Franquia", "cValorFranquia", "{0:N2}" }, new[] { "Data", "dDataRealizacao", "{0:dd/MM/yyyy}" },
            });
            DataSource = guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.ToList();
        }
    }

    public class RGuiaOdontoDentes_TISS_3_01_00 : XtraReport
    {
        public RGuiaOdontoDentes_TISS_3_01_00(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            Linhas.Montar(this, "Situação Inicial", new[] { new[] { "Elemento Dentário", "sElementoDentario" }, new[] { "Condição Clínica", "sCondicaoClinica" } });
            DataSource = guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.ToList();
        }
    }

    /// <summary>A header band with the list's caption and the fields' captions, and a detail band with the bound fields.</summary>
    internal static class Linhas
    {
        internal static void Montar(XtraReport relatorio, string titulo, string[][] campos)
        {
            var cabecalho = new ReportHeaderBand { HeightF = 32f };
            var detalhe = new DetailBand { HeightF = 16f };
            cabecalho.Controls.Add(new XRLabel { Text = titulo, Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(600f, 16f) });
            float x = 0f, largura = 1000f / campos.Length;
            foreach (var campo in campos)
            {
                cabecalho.Controls.Add(new XRLabel { Text = campo[0], Font = new Font("Tahoma", 7f), LocationFloat = new DevExpress.Utils.PointFloat(x, 16f), SizeF = new SizeF(largura, 16f) });
                var valor = new XRLabel { Font = new Font("Tahoma", 8f), LocationFloat = new DevExpress.Utils.PointFloat(x, 0f), SizeF = new SizeF(largura, 16f) };
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo.Length > 2 ? campo[2] : ""));
                detalhe.Controls.Add(valor);
                x += largura;
            }
            relatorio.Bands.AddRange(new Band[] { cabecalho, detalhe });
        }
    }
}
