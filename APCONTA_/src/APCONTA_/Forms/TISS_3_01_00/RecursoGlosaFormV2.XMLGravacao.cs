/*
 * Builds TISS XML for the glosa appeal currently shown in the form, both the appeal itself and a
 * status request for it, and saves appeals through the BPRecursoGlosa_TISS_3_02_00 business
 * process. GetCurrentRecurso supplies the bound appeal to both XML builders. Each builder first
 * reloads the appeal's DEM_Convenios, then fills a CabecalhoParametros from _Globais and _RI
 * parameters and hands the data to ConverteToTISS. The XML builders report problems through a ref
 * ErroTiss and an empty string. The save methods stamp _Globais._sVersaoTISS on the appeal, its
 * guides, procedures and complete-guide entries, then return a bool with an out message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using DevExpress.XtraGrid;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.DTO.NOVA_ESTRUTURA._CONVENIO;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.BusinessProcess;
using Dominio;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using Dominio.Utils;
using Dominio.Models;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa;
using BusinessProcess = Business.BusinessProcess;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaFormV2 : MasterFormManterEntity
    {
        #region Metodos
        /// <summary>
        /// Returns the XML on success; otherwise returns string.Empty and leaves the reason in
        /// _erro, so callers must check _erro rather than the string.
        /// </summary>
        private string GetXMLRecursoGlosa(TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                // Cleared first so a caller's earlier error never survives a successful
                // conversion.
                _erro = null;

                int iControleConvenio = GetCurrentRecurso().iControleConvenio;
                // Loads the convenio whose iControleConvenio matches the appeal's and stores a
                // Clonar of it on the bound DTO before conversion reads it.
                GetCurrentRecurso().DEM_Convenios = (_RI.Clonar<Convenio_DTO>(BusinessProcess.BPMasterManter
                    .Using<BPConvenio_TISS_3_01_00>()
                    .FindBy(t => t.iControleConvenio == iControleConvenio)
                )
                    );

                // The header values come from the logged provider, the current operator and
                // web-service parameters.
                ConverteToTISS.CabecalhoParametros parametros = new ConverteToTISS.CabecalhoParametros
                {
                    NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento,
                    TipoDocumentoContratadoExe = _RI.BuscarTipoIdentificacao("PRESTADOR"),
                    NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora,
                    TipoDocumentoOperadora = _RI.BuscarTipoIdentificacao("OPERADORA"),
                    SequencialTransacao = "1",
                    LoginWebService = _RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE) as string,
                    SenhaWebService = _RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE) as string,
                    UsarAutenticacao = string.IsNullOrEmpty(_RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO) as string) ? true : (_RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO) as string).Equals("SIM"),
                    VersaoTISS = _Globais._sVersaoTISS
                };


                // The current appeal, passed through Clonar as a one-item list, is converted into
                // the GuiaRecursoGlosa list that ConverteToTISS expects.
                var pegaTODOS = ConverteToTemproTISS.Converte<List<GuiaRecursoGlosa>, List<RGS_RecursoGlosa_TISS_3_02_00>>(new List<Dominio.Models.RGS_RecursoGlosa_TISS_3_02_00>() { _RI.Clonar<Dominio.Models.RGS_RecursoGlosa_TISS_3_02_00>(GetCurrentRecurso()) });

                parametros.VersaoTISS = _Globais._sVersaoTISS;

                RetornoTISS_DTO retorno = new RetornoTISS_DTO();
                // VerificaSeGenerico chooses between the generic XML generator and the standard
                // one; both take the same list, conversion type and header.
                if (_RI.VerificaSeGenerico())
                {
                    retorno = ConverteToTISS.GetXMLGenerico(pegaTODOS, tipoConversao, parametros);
                }
                else
                {
                    retorno = ConverteToTISS.GetXML(pegaTODOS, tipoConversao, parametros);
                }

                // A null erro in the result is the only success signal; conteudoXML is returned as
                // is.
                if (retorno.erro == null)
                {
                    return retorno.conteudoXML;
                }
                else
                {
                    _erro = retorno.erro;
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a null current appeal, is wrapped in an ErroTiss with a
                // fixed message for the user, and the method falls through to return string.Empty.
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        /// <summary>
        /// Same contract as GetXMLRecursoGlosa, but the XML is a status request for the appeal's
        /// protocol instead of the appeal's guides.
        /// </summary>
        private string GetXMLStatusRecursoGlosa(TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                _erro = null;

                int iControleConvenio = GetCurrentRecurso().iControleConvenio;
                GetCurrentRecurso().DEM_Convenios = (_RI.Clonar<Convenio_DTO>(BusinessProcess.BPMasterManter
                .Using<BPConvenio_TISS_3_01_00>()
                    .FindBy(t => t.iControleConvenio == iControleConvenio)
                )
                    );

                // The request carries the contractor data, contractor name and the appealed
                // protocol number from the current appeal.
                SolicitacaoStatusRecursoGlosa SolicitacaoStaus = new SolicitacaoStatusRecursoGlosa();
                SolicitacaoStaus.DadoPrestador = GetCurrentRecurso().dadoContratado;
                SolicitacaoStaus.NomeContratado = GetCurrentRecurso().nomeContratado;
                SolicitacaoStaus.NumeroProtocolo = GetCurrentRecurso().sProtocoloRecursado;
                // The logged provider's document type string is turned into a DadosExecutante
                // value through GetEnumValue.
                SolicitacaoStaus.TipoDadosPrestador = _RI.GetEnumValue<DadosExecutante>(_Globais.PrestadorLogado.sTipoDocumento);

                ConverteToTISS.CabecalhoParametros parametros = new ConverteToTISS.CabecalhoParametros
                {
                    NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento,
                    TipoDocumentoContratadoExe = _RI.BuscarTipoIdentificacao("PRESTADOR"),
                    NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora,
                    TipoDocumentoOperadora = _RI.BuscarTipoIdentificacao("OPERADORA"),
                    SequencialTransacao = "1",
                    LoginWebService = _RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE) as string,
                    SenhaWebService = _RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE) as string,
                    UsarAutenticacao = string.IsNullOrEmpty(_RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO) as string) ? true : (_RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO) as string).Equals("SIM"),
                    VersaoTISS = _Globais._sVersaoTISS
                };

                var pegaTODOSStatus = new List<Dominio.Models.RGS_RecursoGlosa_TISS_3_02_00>() { _RI.Clonar<Dominio.Models.RGS_RecursoGlosa_TISS_3_02_00>(GetCurrentRecurso()) };

                var SolicitStatus = new List<SolicitacaoStatusRecursoGlosa>() { SolicitacaoStaus };

                parametros.VersaoTISS = _Globais._sVersaoTISS;

                RetornoTISS_DTO retorno = new RetornoTISS_DTO();
                if (_RI.VerificaSeGenerico())
                {
                    // Only the one-item SolicitStatus list is converted.
                    retorno = ConverteToTISS.GetXMLGenerico(SolicitStatus, tipoConversao, parametros);
                }
                else
                {
                    retorno = ConverteToTISS.GetXML(SolicitStatus, tipoConversao, parametros);
                }

                if (retorno.erro == null)
                {
                    return retorno.conteudoXML;
                }
                else
                {
                    _erro = retorno.erro;
                }
            }
            catch (Exception ex)
            {
                _erro = new ErroTiss(ex, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        /// <summary>
        /// Saves in batches of at most 100 guides when there are more than 100; with 100 or fewer
        /// the whole appeal goes in one call.
        /// </summary>
        public bool SalvarDadosRecurso(RGS_RecursoGlosa_TISS_3_02_00 RecursoBanco, out string msgErro)
        {
            RecursoBanco.sVersaoTISS = _Globais._sVersaoTISS;

            var recursoGuiaRecente = new List<RGS_RecursoGlosa_Guia_TISS_3_02_00>();

            int qtdGuias = RecursoBanco.RGS_RecursoGlosa_Guia_TISS_3_02_00.Count;

            double test = Math.Ceiling((double)qtdGuias / 100);

            // sucesso holds the result of the latest batch and falhou stays true once any batch
            // fails.
            var sucesso = false;
            var falhou = false;
            string msg = null;

            //QUEBRA DE QTD DE REGISTROS PARA NÃO CAUSAR ERRO NA BASE XML
            if (qtdGuias > 100)
            {
                foreach (RGS_RecursoGlosa_Guia_TISS_3_02_00 item in RecursoBanco.RGS_RecursoGlosa_Guia_TISS_3_02_00)
                {
                    recursoGuiaRecente.Add(item);
                }

                List<List<RGS_RecursoGlosa_Guia_TISS_3_02_00>> _listGuiasQuebradas = new List<List<RGS_RecursoGlosa_Guia_TISS_3_02_00>>();

                // Splits the guide list into slices of 100; with 250 guides this gives
                // GetRange(0,100), GetRange(100,100) and GetRange(200,50), three batches; with 101
                // it gives 100 and 1.
                for (int i = 0; i < recursoGuiaRecente.Count; i += 100)
                    _listGuiasQuebradas.Add(recursoGuiaRecente.GetRange(i, Math.Min(100, recursoGuiaRecente.Count - i)));

                foreach (List<RGS_RecursoGlosa_Guia_TISS_3_02_00> item in _listGuiasQuebradas)
                {
                    RGS_RecursoGlosa_TISS_3_02_00 tempRecurso = new RGS_RecursoGlosa_TISS_3_02_00();
                    // tempRecurso refers to RecursoBanco itself, so each batch replaces
                    // RecursoBanco's guide collection with the slice and resets its
                    // iControleRecursoGlosa to 0; after the loop RecursoBanco holds only the last
                    // slice.
                    tempRecurso = RecursoBanco;
                    tempRecurso.RGS_RecursoGlosa_Guia_TISS_3_02_00 = null;
                    tempRecurso.iControleRecursoGlosa = 0;

                    tempRecurso.RGS_RecursoGlosa_Guia_TISS_3_02_00 = item;

                    // Every guide in the slice, together with its procedures and complete-guide
                    // entries, receives the current TISS version before the save.
                    tempRecurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.ToList().ForEach(guia =>
                    {
                        guia.sVersaoTISS = _Globais._sVersaoTISS;
                        guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.ToList().ForEach(proc =>
                        {
                            proc.sVersaoTISS = _Globais._sVersaoTISS;
                        });
                        guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.ToList().ForEach(guiaCompleta =>
                        {
                            guiaCompleta.sVersaoTISS = _Globais._sVersaoTISS;
                        });
                    });

                    // Each batch is saved with the current operator's payer code and the logged
                    // provider's document number.
                    sucesso = BusinessProcess.BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().SalvarRecurso(tempRecurso, _Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, out msgErro);

                    // msg keeps the message of the first failed batch, if any. The result is a
                    // failure when any batch failed.
                    if (!falhou)
                        msg = msgErro;
                    falhou = falhou || !sucesso;
                }
            }
            else
            {
                RecursoBanco.RGS_RecursoGlosa_Guia_TISS_3_02_00.ToList().ForEach(guia =>
                {
                    guia.sVersaoTISS = _Globais._sVersaoTISS;
                    guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.ToList().ForEach(proc =>
                    {
                        proc.sVersaoTISS = _Globais._sVersaoTISS;
                    });
                    guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.ToList().ForEach(guiaCompleta =>
                    {
                        guiaCompleta.sVersaoTISS = _Globais._sVersaoTISS;
                    });
                });

                // Single-save path: the business process's result and message are returned
                // directly.
                return BusinessProcess.BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().SalvarRecurso(RecursoBanco, _Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, out msgErro);
            }

            // When all batches succeed, msg holds the message from the last batch; once one fails,
            // it holds the first failed batch's message.
            msgErro = msg;
            // True only when no batch failed; the last batch's result is also required.
            return sucesso && !falhou;
        }

        /// <summary>
        /// An empty list runs no save, so the method returns false with a null msgErro.
        /// </summary>
        public bool SalvarRecursoDireto(List<RGS_RecursoGlosa_TISS_3_02_00> Recurso, out string msgErro)
        {
            var sucesso = false;
            var falhou = false;
            string msg = null;

            // Each appeal is saved on its own. Like the batched save, the first failure's
            // result and message come back to the caller.
            foreach (var rec in Recurso)
            {
                // Unlike SalvarDadosRecurso, guides are not split into batches here; each appeal
                // is saved whole.
                rec.sVersaoTISS = _Globais._sVersaoTISS;
                var recursoGuiaRecente = new List<RGS_RecursoGlosa_Guia_TISS_3_02_00>();

                double test = Math.Ceiling((double)rec.RGS_RecursoGlosa_Guia_TISS_3_02_00.Count / 100);

                // Stamps the version on each guide and on its procedures and complete-guide
                // entries before saving.
                rec.RGS_RecursoGlosa_Guia_TISS_3_02_00.ToList().ForEach(guia =>
                {
                    guia.sVersaoTISS = _Globais._sVersaoTISS;
                    guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.ToList().ForEach(proc =>
                    {
                        proc.sVersaoTISS = _Globais._sVersaoTISS;
                    });
                    guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.ToList().ForEach(guiaCompleta =>
                    {
                        guiaCompleta.sVersaoTISS = _Globais._sVersaoTISS;
                    });
                });
                // sucesso is overwritten on every appeal; falhou is what keeps an earlier failure.
                sucesso = BusinessProcess.BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().SalvarRecurso(rec, _Globais.OperadoraAtual.sCodFontePagadora, _Globais.PrestadorLogado.sNumeroDocumento, out msgErro);

                if (!falhou)
                    msg = msgErro;
                falhou = falhou || !sucesso;
            }
            msgErro = msg;
            // With two appeals where the first fails and the second succeeds, falhou is true, so
            // the result is false and msgErro is the first appeal's message.
            return sucesso && !falhou;
        }
        #endregion

        /// <summary> Pegar o Recurso de glosa atual em exibição/editado no momento</summary>
        private RecursoGlosa_DTO GetCurrentRecurso()
        {
            // Returns null when the binding source has no current item or the item is not a
            // RecursoGlosa_DTO.
            return this.bsRecursoGlosa.Current as RecursoGlosa_DTO;
        }


        #region Operação do XML De RECURSO DE GLOSA

        /// <summary>
        /// Apenas Valida, Retorna true se Foi tudo validado ou false caso haja erro, se houver erro , ponha os dados na variavel msgErro.
        /// </summary>
        private bool ValidarRecursoGuia(RGS_RecursoGlosa_TISS_3_02_00 RecursoBanco, out string msgErro)
        {
            msgErro = null;
            // erro starts as null and collects the message written by the per-guide check.
            string erro = msgErro;

            // An appeal whose objective is "RECURSO DE GUIA" must list at least one guide; the
            // text is compared exactly.
            if (RecursoBanco.sObjetivoRecurso == "RECURSO DE GUIA" && RecursoBanco.RGS_RecursoGlosa_Guia_TISS_3_02_00.Count == 0)
            {
                msgErro = "Nenhuma Guia informada para o tipo de Recurso de Guia";
            }
            else
            {

                // FirstOrDefault makes the lazy Where stop at the first guide that fails
                // ValidarRecursoGuiaGeral, so only that guide's message reaches erro and later
                // guides are not checked; the returned guide is discarded.
                RecursoBanco.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(guia => !ValidarRecursoGuiaGeral(guia, ref erro)).FirstOrDefault();

                msgErro = erro;
            }
            // Success depends only on whether a message was set, so a check that fails without
            // writing erro still counts as valid.
            return msgErro == null ? true : false;
        }

        #endregion
    }
}
