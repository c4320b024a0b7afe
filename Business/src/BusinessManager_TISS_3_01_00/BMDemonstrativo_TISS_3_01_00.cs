/*
 * Saves insurer statement responses and reads them back. InserirDemonstrativoAnalise and
 * InserirDemonstrativoPagamento each first look up the insurer by ANS registration and document.
 * When it is missing they create it through InserirConvenio, and then they insert a statement row
 * keyed to it. For analysis statements, PersistirAnalise walks the response's protocols, guides,
 * procedures and glosa reasons, updating rows already stored under the same parent, inserting the
 * rest and adding one history row per protocol. Payment statements are saved only when at least
 * one dated payment is new by content hash. DeletarTodosNaoLocalizado and GetListDemonstrativos
 * work on stored rows through short-lived Conexao contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Repositorio;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using System.Data.Entity;
using System.Data.Entity.Validation;
using Business.BusinessProcess;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Dominio.Utils.Security;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno;
using Newtonsoft.Json;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Repository for statement rows. Insert and FindBy on this instance act on DEM_Demonstrativos,
    /// while child rows go through separate repository objects created inside the methods.
    /// </summary>
    public class BMDemonstrativo_TISS_3_01_00 : BaseRepository<DEM_Demonstrativos>
    {
        /// <summary>
        /// The base repository works on a new Conexao made for this instance.
        /// </summary>
        public BMDemonstrativo_TISS_3_01_00()
            : base(new Conexao())
        { }

        /// <summary>
        /// Creates one statement per analysis in the response, each tied to its insurer, and for
        /// the Analise type fills in its protocol tree. Only the glosa and informed totals come
        /// from the analysis; the payment-side totals start at zero.
        /// </summary>
        public void InserirDemonstrativoAnalise(DemonstrativoRetorno demonstrativo, int iControlePRT, TipoDemonstrativo tipoDemonstrativo, string versaoTISS)
        {
            DEM_Convenios convenio;
            // Each analysis gets its own insurer lookup and its own statement row, even when
            // several share an insurer.
            foreach (var DemonstrativoAnalise in demonstrativo.DemonstrativosAnaliseConta)
            {
                // Registration and document values are compared trimmed on both sides, since the
                // insurer created below stores them untrimmed.
                convenio = BPMasterManter.Using<BPConvenio_TISS_3_01_00>().FindBy(t => t.sRegistroANS.Trim().Equals(DemonstrativoAnalise.RegistroANS.Trim()) && t.sNumeroDocumento.Trim().Equals(DemonstrativoAnalise.DadoContratado.Trim()));
                // A missing insurer is inserted and handed back through the out parameter, so its
                // key is available for the statement below.
                if (convenio == null)
                {
                    InserirConvenio(DemonstrativoAnalise, out convenio, iControlePRT);
                }

                var dem = new DEM_Demonstrativos();
                dem.dDataEmissao = DateTime.Now;
                dem.nTotalCreditosDemonstrativo = 0;
                dem.nTotalDebitosDemonstrativo = 0;
                dem.nValorGlosaBruto = DemonstrativoAnalise.ValorGlosaGeral;
                dem.nValorInformadoBruto = DemonstrativoAnalise.ValorInformadoGeral;
                // The type is stored as its description text, not as the enum value.
                dem.sTipoDemonstrativo = tipoDemonstrativo.ToDescription();
                dem.nValorLiberadoBruto = 0;
                dem.nValorLiberadoDemonstrativo = 0;
                dem.nValorProcessadoBruto = 0;
                dem.sNumeroDemonstrativo = DemonstrativoAnalise.NumeroDemonstrativo;
                dem.iControleConvenio = convenio.iControleConvenio;
                dem.sVersaoTISS = versaoTISS;

                // The statement is inserted before its children, since PersistirAnalise stores its
                // key on each history row.
                this.Insert(dem);
                // PersistirAnalise reads the insurer's document and registration through this
                // navigation property, so it must be set before the switch below.
                dem.DEM_Convenios = convenio;

                // Only Analise saves child rows; a Pagamento or any other type leaves just the
                // statement row.
                switch (tipoDemonstrativo)
                {
                    case TipoDemonstrativo.Analise:
                        PersistirAnalise(dem, demonstrativo);
                        break;
                    case TipoDemonstrativo.Pagamento:
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Saves one payment statement with its dated payments, each carrying its debits, credits
        /// and protocol list. The statement row is inserted only when at least one payment is not
        /// yet stored; otherwise nothing but a possibly new insurer is written.
        /// </summary>
        public void InserirDemonstrativoPagamento(DemonstrativoRetorno demonstrativo, int iControlePRT, TipoDemonstrativo tipoDemonstrativo, string versaoTISS)
        {
            BMDemonstrativoPagamentosPorData_TISS_3_01_00 bmPagData = new BMDemonstrativoPagamentosPorData_TISS_3_01_00();
            DEM_Convenios convenio;

            // Unlike the analysis lookup, registration and document are compared as given, without
            // trimming either side.
            convenio = BPMasterManter.Using<BPConvenio_TISS_3_01_00>().FindBy(t => t.sRegistroANS.Equals(demonstrativo.DemonstrativoPagamento.RegistroANS) && t.sNumeroDocumento.Equals(demonstrativo.DemonstrativoPagamento.DadoPrestador));

            if (convenio == null)
            {
                InserirConvenio(demonstrativo.DemonstrativoPagamento, out convenio, iControlePRT);
            }

            DemonstrativoPagamentoResposta pagto = demonstrativo.DemonstrativoPagamento;
            // The statement is filled here but not saved yet, so its key still holds the unsaved
            // value while the payments are built.
            DEM_Demonstrativos dem = new DEM_Demonstrativos();
            dem.dDataEmissao = DateTime.Now;
            dem.nTotalCreditosDemonstrativo = 0;
            dem.nTotalDebitosDemonstrativo = 0;
            dem.sVersaoTISS = versaoTISS;
            dem.nValorGlosaBruto = 0;
            dem.nValorInformadoBruto = 0;
            dem.sTipoDemonstrativo = tipoDemonstrativo.ToDescription();
            dem.nValorLiberadoBruto = pagto.ValorLiberadoBruto;
            dem.nValorLiberadoDemonstrativo = pagto.ValorLiberadoDemonstrativo;
            dem.nValorProcessadoBruto = pagto.ValorProcessadoBruto;
            dem.sNumeroDemonstrativo = pagto.NumeroDemonstrativo;
            dem.iControleConvenio = convenio.iControleConvenio;

            //INSERIR PAGAMENTOS E SUAS RELAÇÕES COMO CONVENIO, DEBITOS E CREDITOS E PROTOCOLOS
            List<DEMP_PagamentosPorData> pagamentos = new List<DEMP_PagamentosPorData>();

            // An absent or empty payment list leaves pagamentos empty, so neither the statement
            // nor any payment is inserted.
            if (pagto.PagamentosPorData != null && pagto.PagamentosPorData.Count > 0)
            {
                foreach (PagamentosPorData pagData in pagto.PagamentosPorData)
                {
                    DEMP_PagamentosPorData pagamento = new DEMP_PagamentosPorData();
                    pagamento.dDataPagamento = pagData.DataPagamento;
                    // This is the statement's key before it is saved; it is overwritten after the
                    // insert below, but it is part of what gets hashed.
                    pagamento.iControleDemonstrativo = dem.iControleDemonstrativo;
                    pagamento.nLiquidoPorData = pagData.LiquidoPorData;
                    pagamento.nTotalCreditosPorData = pagData.TotalCreditosPorData;
                    pagamento.nTotalDebitosPorData = pagData.TotalDebitosPorData;
                    pagamento.nTotalGlosaPorData = pagData.TotalGlosaPorData;
                    pagamento.nTotalInformadoPorData = pagData.TotalInformadoPorData;
                    pagamento.nTotalLiberadoPorData = pagData.TotalLiberadoPorData;
                    pagamento.nTotalProcessadoPorData = pagData.TotalProcessadoPorData;
                    pagamento.sAgencia = pagData.Agencia;
                    pagamento.sBanco = pagData.Banco;
                    pagamento.sFormaPagamento = pagData.FormaPagamento;
                    pagamento.sNumeroContaChegue = pagData.NrContaCheque;

                    // Debits and credits, and the protocols below, are attached as child
                    // collections, so they are saved with the payment and are part of its hash.
                    if (pagData.DebitosCreditos != null && pagData.DebitosCreditos.Count > 0)
                    {
                        pagamento.DEMP_DebitosCreditosPorData = new List<DEMP_DebitosCreditosPorData>();
                        foreach (Desconto debitoCredito in pagData.DebitosCreditos)
                        {
                            DEMP_DebitosCreditosPorData dc = new DEMP_DebitosCreditosPorData();
                            dc.nValorDebitoCredito = debitoCredito.ValorDbCr;
                            dc.sDescricaoDebitoCredito = debitoCredito.DescricaoDbCr;
                            dc.sIndicador = debitoCredito.Indicador;
                            dc.sTipoDebitoCredito = debitoCredito.TipoDebitoCredito;
                            pagamento.DEMP_DebitosCreditosPorData.Add(dc);
                        }
                    }

                    if (pagData.RelacaoProtocolos != null && pagData.RelacaoProtocolos.Count > 0)
                    {
                        pagamento.DEMP_Protocolos = new List<DEMP_Protocolos>();
                        foreach (RelacaoProtocolo protocolo in pagData.RelacaoProtocolos)
                        {
                            DEMP_Protocolos p = new DEMP_Protocolos();
                            p.dDataProtocolo = protocolo.DataProtocolo;
                            p.nValorGlosa = protocolo.ValorGlosa;
                            p.nValorInformado = protocolo.ValorInformado;
                            p.nValorLiberado = protocolo.ValorLiberado;
                            p.nValorProcessado = protocolo.ValorProcessado;
                            p.sNumeroLote = protocolo.NumeroLote;
                            p.sNumeroProtocolo = protocolo.NumeroProtocolo;
                            pagamento.DEMP_Protocolos.Add(p);
                        }
                    }


                    // The hash covers the whole payment as JSON, children included, plus the TISS
                    // version. The same payment sent again under the same version yields the same
                    // hash, while any changed value or another version gives a new one.
                    string sHash = HelperSecurity.GetMd5Hash(JsonConvert.SerializeObject(pagamento) + dem.sVersaoTISS);
                    // A payment whose hash is already stored, compared ignoring case, is skipped.
                    // The lookup sees only saved rows, so two identical payments in the same
                    // response both pass.
                    if (bmPagData.FindBy(t => t.sHash.Equals(sHash, StringComparison.InvariantCultureIgnoreCase)) == null)
                    {
                        pagamento.sHash = sHash;
                        pagamentos.Add(pagamento);
                    }
                }
            }

            // The statement is saved only now, and its new key replaces the placeholder on each
            // kept payment before that payment is inserted.
            if (pagamentos.Count > 0)
            {
                this.Insert(dem);
                pagamentos.ForEach(pagamento =>
                    {
                        pagamento.iControleDemonstrativo = dem.iControleDemonstrativo;
                        bmPagData.Insert(pagamento);
                    });
                bmPagData.Dispose();
            }
        }


        /// <summary>
        /// Upserts the protocol tree of an already inserted analysis statement. Each level is
        /// matched to stored rows under its parent's key: protocols by number within the insurer,
        /// guides by provider guide number, procedures by code, and glosas by code or type. Found
        /// rows get selected fields updated and missing ones are inserted. A parent is saved before
        /// its children so they can take its key.
        /// </summary>
        public void PersistirAnalise(DEM_Demonstrativos demonstrativo, DemonstrativoRetorno retorno)
        {
            Conexao con = new Conexao();
            BPDemonstrativoProtocolo_TISS_3_01_00 bmProtocolos = new BPDemonstrativoProtocolo_TISS_3_01_00();
            BPDemonstrativoGuias_TISS_3_01_00cs bmGuias = new BPDemonstrativoGuias_TISS_3_01_00cs();
            BPDemonstrativoGlosasGuias_TISS_3_01_00 bmGlosasGuias = new BPDemonstrativoGlosasGuias_TISS_3_01_00();
            BPDemonstrativoProcedimentos_TISS_3_01_00 bmProcedimentos = new BPDemonstrativoProcedimentos_TISS_3_01_00();
            BPDemonstrativoProcedimentoGlosas_TISS_3_01_00 bmProcedimentoGlosa = new BPDemonstrativoProcedimentoGlosas_TISS_3_01_00();
            BPDemonstrativoHistoricoProtocolo_TISS_3_01_00 bmHistoricos = new BPDemonstrativoHistoricoProtocolo_TISS_3_01_00();

            // This walks only the analyses of the response that carry the given statement's number.
            foreach (var DemonstrativoAnalise in retorno.DemonstrativosAnaliseConta.Where(a => a.NumeroDemonstrativo == demonstrativo.sNumeroDemonstrativo))
            {
                foreach (var protocolo in DemonstrativoAnalise.DadosProtocolo)
                {
                    // Protocol numbers are matched only among protocols that already have a
                    // history row for a statement of the same insurer, by document and ANS
                    // registration; a protocol not yet linked that way is inserted as new.
                    string DocumentoPrestador = demonstrativo.DEM_Convenios.sNumeroDocumento;
                    string RegistroAns = demonstrativo.DEM_Convenios.sRegistroANS;
                    var protocoloDB = bmProtocolos.FindBy(t => t.sNumeroProtocolo.Equals(protocolo.NumeroProtocolo) && t.DEMA_HistoricosProtocolos.Any(tmp => tmp.DEM_Demonstrativos.DEM_Convenios.sNumeroDocumento == DocumentoPrestador && tmp.DEM_Demonstrativos.DEM_Convenios.sRegistroANS == RegistroAns));
                    if (protocoloDB == null)
                    {
                        protocoloDB = new DEMA_Protocolos();
                    }

                    protocoloDB.dDataProtocolo = protocolo.DataProtocolo;
                    protocoloDB.sCodigoGlosa = protocolo.CodigoGlosa;
                    protocoloDB.sDescricaoGlosa = protocolo.DescricaoGlosa;
                    protocoloDB.sNumeroLotePrestador = protocolo.NumeroLotePrestador;
                    protocoloDB.sNumeroProtocolo = protocolo.NumeroProtocolo;
                    protocoloDB.sSituacaoProtocolo = protocolo.SituacaoProtocolo;

                    // A zero key marks a row not yet stored.
                    if (protocoloDB.iControleProtocolo == 0)
                    {
                        bmProtocolos.Insert(protocoloDB);
                    }
                    else
                    {
                        // Only the named properties are passed for an existing protocol; the date
                        // and lote set above are not among them.
                        bmProtocolos.UpdateProperty(protocoloDB, "sSituacaoProtocolo", "sCodigoGlosa", "sDescricaoGlosa", "sNumeroProtocolo");
                    }


                    #region inserindo as guias
                    // A protocol without a guide list still gets its history row below.
                    if (protocolo.RelacaoGuias != null)
                    {
                        foreach (var guia in protocolo.RelacaoGuias)
                        {
                            // The guide is loaded with its procedures, their glosas and its own
                            // glosas, so the delete branches below can see what is stored.
                            var guiaDB = bmGuias.FindWithRelationship(t => t.sNumeroGuiaPrestador.Equals(guia.NumeroGuiaPrestador) && t.iControleProtocolo == protocoloDB.iControleProtocolo, c => c.DEMA_GuiasProcedimentos.Select(r => r.DEMA_ProcedimentosGlosas), c => c.DEMA_GuiasGlosas);

                            if (guiaDB == null)
                            {
                                guiaDB = new DEMA_Guias();
                            }

                            guiaDB.dDataFimFat = guia.DataFimFat;
                            guiaDB.dDataInicioFat = guia.DataInicioFat;
                            guiaDB.nValorGlosaGuia = guia.ValorGlosaGuia;
                            guiaDB.nValorInformadoGuia = guia.ValorInformadoGuia;
                            guiaDB.nValorLiberadoGuia = guia.ValorLiberadoGuia;
                            guiaDB.nValorProcessadoGuia = guia.ValorProcessadoGuia;
                            guiaDB.sHoraFimFat = guia.HoraFimFat;
                            guiaDB.sHoraInicioFat = guia.HoraInicioFat;
                            guiaDB.sNomeBeneficiario = guia.NomeBeneficiario;
                            guiaDB.sNumeroCarteira = guia.NumeroCarteira;
                            guiaDB.sNumeroGuiaOperadora = guia.NumeroGuiaOperadora;
                            guiaDB.sNumeroGuiaPrestador = guia.NumeroGuiaPrestador;
                            guiaDB.sNumeroProtocolo = protocoloDB.sNumeroProtocolo;
                            guiaDB.sSenha = guia.Senha;
                            guiaDB.sSituacaoGuia = guia.SituacaoGuia;
                            // For a new protocol this is the key its Insert just produced, which
                            // is why the protocol is saved before its guides.
                            guiaDB.iControleProtocolo = protocoloDB.iControleProtocolo;

                            if (guiaDB.iControleGuia == 0)
                            {
                                bmGuias.Insert(guiaDB);
                            }
                            else
                            {
                                // Dates, beneficiary and the other descriptive fields set above
                                // are not in this list; only the status and the four values are
                                // named.
                                bmGuias.UpdateProperty(guiaDB, "sSituacaoGuia", "nValorGlosaGuia", "nValorInformadoGuia", "nValorLiberadoGuia", "nValorProcessadoGuia");
                            }

                            #region inserindo as glosas de guia
                            // A non-empty list adds reasons whose code is not yet stored for this
                            // guide; stored codes missing from the list are kept.
                            if (guia.MotivosGlosaGuia != null && guia.MotivosGlosaGuia.Count > 0)
                            {
                                foreach (MotivoGlosa glosaGuia in guia.MotivosGlosaGuia)
                                {
                                    // Reasons are identified by their code within the guide.
                                    var glosaDB = bmGlosasGuias.FindBy(t => t.sCodigoGlosa.Equals(glosaGuia.CodigoGlosa) && t.iControleGuia == guiaDB.iControleGuia);
                                    if (glosaDB == null)
                                    {
                                        glosaDB = new DEMA_GuiasGlosas();
                                    }

                                    glosaDB.sCodigoGlosa = glosaGuia.CodigoGlosa;
                                    glosaDB.sDescricaoGlosa = glosaGuia.DescricaoGlosa;
                                    // This tests the glosa's parent key, not its own. A glosa
                                    // found by the lookup already has it, so an existing reason is
                                    // neither updated nor inserted again.
                                    if (glosaDB.iControleGuia == 0)
                                    {
                                        glosaDB.iControleGuia = guiaDB.iControleGuia;
                                        bmGlosasGuias.Insert(glosaDB);
                                    }

                                }
                            }
                            else
                            {
                                // An absent or empty reason list removes every stored reason of
                                // the guide, as loaded with it above.
                                if (guiaDB.DEMA_GuiasGlosas != null && guiaDB.DEMA_GuiasGlosas.Count > 0)
                                {
                                    foreach (var item in guiaDB.DEMA_GuiasGlosas)
                                    {
                                        bmGlosasGuias.Delete(item);
                                    }
                                }
                            }
                            #endregion

                            #region inserindo os procedimentos de guia
                            foreach (var procedimento in guia.DetalhesGuia)
                            {
                                // Procedures are matched by code within the guide, so a stored
                                // procedure is found again when a later response repeats the
                                // guide.
                                var procedimento_tiss = bmProcedimentos.FindWithRelationship(t => t.sCodigoProcedimento.Equals(procedimento.CodigoProcedimento) && t.iControleGuia == guiaDB.iControleGuia, c => c.DEMA_ProcedimentosGlosas);

                                if (procedimento_tiss == null)
                                {
                                    procedimento_tiss = new DEMA_GuiasProcedimentos();
                                }

                                procedimento_tiss.dDataRealizacao = procedimento.DataRealizacao;
                                procedimento_tiss.nQtdExecutada = procedimento.QtdExecutada;
                                procedimento_tiss.nValorInformado = procedimento.ValorInformado;
                                procedimento_tiss.nValorLiberado = procedimento.ValorLiberado;
                                procedimento_tiss.nValorProcessado = procedimento.ValorProcessado;
                                procedimento_tiss.sCodigoProcedimento = procedimento.CodigoProcedimento;
                                procedimento_tiss.sCodigoTabela = procedimento.CodigoTabela;
                                procedimento_tiss.sDescricaoProcedimento = procedimento.DescricaoProcedimento;
                                procedimento_tiss.sGrauParticipacao = procedimento.GrauParticipacao;

                                // A new procedure gets the guide's key here; an existing one
                                // already carries it.
                                if (procedimento_tiss.iControleProcedimento == 0)
                                {
                                    procedimento_tiss.iControleGuia = guiaDB.iControleGuia;
                                    bmProcedimentos.Insert(procedimento_tiss);
                                }
                                else
                                {
                                    // Only the quantity and the three values are named for an
                                    // existing procedure.
                                    bmProcedimentos.UpdateProperty(procedimento_tiss, "nQtdExecutada", "nValorInformado", "nValorLiberado", "nValorProcessado");
                                }

                                #region inserindo as glosas de procedimentos

                                // As with guide reasons, a non-empty list upserts by glosa type,
                                // while an absent or empty one removes all stored glosas of the
                                // procedure.
                                if (procedimento.RelacaoGlosas != null && procedimento.RelacaoGlosas.Count > 0)
                                {
                                    foreach (var procedimentoGlosas in procedimento.RelacaoGlosas)
                                    {
                                        // A glosa is identified by its type within the procedure;
                                        // an existing one has only its value updated.
                                        var p = bmProcedimentoGlosa.FindBy(t => t.sTipoGlosa.Equals(procedimentoGlosas.TipoGlosa) && t.iControleProcedimento == procedimento_tiss.iControleProcedimento);
                                        if (p == null)
                                        {
                                            p = new DEMA_ProcedimentosGlosas();
                                        }

                                        p.nValorGlosa = procedimentoGlosas.ValorGlosa;
                                        p.sTipoGlosa = procedimentoGlosas.TipoGlosa;
                                        if (p.iControleProcedimentoGlosa == 0)
                                        {
                                            p.iControleProcedimento = procedimento_tiss.iControleProcedimento;
                                            bmProcedimentoGlosa.Insert(p);
                                        }
                                        else
                                        {
                                            bmProcedimentoGlosa.UpdateProperty(p, "nValorGlosa");
                                        }
                                    }
                                }
                                else
                                {
                                    if (procedimento_tiss.DEMA_ProcedimentosGlosas != null && procedimento_tiss.DEMA_ProcedimentosGlosas.Count > 0)
                                    {
                                        foreach (var item in procedimento_tiss.DEMA_ProcedimentosGlosas)
                                        {
                                            bmProcedimentoGlosa.Delete(item);
                                        }
                                    }
                                }
                                #endregion
                            }
                            #endregion
                        }
                    }
                    #endregion

                    // A new history row is added each time a protocol appears in a statement,
                    // holding that statement's values. The same protocol across several statements
                    // therefore has one history row per statement.
                    DEMA_HistoricosProtocolos historico = new DEMA_HistoricosProtocolos();
                    historico.iControleDemonstrativo = demonstrativo.iControleDemonstrativo;
                    historico.iControleProtocolo = protocoloDB.iControleProtocolo;
                    historico.nValorGlosaProtocolo = protocolo.ValorGlosaProtocolo;
                    historico.nValorInformadoProtocolo = protocolo.ValorInformadoProtocolo;
                    historico.nValorLiberadoProtocolo = protocolo.ValorLiberadoProtocolo;
                    historico.nValorProcessadoProtocolo = protocolo.ValorProcessadoProtocolo;
                    historico.dDataCadastro = DateTime.Now;
                    historico.sCodigoGlosa = protocolo.CodigoGlosa;
                    historico.sDescricaoGlosa = protocolo.DescricaoGlosa;
                    historico.sSituacaoProtocolo = protocolo.SituacaoProtocolo;
                    // the protocol's number and lote, which the history lists show and match on
                    historico.sNumeroProtocolo = protocoloDB.sNumeroProtocolo;
                    historico.sNumeroLote = protocoloDB.sNumeroLotePrestador;

                    bmHistoricos.Insert(historico);
                }

            }
        }

        /// <summary>
        /// Creates and saves an insurer from a payment statement's header and returns it through
        /// the out parameter; iControlePRT is stored as iControleCNV_STARTISS.
        /// </summary>
        public void InserirConvenio(DemonstrativoPagamentoResposta demonstrativoPagamentoResposta, out DEM_Convenios convenio, int iControlePRT)
        {
            convenio = new DEM_Convenios();
            convenio.iControleCNV_STARTISS = iControlePRT;
            convenio.sCNES = demonstrativoPagamentoResposta.CNES;
            convenio.sNomeContratado = demonstrativoPagamentoResposta.NomeContratado;
            convenio.sNomeOperadora = demonstrativoPagamentoResposta.NomeOperadora;
            convenio.sNumeroCNPJ = demonstrativoPagamentoResposta.NumeroCNPJ;
            convenio.sNumeroDocumento = demonstrativoPagamentoResposta.DadoPrestador;
            // The document type comes from the enum value's name: any name containing Cod becomes
            // CODIGO, and any other is upper-cased as is, so a name such as Cnpj would give CNPJ.
            convenio.sTipoDocumento = demonstrativoPagamentoResposta.TipoDadoPrestador.ToString().Contains("Cod") ? "CODIGO" : demonstrativoPagamentoResposta.TipoDadoPrestador.ToString().ToUpper();
            convenio.sRegistroANS = demonstrativoPagamentoResposta.RegistroANS;
            BPMasterManter.Using<BPConvenio_TISS_3_01_00>().Insert(convenio);
        }

        /// <summary>
        /// Works like the payment overload, but reads an analysis header, with DadoContratado as
        /// the document.
        /// </summary>
        public void InserirConvenio(DemonstrativoAnaliseConta DemonstrativoAnalise, out DEM_Convenios convenio, int iControleOPR)
        {
            convenio = new DEM_Convenios();
            convenio.iControleCNV_STARTISS = iControleOPR;
            convenio.sCNES = DemonstrativoAnalise.CNES;
            convenio.sNomeContratado = DemonstrativoAnalise.NomeContratado;
            convenio.sNomeOperadora = DemonstrativoAnalise.NomeOperadora;
            convenio.sNumeroCNPJ = DemonstrativoAnalise.NumeroCNPJ;
            convenio.sNumeroDocumento = DemonstrativoAnalise.DadoContratado;
            convenio.sTipoDocumento = DemonstrativoAnalise.TipoDadosContratado.ToString().Contains("Cod") ? "CODIGO" : DemonstrativoAnalise.TipoDadosContratado.ToString().ToUpper();
            convenio.sRegistroANS = DemonstrativoAnalise.RegistroANS;

            BPMasterManter.Using<BPConvenio_TISS_3_01_00>().Insert(convenio);
        }


        /// <summary>
        /// Removes every history row whose situation is the code 7. Any failure is rethrown as a
        /// new exception with a fixed message plus the cause's detail.
        /// </summary>
        public void DeletarTodosNaoLocalizado()
        {
            try
            {
                List<DEMA_HistoricosProtocolos> protocolos = null;
                using (Conexao conn = new Conexao())
                {
                    // The rows are read in one context that is disposed before deletion, so they
                    // are detached by the time they are removed.
                    protocolos = conn.DEMA_HistoricosProtocolos.Where(t => t.sSituacaoProtocolo.Equals("7")).ToList();
                }

                if (protocolos != null && protocolos.Count > 0)
                {
                    using (Conexao con = new Conexao())
                    {
                        foreach (var item in protocolos)
                        {
                            // Attach makes the new context track the detached row, which Remove
                            // needs in order to mark it deleted.
                            con.DEMA_HistoricosProtocolos.Attach(item);
                            con.DEMA_HistoricosProtocolos.Remove(item);
                            // Because each row is saved on its own, rows removed before a failure
                            // stay removed.
                            con.SaveChanges();
                        }
                    }
                }

            }
            catch (DbEntityValidationException Ex)
            {
                // Validation errors are caught first, being the more specific type, and their
                // detailed message is appended; other failures append only their message.
                throw new Exception("Não foi possivel remover o(s) demonstrativo(s)." + Ex.MensagemDetalhada());
            }
            catch (Exception Ex)
            {
                throw new Exception("Não foi possivel remover o(s) demonstrativo(s)." + Ex.Message);
            }
        }

        /// <summary>
        /// Returns the distinct statements that have at least one payment dated within the given
        /// days, with their insurer, payments and history loaded.
        /// </summary>
        public List<DEM_Demonstrativos> GetListDemonstrativos(DateTime dataInicial, DateTime dataFinal)
        {
            // Both bounds are widened to whole days by formatting the date and parsing it back
            // with a time: a final value at any hour becomes 23:59:59 of that day, and an initial
            // one becomes midnight. Both steps use the current culture's short date format.
            dataFinal = Convert.ToDateTime(dataFinal.ToShortDateString() + " " + "23:59:59");
            dataInicial = Convert.ToDateTime(dataInicial.ToShortDateString() + " " + "00:00:00");

            using (Conexao con = new Conexao())
            {
                List<DEM_Demonstrativos> retorno = new List<DEM_Demonstrativos>();
                // The context is disposed on return, so everything callers read from the result
                // has to be loaded by these includes.
                var pagamentos = con.DEMP_PagamentosPorData
                    .Include(t => t.DEM_Demonstrativos)
                    .Include(t => t.DEM_Demonstrativos.DEMP_PagamentosPorData)
                    .Include(t => t.DEM_Demonstrativos.DEM_Convenios)
                    .Include(t => t.DEM_Demonstrativos.DEMA_HistoricosProtocolos)
                    .Include(t => t.DEMP_DebitosCreditosPorData)
                    .Include(t => t.DEMP_Protocolos)
                    .Where(t => t.dDataPagamento >= dataInicial && t.dDataPagamento <= dataFinal);

                // A statement is added once, however many of its payments fall in the range.
                foreach (var pag in pagamentos)
                {
                    // The payment-form code is replaced by its description from the FormaPagamento
                    // list on the loaded objects only; nothing is saved. Payments of the same
                    // statement outside the range, reached through its payment list, keep their
                    // codes.
                    if (!string.IsNullOrEmpty(pag.sFormaPagamento))
                        pag.sFormaPagamento = FENTETIA.Fendarix.TISS_3_02_00.Dominios.FormaPagamento.GetLista().FirstOrDefault(x => x.Codigo.Equals(pag.sFormaPagamento)).Descricao;

                    // Within one context each stored statement is a single object, so Contains
                    // keeps a statement with several payments in range from being added twice.
                    if (!retorno.Contains(pag.DEM_Demonstrativos))
                        retorno.Add(pag.DEM_Demonstrativos);
                }

                return retorno;
            }
        }

    }
}
