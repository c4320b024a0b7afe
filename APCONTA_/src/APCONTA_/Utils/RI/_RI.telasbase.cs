using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using APCONTA_.Utils.Enuns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The members of _RI that the search, cadastro and lote screens call (written from their callers).
    /// </summary>
    public static partial class _RI
    {
        /// <summary>
        /// Brings the open tab titled <paramref name="titulo"/> to the front; false when no such tab is open.
        /// </summary>
        public static bool FocusTabPageVisible(string titulo)
        {
            if (_tabbedView == null) return false;
            foreach (var documento in _tabbedView.Documents)
            {
                if (documento.Form != null && !documento.Form.IsDisposed && documento.Form.Text == titulo)
                {
                    documento.Form.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>A copy of <paramref name="origem"/> (a new object with the same member values).</summary>
        public static T Clonar<T>(T origem)
        {
            return Clonar<T>((object)origem);
        }

        /// <summary>
        /// The list of a TISS domain table (the class's static GetLista(), e.g. FENTETIA's Dominios.SimNao, Cbos, UF):
        /// rows with Codigo/Termo, used as a lookup's data source.
        /// </summary>
        public static object GetDominioTISSClass<T>()
        {
            var getLista = typeof(T).GetMethod("GetLista", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (getLista == null) throw new InvalidOperationException("A tabela de domínio " + typeof(T).FullName + " não tem lista.");
            return getLista.Invoke(null, null);
        }

        /// <summary>
        /// A copy of <paramref name="origem"/> as <typeparamref name="T"/>, member by member through JSON
        /// (the same members under the same names; used to pass objects between TISS versions).
        /// </summary>
        public static T Clonar<T>(object origem)
        {
            if (origem == null) return default(T);
            var settings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem, settings), settings);
        }

        /// <summary>Each editor's ReadOnly as the form made it, taken the first time a state is set (the totals, the contratado's code).</summary>
        static readonly ConditionalWeakTable<BaseEdit, StrongBox<bool>> _somenteLeituraDoForm = new ConditionalWeakTable<BaseEdit, StrongBox<bool>>();

        /// <summary>
        /// The toolbar and the layout's editors of a cadastro screen for the given state: INCLUIR and
        /// ALTERAR edit (only Gravar and Cancelar on), PESQUISAR and PRINT show the record read-only
        /// (Alterar, Excluir and Imprimir need a current record). An editor the form made read-only, or tagged "1"
        /// by the form (the fields the code fills: Registro ANS, Nº do Lote, the contratado), stays so.
        /// </summary>
        public static void _DefineItensHabilitado(DefineItensHabilitados status, BindingSource bs, LayoutControl layout,
            BarButtonItem btnIncluir, BarButtonItem btnAlterar, BarButtonItem btnExcluir, BarButtonItem btnGravar,
            BarButtonItem btnCancelar, BarButtonItem btnPesquisar, BarButtonItem btnImprimir)
        {
            bool editando = status == DefineItensHabilitados.INCLUIR || status == DefineItensHabilitados.ALTERAR;
            bool temRegistro = bs != null && bs.Current != null;

            if (layout != null)
            {
                foreach (Control controle in layout.Controls)
                {
                    if (controle is BaseEdit)
                    {
                        bool doForm = _somenteLeituraDoForm.GetValue((BaseEdit)controle, e => new StrongBox<bool>(e.Properties.ReadOnly)).Value;
                        (controle as BaseEdit).Properties.ReadOnly = !editando || doForm || "1".Equals(controle.Tag);
                    }
                    else if (controle is SimpleButton)
                        controle.Enabled = editando;
                    else if (controle is GridControl)
                        foreach (var view in (controle as GridControl).Views.OfType<DevExpress.XtraGrid.Views.Grid.GridView>())
                            view.OptionsBehavior.Editable = editando;
                }
            }

            if (btnIncluir != null) btnIncluir.Enabled = !editando;
            if (btnPesquisar != null) btnPesquisar.Enabled = !editando;
            if (btnAlterar != null) btnAlterar.Enabled = !editando && temRegistro;
            if (btnExcluir != null) btnExcluir.Enabled = !editando && temRegistro;
            if (btnImprimir != null) btnImprimir.Enabled = !editando && temRegistro;
            if (btnGravar != null) btnGravar.Enabled = editando;
            if (btnCancelar != null) btnCancelar.Enabled = editando;
        }
    }
}
