using System;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The procedure look-up of the procedure recurso (RecursoGuia_ProcedimentoForm's procedure button) existed nowhere:
    /// written from its caller, the procedures the guias offer (_Globais.GetProcedimentosCompleta: the prestador's, and
    /// the TUSS tables unless some are marked in Selecionar Procedimentos) in a grid; a double click or Selecionar
    /// leaves the chosen one in <see cref="ProcedimentoSelecionado"/>.
    /// </summary>
    public class RecursoProcedimentoDetalhe : Form
    {
        /// <summary>The procedure chosen the last time the look-up was shown; null when it was closed without one.</summary>
        public static TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 ProcedimentoSelecionado { get; private set; }

        private readonly GridControl grvProcedimentos = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridViewProcedimentos = new GridView();

        public RecursoProcedimentoDetalhe()
        {
            ProcedimentoSelecionado = null;
            Text = "Procedimentos";
            ClientSize = new System.Drawing.Size(700, 450);
            grvProcedimentos.MainView = gridViewProcedimentos;
            grvProcedimentos.ViewCollection.Add(gridViewProcedimentos);
            gridViewProcedimentos.GridControl = grvProcedimentos;
            gridViewProcedimentos.OptionsBehavior.Editable = false;
            foreach (var coluna in new[] { new GridColumn { Caption = "Tabela", FieldName = "sCodigoTabela" }, new GridColumn { Caption = "Código", FieldName = "sCodigoProcedimento" },
                new GridColumn { Caption = "Descrição", FieldName = "sDescricaoProcedimento" } })
            {
                coluna.Visible = true;
                coluna.VisibleIndex = gridViewProcedimentos.Columns.Count;
                gridViewProcedimentos.Columns.Add(coluna);
            }
            grvProcedimentos.DataSource = _Globais.GetProcedimentosCompleta();
            grvProcedimentos.DoubleClick += (s, e) => Selecionar();
            var btnSelecionar = new Button { Text = "Selecionar", Dock = DockStyle.Bottom };
            btnSelecionar.Click += (s, e) => Selecionar();
            Controls.Add(grvProcedimentos);
            Controls.Add(btnSelecionar);
        }

        private void Selecionar()
        {
            ProcedimentoSelecionado = gridViewProcedimentos.GetFocusedRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00;
            if (ProcedimentoSelecionado != null)
                Close();
        }
    }
}
