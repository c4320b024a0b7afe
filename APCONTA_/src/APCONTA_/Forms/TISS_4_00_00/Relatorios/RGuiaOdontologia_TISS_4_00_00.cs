/*
 * Builds a printable dental-guide report. A constructor chooses between loading a guide by its
 * numeric control key and loading it from a guide object that has no key yet. Both paths end in a
 * Start overload that initializes the designer components, fetches report data through the guide
 * business process and binds it. Before binding, CorrigirUF turns numeric state codes in the
 * professional fields into their term text. Procedures and teeth each go to their own subreport,
 * created only when the matching list has items. The optional form's caption is set from the
 * loaded guide, and Dispose releases the designer container.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Dominio.Models;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using APCONTA_.Forms.TISS_4_00_00.TelasSubRelatorios;

namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{
    public partial class RGuiaOdontologia_TISS_4_00_00 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Designer container for the report's components; Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Subreport for the guide's teeth list. Start gives it a RGuiaOdontoDentes_TISS_4_00_00
        /// source only when that list is non-empty; otherwise Start leaves its ReportSource
        /// untouched.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrsDentes;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        /// <summary>
        /// Binding source the report's data controls read from. Start sets its DataSource to the
        /// single loaded guide object and then refreshes its currency manager.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOdontologia;
        /// <summary>
        /// Subreport for the guide's procedures list, filled the same way as xrsDentes: Start gives
        /// it a source only when the procedures list has at least one item.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrsProcedimentos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;

        /// <summary>
        /// Key-based entry point. The key defaults to 0 when none is given and goes straight to the
        /// key-based Start, which asks the business process for the guide with that key. container
        /// and nomeGuia are used only to build the form caption.
        /// </summary>
        public RGuiaOdontologia_TISS_4_00_00( int iControleGuia = 0, Form container = null, string nomeGuia = "" )
        {
            Start( iControleGuia, container, nomeGuia );
        }

        /// <summary>
        /// Picks the load path from the argument. A null guide falls back to the key-based path
        /// with key 0. A guide with a non-zero iControleGO is reloaded by that key, and a guide
        /// whose key is still 0 is passed as an object to the other Start. For example, iControleGO
        /// 57 leads to Start(57, ...), while iControleGO 0 leads to Start(_bsGuia, ...).
        /// </summary>
        public RGuiaOdontologia_TISS_4_00_00( GUIA_GO_GuiaOdontologia_TISS_3_02_00 _bsGuia = null, Form container = null, string nomeGuia = "" )
        {
            if ( _bsGuia == null )
                Start( 0, container, nomeGuia );
            else if ( _bsGuia.iControleGO != 0 )
            {
                Start( _bsGuia.iControleGO, container, nomeGuia );
            }
            else
            {
                Start( _bsGuia, container, nomeGuia );
            }
        }

        /// <summary>
        /// Everything runs inside the lambda handed to Tratamento.ExecuteWithTryCath.
        /// InitializeComponent comes first because the subreports and the binding source used below
        /// are created there. When GetRelatorio returns null, nothing is bound and the caption is
        /// left unchanged.
        /// </summary>
        private void Start( int iControleGuia = 0, Form container = null, string nomeGuia = "" )
        {
            Tratamento.ExecuteWithTryCath( () =>
            {
                InitializeComponent();

                GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().GetRelatorio( iControleGuia );

                if ( guia != null )
                {
                    // The caption is written only when a container form was supplied. The second
                    // argument joins the MSG12 text with nomeGuia, and the guide number and
                    // beneficiary name follow it.
                    if ( container != null )
                        container.Text = _RI.Mensagem( "MSG06", _RI.Mensagem( "MSG12" ) + nomeGuia, guia.sNumeroGuiaPrestador, guia.sNomeBeneficiario );

                    // Runs before the subreports are built and before binding. The subreports
                    // receive this same guide object, so both they and the bound controls see the
                    // corrected UF values.
                    CorrigirUF(ref guia);

                    // With an empty procedures list no subreport object is created, and
                    // xrsProcedimentos keeps its existing ReportSource.
                    if ( guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Count > 0 )
                        this.xrsProcedimentos.ReportSource = new RGuiaOdontoProcedimentos_TISS_4_00_00( guia );
                    if ( guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.Count > 0 )
                        this.xrsDentes.ReportSource = new RGuiaOdontoDentes_TISS_4_00_00( guia );

                    // The binding source holds one guide object, so every bound field on the
                    // report reads from this single record.
                    this.bsOdontologia.DataSource = guia;

                    // Refreshing the currency manager makes controls already bound to
                    // bsOdontologia pick up the values of the newly assigned guide.
                    this.bsOdontologia.CurrencyManager.Refresh();
                }
            } );
        }

        /// <summary>
        /// Each of the three state fields is handled the same way. If its text parses as an
        /// integer, the UF domain list is searched for an entry whose Codigo equals that integer's
        /// string form, and the field takes that entry's Termo. Non-numeric text, a null field, no
        /// matching entry or a null Termo leave the field as it was. For example, "35" parses to 35
        /// and is compared with Codigo "35"; "035" is also compared as "35"; "SP" fails TryParse
        /// and stays "SP".
        /// </summary>
        private void CorrigirUF( ref GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia )
        {
            // Shared by all three checks. Each TryParse overwrites it, with 0 on failure, so no
            // value carries over from one field to the next.
            int intIdUF;
            if ( int.TryParse( guia.sUFProfissionalExec_Primeiro, out intIdUF ) )
                guia.sUFProfissionalExec_Primeiro = FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF.GetLista().FirstOrDefault( t => t.Codigo == intIdUF.ToString() )?.Termo ?? guia.sUFProfissionalExec_Primeiro;

            if ( int.TryParse( guia.sUFProfissionalExec_Segundo, out intIdUF ) )
                guia.sUFProfissionalExec_Segundo = FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF.GetLista().FirstOrDefault( t => t.Codigo == intIdUF.ToString() )?.Termo ?? guia.sUFProfissionalExec_Segundo;

            if ( int.TryParse( guia.sUFProfissionalSol, out intIdUF ) )
                guia.sUFProfissionalSol = FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF.GetLista().FirstOrDefault( t => t.Codigo == intIdUF.ToString() )?.Termo ?? guia.sUFProfissionalSol;
        }

        /// <summary>
        /// Same sequence as the key-based Start, except that the guide object itself goes to
        /// GetRelatorio. The returned _guia, not the argument, is what gets corrected, passed to
        /// the subreports and bound; a null result leaves the report unbound.
        /// </summary>
        private void Start( GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia, Form container = null, string nomeGuia = "" )
        {
            Tratamento.ExecuteWithTryCath( () =>
            {
                InitializeComponent();

                GUIA_GO_GuiaOdontologia_TISS_3_02_00 _guia = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().GetRelatorio( guia );

                if ( _guia != null )
                {
                    if ( container != null )
                        container.Text = _RI.Mensagem( "MSG06", _RI.Mensagem( "MSG12" ) + nomeGuia, _guia.sNumeroGuiaPrestador, _guia.sNomeBeneficiario );

                    CorrigirUF(ref _guia);

                    // As in the key-based Start, each subreport gets a source only when its list
                    // has items.
                    if ( _guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Count > 0 )
                        this.xrsProcedimentos.ReportSource = new RGuiaOdontoProcedimentos_TISS_4_00_00( _guia );
                    // The teeth subreport is decided independently of the procedures one, so a
                    // guide can show either list without the other.
                    if ( _guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.Count > 0 )
                        this.xrsDentes.ReportSource = new RGuiaOdontoDentes_TISS_4_00_00( _guia );

                    // Bound last, after both subreports have their sources, with the same
                    // single-record binding as the key-based path.
                    this.bsOdontologia.DataSource = _guia;

                    this.bsOdontologia.CurrencyManager.Refresh();
                }
            } );
        }

        /// <summary>
        /// Releases the designer container only when called with disposing true, that is, from
        /// Dispose() rather than from a finalizer. It then lets the base report release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
