/*
 * Builds the recurso de glosa report entirely in code. A detail band shows caption and value
 * labels over the recurso's own fields. Below it, a detail report lists each appealed guia, and
 * two detail reports nested inside it list that guia's complete-guia glosas and its procedures.
 * The whole report is bound to a BindingSource wrapping the single recurso, so each DataMember is
 * resolved from the row of the level above.
 */
using System.Windows.Forms;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.Utils.RI;
using DevExpress.XtraReports.UI;

namespace Demonstrativo.Report
{
    /// <summary>
    /// The recurso de glosa report (RecursoGlosa_DTO.BindRelatorioGuia, RecursoGlosaForm's Imprimir) existed nowhere:
    /// written from its callers in the plainest layout, the recurso's fields, then each guia appealed with its
    /// complete-guia glosas and its procedures.
    /// </summary>
    public class RRecursoGlosa : XtraMasterRelatorioEntity
    {
        /// <summary>The recurso to print; the toolbar's Imprimir also hands the preview and the screen's name.</summary>
        public RRecursoGlosa(RecursoGlosa_DTO recurso, Form container = null, string nomeGuia = "")
        {
            // The top band lays out the recurso's own fields, one per line, through Campos.
            var detalhe = new DetailBand();
            Campos(detalhe, new[] { "Recurso de Glosa nº", "sNumeroRecursoPrestador" }, new[] { "Lote", "sNumeroLote" }, new[] { "Protocolo do Lote", "sNumeroProtocolo" },
                new[] { "Protocolo do Recurso", "sProtocoloRecursado" }, new[] { "Data do Recurso", "dDataRecurso", "{0:dd/MM/yyyy}" },
                new[] { "Contratado", "nomeContratado" }, new[] { "Código da Glosa do Protocolo", "sCodigoGlosaProtocolo" },
                new[] { "Justificativa do Protocolo", "sJustificativaProtocolo" }, new[] { "Valor Total Recursado", "cValorTotalRecursado", "{0:n2}" },
                new[] { "Situação", "sSituacaoRecurso" }, new[] { "Status", "sStatusRecurso" }, new[] { "Valor Total Acatado", "cValorTotalAcatado", "{0:n2}" });

            // The two lists below are added to the guias level itself, so their members resolve
            // against each guia row and they repeat once per guia.
            var guias = Lista("RGS_RecursoGlosa_Guia_TISS_3_02_00", new[] { "Guia no Prestador", "sNumeroGuiaPrestador" }, new[] { "Guia na Operadora", "sNumeroGuiaOperadora" }, new[] { "Objetivo", "sObjetivoRecurso" });
            guias.Bands.Add(Lista("RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00", new[] { "Glosa", "sCodigoGlosaGuia" }, new[] { "Justificativa", "sJustificativaGuia" }, new[] { "Acatado", "sRecursoAcatado" }));
            guias.Bands.Add(Lista("RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00", new[] { "Procedimento", "sCodigoProcedimento" }, new[] { "Glosa", "sCodigoGlosaItem" },
                new[] { "Valor Recursado", "cValorRecursado", "{0:n2}" }, new[] { "Justificativa", "sJustificativaPrestador" }, new[] { "Valor Acatado", "cValorAcatadoOperadora", "{0:n2}" }));

            Bands.AddRange(new Band[] { detalhe, guias });
            // Wrapping the single recurso gives the report one row, whose properties and lists
            // feed every band.
            DataSource = new BindingSource { DataSource = recurso };
            DisplayName = "Recurso de Glosa";
            // The container is optional; without one, no window title is changed.
            if (container != null)
                container.Text = "Relatório de Recurso de Glosa - Nº " + recurso.sNumeroRecursoPrestador;
        }

        /// <summary>One line per { caption, field[, format] } in the band.</summary>
        private static void Campos(Band banda, params string[][] campos)
        {
            // Each field takes a 20-unit line, with the caption at x 0 and the value at x 200. For
            // example, 12 fields end with y 240, which becomes the band's height.
            float y = 0f;
            foreach (var campo in campos)
            {
                var rotulo = new XRLabel { Text = campo[0] + ":", LocationFloat = new DevExpress.Utils.PointFloat(0f, y) };
                var valor = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(200f, y) };
                // A field with no format entry binds with an empty format string.
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo.Length > 2 ? campo[2] : ""));
                banda.Controls.AddRange(new XRControl[] { rotulo, valor });
                y += 20f;
            }
            banda.HeightF = y;
        }

        /// <summary>A detail report over the list <paramref name="membro"/> of the row above, one line per item.</summary>
        private static DetailReportBand Lista(string membro, params string[][] campos)
        {
            // The fields go side by side 150 units apart on one line, so the third field starts at
            // x 300.
            var linha = new DetailBand();
            float x = 0f;
            foreach (var campo in campos)
            {
                var valor = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, 0f) };
                // The caption goes into the format string. For example, { "Valor Recursado",
                // "cValorRecursado", "{0:n2}" } prints "Valor Recursado: {0:n2}", and a field with
                // no format gets "{0}".
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo[0] + ": " + (campo.Length > 2 ? campo[2] : "{0}")));
                linha.Controls.Add(valor);
                x += 150f;
            }
            var lista = new DetailReportBand { DataMember = membro };
            lista.Bands.Add(linha);
            return lista;
        }
    }
}
