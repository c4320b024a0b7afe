/*
 * Sends a glosa appeal to the health insurer's TISS web service and asks that service for the
 * appeal's status. Each path first builds the request XML. It then fills a 3.02.00 ParametrosSoap
 * with the proxy, web service type, URL and XML, and calls a SOAP client's
 * SendWebServiceAndConvertTO. EnviarRecurso picks a typed client by the global TISS version, or
 * hands off to EnviarRecursoGenerico when VerificaSeGenerico is true. The generic methods look up
 * their converter, response, client and parameter types by name and drive them through reflection.
 * Results are written into a clone of the current appeal and saved with SalvarDadosRecurso.
 */
using APCONTA_.Utils;
using Dominio;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using APCONTA_.DTO;

using APCONTA_.DTO.NOVA_ESTRUTURA;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;

using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaFormV2 : MasterFormManterEntity
    {
        /// <summary>
        /// Copies values between two objects of possibly different types by matching public
        /// property names. A property is skipped when the source can't be read, the target can't be
        /// written, or either side is indexed. A value is assigned when it is null or already fits
        /// the target type. When the target is an enum, the value's ToString must name a defined
        /// member, and it is then parsed by that name; for example, a member called X of one enum
        /// becomes member X of the other. Any other mismatch leaves the target property untouched.
        /// </summary>
        private static void CopiarParametrosSoap(object origem, object destino)
        {
            foreach (var propOrigem in origem.GetType().GetProperties())
            {
                var propDestino = destino.GetType().GetProperty(propOrigem.Name);
                // Indexed properties are excluded because reading or writing them with null index
                // arguments would fail.
                if (!propOrigem.CanRead || propOrigem.GetIndexParameters().Length > 0 || propDestino == null || !propDestino.CanWrite || propDestino.GetIndexParameters().Length > 0)
                    continue;
                var valor = propOrigem.GetValue(origem, null);
                if (valor == null || propDestino.PropertyType.IsInstanceOfType(valor))
                    propDestino.SetValue(destino, valor, null);
                else if (propDestino.PropertyType.IsEnum && Enum.IsDefined(propDestino.PropertyType, valor.ToString()))
                    propDestino.SetValue(destino, Enum.Parse(propDestino.PropertyType, valor.ToString()), null);
            }
        }

        /// <summary>
        /// Queries the situation of the sent appeal using the version-specific types found by name.
        /// A status-only answer updates just the status. A full answer marks the appeal finished
        /// and copies the accepted data, down to single guides and items. Throws on conversion
        /// errors, client errors or a MensagemErro in the answer; otherwise returns true.
        /// </summary>
        private bool StatusRecursoGenerico()
        {
            FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap();

            // The proxy settings are placed on the local parameters first so that
            // CopiarParametrosSoap carries them into the version-specific parameter object.
            Utils.RI._RI.NecessitarProxy(ref parametrosSoap);

            bool retorno = false;

            ErroTiss erro = null;

            // GetXMLStatusRecursoGlosa reports conversion problems through erro; the SOAP fields
            // below are filled either way, but they are only used when erro stays null.
            string xml = GetXMLStatusRecursoGlosa(TipoConversao.Cliente, ref erro);

            parametrosSoap.tissWebService = Utils.RI.ConfiguracaoServicos.BuscarTipoWebservice();
            // The `as string` cast gives null when the stored parameter is not a string.
            parametrosSoap.enderecoWebService = Utils.RI._RI.GetParametro(TipoInformacaoParametro.URL_WebServiceTISS) as string;
            parametrosSoap.soapXMLEnvio = xml;

            if (erro == null)
            {
                Type tpConversao = Utils.RI._RI.BuscarClassPorVersaoTiss("ConverteSolicitacaoStatusRecursoGlosa");

                Type tpConvertePara = Utils.RI._RI.BuscarClassPorVersaoTiss("situacaoProtocoloRecursoWS");

                // "WebServiceSOAPclient`2" is the runtime name of a generic type with two type
                // parameters, which MakeGenericType fills in the order converter, response.
                Type tpWebService = Utils.RI._RI.BuscarClassPorVersaoTiss("WebServiceSOAPclient`2");

                Type[] tipos = new[] { tpConversao, tpConvertePara };

                Object tpWebServiceboj = Activator.CreateInstance(tpWebService.MakeGenericType(tipos));

                // The version-specific ParametrosSoap is built separately because the client of
                // that version expects its own type. The settings of the local parameters, proxy
                // and web service type included, are copied into it by property name.
                Object tpParmSoap = Activator.CreateInstance(Utils.RI._RI.BuscarClassPorVersaoTiss("ParametrosSoap"));

                CopiarParametrosSoap(parametrosSoap, tpParmSoap);
                // Address and XML are set again explicitly, so these two values do not depend on
                // the name-matching copy.
                tpParmSoap.GetType().GetProperty("enderecoWebService").SetValue(tpParmSoap, parametrosSoap.enderecoWebService, null);
                tpParmSoap.GetType().GetProperty("soapXMLEnvio").SetValue(tpParmSoap, parametrosSoap.soapXMLEnvio, null);

                Type tpTOProtocoloRecursado = Utils.RI._RI.BuscarClassPorVersaoTiss("SituacaoProtocoloRecurso");

                Object tpRetorno = Activator.CreateInstance(tpTOProtocoloRecursado);

                var mt = tpWebServiceboj.GetType().GetMethod("SendWebServiceAndConvertTO").MakeGenericMethod(tpTOProtocoloRecursado);

                // The second parameter of SendWebServiceAndConvertTO is by reference; reflection
                // writes the result back into this array.
                object[] parm = new object[2] { tpParmSoap, tpRetorno };

                mt.Invoke(tpWebServiceboj, parm);

                // The response must be read back from parm[1]; the original tpRetorno variable
                // does not see the by-reference result.
                tpRetorno = parm[1];

                var erroRetorno = tpWebServiceboj.GetType().GetProperty("erro").GetValue(tpWebServiceboj, null);
                var mensagemErro = tpRetorno.GetType().GetProperty("MensagemErro").GetValue(tpRetorno, null);
                // A client-side error is reported before the MensagemErro in the answer, so it
                // wins when both are present.
                if (erroRetorno != null)
                {
                    var Message = (string)erroRetorno.GetType().GetProperty("Message").GetValue(erroRetorno, null);
                    throw new ExceptionTratada("Erro no envio do Recurso de Glosa." + Message);
                }
                if (mensagemErro != null)
                {
                    var CodigoGlosa = (string)mensagemErro.GetType().GetProperty("CodigoGlosa").GetValue(mensagemErro, null);
                    var DescricaoGlosa = (string)mensagemErro.GetType().GetProperty("DescricaoGlosa").GetValue(mensagemErro, null);
                    throw new ExceptionTratada("Não foi possivel enviar o recurso:" + Environment.NewLine + "Glosa de codigo: " + CodigoGlosa + Environment.NewLine + "Descrição: " + DescricaoGlosa);
                }

                // The current appeal is cloned into the persistence entity, and all updates below
                // go into this clone rather than into the bound DTO.
                var _recursoGlosa = Utils.RI._RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(bsRecursoGlosa.Current as RecursoGlosa_DTO);

                var ReciboGlosaStatus = tpRetorno.GetType().GetProperty("ReciboGlosaStatus").GetValue(tpRetorno, null);
                var ReciboGlosa = tpRetorno.GetType().GetProperty("ReciboGlosa").GetValue(tpRetorno, null);

                // A status-only answer takes precedence. When both answers are null, the status is
                // left unchanged, but the clone is still saved.
                if (ReciboGlosaStatus != null)

                {
                    var SituacaoProtocolo = (string)ReciboGlosaStatus.GetType().GetProperty("SituacaoProtocolo").GetValue(ReciboGlosaStatus, null);
                    _recursoGlosa.sStatusRecurso = SituacaoProtocolo;
                }
                else
                {
                    if (ReciboGlosa != null)
                    {
                        var RecursoAcatado = (string)ReciboGlosa.GetType().GetProperty("RecursoAcatado").GetValue(ReciboGlosa, null);
                        // The value must not be null here. It goes through ToString and
                        // Convert.ToDecimal, both of which use the current culture, so 150.5
                        // becomes "150,5" under pt-BR and is parsed back in that same culture.
                        var ValorTotalAcatado = ReciboGlosa.GetType().GetProperty("ValorTotalAcatado").GetValue(ReciboGlosa, null).ToString();
                        var TipoOpcaoRecurso = ReciboGlosa.GetType().GetProperty("TipoOpcaoRecurso").GetValue(ReciboGlosa, null);

                        // A full answer closes the appeal whatever the accepted amount is.
                        _recursoGlosa.sStatusRecurso = "FINALIZADO";
                        _recursoGlosa.sRecursoAcatado = RecursoAcatado;
                        _recursoGlosa.cValorTotalAcatado = Convert.ToDecimal(ValorTotalAcatado);
                        // (the operadora's reasons for not accepting, JustificativaOPSnaoAcatadoProt/Guia, are 3.03.01 fields
                        // that 006's 3.02.01 answer, which stands for the later versions here, does not carry)

                        var tipoOp = TipoOpcaoRecurso.ToString();
                        // A protocol-level appeal needs nothing beyond the fields set above; any
                        // type name other than these two cases updates no guides.
                        switch (tipoOp)
                        {
                            case "RecursoProtocolo":
                                break;
                            case "RecursoGuia":
                                // The list read by reflection is cloned into the 3.02.01 common
                                // type so its members can be used with static typing, whatever
                                // version type it came from.
                                foreach (var itemGuia in Utils.RI._RI.Clonar<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.RecursoGuia>>(ReciboGlosa.GetType().GetProperty("RecursoGuia").GetValue(ReciboGlosa, null)))
                                {
                                    // RespostaGuia answers a whole guide; any other kind answers
                                    // single procedure items of a guide.
                                    if (itemGuia.TipoRecursoGuia == FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoRecursoGuia.RespostaGuia)
                                    {
                                        var guiaCompleta = itemGuia.RespostaGuia;
                                        // Finds guides with full-guide entries whose provider
                                        // guide number matches, ignoring case, and takes the first
                                        // entry with the same glosa code. For example, an answer
                                        // for guide "123" with code "1705" updates the first such
                                        // entry of guide 123; with no match, the answer is
                                        // ignored.
                                        var _rec = _recursoGlosa.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(t => t.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Any() && t.sNumeroGuiaPrestador.Equals(guiaCompleta.NumeroGuiaPrestador, StringComparison.InvariantCultureIgnoreCase)).SelectMany(c => c.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00).ToList().FirstOrDefault(t => t.sCodigoGlosaGuia.Equals(guiaCompleta.CodGlosa, StringComparison.InvariantCultureIgnoreCase));

                                        if (_rec != null)
                                        {
                                            // Only an exact "S" becomes "SIM"; any other value,
                                            // null included, becomes "NAO".
                                            _rec.sRecursoAcatado = guiaCompleta.RecursoGuiaAcatado == "S" ? "SIM" : "NAO";
                                        }
                                    }
                                    else
                                    {
                                        var itemGuiaProc = itemGuia.RespostaGuiaItens;
                                        // An item matches on guide number, procedure code and item
                                        // glosa code, all case-insensitive; only the first match
                                        // is updated, so duplicate items after it keep their old
                                        // values.
                                        var _rec = _recursoGlosa.RGS_RecursoGlosa_Guia_TISS_3_02_00.Where(t => t.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Any() && t.sNumeroGuiaPrestador.Equals(itemGuiaProc.NumeroGuiaPrestador, StringComparison.InvariantCultureIgnoreCase)).SelectMany(c => c.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00).ToList().FirstOrDefault(t => t.sCodigoProcedimento.Equals(itemGuiaProc.CodigoProcedimento, StringComparison.InvariantCultureIgnoreCase) && t.sCodigoGlosaItem.Equals(itemGuiaProc.CodGlosa, StringComparison.InvariantCultureIgnoreCase));

                                        if (_rec != null)
                                        {
                                            _rec.sJustificativaOperadora = itemGuiaProc.JustificativaOperadora;
                                            _rec.cValorAcatadoOperadora = itemGuiaProc.ValorAcatado;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }

                // On a failed save only a message is shown; on success the form's RecursoGlosa is
                // reloaded from the database by the saved id, which replaces the bound data with
                // the stored version.
                if (!SalvarDadosRecurso(_recursoGlosa, out string retorno2))
                {
                    XtraMessageBox.Show("Erro ao atualizar Recurso de Glosa, " + retorno2, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    RecursoGlosa = Utils.RI._RI.Clonar<RecursoGlosa_DTO>(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(_recursoGlosa.iControleRecursoGlosa));
                // Reached whether or not the save succeeded.
                retorno = true;
            }
            else
            {
                // erro here comes from building the status request XML.
                throw new ExceptionTratada("Erro ao converter objeto." + erro.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Sends the appeal batch. TISS versions 3.02.00 through 3.03.00 use statically typed
        /// clients, and the generic path is used when VerificaSeGenerico says so. On success it
        /// stores the received protocol number, saves the appeal and switches the form to
        /// status-query mode. Conversion errors, client errors and a MensagemErro in the answer are
        /// raised as ExceptionTratada.
        /// </summary>
        private bool EnviarRecurso()
        {
            if (Utils.RI._RI.VerificaSeGenerico())
                return EnviarRecursoGenerico();

            FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap();

            Utils.RI._RI.NecessitarProxy(ref parametrosSoap);

            bool retorno = false;

            ErroTiss erro = null;

            string xml = GetXMLRecursoGlosa(TipoConversao.Cliente, ref erro);

            if (erro == null)
            {
                // The 3.02.00 result is created up front and used directly for that version. The
                // other three stay null unless their version runs, so a non-null one marks which
                // branch was taken.
                FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso protocoloRecebimento = new FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso();
                FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso protocoloRecebimento_3_02_01 = null;
                FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso protocoloRecebimento_3_02_02 = null;
                FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso protocoloRecebimento_3_03_00 = null;

                parametrosSoap.tissWebService = Utils.RI.ConfiguracaoServicos.BuscarTipoWebservice();
                // ToString throws when this parameter is null; the generic path uses `as string`
                // instead.
                parametrosSoap.enderecoWebService = Utils.RI._RI.GetParametro(TipoInformacaoParametro.URL_WebServiceOPME_02_03).ToString();
                parametrosSoap.soapXMLEnvio = xml;

                FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_00.protocoloRecebimentoRecursoWS> fendarix = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_00.protocoloRecebimentoRecursoWS>();
                FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoRecursoWS> fendarix_3_02_01 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoRecursoWS>();
                // The 3.02.02 and 3.03.00 clients use the same 3.02.01 types; they differ only in
                // the variable that holds them.
                FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoRecursoWS> fendarix_3_02_02 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoRecursoWS>();
                FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoRecursoWS> fendarix_3_03_00 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoRecursoWS>();

                // With any version outside these four cases no request is sent, and the untouched
                // 3.02.00 instance goes through the checks below.
                switch (Utils.RI._Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_3_02_00:
                        fendarix.SendWebServiceAndConvertTO(parametrosSoap, ref protocoloRecebimento);
                        break;
                    case VersaoTISS.TISS_3_02_01:
                        protocoloRecebimento_3_02_01 = new FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso();

                        // The 3.02.01 client expects its own ParametrosSoap type, so the local
                        // parameters are cloned into it.
                        fendarix_3_02_01.SendWebServiceAndConvertTO(Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(parametrosSoap), ref protocoloRecebimento_3_02_01);
                        break;
                    case VersaoTISS.TISS_3_02_02:
                        protocoloRecebimento_3_02_02 = new FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso();

                        fendarix_3_02_02.SendWebServiceAndConvertTO(Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(parametrosSoap), ref protocoloRecebimento_3_02_02);
                        break;
                    case VersaoTISS.TISS_3_03_00:
                        protocoloRecebimento_3_03_00 = new FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso();

                        fendarix_3_03_00.SendWebServiceAndConvertTO(Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(parametrosSoap), ref protocoloRecebimento_3_03_00);
                        break;
                }

                if (protocoloRecebimento_3_02_01 != null)
                {
                    // Each newer result is cloned back into the 3.02.00 type, so the code below
                    // reads a single type.
                    protocoloRecebimento = Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso>(protocoloRecebimento_3_02_01);

                    if (fendarix_3_02_01.erro != null)
                    {
                        // The client error becomes an ErroTiss, with Message and InnerMessage
                        // joined into one exception text.
                        erro = new ErroTiss(new Exception(fendarix_3_02_01.erro.Message + fendarix_3_02_01.erro.InnerMessage), fendarix_3_02_01.erro.Descricao);
                    }
                }

                // In this else-if chain the 3.02.00 client's error is checked only when neither
                // the 3.02.02 nor the 3.03.00 result exists.
                if (protocoloRecebimento_3_02_02 != null)
                {
                    protocoloRecebimento = Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso>(protocoloRecebimento_3_02_02);

                    if (fendarix_3_02_02.erro != null)
                    {
                        erro = new ErroTiss(new Exception(fendarix_3_02_02.erro.Message + fendarix_3_02_02.erro.InnerMessage), fendarix_3_02_02.erro.Descricao);
                    }
                }
                else if (protocoloRecebimento_3_03_00 != null)
                {
                    protocoloRecebimento = Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso>(protocoloRecebimento_3_03_00);

                    if (fendarix_3_03_00.erro != null)
                    {
                        erro = new ErroTiss(new Exception(fendarix_3_03_00.erro.Message + fendarix_3_03_00.erro.InnerMessage), fendarix_3_03_00.erro.Descricao);
                    }
                }
                else if (fendarix.erro != null)
                {
                    erro = new ErroTiss(new Exception(fendarix.erro.Message + fendarix.erro.InnerMessage), fendarix.erro.Descricao);
                }

                // Client errors are raised before the answer's content is read.
                if (erro != null)
                {
                    throw new ExceptionTratada("Erro no envio do Recurso de Glosa." + erro.Message + Environment.NewLine + erro.InnerStackTrace);
                }

                if (protocoloRecebimento.MensagemErro != null)
                {
                    throw new ExceptionTratada("Não foi possivel enviar o recurso:" + Environment.NewLine + "Glosa de codigo: " + protocoloRecebimento.MensagemErro.CodigoGlosa + Environment.NewLine + "Descrição: " + protocoloRecebimento.MensagemErro.DescricaoGlosa);
                }

                // The protocol number is written to the bound current record before it is cloned,
                // so the form shows it even if saving fails.
                GetCurrentRecurso().sProtocoloRecursado = protocoloRecebimento.NrProtocoloRecursoGlosa;
                var _recursoGlosa = Utils.RI._RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(GetCurrentRecurso());

                // A failed save only shows a message; the form still switches to status mode and
                // the method returns true.
                if (!SalvarDadosRecurso(_recursoGlosa, out string retorno2))
                {
                    XtraMessageBox.Show("Erro ao atualizar Recurso de Glosa, " + retorno2, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // After sending, the same button runs the status query, and editing or cancelling
                // the sent appeal is disabled.
                btnEnviarWebServiceMaster.Caption = "Consultar Status";
                btnCancelarMaster.Enabled = false;
                btnAlterarMaster.Enabled = false;
                btnIncluirMaster.Enabled = true;
                retorno = true;
            }
            else
            {
                // When the conversion message contains "Glosa" (case-sensitive), a hint about an
                // invalid glosa code field goes before it; for example, "...CodigoGlosa..."
                // becomes the hint, a line break and then the message.
                throw new ExceptionTratada("Erro ao converter objeto." + (erro.Message.Contains("Glosa") ? "O valor para o campo \"Código da Glosa\" está inválido!\n" + erro.Message : erro.Message));
            }

            return retorno;
        }

        /// <summary>
        /// Does the same as EnviarRecurso, but looks up the converter, response, client and
        /// parameter types by name for the configured version and calls them through reflection.
        /// </summary>
        private bool EnviarRecursoGenerico()
        {
            FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap parametrosSoap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap();

            Utils.RI._RI.NecessitarProxy(ref parametrosSoap);

            bool retorno = false;

            ErroTiss erro = null;

            string xml = GetXMLRecursoGlosa(TipoConversao.Cliente, ref erro);

            parametrosSoap.tissWebService = Utils.RI.ConfiguracaoServicos.BuscarTipoWebservice();
            parametrosSoap.enderecoWebService = Utils.RI._RI.GetParametro(TipoInformacaoParametro.URL_WebServiceOPME_02_03) as string;
            parametrosSoap.soapXMLEnvio = xml;

            if (erro == null)
            {
                Type tpConversao = Utils.RI._RI.BuscarClassPorVersaoTiss("ConverteLoteRecursoGlosa");

                Type tpConvertePara = Utils.RI._RI.BuscarClassPorVersaoTiss("protocoloRecebimentoRecursoWS");

                Type tpWebService = Utils.RI._RI.BuscarClassPorVersaoTiss("WebServiceSOAPclient`2");

                Type[] tipos = new[] { tpConversao, tpConvertePara };

                Object tpWebServiceboj = Activator.CreateInstance(tpWebService.MakeGenericType(tipos));

                Object tpParmSoap = Activator.CreateInstance(Utils.RI._RI.BuscarClassPorVersaoTiss("ParametrosSoap"));

                tpParmSoap.GetType().GetProperty("enderecoWebService").SetValue(tpParmSoap, parametrosSoap.enderecoWebService, null);
                // The address is set before the copy and the XML after it; the copy overwrites the
                // address with the same value.
                CopiarParametrosSoap(parametrosSoap, tpParmSoap);
                tpParmSoap.GetType().GetProperty("soapXMLEnvio").SetValue(tpParmSoap, parametrosSoap.soapXMLEnvio, null);

                Type tpTOProtocoloRecursado = Utils.RI._RI.BuscarClassPorVersaoTiss("ProtocoloRecebimentoRecurso");

                Object tpRetorno = Activator.CreateInstance(tpTOProtocoloRecursado);

                var mt = tpWebServiceboj.GetType().GetMethod("SendWebServiceAndConvertTO").MakeGenericMethod(tpTOProtocoloRecursado);

                // The result comes back through the by-reference second argument and is read from
                // parm[1] below.
                object[] parm = new object[2] { tpParmSoap, tpRetorno };

                mt.Invoke(tpWebServiceboj, parm);

                tpRetorno = parm[1];

                var erroRetorno = tpWebServiceboj.GetType().GetProperty("erro").GetValue(tpWebServiceboj, null);
                var mensagemErro = tpRetorno.GetType().GetProperty("MensagemErro").GetValue(tpRetorno, null);
                // A client-side error takes precedence over a MensagemErro in the answer.
                if (erroRetorno != null)
                {
                    var Message = (string)erroRetorno.GetType().GetProperty("Message").GetValue(erroRetorno, null);
                    throw new ExceptionTratada("Erro no envio do Recurso de Glosa." + Message);
                }
                if (mensagemErro != null)
                {
                    var CodigoGlosa = (string)mensagemErro.GetType().GetProperty("CodigoGlosa").GetValue(mensagemErro, null);
                    var DescricaoGlosa = (string)mensagemErro.GetType().GetProperty("DescricaoGlosa").GetValue(mensagemErro, null);
                    throw new ExceptionTratada("Não foi possivel enviar o recurso:" + Environment.NewLine + "Glosa de codigo: " + CodigoGlosa + Environment.NewLine + "Descrição: " + DescricaoGlosa);
                }

                // The protocol number is read by property name and cast to string; this cast fails
                // if the response type declares that property with another type.
                var nrProtocoloGlosa = (string)tpRetorno.GetType().GetProperty("NrProtocoloRecursoGlosa").GetValue(tpRetorno, null);

                GetCurrentRecurso().sProtocoloRecursado = nrProtocoloGlosa;
                var _recursoGlosa = Utils.RI._RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(GetCurrentRecurso());

                if (!SalvarDadosRecurso(_recursoGlosa, out string retorno2))
                {
                    XtraMessageBox.Show("Erro ao atualizar Recurso de Glosa, " + retorno2, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The form is switched to status-query mode, as in EnviarRecurso.
                btnEnviarWebServiceMaster.Caption = "Consultar Status";
                btnCancelarMaster.Enabled = false;
                btnAlterarMaster.Enabled = false;
                btnIncluirMaster.Enabled = true;

                retorno = true;
            }
            else
            {
                throw new ExceptionTratada("Erro ao converter objeto." + (erro.Message.Contains("Glosa") ? "O valor para o campo \"Código da Glosa\" está inválido!\n" + erro.Message : erro.Message));
            }

            return retorno;
        }
    }
}
