/*
 * Builds a printable DevExpress report for a single hospitalization summary guide, identified by
 * its control number. Both constructors pass that number to Start. Start loads the report data
 * object through the business layer and, if a container form is given, sets that form's caption
 * from localized messages. It then passes the same data object to each child subreport and binds
 * it to the report's binding source. The remaining fields are the bands, tables, cells, subreports
 * and page-info controls that make up the layout.
 */
using APCONTA_.Forms.TISS_4_00_00;
using APCONTA_.Utils.RI;
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos.Relatorios.TISS_3_01_00;
using Dominio.Models;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{
	public partial class RGuiaResumoInternacao_TISS_4_00_00 : XtraMasterRelatorioEntity
	{
		/// <summary>
		/// Takes the guide's control number directly; every parameter is optional, so a
		/// parameterless call asks GetRelatorio for control number 0.
		/// </summary>
		public RGuiaResumoInternacao_TISS_4_00_00(int iControleGuia = 0, Form container = null, string nomeGuia = "")
		{
			Start(iControleGuia, container, nomeGuia);
		}

		/// <summary>
		/// Takes an already-loaded guide object and reuses only its iControleGRI; a null guide
		/// falls back to control number 0, as in the other constructor.
		/// </summary>
		public RGuiaResumoInternacao_TISS_4_00_00(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _bsGuia = null, Form container = null, string nomeGuia = "")
		{
			Start(_bsGuia != null ? _bsGuia.iControleGRI : 0, container, nomeGuia);
		}

		/// <summary>
		/// All work, including InitializeComponent, runs inside the Tratamento.ExecuteWithTryCath
		/// delegate. InitializeComponent must run first because every later step assigns to the
		/// subreport and binding-source fields declared below, which have no initializers of their
		/// own.
		/// </summary>
		private void Start(int iControleGuia = 0, Form container = null, string nomeGuia = "")
		{
			APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
			{
				InitializeComponent();
				// When GetRelatorio returns null, none of the steps in the block below run: the
				// caption stays as it was and the report stays unbound.
				var _objRet = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().GetRelatorio(iControleGuia);
				if (_objRet != null)
				{
					// The caption is changed only when a container form was supplied; the report
					// itself does not depend on it.
					if (container != null)
					{
						// MSG06 is formatted with three arguments: the MSG12 text joined directly
						// to nomeGuia, the provider's guide number, and the beneficiary name. With
						// the default nomeGuia of "", the first argument is just the MSG12 text.
						container.Text = _RI.Mensagem(
						"MSG06",
						_RI.Mensagem("MSG12") + nomeGuia, _objRet.sNumeroGuiaPrestador,
						_objRet.sNomeBeneficiario
						);
					}
					// Adds the logged-in provider to the data object before any subreport is
					// constructed or the object is bound, so each of them receives the object with
					// the provider already attached.
					_objRet.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);

					#region Subreports

					// The birth and death subreports are always given a source, even when the
					// guide has no data for them.
					RGuiaResumoInternacao_Nascimento.ReportSource = new RGuiaResumoInternacao_Nascimento_TISS_4_00_00(_objRet);
					RGuiaResumoInternacao_Obito.ReportSource = new RGuiaResumoInternacao_Obito_TISS_4_00_00(_objRet);

					// The procedures subreport gets a source only when the guide has at least one
					// procedure. With zero procedures, its ReportSource is not assigned here.
					if (_objRet.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Count > 0)
					{
						RGuiaResumoInternacao_Procedimentos.ReportSource = new RGuiaResumoInternacao_Procedimentos_TISS_4_00_00(_objRet);
					}

					// Applies the same rule to other expenses: a count of 0 leaves this
					// subreport's source unassigned in this method.
					if (_objRet.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.Count > 0)
					{
						RGuiaResumoInternacao_OutrasDespesas.ReportSource = new RGuiaResumoInternacao_OutrasDespesas_TISS_4_00_00(_objRet);
					}
					#endregion

					// The data source is set after the subreports, so the main report binds only
					// once the data object is complete.
					bsGuiaResumoInternacao.DataSource = _objRet;
					// Refreshing the currency manager makes controls bound to this source re-read
					// the newly assigned object.
					bsGuiaResumoInternacao.CurrencyManager.Refresh();
				}
			});
		}

		/// <summary>
		/// Standard dispose pattern. The designer components container is disposed only on an
		/// explicit dispose, and only if it exists; the base class is disposed in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Container for designer-created components; Dispose releases it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The detail band holds the guide's main tables and subreports; the top and bottom margin
		/// bands frame each page.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;

		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

		/// <summary>
		/// Holds the one guide data object assigned at the end of Start.
		/// </summary>
		private System.Windows.Forms.BindingSource bsGuiaResumoInternacao;

		/// <summary>
		/// Death subreport; Start always assigns its source from the loaded guide.
		/// </summary>
		private DevExpress.XtraReports.UI.XRSubreport RGuiaResumoInternacao_Obito;

		/// <summary>
		/// The xrTable, xrTableRow and xrTableCell fields below are layout controls that the
		/// designer code arranges into the guide's form grid; this class does not touch them at
		/// runtime.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable9;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;

		private DevExpress.XtraReports.UI.XRLabel xrLabel8;

		private DevExpress.XtraReports.UI.XRTable xrTable1;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;

		/// <summary>
		/// Procedures subreport; Start assigns its source only when the guide lists procedures.
		/// </summary>
		private DevExpress.XtraReports.UI.XRSubreport RGuiaResumoInternacao_Procedimentos;

		private DevExpress.XtraReports.UI.XRTable xrTable2;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;

		private DevExpress.XtraReports.UI.XRTable xrTable14;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;

		private DevExpress.XtraReports.UI.XRTable xrTable6;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;

		/// <summary>
		/// Birth subreport; like the death subreport, Start always assigns its source.
		/// </summary>
		private DevExpress.XtraReports.UI.XRSubreport RGuiaResumoInternacao_Nascimento;

		/// <summary>
		/// Page break placed with the other-expenses subreport in the layout; Start does not change
		/// it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageBreak OutrasDespesasPageBreak;

		/// <summary>
		/// Other-expenses subreport; Start assigns its source only when at least one expense item
		/// exists.
		/// </summary>
		private DevExpress.XtraReports.UI.XRSubreport RGuiaResumoInternacao_OutrasDespesas;

		private DevExpress.XtraReports.UI.XRLabel xrLabel13;

		/// <summary>
		/// The two page-info controls print page data such as the page number; their format comes
		/// from the designer code.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;

		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;

		/// <summary>
		/// Page footer band, repeated on each printed page.
		/// </summary>
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

		/// <summary>
		/// The tables from here to the end of the class are designer layout, filled only through
		/// data binding to bsGuiaResumoInternacao.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable10;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;

		private DevExpress.XtraReports.UI.XRTable xrTable13;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;

		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;

		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
	}
}
