/*
 * Sends a glosa appeal to the payer's TISS web service and records the protocol number it returns.
 * EnviarRecurso builds the SOAP parameters and gets the appeal XML from GetXMLRecursoGlosa. It
 * sends that XML through the client for the global TISS version (3.02.00 or 3.02.01), turns client
 * or payer errors into ExceptionTratada, and saves the protocol number through SalvarDadosRecurso.
 * GetXMLRecursoGlosa and GetXMLStatusRecursoGlosa fill the same header from the logged-in
 * provider, the current payer and stored web-service parameters, using BuscarTipoIdentificacao to
 * map document types. Instead of throwing, both builders report failure through the ref ErroTiss
 * and return an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dominio.Utils;
using _Modelo = Dominio.Models;
using TemprotempWebService = FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using System.Data.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa;
using FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa;
using DevExpress.XtraPdfViewer;
using APCONTA_.Forms.TISS_3_01_00;
using _Tiss3_02_01 = FENTETIA.Fendarix.TISS_3_02_01;
using FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa;
using _Tiss300 = FENTETIA.Fendarix.TISS_3_02_00;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaForm : Form
    {
        /// <summary>
        /// Responsável por enviar o recurso de glosa para operadora
        /// </summary>
        private bool EnviarRecurso()
        {
            // The parameters are built as the 3.02.00 type; the 3.02.01 branch below converts them
            // with Clonar, so one set of settings serves either client.
            ParametrosSoap parametrosSoap = new ParametrosSoap();

            // Configura o Proxy caso seja necessário
            this.NecessitarProxy(ref parametrosSoap);

            // Iniciliaza a flag
            bool erroEnvio = false;

            // Iniciliaza a variavel de erro
            ErroTiss _erro = null;

            // Converte a guia para o objeto do padrão TISS
            string xmlRecurso = GetXMLRecursoGlosa(TipoConversao.Cliente, ref _erro);

            // The caller checks _erro, not the returned string, because GetXMLRecursoGlosa returns
            // string.Empty with _erro set whenever conversion fails.
            if (_erro == null)
            {
                // Instânciando Objeto para tratar o retorno do web-service e armazenar na tabela no objeto recurso glosa
                var protocoloRecebimentoRecurso = new FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso();
                
                // Stays null unless the 3.02.01 branch runs; the check after the switch relies on
                // that.
                _Tiss3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso protocoloRecebimentoRecSetada = null;

                //Passou o endereço do web-service para a href utilizada pelo componente soap
                parametrosSoap.tissWebService = Utils.RI.ConfiguracaoServicos.BuscarTipoWebservice();
                // GetParametro is read with "as String", so a stored value that is not a string
                // becomes a null endpoint instead of a cast exception.
                parametrosSoap.enderecoWebService = Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.EnderecoWSRecursoGlosa_TISS) as String;
                parametrosSoap.soapXMLEnvio = xmlRecurso;

                // Both clients are created whichever version is active; only the one chosen by the
                // switch sends anything, and its erro property is read afterwards.
                var soap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_00.protocoloRecebimentoRecursoWS>();
                var soapComponente = new _Tiss3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<_Tiss3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoRecursoWS>();


                // Any version other than these two sends nothing, so it is refused before any
                // protocol number is stored.
                switch (Utils.RI._Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_3_02_00:
                        // The 3.02.00 client fills protocoloRecebimentoRecurso directly, so no
                        // conversion is needed afterwards.
                        soap.SendWebServiceAndConvertTO<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso>(parametrosSoap, ref protocoloRecebimentoRecurso);
                        break;
                    case VersaoTISS.TISS_3_02_01:
                        protocoloRecebimentoRecSetada = new _Tiss3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso();
                        // The 3.02.01 client needs its own parameter type, so the 3.02.00
                        // parameters are passed through Clonar to produce one.
                        soapComponente.SendWebServiceAndConvertTO<_Tiss3_02_01.LoteRecursoGlosa.ProtocoloRecebimentoRecurso>(Utils.RI._RI.Clonar<_Tiss3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(parametrosSoap), ref protocoloRecebimentoRecSetada);
                        break;
                    default:
                        throw new ExceptionTratada("Erro no envio do Recurso de Glosa. Versão TISS " + Utils.RI._Globais._sVersaoTISS + " não atendida pelo envio.");
                }
                

                // This is non-null only when the 3.02.01 branch ran, so it decides which client's
                // error to read. Under 3.02.00 the 3.02.00 client's error is used.
                if (protocoloRecebimentoRecSetada != null)
                {
                    // Turns the 3.02.01 result into the 3.02.00 protocol type, so the checks and
                    // the protocol read below handle one type whichever version ran.
                    protocoloRecebimentoRecurso = Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa.ProtocoloRecebimentoRecurso>(protocoloRecebimentoRecSetada);
                    if (soapComponente.erro != null)
                    {
                        // The message and inner message are joined with no separator; Descricao
                        // goes into ErroTiss as its description.
                        _erro = new ErroTiss(new Exception(soapComponente.erro.Message + soapComponente.erro.InnerMessage), soapComponente.erro.Descricao);
                    }
                }
                else
                {
                    if (soap.erro != null)
                    {
                        _erro = new ErroTiss(new Exception(soap.erro.Message + soap.erro.InnerMessage), soap.erro.Descricao);
                    }
                }

                // Transport or conversion errors reported by the client are raised before the
                // payer's reply is looked at, so a failed call never reaches the MensagemErro
                // check.
                if (_erro != null)
                {
                    throw new ExceptionTratada("Erro no envio do Recurso de Glosa." + _erro.Message + Environment.NewLine + _erro.InnerStackTrace);
                }

                // A reply that arrived but holds a MensagemErro means the payer refused the
                // appeal; its glosa code and description are shown, and no protocol number is
                // stored.
                if (protocoloRecebimentoRecurso.MensagemErro != null)
                {
                    throw new ExceptionTratada("Não foi possivel enviar o recurso:" + Environment.NewLine
                        + "Glosa de codigo: " + protocoloRecebimentoRecurso.MensagemErro.CodigoGlosa + Environment.NewLine
                        + "Descrição: " + protocoloRecebimentoRecurso.MensagemErro.DescricaoGlosa);
                }

                // The protocol number goes onto the form's RecursoGlosa before saving, so the
                // clone made next already carries it.
                this.RecursoGlosa.sProtocoloRecursado = protocoloRecebimentoRecurso.NrProtocoloRecursoGlosa;


                // SalvarDadosRecurso takes the model type, so the form's object is turned into
                // RGS_RecursoGlosa_TISS_3_02_00 with Clonar.
                var recursoGlosaModel = APCONTA_.Utils.RI._RI.Clonar<_Modelo.RGS_RecursoGlosa_TISS_3_02_00>(RecursoGlosa);

                string retorno;
                // A failed save only shows a message box with the reason from retorno; it does not
                // throw, and execution still reaches the line that sets the return value.
                if (!this.SalvarDadosRecurso(recursoGlosaModel, out retorno))
                {
                    XtraMessageBox.Show($"Erro ao atualizar Recurso de Glosa, {retorno}", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Reached only after the payer accepted the appeal and its protocol was stored,
                // whether or not the save succeeded.
                erroEnvio = true;
            }
            else
            {
                // When the conversion error text contains "Glosa", a hint about the "Código da
                // Glosa" field is put before the original message.
                throw new ExceptionTratada("Erro ao converter objeto." 
                    + (_erro.Message.Contains("Glosa") ?
                    ("O valor para o campo \"Código da Glosa\" está inválido!\n" + _erro.Message) : _erro.Message));
            }
            // True is returned only on the accepted path; every other outcome leaves through an
            // exception, so a false return is never produced by the code above.
            return erroEnvio;
        }


        /// <summary>
        /// Responsável por converter o obj com as informações solicitadas pela tela par o objeto no padrão TISS
        /// </summary>
        /// <param name="tipoConversao">Indica o tipo de conversão que deve ser feito. XML / Objeto</param>
        /// <param name="_erro">Indica o erro caso ocorra um erro no decorrer do método</param>
        private string GetXMLRecursoGlosa(TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                // Cleared first, so a value left from an earlier call cannot make a successful
                // conversion look failed.
                _erro = null;

                //Buscando convenio para later ser colocado na guia
                var valorControleConvenio = GetCurrent().iControleConvenio;
                // The payer record is looked up by the current appeal's iControleConvenio and
                // attached to it before conversion, so the converter can read payer data from the
                // appeal.
                this.GetCurrent().DEM_Convenios = APCONTA_.Utils.RI._RI.Clonar<APCONTA_.DTO.NOVA_ESTRUTURA._CONVENIO.Convenio_DTO>(Business.BusinessProcess.BPMasterManter.Using<BPConvenio_TISS_3_01_00>().FindBy(
                    x => x.iControleConvenio == valorControleConvenio)
                    );


                // Header shared by the TISS XML; document numbers come from the logged-in provider
                // and the current payer, and their types come from BuscarTipoIdentificacao.
                Dominio.Utils.ConverteToTISS.CabecalhoParametros cabecalhoParametros = new Dominio.Utils.ConverteToTISS.CabecalhoParametros
                {
                    NumeroDocumentoContratadoExec = Utils.RI._Globais.PrestadorLogado.sNumeroDocumento,
                    TipoDocumentoContratadoExe = BuscarTipoIdentificacao("PRESTADOR"),
                    NumeroDocumentoOperadora = Utils.RI._Globais.OperadoraAtual.sCodFontePagadora,
                    TipoDocumentoOperadora = BuscarTipoIdentificacao("OPERADORA"),
                    SequencialTransacao = "1",
                    LoginWebService = Utils.RI._RI.GetParametro(TipoInformacaoParametro.UserWSGuia_TISS) as String,
                    SenhaWebService = Utils.RI._RI.GetParametro(TipoInformacaoParametro.PassWSGuia_TISS) as String,
                    UsarAutenticacao = String.IsNullOrEmpty(Utils.RI._RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoGuia_TISS) as String) || (Utils.RI._RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoGuia_TISS) as String).Equals("SIM")
                };

                cabecalhoParametros.VersaoTISS = Utils.RI._Globais._sVersaoTISS;

                // The current appeal is cloned into the model type, wrapped in a one-item list and
                // converted to a list of TISS GuiaRecursoGlosa; dynamic lets the result go
                // straight into GetXML.
                dynamic RecursoGlosa = Dominio.Utils.ConverteToTemproTISS.Converte<List<GuiaRecursoGlosa>, List<_Modelo.RGS_RecursoGlosa_TISS_3_02_00>>(
                            new List<_Modelo.RGS_RecursoGlosa_TISS_3_02_00>() {
                                Utils.RI._RI.Clonar<_Modelo.RGS_RecursoGlosa_TISS_3_02_00>(this.GetCurrent())
                            }
                        );

                cabecalhoParametros.VersaoTISS = Utils.RI._Globais._sVersaoTISS;

                // tipoConversao picks the output form; conteudoXML holds the result only when erro
                // is null.
                Dominio.Utils.DTO.RetornoTISS_DTO retornoConverte = ConverteToTISS.GetXML(RecursoGlosa, tipoConversao, cabecalhoParametros, 0);

                if (retornoConverte.erro == null)
                {
                    return retornoConverte.conteudoXML;
                }
                else
                {
                    // On a converter error, _erro is set and control falls through to return
                    // string.Empty.
                    _erro = retornoConverte.erro;
                }

            }
            catch (Exception erro)
            {
                // Any exception during lookup, cloning or conversion is wrapped with a user-facing
                // message, so this method never throws to EnviarRecurso.
                _erro = new ErroTiss(erro, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        private string GetXMLStatusRecursoGlosa(TipoConversao tipoConversao, ref ErroTiss _erro)
        {
            try
            {
                // Same reset as in GetXMLRecursoGlosa, so only this call's outcome decides the
                // result.
                _erro = null;

                //Buscando convenio para later ser colocado na guia
                var valorControleConvenio = GetCurrent().iControleConvenio;
                this.GetCurrent().DEM_Convenios = APCONTA_.Utils.RI._RI.Clonar<APCONTA_.DTO.NOVA_ESTRUTURA._CONVENIO.Convenio_DTO>(Business.BusinessProcess.BPMasterManter.Using<BPConvenio_TISS_3_01_00>().FindBy(
                    x => x.iControleConvenio == valorControleConvenio)
                    );
                

                // The status request names the contracted provider and the protocol number held on
                // the current record; the provider data type comes from converting the logged-in
                // provider's sTipoDocumento into the DadosExecutante enum.
                var solicitacaoStatusRecursoGlosa = new SolicitacaoStatusRecursoGlosa() {
                    DadoPrestador = this.GetCurrent().dadoContratado,
                    NomeContratado = this.GetCurrent().nomeContratado,
                    NumeroProtocolo = this.GetCurrent().sProtocoloRecursado,
                    TipoDadosPrestador = Utils.RI._RI.GetEnumValue<DadosExecutante>(Utils.RI._Globais.PrestadorLogado.sTipoDocumento)
                };


                // Built the same way as the header in GetXMLRecursoGlosa, so the credentials,
                // authentication rule and document types match between appeal and status requests.
                Dominio.Utils.ConverteToTISS.CabecalhoParametros cabecalhoParametros = new Dominio.Utils.ConverteToTISS.CabecalhoParametros
                {
                    NumeroDocumentoContratadoExec = Utils.RI._Globais.PrestadorLogado.sNumeroDocumento,
                    TipoDocumentoContratadoExe = BuscarTipoIdentificacao("PRESTADOR"),
                    NumeroDocumentoOperadora = Utils.RI._Globais.OperadoraAtual.sCodFontePagadora,
                    TipoDocumentoOperadora = BuscarTipoIdentificacao("OPERADORA"),
                    SequencialTransacao = "1",
                    LoginWebService = Utils.RI._RI.GetParametro(TipoInformacaoParametro.UserWSGuia_TISS) as String,
                    SenhaWebService = Utils.RI._RI.GetParametro(TipoInformacaoParametro.PassWSGuia_TISS) as String,
                    UsarAutenticacao = String.IsNullOrEmpty(Utils.RI._RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoGuia_TISS) as String) || (Utils.RI._RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoGuia_TISS) as String).Equals("SIM")
                };

                cabecalhoParametros.VersaoTISS = Utils.RI._Globais._sVersaoTISS;

                List<_Modelo.RGS_RecursoGlosa_TISS_3_02_00> DTORecursoGlosa = new List<_Modelo.RGS_RecursoGlosa_TISS_3_02_00>();
                DTORecursoGlosa.Add(Utils.RI._RI.Clonar<_Modelo.RGS_RecursoGlosa_TISS_3_02_00>(this.GetCurrent()));

                List<SolicitacaoStatusRecursoGlosa> solicitacoes = new List<SolicitacaoStatusRecursoGlosa>();
                solicitacoes.Add(solicitacaoStatusRecursoGlosa);

                //Asign the version to the transaction type

                cabecalhoParametros.VersaoTISS = Utils.RI._Globais._sVersaoTISS;

                // Only the one-item list of status requests is converted.
                Dominio.Utils.DTO.RetornoTISS_DTO retornoConverte = ConverteToTISS.GetXML(solicitacoes, tipoConversao, cabecalhoParametros);

                if (retornoConverte.erro == null)
                {
                    return retornoConverte.conteudoXML;
                }
                else
                {
                    _erro = retornoConverte.erro;
                }

            }
            catch (Exception erro)
            {
                // As in GetXMLRecursoGlosa, failures come back through _erro with an empty string
                // and are not thrown.
                _erro = new ErroTiss(erro, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
            }

            return string.Empty;
        }

        /// <summary>
        /// Verifica se a operadora atual possuí Identificação por CPF ou CNPJ para retorna valor referente para TISS
        /// </summary>
        /// <param name="tipo">Informe qual the dado identificador da operadora ou do prestador logado a ser consultado</param>
        private static TipoIdentificacao BuscarTipoIdentificacao(string tipo)
        {
            // tipo must be "OPERADORA" or "PRESTADOR" exactly, with that casing; any other value
            // falls through to Codigo.
            switch (tipo)
            {
                case "OPERADORA":
                    // The payer's stored type is upper-cased first, so "cnpj" or "Registro ANS"
                    // match; an unlisted value such as "RG" ends up as Codigo.
                    switch (Utils.RI._Globais.OperadoraAtual.sTipoFontePagadora.ToUpper())
                    {
                        case "CODIGO" :
                            return TipoIdentificacao.Codigo;
                        case "CPF":
                            return TipoIdentificacao.CPF;
                        case "CNPJ":
                            return TipoIdentificacao.CNPJ;
                        case "REGISTRO ANS":
                            return TipoIdentificacao.RegistroANS;
                        default:
                            break;
                    }
                    break;
                case "PRESTADOR":
                    // Same mapping for the logged-in provider's document type; for example "cpf"
                    // upper-cases to "CPF" and gives TipoIdentificacao.CPF.
                    switch (Utils.RI._Globais.PrestadorLogado.sTipoDocumento.ToUpper())
                    {
                        case "CODIGO":
                            return TipoIdentificacao.Codigo;
                        case "CPF":
                            return TipoIdentificacao.CPF;
                        case "CNPJ":
                            return TipoIdentificacao.CNPJ;
                        case "REGISTRO ANS":
                            return TipoIdentificacao.RegistroANS;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            // Shared fallback for an unknown tipo or an unrecognized document type.
            return TipoIdentificacao.Codigo;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization; the base Form then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
