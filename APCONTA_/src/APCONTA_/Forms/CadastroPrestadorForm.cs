/*
 * Shows a provider record read-only. The constructor builds the layout, fills the lookup lists and
 * disables the edit groups. When given an entity, it copies it into a PretadorDTO, adds the
 * operator name read from the database, and binds the DTO to bsPrestador, which feeds the bound
 * editors and the forms grid.
 */
using System.Windows.Forms;
using APCONTA_.DTO;
using Business.BusinessProcess;
using Business.Objetos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Dominio.Models;
using Newtonsoft.Json;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Formulário de cadastro de Prestador.
    /// </summary>
    public partial class CadastroPrestadorForm : MasterFormManterEntity
    {
        public CadastroPrestadorForm(TSW_PRT_Prestadores _bsPrestador = null, bool IsAlterar = false) : base(typeof(CadastroPrestadorDTO), typeof(TSW_PRT_Prestadores))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();

                // Título de Exibição do Form
                Text = "Prestador";

                Init();

                // With no entity, the form opens with the lookups loaded but nothing bound.
                if (_bsPrestador == null)
                    return;

                //=> PRESTADOR DTO
                var pretadorDTO = JsonConvert.DeserializeObject<PretadorDTO>(JsonConvert.SerializeObject(_bsPrestador));

                //=> PRESTADOR TABELA
                var prestadorTabela = BPMasterManter.Using <BPPrestador>().FindWithRelationship(x => x.iControlePRT == pretadorDTO.iControlePRT,
                                                                                                         x => x.TSW_OPR_Operadoras);
                //=> NOME DA OPERADORA QUE NÃO ESTÁ NO PRESTADORDTO
                pretadorDTO.sNomeOperadora = prestadorTabela.TSW_OPR_Operadoras.sNomeOperadora;

                // Binding last means the DTO already carries sNomeOperadora when the editors first
                // read it.
                if (_bsPrestador != null)
                    bsPrestador.DataSource = pretadorDTO;
            });
        }

        /// <summary>
        /// Inicializa os BindingSources do formulário
        /// </summary>
        private void Init()
        {
            LoadDMsAsync();

            _bmeManterEntity.Visible = false;
            // This leaves the operator, document and address fields read-only; the forms tab stays
            // enabled.
            _lcgEndereco.Enabled = _lcgDocumentacao.Enabled = _lcgInformacoes.Enabled = false;
        }

        private void LoadDMsAsync()
        {
            // DM_TIPO_LOGRADOURO supplies the Codigo/Descricao rows shown by the street type
            // lookup.
            DM_UF.DataSource = FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF.GetLista();
            DM_TIPO_LOGRADOURO.DataSource = FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoLogradouro.GetLista();
        }
    }
}
