/*
 * Declares the properties of the SP/SADT request guide entity: mapped columns, the procedure
 * collection, and unmapped properties used only for display and grid selection. The billing form
 * searches on sComplementado, sExportarFat and iControlePRT. Before saving, it fills the procedure
 * collection and sNumeroGuiaFaturamento, and it reads SelecionadoLote from the grid checkboxes.
 */
using Dominio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Models
{
    /// <summary>
    /// Header of an SP/SADT authorization request (table GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00
    /// of the EDMX model). The Peltaria attribute lists it for browsing but not for
    /// editing.
    /// </summary>
    [TableAttribute("GUIA_GSS")]
    [PeltariaAttribute(NomeDisplay: "Guia", Browse: true, Edit: false)]
    public partial class GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00
    {
        /// <summary>
        /// The context maps this class through its EDMX model (Conexao.csdl/.ssdl/.msl), where the
        /// key is an identity column: an insert takes the number the database generates. The
        /// code-first attributes in this file are not read by that model.
        /// </summary>
        [KeyAttribute]
        [RequiredAttribute]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int iControleGSS { get; set; }
        /// <summary>
        /// The billing search requires this to match the logged-in provider, and the form writes
        /// the same value again before export.
        /// </summary>
        [RequiredAttribute]
        public int iControlePRT { get; set; }
        [Required]
        public int iControleBAS { get; set; }
        [RequiredAttribute]
        public int iControleUSR { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Non-nullable, so unlike the authorization and approval dates below it always holds a
        /// value. The designer's gridColumn2 binds to this field name.
        /// </summary>
        [Required]
        [PeltariaAttribute(NomeDisplay: "Emissão da Guia", Browse: true, Edit: true, ColumnSize: 100)]
        public DateTime dDataEmissaoGuia { get; set; }
        public string sNumeroCarteira { get; set; }
        public int iControleBPO { get; set; }
        public int iControleOPM { get; set; }
        public int iControleAVS { get; set; }
        public string sSenha { get; set; }
        public DateTime? sValidadeSenha { get; set; }
        public DateTime? dDataAutorizacao { get; set; }
        public DateTime? dDataAprovacaoGuia { get; set; }
        public int? iControleAVRPROCRETERINTS { get; set; }
        public string sCondicaoRecemNascido { get; set; }
        public string sCaraterAtendimento { get; set; }
        public string sTipoConsulta { get; set; }
        public string sTipoAtendimento { get; set; }
        public string sTipoSaida { get; set; }
        public string sRegimeInternacao { get; set; }
        public string sTipoEspecialidadeFull { get; set; }
        public string sTipoAtendimentoTelessaude { get; set; }
        public string sConselho { get; set; }
        public DateTime? dDataAtendimentoDE { get; set; }
        public int iCID { get; set; }
        public int? iControleMEN { get; set; }
        public int? iControleCBO { get; set; }
        public string _sNomeCBO { get; set; }
        public string sObservacao { get; set; }
        public string sCPFContratado { get; set; }
        public string sNumeroCNES { get; set; }
        public decimal? mValorGuia { get; set; }
        public int iControleEXP { get; set; }
        public string sStatusGuia { get; set; }
        /// <summary>
        /// Holds the value returned by ExportarFaturamento, written by the billing form just before
        /// the guide is updated.
        /// </summary>
        public string sNumeroGuiaFaturamento { get; set; }
        public int? iControleFDAOutrasDespesas { get; set; }
        public int? iControleFDADiaria { get; set; }
        public int? iControleFDAGasAnestesico { get; set; }
        public string sUFCR { get; set; }
        public decimal? mVlTotalDespesasAcessorias { get; set; }
        public decimal? mVlTotalDespesasAcessoriasComPacote { get; set; }
        public int? iControleFDAGasesMedicinaisIncluir { get; set; }
        public int? iControleFDAGasesMedicinaisRetirar { get; set; }
        public decimal? mVlTotalGases { get; set; }
        public decimal? mVlTotalTaxas { get; set; }
        public decimal? mVlTotalDiarias { get; set; }
        public int? iControleFDATaxa { get; set; }
        /// <summary>
        /// The billing search lists only guides whose value here equals SIM.
        /// </summary>
        public string sComplementado { get; set; }
        /// <summary>
        /// The billing search lists only guides whose value here equals NÃO.
        /// </summary>
        public string sExportarFat { get; set; }
        public string sCodigoSolicitacao { get; set; }
        public int? iControleSLD { get; set; }
        public int? iControlePTU { get; set; }
        public string sProntoAtendimento { get; set; }
        public string _sNomeOperadora { get; set; }
        public string _sNumeroMatricula { get; set; }
        public string _sNomeSegurado { get; set; }
        public string _sUFCRM { get; set; }
        public string _sCRM { get; set; }
        public string _sOrgaoEmissor { get; set; }
        public string _sNomeContratado { get; set; }
        public string sImportarGarvimex { get; set; }
        public string sImportarSulAmerica { get; set; }
        public string sImportarPlanSaude { get; set; }
        public string sImportarGNDI { get; set; }
        public string sDadosAutorizacao { get; set; }
        public string sNomeSolicitante { get; set; }        
        public string sNomeExecutante { get; set; }
        public string sImportarUnimed { get; set; }
        public string sTipoBaseNumeroCarteira { get; set; }

        public int iControleUsuarioCompleto { get; set; }

        /// <summary>
        /// Before exporting, the billing form overwrites this with a freshly loaded list of the
        /// guide's procedures that have no glosa reason.
        /// </summary>
        public ICollection<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 { get; set; }

        public string sNumeroTransacao { get; set; }


        /// <summary>
        /// The five display properties below are all strings, including the protocol date, so
        /// whatever code fills them decides their format. Each carries its own Peltaria caption and
        /// column size.
        /// </summary>
        [NotMapped]
        [PeltariaAttribute(NomeDisplay: "Status", Browse: true, ColumnSize: 110)]
        public string CodigoMensagem { get; set; }

        [NotMapped]
        [PeltariaAttribute(NomeDisplay: "Mensagem", Browse: true, ColumnSize: 350)]
        public string Mensagem { get; set; }

        [NotMapped]
        [PeltariaAttribute(NomeDisplay: "Documento", Browse: true, ColumnSize: 150)]
        public string Documento { get; set; }

        [NotMapped]
        [PeltariaAttribute(NomeDisplay: "Protocolo", Browse: true, ColumnSize: 150)]
        public string Protocolo { get; set; }

        [NotMapped]
        [PeltariaAttribute(NomeDisplay: "Data Prot.", Browse: true, ColumnSize: 120)]
        public string DataProtocolo { get; set; }


        /// <summary>
        /// Bound to the checkbox column cbSelecionado of the billing grid; only guides with this
        /// set to true are exported.
        /// </summary>
        [NotMapped]
        public bool SelecionadoLote { get; set; }

        /// <summary>
        /// Bound to the checkbox column of the secondary view gridView1 in the billing form, and
        /// kept separate from SelecionadoLote.
        /// </summary>
        [NotMapped]
        public bool IsSelected { get; set; }


    }
}
