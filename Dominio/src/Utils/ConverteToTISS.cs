/*
 * Converts a list of TISS documents (guides, procedure requests, status queries, eligibility
 * requests, statements, appeals and cancellations) into XML for version 3.02.00 or 3.02.01 of the
 * standard. GetXML builds one 3.02.00 transaction header from CabecalhoParametros and numLote,
 * picks the version from VersaoTISS, and wraps the documents in the container each document kind
 * needs. For 3.02.01, the header and documents are copied into the 3.02.01 classes by a JSON
 * round-trip. Version-specific Converter objects then produce the XML string, a success flag and
 * an error, and these are gathered into one RetornoTISS_DTO. GetXMLGenerico first turns objects
 * from another version's model into the 3.02.00 classes, using BuscarClassPorVersaoTiss to find
 * them, and then calls GetXML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao;
using FENTETIA.Fendarix.TISS_3_02_00.Elegibilidade;
using FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa;
using FENTETIA.Fendarix.TISS_3_02_00.CancelaGuia;

namespace Dominio.Utils
{
    using LoteGuia = FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.LoteGuias;
    using LoteGuia30200 = FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.LoteGuias;
    using LoteDemonstrativoRetorno = FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.SolicitacaoDemonstrativoRetorno;
    using LoteDemonstrativoRetorno30200 = FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno.SolicitacaoDemonstrativoRetorno;

    /// <summary>
    /// Has no fields and only static methods, so separate conversions share no state; everything a
    /// call needs travels through its parameters and locals.
    /// </summary>
    public class ConverteToTISS
    {
        #region Classes
        /// <summary>
        /// Caller settings that GetXML copies into the transaction header; none of them is checked
        /// for null or format here, so empty document numbers pass straight into the header.
        /// </summary>
        public class CabecalhoParametros
        {
            /// <summary>
            /// Becomes the header's IdentificacaoOrigem; its kind goes into TipoIdentificacaoOrigem
            /// from the next property.
            /// </summary>
            public string NumeroDocumentoContratadoExec { get; set; }
            public TipoIdentificacao TipoDocumentoContratadoExe { get; set; }
            /// <summary>
            /// Becomes the header's IdentificacaoDestino, paired with TipoDocumentoOperadora as
            /// TipoIdentificacaoDestino.
            /// </summary>
            public string NumeroDocumentoOperadora { get; set; }
            public TipoIdentificacao TipoDocumentoOperadora { get; set; }
            public string SequencialTransacao { get; set; }
            public string LoginWebService { get; set; }
            /// <summary>
            /// Copied into the header only when UsarAutenticacao is true; otherwise neither
            /// credential is written, whatever these properties hold.
            /// </summary>
            public string SenhaWebService { get; set; }
            public bool UsarAutenticacao { get; set; }
            /// <summary>
            /// Underscores are stripped before use, so "3_02_01" becomes "30201"; null or empty
            /// falls back to "30200", and any other result matches no version case in GetXML.
            /// </summary>
            public string VersaoTISS { get; set; }
        }
        #endregion

        #region Conversor
        /// <summary>
        /// Login and senha are not read; credentials come only from parametrosCabecalho when
        /// UsarAutenticacao is true. tipoRetorno30200 is mapped to the 3.02.01 enum by name, so
        /// both enums must keep matching member names or Enum.Parse throws before the try block and
        /// escapes the method.
        /// </summary>
        public static Utils.DTO.RetornoTISS_DTO GetXML(object lote, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoRetorno30200, CabecalhoParametros parametrosCabecalho,int numLote = 0, string Login = null, string senha = null)
        {
            // Receives the XML through the out parameter of whichever Converter runs; if no case
            // runs it stays empty and is never copied into retFinal.
            string result = string.Empty;
            // The single result object; each branch fills retorno, conteudoXML and erro, and the
            // catch block overwrites all three on failure.
            var retFinal = new Utils.DTO.RetornoTISS_DTO();

            // Enum para versão 3.0.2.1
            FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoConversao tipoRetorno30201 =
               (FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoConversao)
                   Enum.Parse(typeof(FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoConversao), tipoRetorno30200.ToString());

            // Everything after the version enum mapping is guarded, so failures in casting,
            // copying or converting come back inside retFinal rather than as exceptions.
            try
            {
                #region Configuração dos cabeçalhos e lotes

                // The element type name of the generic list picks the branch below, so lote must
                // be a List<T> (a non-generic object throws here and lands in the catch) and
                // renaming an element class breaks dispatch silently: an unknown name matches no
                // case and returns an empty result with retorno left at its default and no error.
                var nomeClasse = lote.GetType().GetGenericArguments()[0].Name;
                var cabecalho30201 = new FENTETIA.Fendarix.TISS_3_02_01.Comuns.CabecalhoTransacao();
                // The header takes SequencialTransacao from numLote, so with the default numLote
                // of 0 it carries "0"; registration date and time both come from the local clock
                // at call time.
                var cabecalho30200 = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.CabecalhoTransacao()
                {
                    SequencialTransacao = numLote.ToString(),
                    TipoIdentificacaoOrigem = parametrosCabecalho.TipoDocumentoContratadoExe,
                    IdentificacaoOrigem = parametrosCabecalho.NumeroDocumentoContratadoExec,
                    TipoIdentificacaoDestino = parametrosCabecalho.TipoDocumentoOperadora,
                    IdentificacaoDestino = parametrosCabecalho.NumeroDocumentoOperadora,
                    DataRegistroTransacao = DateTime.Now,
                    HoraRegistroTransacao = DateTime.Now,

                    VersaoPadrao = !string.IsNullOrEmpty(parametrosCabecalho.VersaoTISS) ? parametrosCabecalho.VersaoTISS.Replace("_", "") : "30200",
                };

                // Montar o lote geral;
                LoteGuia30200 lote30200 = new LoteGuia30200();
                // Both lotes exist from the start, so guide cases can assign into either without a
                // null check; only the one matching VersaoPadrao is ever passed to a converter.
                LoteGuia lote30201 = new LoteGuia();

                // Left null until the version switch or a statement case creates them;
                // IsDemonstrativos passes them to the converter as they are.
                LoteDemonstrativoRetorno30200 demonstrativo30200 = null;
                LoteDemonstrativoRetorno demonstrativo30201 = null;

                // Only "30200" and "30201" prepare a lote; any other VersaoTISS (for example
                // "3_02_02" becomes "30202") leaves both demonstrativos null and makes every inner
                // version switch below match nothing, so no XML is produced and no error is
                // reported.
                switch (cabecalho30200.VersaoPadrao)
                {
                    // A fresh 3.02.00 lote replaces the one made above and gets NumeroLote from
                    // numLote, so numLote 15 gives NumeroLote "15".
                    case "30200":
                        lote30200 = new LoteGuia30200();
                        lote30200.NumeroLote = numLote.ToString();
                        demonstrativo30200 = new LoteDemonstrativoRetorno30200();
                        break;
                    // Same preparation for 3.02.01; the 3.02.00 lote keeps no NumeroLote on this
                    // path, because guide lists are copied into lote30201 and never into
                    // lote30200.
                    case "30201":
                        lote30201 = new LoteGuia();
                        lote30201.NumeroLote = numLote.ToString();
                        demonstrativo30201 = new LoteDemonstrativoRetorno();
                        break;
                }

                // Empty login or password is stored as null so the serializer can omit the element
                // instead of writing an empty one.
                if (parametrosCabecalho.UsarAutenticacao)
                {
                    // Only applied to the 3.02.00 header; the 3.02.01 header receives the same
                    // values through the copy that follows.
                    cabecalho30200.LoginPrestador = string.IsNullOrEmpty(parametrosCabecalho.LoginWebService) ? null : parametrosCabecalho.LoginWebService;
                    cabecalho30200.SenhaPrestador = string.IsNullOrEmpty(parametrosCabecalho.SenhaWebService) ? null : parametrosCabecalho.SenhaWebService;
                }

                // The 3.02.01 header is a JSON round-trip copy of the 3.02.00 header, so it must
                // be built after every header field, including the credentials above, is set; any
                // field assigned to cabecalho30200 after this line never reaches the 3.02.01
                // output.
                cabecalho30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<FENTETIA.Fendarix.TISS_3_02_01.Comuns.CabecalhoTransacao>(Newtonsoft.Json.JsonConvert.SerializeObject(cabecalho30200));
                #endregion
                #region Variáveis Geral
                // Each converter reports its error through one of these; at the end a 3.02.01
                // error takes precedence, and if none is set the 3.02.00 one, possibly null, is
                // returned.
                ErroTiss erro30200 = null;
                FENTETIA.Fendarix.TISS_3_02_01.Comuns.ErroTiss erro30201 = null;
                #endregion
                #region Variáveis Locais
                // Declared once for the whole switch because all case labels share one scope in
                // C#; each case assigns only the variables it uses.
                List<GuiaConsulta> guiasConsulta30200;
                List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaConsulta> guiasConsulta30201;
                List<GuiaHonorarioIndividual> guiasHonorario30200;
                List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaHonorarioIndividual> guiasHonorario30201;
                List<GuiaSPSADT> guiasSpSadt30200;
                List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaSPSADT> guiasSpSadt30201;
                List<GuiaResumoInternacao> guiasResumoInternacao30200;
                List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaResumoInternacao> guiasResumoInternacao30201;
                SolicitacaoSpSadt solicitacaoSpSadt30200;
                FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.SolicitacaoProcedimento solicitacaoSpSadt30200Lote;
                ConverteSolicitacaoProcedimento converterSolicitacaoSpSadt30200;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.SolicitacaoProcedimento solicitacaoSpSadt30201Lote;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento converterSolicitacaoSpSadt30201;
                List<GuiaOdonto> guiasOdonto30200;
                List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaOdonto> guiasOdonto30201;
                List<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao> solicitaStatusGuias30200;
                List<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao> solicitaStatusGuias30201;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.ConverteSolicitacaoStatusAutorizacao converterSolicitacaoStatusAutorizacao;
                List<PedidoElegibilidade> elegibilidade30200;
                List<FENTETIA.Fendarix.TISS_3_02_01.Elegibilidade.PedidoElegibilidade> elegibilidade30201;
                FENTETIA.Fendarix.TISS_3_02_01.Elegibilidade.ConverteElegibilidade converterElegibilidade;
                List<DemonstrativoAnalise> demonstrativoRetorno30200;
                List<DemonstrativoPagamento> demonstrativoRetorno30200Pagamento;
                LoteRecursoGlosa loteRecursoGlosaVar;
                GuiaRecursoGlosa guiaRecursoGlosaVar;
                ConverteLoteRecursoGlosa converterLoteRecursoGlosa;
                FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.LoteRecursoGlosa loteRecursoGlosaVar30201;
                FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa converterLoteRecursoGlosa30201;
                SolicitacaoStatusRecursoGlosa solicitaStatusRecursoGlosa;
                ConverteSolicitacaoStatusRecursoGlosa converterSolicitacaoStatusRecursoGlosa;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SolicitacaoStatusRecursoGlosa solicitaStatusRecursoGlosa30201;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa converterSolicitacaoStatusRecursoGlosa30201;
                CancelaGuia cancelaGuia30200;
                ConverteCancelaGuia converteCancelaGuia;
                FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia.CancelaGuia cancelaGuia30201;
                FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia.ConverteCancelaGuia converteCancelaGuia30201;
                #endregion
                // Each input type is first held as its 3.02.00 class; for 3.02.01 it is copied to
                // the matching 3.02.01 class by a JSON round-trip, which carries across only
                // properties whose names match in both versions.
                switch (nomeClasse)
                {
                    // Dispatch compares only the simple class name, so a same-named class from
                    // another namespace also lands here and then fails the cast to the 3.02.00
                    // list type, ending in the catch; GetXMLGenerico exists to rebuild such lists
                    // first.
                    case "GuiaConsulta":
                        // The list reference itself is stored in the 3.02.00 lote, not a copy, so
                        // the caller's objects go to the converter unchanged.
                        guiasConsulta30200 = (List<GuiaConsulta>)lote;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    // Converter a guia; normal caso todos os campos estão preenchidos
                                    lote30200.GuiasConsulta = guiasConsulta30200;
                                    // The guide list and its TipoGuia are set together in every
                                    // guide case, so the lote always names the kind of guide it
                                    // holds.
                                    lote30200.TipoGuia = TipoGuia.Consulta;
                                    break;
                                }
                            case "30201":
                                {
                                    // Serializing and deserializing makes a deep copy: properties
                                    // whose names exist only in 3.02.00 are dropped, and those
                                    // that exist only in 3.02.01 keep their defaults.
                                    guiasConsulta30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaConsulta>>(Newtonsoft.Json.JsonConvert.SerializeObject(guiasConsulta30200));
                                    lote30201.GuiasConsulta = guiasConsulta30201;
                                    lote30201.TipoGuia = FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoGuia.Consulta;
                                    break;
                                }
                        }
                        // The guide cases only fill the lote; goto jumps to the shared IsLoteGuias
                        // branch, which does the serialization, so a new guide type must set
                        // TipoGuia and end with this jump.
                        goto case "IsLoteGuias";
                    // Honorário guides follow the same pattern as consultation guides: fill the
                    // lote for the active version, then jump to the shared serialization.
                    case "GuiaHonorarioIndividual":
                        guiasHonorario30200 = (List<GuiaHonorarioIndividual>)lote;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    lote30200.GuiasHonorarios = guiasHonorario30200;
                                    lote30200.TipoGuia = TipoGuia.HonorarioIndividual;
                                    break;
                                }
                            case "30201":
                                {
                                    // Same JSON round-trip copy into the 3.02.01 honorário class,
                                    // with the same rule that only matching property names carry
                                    // over.
                                    guiasHonorario30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaHonorarioIndividual>>(Newtonsoft.Json.JsonConvert.SerializeObject(guiasHonorario30200));
                                    lote30201.GuiasHonorarios = guiasHonorario30201;
                                    lote30201.TipoGuia = FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoGuia.HonorarioIndividual;
                                    break;
                                }
                        }
                        goto case "IsLoteGuias";
                    // SP/SADT guides are filled into GuiasSpSadt with TipoGuia.SpSadt, then
                    // serialized by the shared guide step.
                    case "GuiaSPSADT":
                        guiasSpSadt30200 = (List<GuiaSPSADT>)lote;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    lote30200.GuiasSpSadt = guiasSpSadt30200;
                                    lote30200.TipoGuia = TipoGuia.SpSadt;
                                    break;
                                }
                            case "30201":
                                {
                                    guiasSpSadt30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaSPSADT>>(Newtonsoft.Json.JsonConvert.SerializeObject(guiasSpSadt30200));
                                    lote30201.GuiasSpSadt = guiasSpSadt30201;
                                    lote30201.TipoGuia = FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoGuia.SpSadt;
                                    break;
                                }
                        }
                        goto case "IsLoteGuias";
                    // Hospitalization summary guides use GuiasResumoInternacao and
                    // TipoGuia.ResumoInternacao before the shared guide step.
                    case "GuiaResumoInternacao":
                        guiasResumoInternacao30200 = (List<GuiaResumoInternacao>)lote;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    lote30200.GuiasResumoInternacao = guiasResumoInternacao30200;
                                    lote30200.TipoGuia = TipoGuia.ResumoInternacao;
                                    break;
                                }
                            case "30201":
                                {
                                    guiasResumoInternacao30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaResumoInternacao>>(Newtonsoft.Json.JsonConvert.SerializeObject(guiasResumoInternacao30200));
                                    lote30201.GuiasResumoInternacao = guiasResumoInternacao30201;
                                    lote30201.TipoGuia = FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoGuia.ResumoInternacao;
                                    break;
                                }
                        }
                        goto case "IsLoteGuias";
                    case "SolicitacaoSpSadt":
                        // Single-document types use only the first list element; further elements
                        // are ignored, and an empty list throws and is reported through the catch.
                        solicitacaoSpSadt30200 = ((List<SolicitacaoSpSadt>)lote)[0];
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    // A procedure request is not sent bare; it is wrapped in a
                                    // SolicitacaoProcedimento container, which is the object the
                                    // converter serializes.
                                    solicitacaoSpSadt30200Lote = new FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.SolicitacaoProcedimento();
                                    solicitacaoSpSadt30200Lote.SolicitacaoSpSadt = solicitacaoSpSadt30200;
                                    converterSolicitacaoSpSadt30200 = new ConverteSolicitacaoProcedimento();
                                    retFinal.retorno = (converterSolicitacaoSpSadt30200.Converter<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.SolicitacaoProcedimento>(solicitacaoSpSadt30200Lote,
                                                                                                                                                    cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                            case "30201":
                                {
                                    solicitacaoSpSadt30201Lote = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.SolicitacaoProcedimento();
                                    // Only the inner request is copied by JSON; the 3.02.01
                                    // container is created new, so nothing else from the 3.02.00
                                    // wrapper carries over.
                                    solicitacaoSpSadt30201Lote.SolicitacaoSpSadt = Newtonsoft.Json.JsonConvert.DeserializeObject<FENTETIA.Fendarix.TISS_3_02_01.Comuns.SolicitacaoSpSadt>(Newtonsoft.Json.JsonConvert.SerializeObject(solicitacaoSpSadt30200));
                                    converterSolicitacaoSpSadt30201 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento();
                                    retFinal.retorno = (converterSolicitacaoSpSadt30201.Converter<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.SolicitacaoProcedimento>(solicitacaoSpSadt30201Lote,
                                                                                                                                                    cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                        }

                        // Unlike guides, this case serializes inside its own version branches and
                        // therefore ends with break instead of jumping to IsLoteGuias.
                        break;
                    // Dental guides use GuiasOdonto and TipoGuia.Odontologia and share the guide
                    // serialization step.
                    case "GuiaOdonto":
                        guiasOdonto30200 = (List<GuiaOdonto>)lote;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    lote30200.GuiasOdonto = guiasOdonto30200;
                                    lote30200.TipoGuia = TipoGuia.Odontologia;
                                    break;
                                }
                            case "30201":
                                {
                                    guiasOdonto30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaOdonto>>(Newtonsoft.Json.JsonConvert.SerializeObject(guiasOdonto30200));
                                    lote30201.GuiasOdonto = guiasOdonto30201;
                                    lote30201.TipoGuia = FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoGuia.Odontologia;
                                    break;
                                }
                        }
                        goto case "IsLoteGuias";
                    // A status query is converted on its own without a container, using the first
                    // list element only.
                    case "SolicitacaoStatusAutorizacao":

                        solicitaStatusGuias30200 = (List<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao>)lote;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    var converterSolicitacaoStatusAutorizacao30200 = new ConverteSolicitacaoStatusAutorizacao();
                                    retFinal.retorno = (converterSolicitacaoStatusAutorizacao30200.Converter<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao>(solicitaStatusGuias30200[0],
                                                                                                                                                        cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                            case "30201":
                                {
                                    // The whole list is copied, but only element 0 is converted,
                                    // so copying more elements adds work and changes no output.
                                    solicitaStatusGuias30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao>>(Newtonsoft.Json.JsonConvert.SerializeObject(solicitaStatusGuias30200));
                                    converterSolicitacaoStatusAutorizacao = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.ConverteSolicitacaoStatusAutorizacao();
                                    retFinal.retorno = (converterSolicitacaoStatusAutorizacao.Converter<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao>(solicitaStatusGuias30201[0],
                                                                                                                                                        cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                        }

                        break;
                    case "PedidoElegibilidade":
                        // Eligibility requests follow the same single-element pattern as status
                        // queries: the first element is converted and the rest are ignored.
                        elegibilidade30200 = (List<PedidoElegibilidade>)lote;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    var converterElegibilidade30200 = new ConverteElegibilidade();
                                    retFinal.retorno = (converterElegibilidade30200.Converter<FENTETIA.Fendarix.TISS_3_02_00.Elegibilidade.PedidoElegibilidade>(elegibilidade30200[0],
                                                                                                                                                cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                            case "30201":
                                {
                                    // The entire list is round-tripped to 3.02.01, though only the
                                    // first copied element reaches the converter.
                                    elegibilidade30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FENTETIA.Fendarix.TISS_3_02_01.Elegibilidade.PedidoElegibilidade>>(Newtonsoft.Json.JsonConvert.SerializeObject(elegibilidade30200));
                                    converterElegibilidade = new FENTETIA.Fendarix.TISS_3_02_01.Elegibilidade.ConverteElegibilidade();
                                    retFinal.retorno = (converterElegibilidade.Converter<FENTETIA.Fendarix.TISS_3_02_01.Elegibilidade.PedidoElegibilidade>(elegibilidade30201[0],
                                                                                                                                                cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                        }

                        break;
                    #region Demonstrativo Lote

                    case "DemonstrativoAnalise":
                        demonstrativoRetorno30200 = (List<DemonstrativoAnalise>)lote;
                        // The version switch above creates demonstrativo30200 only for "30200", so
                        // it is created here for "30201" too, because the 3.02.01 copy below is
                        // made from it.
                        if (demonstrativo30200 == null)
                            demonstrativo30200 = new LoteDemonstrativoRetorno30200();
                        // Only the first statement of the list is put into the container; an empty
                        // list throws here and is reported through the catch.
                        demonstrativo30200.DemonstrativoAnalise = demonstrativoRetorno30200[0];
                        demonstrativo30200.TipoDemonstrativo = TipoDemonstrativoSolicitacao.DemonstrativoAnalise;
                        // No "30200" branch is needed because demonstrativo30200 is already fully
                        // filled above; this switch exists only to make the 3.02.01 copy.
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            // The 3.02.01 copy is taken after DemonstrativoAnalise and
                            // TipoDemonstrativo are set, so both are carried into
                            // demonstrativo30201.
                            case "30201":
                                {
                                    demonstrativo30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<LoteDemonstrativoRetorno>(Newtonsoft.Json.JsonConvert.SerializeObject(demonstrativo30200));
                                    break;
                                }
                        }
                        // Shares the serialization step in IsDemonstrativos, which, like
                        // IsLoteGuias, matches no element class name.
                        goto case "IsDemonstrativos";
                    // Payment statements use the same container as analysis statements, filling
                    // DemonstrativoPagamento and marking TipoDemonstrativo to match.
                    case "DemonstrativoPagamento":
                        demonstrativoRetorno30200Pagamento = (List<DemonstrativoPagamento>)lote;
                        if (demonstrativo30200 == null)
                            demonstrativo30200 = new LoteDemonstrativoRetorno30200();
                        // Only the first payment statement is kept; later list elements are
                        // ignored.
                        demonstrativo30200.DemonstrativoPagamento = demonstrativoRetorno30200Pagamento[0];
                        demonstrativo30200.TipoDemonstrativo = TipoDemonstrativoSolicitacao.DemonstrativoPagamento;
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30201":
                                {
                                    demonstrativo30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<LoteDemonstrativoRetorno>(Newtonsoft.Json.JsonConvert.SerializeObject(demonstrativo30200));
                                    break;
                                }
                        }
                        goto case "IsDemonstrativos";

                    #endregion

                    // Reached only by goto from the guide cases; no element class has this name,
                    // so it does not collide with a real type name.
                    case "IsLoteGuias":
                        // Serializes whichever lote the version switch prepared; if VersaoPadrao
                        // is neither "30200" nor "30201", no branch runs and retorno stays at its
                        // default.
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    var temp = new ConverteLoteGuias();
                                    // The converter returns the success flag and supplies the XML
                                    // and any error through out parameters, which are copied into
                                    // retFinal right after.
                                    retFinal.retorno = (temp.Converter<LoteGuias>(lote30200,
                                        cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                            case "30201":
                                {
                                    // The 3.02.01 path uses the copied header and the 3.02.01
                                    // lote, so it never sees values set only on the 3.02.00
                                    // objects after they were copied.
                                    var temp = new FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias();
                                    retFinal.retorno = (temp.Converter<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.LoteGuias>(lote30201,
                                        cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                        }
                        break;
                    // Shared serialization for both statement kinds, reached only by goto; it
                    // passes the container whose TipoDemonstrativo was set by the case that jumped
                    // here.
                    case "IsDemonstrativos":
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    var temp = new ConverteSolicitacaoDemonstrativoRetorno();
                                    // For "30200", demonstrativo30200 was created by the version
                                    // switch and filled by the statement case before this call.
                                    retFinal.retorno = (temp.Converter<SolicitacaoDemonstrativoRetorno>(demonstrativo30200,
                                        cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                            case "30201":
                                {
                                    var temp = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno();
                                    // demonstrativo30201 is non-null here only because the
                                    // statement case made the JSON copy before jumping.
                                    retFinal.retorno = (temp.Converter<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.SolicitacaoDemonstrativoRetorno>(demonstrativo30201,
                                        cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                        }
                        break;
                    // The appeal container is built once in 3.02.00 form for both versions; the
                    // 3.02.01 path derives from it by copying.
                    case "GuiaRecursoGlosa":
                        loteRecursoGlosaVar = new LoteRecursoGlosa();
                        // Only the first appeal guide is sent, as a single GuiaRecursoGlosa in the
                        // container.
                        guiaRecursoGlosaVar = ((List<GuiaRecursoGlosa>)lote)[0];
                        // An appeal is always sent as InformaRecurso; the 3.02.01 copy below
                        // inherits this value through the round-trip.
                        loteRecursoGlosaVar.TipoLoteRecurso = TipoLoteRecurso.InformaRecurso;
                        loteRecursoGlosaVar.GuiaRecursoGlosa = guiaRecursoGlosaVar;
                        converterLoteRecursoGlosa = new ConverteLoteRecursoGlosa();
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    // This branch does not set conteudoXML itself; the assignment
                                    // after the switch copies result for both versions.
                                    retFinal.retorno = (converterLoteRecursoGlosa.Converter<LoteRecursoGlosa>(loteRecursoGlosaVar,
                                                                                                                    cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    break;
                                }
                            case "30201":
                                {

                                    loteRecursoGlosaVar30201 = new FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.LoteRecursoGlosa();
                                    // The whole 3.02.00 container, including TipoLoteRecurso and
                                    // the guide, is round-tripped into the 3.02.01 class.
                                    loteRecursoGlosaVar30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.LoteRecursoGlosa>(Newtonsoft.Json.JsonConvert.SerializeObject(loteRecursoGlosaVar));
                                    converterLoteRecursoGlosa30201 = new FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.ConverteLoteRecursoGlosa();
                                    retFinal.retorno = (converterLoteRecursoGlosa30201.Converter<FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa.LoteRecursoGlosa>(loteRecursoGlosaVar30201,
                                                                                                                                                    cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    break;
                                }
                        }
                        // Here the XML is taken once after the version switch, unlike the other
                        // cases, which assign it inside each version branch.
                        retFinal.conteudoXML = result;
                        break;

                    // A status query for an appeal is converted directly, without a container,
                    // using the first list element.
                    case "SolicitacaoStatusRecursoGlosa":
                        solicitaStatusRecursoGlosa = ((List<SolicitacaoStatusRecursoGlosa>)lote)[0];
                        converterSolicitacaoStatusRecursoGlosa = new ConverteSolicitacaoStatusRecursoGlosa();
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    retFinal.retorno =
                                    (converterSolicitacaoStatusRecursoGlosa.Converter<SolicitacaoStatusRecursoGlosa>(solicitaStatusRecursoGlosa,
                                        cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                            case "30201":
                                {
                                    solicitaStatusRecursoGlosa30201 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SolicitacaoStatusRecursoGlosa();
                                    // The JSON copy replaces the empty instance created on the
                                    // line before, so the object sent to the converter is the
                                    // copy.
                                    solicitaStatusRecursoGlosa30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SolicitacaoStatusRecursoGlosa>(Newtonsoft.Json.JsonConvert.SerializeObject(solicitaStatusRecursoGlosa));
                                    converterSolicitacaoStatusRecursoGlosa30201 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.ConverteSolicitacaoStatusRecursoGlosa();
                                    retFinal.retorno =
                                    (converterSolicitacaoStatusRecursoGlosa30201.Converter<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa.SolicitacaoStatusRecursoGlosa>(solicitaStatusRecursoGlosa30201,
                                        cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                        }
                        break;
                    // A cancellation is converted directly from the first list element, without a
                    // container.
                    case "CancelaGuia":
                        cancelaGuia30200 = ((List<CancelaGuia>)lote)[0];
                        converteCancelaGuia = new ConverteCancelaGuia();
                        switch (cabecalho30200.VersaoPadrao)
                        {
                            case "30200":
                                {
                                    retFinal.retorno =
                                    (converteCancelaGuia.Converter<CancelaGuia>(cancelaGuia30200,
                                        cabecalho30200, tipoRetorno30200, out result, out erro30200));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                            case "30201":
                                {
                                    // Round-trip copy into the 3.02.01 cancellation class;
                                    // property names missing from 3.02.01 are dropped.
                                    cancelaGuia30201 = Newtonsoft.Json.JsonConvert.DeserializeObject<FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia.CancelaGuia>(Newtonsoft.Json.JsonConvert.SerializeObject(cancelaGuia30200));
                                    converteCancelaGuia30201 = new FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia.ConverteCancelaGuia();
                                    retFinal.retorno =
                                    (converteCancelaGuia30201.Converter<FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia.CancelaGuia>(cancelaGuia30201,
                                        cabecalho30201, tipoRetorno30201, out result, out erro30201));
                                    retFinal.conteudoXML = result;
                                    break;
                                }
                        }
                        break;
                }
                // Gerencia erros
                if (erro30201 != null)
                {
                    // A 3.02.01 error is rebuilt as a 3.02.00 ErroTiss so erro has one type for
                    // both versions; the new Exception carries only the message text, while
                    // InnerMessage and InnerStackTrace are copied across field by field.
                    retFinal.erro = new ErroTiss(new Exception(erro30201.Message), erro30201.Descricao)
                    {
                        InnerMessage = erro30201.InnerMessage,
                        InnerStackTrace = erro30201.InnerStackTrace,
                        Message = erro30201.Message
                    };
                }
                else
                {
                    // Null when the converter reported no error or when no case ran, so a null
                    // erro does not by itself mean XML was produced.
                    retFinal.erro = erro30200;
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a bad cast when the list element type and case name
                // disagree or an empty list, yields retorno false and an empty XML instead of
                // propagating.
                retFinal.retorno = false;
                // Clears any XML a converter may already have produced, so a failed call never
                // returns partial output.
                retFinal.conteudoXML = string.Empty;
                // The exception is kept inside ErroTiss with a fixed description, whatever step
                // actually failed.
                retFinal.erro = new ErroTiss(ex, "Erro ao serializar guia.");
            }


            // Always returns an object; callers check retorno and erro instead of catching
            // exceptions.
            return retFinal;
        }

        /// <summary>
        /// GetXML for a lote built from the model of any TISS version FENTETIA holds: objects of
        /// the 3.02.00 model go to GetXML as they are; objects of another version's model are
        /// first copied by a JSON round-trip to the 3.02.00 class of the same name, and the
        /// header's VersaoTISS picks the version written, as in GetXML. Objects of a version
        /// without a model in FENTETIA give an erro and no XML.
        /// </summary>
        public static Utils.DTO.RetornoTISS_DTO GetXMLGenerico(object lote, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoRetorno30200, CabecalhoParametros parametrosCabecalho, int numLote = 0, string Login = null, string senha = null)
        {
            // All failures, including the NotSupportedException below, are caught and returned in
            // the same shape GetXML uses.
            try
            {
                // The lote must be enumerable; anything else fails this cast and is reported
                // through the catch. The items are put into a list once so they can be counted and
                // read again.
                var itens = ((System.Collections.IEnumerable)lote).Cast<object>().ToList();
                // The runtime type of the first item decides the model, so a List<object> of
                // guides works when it has items; an empty list falls back to its generic
                // argument, and an empty non-generic collection throws here.
                Type tipoItem = itens.Count > 0 ? itens[0].GetType() : lote.GetType().GetGenericArguments()[0];
                // Types already in a 3.02.00 namespace are used as they are; otherwise the last
                // namespace segment is the sub-namespace, e.g.
                // FENTETIA.Fendarix.TISS_3_02_01.Comuns.GuiaConsulta looks up GuiaConsulta in a
                // 3_02_00 namespace ending in ".Comuns".
                Type tipo30200 = tipoItem.Namespace != null && tipoItem.Namespace.Contains(".TISS_3_02_00")
                    ? tipoItem
                    : BuscarClassPorVersaoTiss(tipoItem.Name, "3_02_00", tipoItem.Namespace == null ? null : tipoItem.Namespace.Substring(tipoItem.Namespace.LastIndexOf('.') + 1));
                if (tipo30200 == null)
                    throw new NotSupportedException("Não há modelo TISS 3.02.00 para " + tipoItem.FullName + ".");

                // GetXML dispatches on the element type of a List<T>, so the lote is rebuilt as
                // a List of the 3.02.00 class.
                var lista = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tipo30200));
                // Items of exactly the 3.02.00 type are added by reference; every other item,
                // including subclasses and items of types that differ from the first, is
                // JSON-copied into the 3.02.00 class.
                foreach (var item in itens)
                    lista.Add(item.GetType() == tipo30200 ? item : Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(item), tipo30200));
                // GetXML has its own catch, so this call does not throw, and its result is
                // returned unchanged.
                return GetXML(lista, tipoRetorno30200, parametrosCabecalho, numLote, Login, senha);
            }
            catch (Exception ex)
            {
                // Reached when the lote cannot be enumerated, no 3.02.00 class matches, or a JSON
                // copy fails; no XML is returned.
                return new Utils.DTO.RetornoTISS_DTO { retorno = false, conteudoXML = string.Empty, erro = new ErroTiss(ex, "Erro ao serializar guia.") };
            }
        }

        /// <summary>
        /// The FENTETIA class named <paramref name="nomeClasse"/> of TISS version
        /// <paramref name="versaoTISS"/> ("3_02_01", "30201" or "3.02.01"), optionally inside the
        /// sub-namespace <paramref name="subNamespace"/> (e.g. "Comuns"); null when that version
        /// has no such class.
        /// </summary>
        public static Type BuscarClassPorVersaoTiss(string nomeClasse, string versaoTISS, string subNamespace = null)
        {
            // Keeps only the digits, so "3_02_01", "30201" and "3.02.01" all give "30201"; a null
            // version gives an empty string.
            string digitos = new string((versaoTISS ?? string.Empty).Where(char.IsDigit).ToArray());
            // Exactly five digits are required; "3.02" gives "302" and "3.02.010" gives "302010",
            // and both return null.
            if (digitos.Length != 5) return null;
            // Splits the digits 1-2-2 into a namespace segment, so "30201" becomes
            // ".TISS_3_02_01".
            string versao = ".TISS_" + digitos.Substring(0, 1) + "_" + digitos.Substring(1, 2) + "_" + digitos.Substring(3, 2);
            // Only types in the assembly of the 3.02.00 ErroTiss are searched. Appending "." to
            // both sides makes the version match a whole segment, so ".TISS_3_02_01." is not found
            // inside a segment such as ".TISS_3_02_010". When several namespaces match, the
            // shortest wins, and the result is null when none match.
            return typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss).Assembly.GetTypes()
                .Where(t => t.Name == nomeClasse && t.Namespace != null && (t.Namespace + ".").Contains(versao + ".")
                    && (subNamespace == null || t.Namespace.EndsWith("." + subNamespace)))
                .OrderBy(t => t.Namespace.Length)
                .FirstOrDefault();
        }
        #endregion
    }
}
