/*
 * Turns one data row of guide fields, plus tables of requested procedures and OPM items, into a
 * procedure-request message object whose nested classes mirror the XML structures.
 * Gera_SolicitacaoProcedimentoSADT is the public entry point. It has CT_guiaSolicitacaoSP_SADT
 * build the guide body, which in turn calls helpers for the guide header, beneficiary, requester,
 * diagnosis, procedure and OPM lists and performer, and then it builds the transaction header from
 * the same row. Every helper reads fixed column names from the row it receives, and DBNull values
 * become empty text through ToString. Coded columns are turned into enum members with Enum.Parse,
 * often after an "Item" prefix is added. Each helper rethrows whatever it catches, so a missing
 * column, an unknown enum name or an unparsable number or date stops the whole build; other header
 * builders here produce batch-send and operator-side variants.
 */
using System;
using System.Linq;
using System.Text;

namespace WS_TISSV2_02_03.tissSolicitacaoProcedimento
{
    /// <summary>
    /// Has no fields: every helper is static and works only from its arguments, so calls share no
    /// state and can run in any order.
    /// </summary>
    public class ct_tiss_solicitacaoProcedimento
    {
        //===========================================================

        public ws_solicitacaoProcedimento Gera_SolicitacaoProcedimentoSADT(
                            System.Data.DataRow objGuiaSolicitacaoSADT,
                            System.Data.DataTable procedimentos,
                            System.Data.DataTable opms,
                            byte[] biometria,
                            string nomeAplicativo,
                            string versaoAplicativo,
                            string fabricanteAplicativo
                        )
        {
            // The guide body is built before the header, so a failure in any guide helper stops
            // the header from being built, and no partly filled object reaches the caller.
            ws_solicitacaoProcedimento objInfoGuia = new ws_solicitacaoProcedimento();
            try
            {
                objInfoGuia.solicitacaoProcedimento = new ws_solicitacaoProcedimentoSolicitacaoProcedimento();
                // The Item slot takes whatever the guide builder returns, and that is null when
                // the row itself is null; procedimentos must be non-null, while opms and biometria
                // may be null.
                objInfoGuia.solicitacaoProcedimento.Item = CT_guiaSolicitacaoSP_SADT(objGuiaSolicitacaoSADT, procedimentos, opms, biometria);
                // The three application strings go only into the header's software identification;
                // the row supplies the transaction number, origin and destination.
                objInfoGuia.cabecalho = cabecalhoTransacaoSolicitacao(objGuiaSolicitacaoSADT, nomeAplicativo, versaoAplicativo, fabricanteAplicativo);

            }
            catch (Exception ex)
            {
                // Any exception from the helpers propagates to the caller, so callers must expect
                // ArgumentException, FormatException and similar failures caused by bad row
                // values.
                throw ex;
            }
            return objInfoGuia;
        }
        /// <summary>
        /// Instacia um classe Guia Solicitacao SP SADT e atribui as informações de cada campo.
        /// </summary>
        /// <returns></returns>
        private static ct_guiaSolicitacaoSP_SADT CT_guiaSolicitacaoSP_SADT(System.Data.DataRow objGuiaSolicitacaoSADT, System.Data.DataTable procedimentos, System.Data.DataTable opms, byte[] biometria)
        {
            try
            {
                ct_guiaSolicitacaoSP_SADT tipoGuiaSolicitacaoSADT = new ct_guiaSolicitacaoSP_SADT();
                // A null row gives null instead of an empty guide, and none of the helpers below
                // is reached.
                if (objGuiaSolicitacaoSADT != null)
                {
                    tipoGuiaSolicitacaoSADT.identificacaoGuiaSolicitacaoSADTSP = CT_cabecalhoSolicitacao(objGuiaSolicitacaoSADT);
                    // Copied as text with no check, so a DBNull main-guide number goes out as an
                    // empty string and not as an absent value.
                    tipoGuiaSolicitacaoSADT.numeroGuiaPrincipal = objGuiaSolicitacaoSADT["sNumeroGuiaPrincipal"].ToString();
                    tipoGuiaSolicitacaoSADT.dadosBeneficiario = CT_beneficiario(objGuiaSolicitacaoSADT, biometria);
                    //informações do contratado (coluna no bd)
                    tipoGuiaSolicitacaoSADT.dadosSolicitante = CT_solicitante(objGuiaSolicitacaoSADT);
                    // The raw column text is parsed with no prefix, so it must match an
                    // st_eletivaEmergencia member name exactly (this overload is case-sensitive).
                    // A numeric text is also accepted as the underlying value even when no member
                    // has it, and an empty value throws ArgumentException.
                    tipoGuiaSolicitacaoSADT.caraterSolicitacao = (st_eletivaEmergencia)Enum.Parse(typeof(st_eletivaEmergencia), objGuiaSolicitacaoSADT["sCodigoCaraterSolicitacao"].ToString());
                    // The text is parsed with the current culture, so a day/month order that the
                    // culture does not expect, or an empty value, throws FormatException.
                    tipoGuiaSolicitacaoSADT.dataHoraSolicitacao = Convert.ToDateTime(objGuiaSolicitacaoSADT["dDataHoraSolicitacao"].ToString());
                    // Validação: preenchimento obrigatorio de Tabelas de diagnóstico ou Descrição do Diagnóstico
                    tipoGuiaSolicitacaoSADT.Diagnostico = CT_diagnostico(objGuiaSolicitacaoSADT);
                    tipoGuiaSolicitacaoSADT.indicacaoClinica = objGuiaSolicitacaoSADT["mIndicacaoClinica"].ToString();
                    // The procedure table must not be null. An empty table gives an empty array,
                    // and each row gives one entry in the same order.
                    tipoGuiaSolicitacaoSADT.procedimentosSolicitados = CT_procedimentosSolicitados_lista(objGuiaSolicitacaoSADT, procedimentos);
                    // OPM items are optional: a null table or one with zero rows leaves
                    // opmSolicitada unset instead of setting an empty array.
                    if (opms != null && opms.Rows.Count > 0)
                    {
                        tipoGuiaSolicitacaoSADT.opmSolicitada = CT_opms_lista(tipoGuiaSolicitacaoSADT, opms);
                    }
                    // A blank observation stays unset, so only non-empty text is written.
                    if (!string.IsNullOrEmpty(objGuiaSolicitacaoSADT["mObservacao"].ToString()))
                    {
                        tipoGuiaSolicitacaoSADT.observacao = objGuiaSolicitacaoSADT["mObservacao"].ToString();
                    }
                    //Dados do pretador executante - solicitação
                    tipoGuiaSolicitacaoSADT.prestadorExecutante = CT_contratadoExecutante(objGuiaSolicitacaoSADT);
                    return tipoGuiaSolicitacaoSADT;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///  Instancia um array de OPM solicitadas.
        /// </summary>
        /// <param name="obj_ct_GuiaSolicitacaoSADT"></param>
        /// <param name="dt_opms"></param>
        /// <returns></returns>
        private static ct_OPMSolicitadasOPMSolicitada[] CT_opms_lista(ct_guiaSolicitacaoSP_SADT obj_ct_GuiaSolicitacaoSADT, System.Data.DataTable dt_opms)
        {
            // The array is sized once from the row count, and slot i is filled from row i, so
            // output order follows the table order.
            int QtdLinhas = dt_opms.Rows.Count;
            ct_OPMSolicitadasOPMSolicitada[] tabela_OPME = new ct_OPMSolicitadasOPMSolicitada[QtdLinhas];
            try
            {
                for (int i = 0; i < QtdLinhas; i++)
                {
                    System.Data.DataRow Linha = dt_opms.Rows[i];
                    tabela_OPME[i] = new ct_OPMSolicitadasOPMSolicitada();
                    // Required quantity. decimal.Parse uses the current culture, so with a
                    // comma-decimal culture the text "2,5" gives 2.5, and an empty or DBNull value
                    // throws FormatException.
                    tabela_OPME[i].quantidadeSolicitada = decimal.Parse(Linha["nQuantidadeSolicitada"].ToString());
                    // The item code is built by CT_tabela from the same OPM row, so the OPM table
                    // must also contain sCodigoProcedimento, sDescricaoProcedimento and
                    // sCodigoTabela.
                    tabela_OPME[i].OPM = CT_tabela(Linha);
                    //Campo não obgirgatorio
                    tabela_OPME[i].fabricante = Linha["sFabricante"] as string;
                    // The value is read only when the column holds text. A typed numeric column or
                    // DBNull gives null here, and valor then stays unset.
                    string valor = Linha["nValorMonetario"] as string;
                    decimal valorDec = 0;
                    // The value is set only when the text is non-empty and parses with the current
                    // culture; a bad value such as "abc" is skipped silently instead of throwing.
                    if (!string.IsNullOrEmpty(valor) && decimal.TryParse(valor, out valorDec))
                        tabela_OPME[i].valor = valorDec;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tabela_OPME;
        }
        /// <summary>
        /// Instancia um array de procedimentos
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private static ct_procedimentosSolicitadosProcedimentoSolicitado[] CT_procedimentosSolicitados_lista(System.Data.DataRow Linha, System.Data.DataTable dtProcedimentos)
        {
            // Mirrors CT_opms_lista: one output entry per table row, in row order, and an empty
            // table gives an empty array.
            int QtdLinhas = dtProcedimentos.Rows.Count;
            ct_procedimentosSolicitadosProcedimentoSolicitado[] procedimentosSolicitado = new ct_procedimentosSolicitadosProcedimentoSolicitado[QtdLinhas];
            try
            {
                for (int i = 0; i < QtdLinhas; i++)
                {
                    System.Data.DataRow linhaProcedimento = dtProcedimentos.Rows[i];
                    procedimentosSolicitado[i] = new ct_procedimentosSolicitadosProcedimentoSolicitado();
                    //  Quantidade obrigatoria
                    procedimentosSolicitado[i].quantidadeSolicitada = decimal.Parse(linhaProcedimento["iQuantidadeSolicitada"].ToString());
                    // The code, description and table type come from the procedure row through
                    // CT_tabela, which throws on an unknown table code.
                    procedimentosSolicitado[i].procedimento = CT_tabela(linhaProcedimento);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return procedimentosSolicitado;
        }
        /// <summary>
        /// Valida se foi preenchido tabela
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private static ct_diagnostico CT_diagnostico(System.Data.DataRow Linha)
        {
            // Chooses in order: a table name, then a bare description, then nothing. For example,
            // a row with an empty table name and the description "dor" gives an object holding
            // only that description.
            ct_diagnostico obj_diagnosticoOperadora = new ct_diagnostico();
            try
            {
                // A table name takes priority: when present, the code column is also copied, even
                // if it is empty.
                if (!string.IsNullOrEmpty(Linha["sNomeTabelaDiagnostico"].ToString()))
                {
                    // Hyphens are removed before parsing, because they cannot appear in an enum
                    // member name; for example, the text "AB-1" is looked up as "AB1", and a name
                    // that matches no member throws.
                    obj_diagnosticoOperadora.nomeTabela = (st_tabelasDiagnostico)Enum.Parse(
                        typeof(st_tabelasDiagnostico), Linha["sNomeTabelaDiagnostico"].ToString().Replace("-", ""));
                    obj_diagnosticoOperadora.codigoDiagnostico = Linha["sCodigoDiagnostico"].ToString();
                    // With a table present, the description is optional and added only when
                    // non-empty.
                    if (!string.IsNullOrEmpty(Linha["sDescricaoDiagnostico"].ToString()))
                    {
                        obj_diagnosticoOperadora.descricaoDiagnostico = Linha["sDescricaoDiagnostico"].ToString();
                    }
                }
                else if (!string.IsNullOrEmpty(Linha["sDescricaoDiagnostico"].ToString()))
                {
                    // With no table name, the description alone is enough to send a diagnosis.
                    obj_diagnosticoOperadora.descricaoDiagnostico = Linha["sDescricaoDiagnostico"].ToString();
                }
                else
                {
                    // When both columns are empty, null is returned, so the guide carries no
                    // diagnosis element at all.
                    obj_diagnosticoOperadora = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj_diagnosticoOperadora;
        }

        private static ct_solicitante CT_solicitante(System.Data.DataRow Linha)
        {

            // Joins the requesting contractor and the requesting professional, both read from the
            // Sol-suffixed columns of the same guide row.
            ct_solicitante tipo_profissionalSolicitanteSADT = new ct_solicitante();
            try
            {
                tipo_profissionalSolicitanteSADT.contratado = CT_contratadoSolicitante(Linha);
                // Always built, so the professional's council UF and council acronym columns must
                // parse even when no CBO is given.
                tipo_profissionalSolicitanteSADT.profissional = CT_identificacaoProfissional_solicitante(Linha);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tipo_profissionalSolicitanteSADT;
        }

        #region Validações para geração das estruturas do XML 

        private static ct_contratadoSolicitante CT_contratadoSolicitante(System.Data.DataRow Linha)
        {
            // Contractor identity, name, address and CNES all come from the Sol-suffixed columns;
            // the address may come back null.
            ct_contratadoSolicitante tipo_contratadoSolicitanteSADT = new ct_contratadoSolicitante();
            try
            {
                // The kind of document chosen there decides whether the identification holds a
                // number string or a council object.
                tipo_contratadoSolicitanteSADT.identificacao = CT_identificacaoPrestadorSolicitante(Linha);
                tipo_contratadoSolicitanteSADT.nomeContratado = Linha["sNomeContratadoSol"].ToString();
                // Null when the street-type code is empty; see CT_enderecoSolicitante for the
                // padding it applies to the IBGE and CEP values.
                tipo_contratadoSolicitanteSADT.enderecoContratado = CT_enderecoSolicitante(Linha);
                // Copied even when empty, so a DBNull CNES goes out as an empty string.
                tipo_contratadoSolicitanteSADT.numeroCNES = Linha["sCodigoCNESSol"].ToString();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return tipo_contratadoSolicitanteSADT;
        }
        private static ct_identificacaoPrestador CT_identificacaoPrestadorSolicitante(System.Data.DataRow Linha)
        {
            // Builds a choice element whose ItemElementName tells which kind of value Item holds;
            // the two must always be set together.
            ct_identificacaoPrestador obj_identificacaoPrestadorSolicitante = new ct_identificacaoPrestador();
            try
            {
                // Upper-casing first makes the match case-insensitive, so "cpf" and "Cpf" both
                // select the CPF branch.
                switch (Linha["sTipoDocumentoSol"].ToString().ToUpper())
                {
                    case "CPF":
                        obj_identificacaoPrestadorSolicitante.ItemElementName = ItemChoiceType5.cpf;
                        obj_identificacaoPrestadorSolicitante.Item = Linha["sNumeroDocumentoSol"].ToString();
                        break;
                    case "CNPJ":
                        obj_identificacaoPrestadorSolicitante.ItemElementName = ItemChoiceType5.CNPJ;
                        obj_identificacaoPrestadorSolicitante.Item = Linha["sNumeroDocumentoSol"].ToString();
                        break;
                    // This is the only branch where Item holds a council object instead of text;
                    // it reads the professional's council columns, so those columns must parse
                    // here too.
                    case "CONSELHO":
                        obj_identificacaoPrestadorSolicitante.ItemElementName = ItemChoiceType5.conselhoProfissional;
                        ct_conselhoProfissional conselhoProfissional = CT_conselhoProfissional_solicitante(Linha);
                        obj_identificacaoPrestadorSolicitante.Item = conselhoProfissional;
                        break;
                    // Any other value, including an empty or DBNull type, falls back to the
                    // operator's own provider code, using the same document-number column.
                    default:
                        obj_identificacaoPrestadorSolicitante.ItemElementName = ItemChoiceType5.codigoPrestadorNaOperadora;
                        obj_identificacaoPrestadorSolicitante.Item = Linha["sNumeroDocumentoSol"].ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return obj_identificacaoPrestadorSolicitante;
        }
        private static ct_identificacaoPrestadorExecutante CT_identificacaoPrestadorExecutante(System.Data.DataRow Linha)
        {

            // Same choice pattern, but it reads the unsuffixed sTipoDocumento/sNumeroDocumento
            // columns, and no council branch exists.
            ct_identificacaoPrestadorExecutante obj_identificacaoPrestadorExecutante = new ct_identificacaoPrestadorExecutante();
            try
            {


                // Case-insensitive match, because the text is upper-cased; an unknown or empty
                // type falls to codigoPrestadorNaOperadora.
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        obj_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        obj_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        obj_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }

                // The number is assigned once after the switch, because every branch uses the same
                // column.
                obj_identificacaoPrestadorExecutante.Item = Linha["sNumeroDocumento"].ToString();


            }
            catch (Exception ex)
            {
                throw ex;
            }



            return obj_identificacaoPrestadorExecutante;
        }
        private static ct_beneficiario CT_beneficiario(System.Data.DataRow Linha, byte[] biometria)
        {
            // Card number, name, plan and CNS are copied as text (DBNull gives an empty string);
            // card validity and the biometric identifier are optional.
            ct_beneficiario obj_dadosBeneficiario = new ct_beneficiario();
            try
            {
                obj_dadosBeneficiario.numeroCarteira = Linha["sNumeroCarteira"].ToString();
                obj_dadosBeneficiario.nomeBeneficiario = Linha["sNomeBeneficiario"].ToString();
                obj_dadosBeneficiario.nomePlano = Linha["sNomePlano"].ToString();
                // An empty or DBNull validity leaves the date unset, and its Specified flag stays
                // false.
                if (!string.IsNullOrEmpty(Linha["dValidadeCarteira"].ToString()))
                {
                    // Here the column value goes straight to Convert.ToDateTime, so a
                    // DateTime-typed column is used as is, while text is parsed with the current
                    // culture.
                    obj_dadosBeneficiario.validadeCarteira = Convert.ToDateTime(Linha["dValidadeCarteira"]);
                    // Setting the companion Specified flag marks the optional date as present;
                    // without it the value would count as absent even though it was assigned.
                    obj_dadosBeneficiario.validadeCarteiraSpecified = true;
                }
                obj_dadosBeneficiario.numeroCNS = Linha["sNumeroCNS"].ToString();
                if (biometria != null)
                {
                    // The caller's byte array is stored by reference, not copied; a null array
                    // leaves the identifier unset.
                    obj_dadosBeneficiario.identificadorBeneficiario = biometria;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return obj_dadosBeneficiario;
        }
        private static ct_cabecalhoSolicitacao CT_cabecalhoSolicitacao(System.Data.DataRow Linha)
        {

            // Builds the guide's own header: paying source, optional issue date, provider guide
            // number and optional operator guide number.
            ct_cabecalhoSolicitacao cabecalhoSolicitacao = new ct_cabecalhoSolicitacao();
            try
            {

                cabecalhoSolicitacao.identificacaoFontePagadora = CT_cabecalhoSolicitacaoIdentificacaoFontePagadoraSolicitacao(Linha);
                // The issue date is optional: an empty value leaves both the date and its
                // Specified flag unset.
                if (!string.IsNullOrEmpty(Linha["dDataEmissaoGuia"].ToString()))
                {

                    // Parsed as text with the current culture, so a badly formatted date throws
                    // FormatException instead of being skipped.
                    cabecalhoSolicitacao.dataEmissaoGuia = Convert.ToDateTime(Linha["dDataEmissaoGuia"].ToString());
                    cabecalhoSolicitacao.dataEmissaoGuiaSpecified = true;
                }
                // Required and copied as is; the same column also becomes the transaction sequence
                // number in identificacaoTransacaoProcedimento.
                cabecalhoSolicitacao.numeroGuiaPrestador = Linha["sNumeroGuiaPrestador"].ToString();
                // An empty operator guide number is set to null explicitly, so the element is left
                // out instead of being sent as empty text.
                if (!string.IsNullOrEmpty(Linha["sNumeroGuiaOperadora"].ToString()))
                    cabecalhoSolicitacao.numeroGuiaOperadora = Linha["sNumeroGuiaOperadora"].ToString();
                else
                    cabecalhoSolicitacao.numeroGuiaOperadora = null;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return cabecalhoSolicitacao;
        }
        private static ct_identificacaoPrestadorExecutante CT_identificacaoContratadoExecutante(System.Data.DataRow identificacaoSolicitante)
        {
            // Performer identification for the guide body. It reads the Exec-suffixed columns, and
            // every branch stores the same number column.
            ct_identificacaoPrestadorExecutante CT_identificacaoContratadoExecutante = new ct_identificacaoPrestadorExecutante();
            try
            {

                // No upper-casing here, so the match is case-sensitive: "cpf" in lower case falls
                // to the default branch and is sent as codigoPrestadorNaOperadora.
                switch (identificacaoSolicitante["sTipoDocumentoExec"].ToString())
                {
                    case "CPF":
                        CT_identificacaoContratadoExecutante.ItemElementName = ItemChoiceType.CPF;
                        CT_identificacaoContratadoExecutante.Item = identificacaoSolicitante["sNumeroDocumentoExec"].ToString();
                        break;
                    case "CNPJ":
                        CT_identificacaoContratadoExecutante.ItemElementName = ItemChoiceType.CNPJ;
                        CT_identificacaoContratadoExecutante.Item = identificacaoSolicitante["sNumeroDocumentoExec"].ToString();
                        break;
                    // Empty, DBNull or unknown document types all end here.
                    default:
                        CT_identificacaoContratadoExecutante.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        CT_identificacaoContratadoExecutante.Item = identificacaoSolicitante["sNumeroDocumentoExec"].ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_identificacaoContratadoExecutante;
        }
        private static ct_guiaSolicitacaoSP_SADTPrestadorExecutante CT_contratadoExecutante(System.Data.DataRow contratadoExecutante)
        {

            // Fills the performer block from the Exec-suffixed columns of the guide row.
            ct_guiaSolicitacaoSP_SADTPrestadorExecutante tipo_contratadoExecutanteSADT = new ct_guiaSolicitacaoSP_SADTPrestadorExecutante();
            try
            {

                // May be null when sCodigoTipoLogradouroExec is empty, and in that case the whole
                // address is left out.
                tipo_contratadoExecutanteSADT.enderecoContratado = CT_enderecoContratadoExecutanteSolicitacao(contratadoExecutante);
                tipo_contratadoExecutanteSADT.identificacao = CT_identificacaoContratadoExecutante(contratadoExecutante);
                // CNES is optional here and set only when non-empty, unlike the requester, whose
                // CNES is always copied.
                if (!string.IsNullOrEmpty(contratadoExecutante["sCodigoCNESExec"].ToString()))
                {
                    tipo_contratadoExecutanteSADT.numeroCNES = contratadoExecutante["sCodigoCNESExec"].ToString();
                }
                // The name is copied even when empty.
                tipo_contratadoExecutanteSADT.nomeContratado = contratadoExecutante["sNomeContratadoExec"].ToString();
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return tipo_contratadoExecutanteSADT;
        }
        /// <summary>
        /// Funçao responsável por criar uma classe de tabela, baseado em informações do datatable
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private static ct_tabela CT_tabela(System.Data.DataRow Linha)
        {
            // Shared by procedures and OPM items: code, optional description and table type, all
            // read from one row.
            ct_tabela tabela = new ct_tabela();

            try
            {
                ///  Codigo do procedimento cadastrado         Obrigatório
                tabela.codigo = Linha["sCodigoProcedimento"].ToString();
                //  Descrição do procedimento  - nome qualquer- Não obrigatório               
                if (!string.IsNullOrEmpty(Linha["sDescricaoProcedimento"].ToString()))
                {
                    // The description is set only when non-empty, so blank text stays null.
                    tabela.descricao = Linha["sDescricaoProcedimento"].ToString();

                }
                ///  Codigo da tabela cadastrada - 00/11/19 
                string cTableSelected = "Item" + Linha["sCodigoTabela"].ToString();
                // A table code of 19 becomes "Item19", which must match an st_tabela member name
                // exactly. An empty code gives "Item", and no match throws ArgumentException.
                tabela.tipoTabela = (st_tabela)Enum.Parse(typeof(st_tabela), cTableSelected);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return tabela;
        }
        private static ct_endereco CT_enderecoSolicitante(System.Data.DataRow enderecoSolicitante)
        {

            // The whole requester address depends on sCodigoTipoLogradouroSol: with it empty, null
            // is returned and no address field is read or validated.
            ct_endereco CT_enderecoSolicitante = new ct_endereco();
            try
            {
                if (!string.IsNullOrEmpty(enderecoSolicitante["sCodigoTipoLogradouroSol"].ToString()))
                {
                    // The prefix turns a numeric street-type code into an enum member name; for
                    // example, "3" is looked up as "Item3".
                    CT_enderecoSolicitante.tipoLogradouro = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + enderecoSolicitante["sCodigoTipoLogradouroSol"].ToString());
                    // Street and number are copied even when empty, once an address exists.
                    CT_enderecoSolicitante.logradouro = enderecoSolicitante["sLogradouroSol"].ToString();
                    CT_enderecoSolicitante.numero = enderecoSolicitante["sNumeroSol"].ToString();
                    if (!string.IsNullOrEmpty(enderecoSolicitante["sComplementoSol"].ToString()))
                    {
                        CT_enderecoSolicitante.complemento = enderecoSolicitante["sComplementoSol"].ToString();
                    }
                    if (!string.IsNullOrEmpty(enderecoSolicitante["sCodigoIBGESol"].ToString()))
                    {
                        //Por padrão, o tiss você deve enviar no minimo 7 caracteres para essa tag
                        //caso seja digitado menos 0  que isso será automaticamente colocado o digito 0 para completar
                        //Ainda dessa forma a schema xsd da erro
                        //por isso colocamos o if a seguir para corrigir esse erro
                        if (enderecoSolicitante["sCodigoIBGESol"].ToString().Length < 7)
                        {
                            // A short code is replaced whole and not left-padded: for example,
                            // "12345" (five characters) becomes "0000000" and its digits are lost.
                            CT_enderecoSolicitante.codigoIBGEMunicipio = "0000000";
                        }
                        else
                        {
                            // Codes of seven or more characters are copied unchanged; longer
                            // values are not trimmed.
                            CT_enderecoSolicitante.codigoIBGEMunicipio = enderecoSolicitante["sCodigoIBGESol"].ToString();
                        }
                    }
                    if (!string.IsNullOrEmpty(enderecoSolicitante["sMunicipioSol"].ToString()))
                    {
                        CT_enderecoSolicitante.municipio = enderecoSolicitante["sMunicipioSol"].ToString();
                    }


                    // The UF is parsed with no prefix and no empty check, so an address with a
                    // street type but an empty or unknown UF throws ArgumentException.
                    CT_enderecoSolicitante.codigoUF = (st_UF)Enum.Parse(typeof(st_UF), enderecoSolicitante["sUFSol"].ToString());

                    if (!string.IsNullOrEmpty(enderecoSolicitante["sCEPSol"].ToString()))
                    {

                        //Por padrão, o tiss você deve enviar no minimo 8 caracteres para essa tag
                        //caso seja digitado menos 0  que isso será automaticamente colocado o digito 0 para completar
                        //Ainda dessa forma a schema xsd da erro
                        //por isso colocamos o if a seguir para corrigir esse erro
                        if (enderecoSolicitante["sCEPSol"].ToString().Length < 8)
                        {
                            // Same rule as the IBGE code: "1234567" (seven characters) becomes
                            // "00000000", while eight or more characters pass through unchanged.
                            CT_enderecoSolicitante.cep = "00000000";
                        }
                        else
                        {
                            CT_enderecoSolicitante.cep = enderecoSolicitante["sCEPSol"].ToString();
                        }
                    }
                }
                else
                {
                    CT_enderecoSolicitante = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_enderecoSolicitante;
        }
        private static ct_solicitante CT_solicitanteSolicitacao(System.Data.DataRow dadosSolicitante)
        {
            // Same shape as CT_solicitante, but the contractor comes from
            // CT_contratadoSolicitanteSolicitacao, whose address is always built and never null.
            ct_solicitante CT_dadosSolicitante = new ct_solicitante();
            try
            {

                CT_dadosSolicitante.contratado = CT_contratadoSolicitanteSolicitacao(dadosSolicitante);

                CT_dadosSolicitante.profissional = CT_identificacaoProfissional_solicitante(dadosSolicitante);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_dadosSolicitante;
        }

        private static ct_identificacaoProfissional CT_identificacaoProfissional_solicitante(System.Data.DataRow identificacaoProfissional)
        {
            // Builds the requesting professional: optional CBO code, optional name, and a council
            // block that is always present.
            ct_identificacaoProfissional CT_identificacaoProfissional = new ct_identificacaoProfissional();
            try
            {

                // Formatar_CBOS removes dots and hyphens and always adds the "Item" prefix, so an
                // empty column comes back as "Item" and not as empty text.
                string cbo = Formatar_CBOS(identificacaoProfissional["sCodigoCBOSProfSol"].ToString());
                if (cbo != "")
                {

                    // The branch taken depends on what Valida.InteiroEstaValido and
                    // Valida.ValidarCampoCBOS accept for the already-prefixed text.
                    if (Valida.InteiroEstaValido(cbo))
                    {
                        CT_identificacaoProfissional.cbos = (st_CBOS)Enum.Parse(typeof(st_CBOS), ("Item" + cbo));
                        CT_identificacaoProfissional.cbosSpecified = true;
                    }
                    else if (cbo.Contains("Item") && Valida.ValidarCampoCBOS(cbo))
                    {
                        // cbo already carries the prefix from Formatar_CBOS, so it is parsed as
                        // is: for example, "12.34-5" arrives here as "Item12345" and must match an
                        // st_CBOS member name.
                        CT_identificacaoProfissional.cbos = (st_CBOS)Enum.Parse(typeof(st_CBOS), cbo);
                        CT_identificacaoProfissional.cbosSpecified = true;
                    }
                    else
                    {
                        // When neither check accepts the code, only the Specified flag is cleared,
                        // so no CBO element is sent and no exception is raised.
                        CT_identificacaoProfissional.cbosSpecified = false;
                    }
                }
                else
                {
                    CT_identificacaoProfissional.cbosSpecified = false;
                }

                // The name is optional; an empty value leaves it null.
                if (!string.IsNullOrEmpty(identificacaoProfissional["sNomeProfissionalSol"].ToString()))
                {
                    CT_identificacaoProfissional.nomeProfissional = identificacaoProfissional["sNomeProfissionalSol"].ToString();
                }
                // Built unconditionally, so the UF and council acronym columns must hold valid
                // enum names for every guide.
                CT_identificacaoProfissional.conselhoProfissional = CT_conselhoProfissional_solicitante(identificacaoProfissional);



            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_identificacaoProfissional;
        }
        private static ct_cabecalhoSolicitacaoIdentificacaoFontePagadora CT_cabecalhoSolicitacaoIdentificacaoFontePagadoraSolicitacao(System.Data.DataRow cabecalhoIdentificacao)
        {



            // Picks how the paying source is identified, then stores its code as text.
            ct_cabecalhoSolicitacaoIdentificacaoFontePagadora CT_cabecalhoIdentificacao = new ct_cabecalhoSolicitacaoIdentificacaoFontePagadora();
            try
            {


                // Matched after upper-casing, so "cnpj" and "Registro ANS" are accepted; any other
                // value has no case here and leaves ItemElementName at its zero default.
                switch (cabecalhoIdentificacao["sTipoFontePagadora"].ToString().ToUpper())
                {
                    case "CNPJ":
                        CT_cabecalhoIdentificacao.ItemElementName = ItemChoiceType10.cnpjFontePagadora;
                        break;
                    case "REGISTRO ANS":
                        CT_cabecalhoIdentificacao.ItemElementName = ItemChoiceType10.registroANS;
                        break;
                }
                // The code is stored whatever the type was, so Item is always filled.
                CT_cabecalhoIdentificacao.Item = cabecalhoIdentificacao["sCodFontePagadora"].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_cabecalhoIdentificacao;
        }
        private static ct_endereco CT_enderecoContratadoExecutanteSolicitacao(System.Data.DataRow contratadoExecutante)
        {
            // Performer address, with the same rules as the requester address but reading the
            // Exec-suffixed columns.
            ct_endereco CT_enderecoContratadoExecutante = new ct_endereco();
            try
            {
                //Tipo longradouro
                if (!string.IsNullOrEmpty(contratadoExecutante["sCodigoTipoLogradouroExec"].ToString()))
                {
                    // For example, "5" is looked up as "Item5"; a code that matches no member
                    // throws ArgumentException.
                    CT_enderecoContratadoExecutante.tipoLogradouro = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + contratadoExecutante["sCodigoTipoLogradouroExec"].ToString());
                    //Codigo IBGE do municipio
                    //Por padrão, o tiss você deve enviar no minimo 7 caracteres para essa tag
                    //caso seja digitado menos 0  que isso será automaticamente colocado o digito 0 para completar
                    //Ainda dessa forma a schema xsd da erro
                    //por isso colocamos o if a seguir para corrigir esse erro
                    if (!string.IsNullOrEmpty(contratadoExecutante["sCodigoIBGEExec"].ToString()))
                    {
                        if (contratadoExecutante["sCodigoIBGEExec"].ToString().Length < 7)
                        {
                            // The value is replaced, not padded: "12345" becomes "0000000"; values
                            // of seven or more characters are kept.
                            CT_enderecoContratadoExecutante.codigoIBGEMunicipio = "0000000";
                        }
                        else
                        {
                            CT_enderecoContratadoExecutante.codigoIBGEMunicipio = contratadoExecutante["sCodigoIBGEExec"].ToString();
                        }
                    }
                    // No prefix and no empty check: an empty or unknown UF throws once a street
                    // type is present.
                    CT_enderecoContratadoExecutante.codigoUF = (st_UF)Enum.Parse(typeof(st_UF), contratadoExecutante["sUFExec"].ToString());
                    if (!string.IsNullOrEmpty(contratadoExecutante["sComplementoExec"].ToString()))
                    {
                        CT_enderecoContratadoExecutante.complemento = contratadoExecutante["sComplementoExec"].ToString();
                    }
                    CT_enderecoContratadoExecutante.logradouro = contratadoExecutante["sLogradouroExec"].ToString();
                    if (!string.IsNullOrEmpty(contratadoExecutante["sMunicipioExec"].ToString()))
                    {
                        CT_enderecoContratadoExecutante.municipio = contratadoExecutante["sMunicipioExec"].ToString();
                    }
                    if (!string.IsNullOrEmpty(contratadoExecutante["sCEPExec"].ToString()))
                    {
                        //O cep deve conter no minimo 8 caracteres
                        if (contratadoExecutante["sCEPExec"].ToString().Length < 8)
                        {
                            // "1234567" becomes "00000000"; a CEP of eight or more characters is
                            // copied as is.
                            CT_enderecoContratadoExecutante.cep = "00000000";
                        }
                        else
                        {
                            CT_enderecoContratadoExecutante.cep = contratadoExecutante["sCEPExec"].ToString();

                        }
                    }
                    // The number is copied even when empty.
                    CT_enderecoContratadoExecutante.numero = contratadoExecutante["sNumeroExec"].ToString();
                }
                else
                {
                    CT_enderecoContratadoExecutante = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_enderecoContratadoExecutante;
        }
        private static ct_contratadoSolicitante CT_contratadoSolicitanteSolicitacao(System.Data.DataRow contratadoSolicitante)
        {
            // Requester contractor with an address that is always built:
            // CT_enderecoContratadoSolicitante has no empty-code fallback.
            ct_contratadoSolicitante CT_contratadoSolicitante = new ct_contratadoSolicitante();
            try
            {
                CT_contratadoSolicitante.identificacao = CT_identificacaoPrestadorSolicitante(contratadoSolicitante);
                CT_contratadoSolicitante.nomeContratado = contratadoSolicitante["sNomeContratadoSol"].ToString();
                CT_contratadoSolicitante.numeroCNES = contratadoSolicitante["sCodigoCNESSol"].ToString();
                CT_contratadoSolicitante.identificacao = CT_identificacaoPrestadorSolicitante(contratadoSolicitante);
                // This address builder parses the street type and UF unconditionally, so empty Sol
                // address columns throw here instead of giving a null address.
                CT_contratadoSolicitante.enderecoContratado = CT_enderecoContratadoSolicitante(contratadoSolicitante);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_contratadoSolicitante;
        }
        private static ct_conselhoProfissional CT_conselhoProfissional_solicitante(System.Data.DataRow identificacaoSolicitante)
        {
            // Reads the professional's council UF, acronym and number from the Sol-suffixed
            // columns; it is used both for the professional and for council-type contractor
            // identification.
            ct_conselhoProfissional CT_conselhoProfissional = new ct_conselhoProfissional();
            try
            {
                // Parsed with no prefix, so the UF text must match an st_UF member name exactly
                // (case-sensitive); an empty value throws ArgumentException.
                CT_conselhoProfissional.ufConselho = (st_UF)Enum.Parse(typeof(st_UF), identificacaoSolicitante["sUFConselhoSiglaProfSol"].ToString());
                // The acronym must also match an st_conselhoProfissional member name exactly.
                CT_conselhoProfissional.siglaConselho = (st_conselhoProfissional)Enum.Parse(typeof(st_conselhoProfissional), identificacaoSolicitante["sSiglaConselhoProfSol"].ToString());
                // The council number is copied as text, and an empty value is not rejected.
                CT_conselhoProfissional.numeroConselho = identificacaoSolicitante["sNumeroConselhoProfSol"].ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CT_conselhoProfissional;

        }
        private static ct_endereco CT_enderecoContratadoSolicitante(System.Data.DataRow enderecoContratado)
        {

            // Unlike CT_enderecoSolicitante, nothing is optional: every field is copied as is,
            // with no null fallback and no zero replacement.
            ct_endereco CT_enderecoContratado = new ct_endereco();
            try
            {
                // An empty street-type code produces the name "Item", so parsing succeeds only if
                // st_tipoLogradouro has a member with that exact name.
                CT_enderecoContratado.tipoLogradouro = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + enderecoContratado["sCodigoTipoLogradouroSol"].ToString());

                // CEP and IBGE code go out exactly as stored; short values such as "1234" are not
                // replaced with zeros here.
                CT_enderecoContratado.cep = enderecoContratado["sCEPSol"].ToString();
                CT_enderecoContratado.codigoIBGEMunicipio = enderecoContratado["sCodigoIBGESol"].ToString();
                CT_enderecoContratado.codigoUF = (st_UF)Enum.Parse(typeof(st_UF), enderecoContratado["sUFSol"].ToString());
                // Complement and municipality are assigned even when empty, so they are sent as
                // empty strings instead of being left out.
                CT_enderecoContratado.complemento = enderecoContratado["sComplementoSol"].ToString();
                CT_enderecoContratado.logradouro = enderecoContratado["sLogradouroSol"].ToString();
                CT_enderecoContratado.municipio = enderecoContratado["sMunicipioSol"].ToString();
                CT_enderecoContratado.numero = enderecoContratado["sNumeroSol"].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return CT_enderecoContratado;
        }
        private static ct_beneficiario CT_beneficiarioSolicitacao(System.Data.DataRow dadosBeneficiario)
        {
            // Variant beneficiary builder that takes the identifier from a text column instead of
            // a byte array argument.
            ct_beneficiario beneficiario = new ct_beneficiario();

            try
            {
                // Encoding.Unicode is UTF-16 little-endian, two bytes per character: the text "AB"
                // becomes the four bytes 41 00 42 00, and an empty column gives an empty array.
                beneficiario.identificadorBeneficiario = System.Text.Encoding.Unicode.GetBytes(dadosBeneficiario["mIdentificadorBeneficiario"].ToString());
                beneficiario.nomeBeneficiario = dadosBeneficiario["sNomeBeneficiario"].ToString();
                beneficiario.nomePlano = dadosBeneficiario["sNomePlano"].ToString();
                beneficiario.numeroCarteira = dadosBeneficiario["sNumeroCarteira"].ToString();
                beneficiario.numeroCNS = dadosBeneficiario["sNumeroCNS"].ToString();

                // The date is set only when Valida.DataEstaValida accepts the text; otherwise the
                // Specified flag is cleared explicitly and no exception is raised.
                if (Valida.DataEstaValida(dadosBeneficiario["dValidadeCarteira"].ToString()))
                {
                    // Parsed with the current culture after the check.
                    beneficiario.validadeCarteira = Convert.ToDateTime(dadosBeneficiario["dValidadeCarteira"].ToString());
                    beneficiario.validadeCarteiraSpecified = true;
                }
                else
                {
                    beneficiario.validadeCarteiraSpecified = false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return beneficiario;
        }

        //===========================================================
        public static ct_identificacaoSoftwareGerador CT_identificacaoSoftwareGerador(string nomeFabricante, string nomeApp, string versaoApp)
        {
            // The parameter order is manufacturer, application name, version; the caller in
            // cabecalhoTransacaoSolicitacao passes its arguments in that order, which differs from
            // the order of Gera's parameters.
            ct_identificacaoSoftwareGerador objSoftGerador = new ct_identificacaoSoftwareGerador();
            objSoftGerador.fabricanteAplicativo = nomeFabricante;
            objSoftGerador.nomeAplicativo = nomeApp;
            objSoftGerador.versaoAplicativo = versaoApp;
            return objSoftGerador;
        }
        private static cabecalhoTransacao cabecalhoTransacaoSolicitacao(System.Data.DataRow Linha, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            // Header for a procedure-request transaction: identification, origin from the
            // performer columns, destination from the paying-source columns, a fixed version
            // value, and software identification.
            cabecalhoTransacao objCabecalhoTransacao = new cabecalhoTransacao();
            try
            {

                objCabecalhoTransacao.identificacaoTransacao = identificacaoTransacaoProcedimento(Linha);
                objCabecalhoTransacao.origem = cabecalhoTransacaoOrigem_prestadorSolicitacao(Linha);
                objCabecalhoTransacao.destino = cabecalhoTransacaoDestino_operadoraSolicitacaoSolicitacao(Linha);
                // The version is a fixed enum member, not read from the row, so every message
                // built here declares the same version.
                objCabecalhoTransacao.versaoPadrao = st_versao.Item20203;
                objCabecalhoTransacao.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricanteAplicativo, nomeAplicativo, versaoAplicativo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacao;
        }
        private static cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacaoProcedimento(System.Data.DataRow Linha)
        {
            // Identification for a procedure-request transaction, numbered by the provider guide
            // number instead of a batch number.
            cabecalhoTransacaoIdentificacaoTransacao objIdentificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
            try
            {

                objIdentificacaoTransacao.tipoTransacao = st_tipoTransacao.SOLICITACAO_PROCEDIMENTOS;
                // The sequence number reuses sNumeroGuiaPrestador, so two requests with the same
                // provider guide number get the same sequence.
                objIdentificacaoTransacao.sequencialTransacao = Linha["sNumeroGuiaPrestador"].ToString();
                // The date is taken directly as today's date, without a text round trip.
                objIdentificacaoTransacao.dataRegistroTransacao = DateTime.Today;
                // Formatting to "HH:mm" and parsing back gives today's date at the current hour
                // and minute with zero seconds; for example, 14:37:52 becomes 14:37:00.
                objIdentificacaoTransacao.horaRegistroTransacao = Convert.ToDateTime(DateTime.Now.ToString("HH:mm").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objIdentificacaoTransacao;
        }
        private static cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestadorSolicitacao(System.Data.DataRow Linha)
        {
            // Builds the origin from the performer (Exec-suffixed) document columns and nests the
            // result as the origin's Item.
            cabecalhoTransacaoOrigem objCabecalhoTransacaoOrigem = new cabecalhoTransacaoOrigem();
            try
            {
                ct_identificacaoPrestadorExecutante obj_ct_identificacaoPrestadorExecutante = new ct_identificacaoPrestadorExecutante();

                // The origin type is chosen from the performer document type column, and the
                // number comes from the performer document.
                switch (Linha["sTipoDocumentoExec"].ToString())
                {
                    case "CPF":
                        obj_ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        obj_ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        obj_ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                obj_ct_identificacaoPrestadorExecutante.Item = Linha["sNumeroDocumentoExec"].ToString();
                objCabecalhoTransacaoOrigem.Item = obj_ct_identificacaoPrestadorExecutante;

                // The outer element name is always codigoPrestadorNaOperadora, whatever document
                // type was chosen for the nested identification above.
                objCabecalhoTransacaoOrigem.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacaoOrigem;
        }
        private static cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadora(System.Data.DataRow Linha)
        {
            // Destination chosen from sRegistroANS, whose text is compared with the two type
            // labels and also used as the value.
            cabecalhoTransacaoDestino objCabecalhoTransacaoDestino = new cabecalhoTransacaoDestino();
            try
            {
                // The comparison is exact and case-sensitive; a value that matches neither label
                // leaves ItemElementName at its zero default.
                if (Linha["sRegistroANS"].ToString() == "REGISTRO ANS")
                {
                    objCabecalhoTransacaoDestino.ItemElementName = ItemChoiceType2.registroANS;
                }
                if (Linha["sRegistroANS"].ToString() == "CNPJ")
                {
                    objCabecalhoTransacaoDestino.ItemElementName = ItemChoiceType2.cnpjPagador;
                }
                // Item receives the same column text that was compared above.
                objCabecalhoTransacaoDestino.Item = Linha["sRegistroANS"].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacaoDestino;
        }
        private static cabecalhoTransacao cabecalhoTransacao(System.Data.DataRow Linha, string nomeAplicativo, string versaoAplicativo, string fabricanteAplicativo)
        {
            // Header variant for sending a batch of guides: numbered by the batch, with origin and
            // destination built by the unsuffixed-column helpers.
            cabecalhoTransacao objCabecalhoTransacao = new cabecalhoTransacao();
            try
            {

                objCabecalhoTransacao.identificacaoTransacao = identificacaoTransacao(Linha);
                objCabecalhoTransacao.origem = cabecalhoTransacaoOrigem_prestador(Linha);
                objCabecalhoTransacao.destino = cabecalhoTransacaoDestino_operadora(Linha);
                // A fixed version member that differs from the one used by
                // cabecalhoTransacaoSolicitacao.
                objCabecalhoTransacao.versaoPadrao = st_versao.Item20202;
                // Fills the software identification inline instead of calling
                // CT_identificacaoSoftwareGerador, with the same three values.
                objCabecalhoTransacao.identificacaoSoftwareGerador = new ct_identificacaoSoftwareGerador();
                objCabecalhoTransacao.identificacaoSoftwareGerador.nomeAplicativo = nomeAplicativo;
                objCabecalhoTransacao.identificacaoSoftwareGerador.fabricanteAplicativo = fabricanteAplicativo;
                objCabecalhoTransacao.identificacaoSoftwareGerador.versaoAplicativo = versaoAplicativo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacao;
        }
        private static cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao(System.Data.DataRow Linha)
        {
            // Batch-send identification: the transaction type is fixed and the sequence number
            // comes from iNumeroLote.
            cabecalhoTransacaoIdentificacaoTransacao objIdentificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
            try
            {

                objIdentificacaoTransacao.tipoTransacao = st_tipoTransacao.ENVIO_LOTE_GUIAS;
                objIdentificacaoTransacao.sequencialTransacao = Linha["iNumeroLote"].ToString();
                objIdentificacaoTransacao.dataRegistroTransacao = DateTime.Today;
                // Same hour-and-minute truncation as in identificacaoTransacaoProcedimento:
                // today's date, current HH:mm, zero seconds.
                objIdentificacaoTransacao.horaRegistroTransacao = Convert.ToDateTime(DateTime.Now.ToString("HH:mm").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objIdentificacaoTransacao;
        }
        private static cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestador(System.Data.DataRow Linha)
        {
            // Origin built from the unsuffixed sTipoDocumento/sNumeroDocumento columns.
            cabecalhoTransacaoOrigem objCabecalhoTransacaoOrigem = new cabecalhoTransacaoOrigem();
            try
            {
                ct_identificacaoPrestadorExecutante obj_ct_identificacaoPrestadorExecutante = new ct_identificacaoPrestadorExecutante();

                // Upper-casing makes this match case-insensitive, unlike the Exec-based origin
                // builder.
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        obj_ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        obj_ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        obj_ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                obj_ct_identificacaoPrestadorExecutante.Item = Linha["sNumeroDocumento"].ToString();
                objCabecalhoTransacaoOrigem.Item = obj_ct_identificacaoPrestadorExecutante;

                // The outer element name is fixed, as in the other origin builder.
                objCabecalhoTransacaoOrigem.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacaoOrigem;
        }
        private static cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_operadora(System.Data.DataRow Linha)
        {
            // Operator-side origin: Item ends up as the sRegistroANS text, and ItemElementName is
            // never set, so it keeps its zero default.
            cabecalhoTransacaoOrigem objCabecalhoTransacaoOrigem = new cabecalhoTransacaoOrigem();
            try
            {
                // The two-slot array is only an intermediate holder; only slot 1 is ever filled
                // and read.
                object[] Item = new object[2];
                Item[1] = new object();
                Item[1] = Linha["sRegistroANS"].ToString().ToString();
                objCabecalhoTransacaoOrigem.Item = Item[1];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacaoOrigem;
        }
        private static cabecalhoTransacaoFalhaNegocio cabecalhoTransacaoFalhaNegocio()
        {
            // Takes no input and always returns the same glosa code, description and observation
            // literals.
            cabecalhoTransacaoFalhaNegocio objFalhaNegocio = new cabecalhoTransacaoFalhaNegocio();
            try
            {

                objFalhaNegocio.codigoGlosa = st_tipoGlosa.Item1001;
                objFalhaNegocio.descricaoGlosa = "Descriçao da glosa";
                objFalhaNegocio.observacao = "Observçao qualquer";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objFalhaNegocio;
        }
        private static cabecalhoTransacaoDestino cabecalhoTransacaoDestino_prestador(System.Data.DataRow Linha)
        {
            // Provider-side destination: a nested provider identification becomes Item, and the
            // outer ItemElementName is not assigned.
            cabecalhoTransacaoDestino objCabecalhoTransacaoDestino = new cabecalhoTransacaoDestino();
            try
            {
                object[] Item;
                ct_identificacaoPrestadorExecutante objCtIdentificacaoPrestador = new ct_identificacaoPrestadorExecutante();
                Item = new object[2];
                Item[0] = new object();

                // Case-insensitive match on the unsuffixed document type; empty or unknown values
                // give the provider code.
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        objCtIdentificacaoPrestador.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        objCtIdentificacaoPrestador.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        objCtIdentificacaoPrestador.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                objCtIdentificacaoPrestador.Item = Linha["sNumeroDocumento"].ToString();
                Item[0] = objCtIdentificacaoPrestador;
                // Only slot 0 of the array is used, and it simply passes the nested object through
                // to Item.
                objCabecalhoTransacaoDestino.Item = Item[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacaoDestino;
        }
        private static cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadoraSolicitacao(System.Data.DataRow Linha)
        {
            // Destination from the paying-source columns: type label from sTipoFontePagadora,
            // value from sCodFontePagadora.
            cabecalhoTransacaoDestino objCabecalhoTransacaoDestino = new cabecalhoTransacaoDestino();
            try
            {
                // The comparison is exact and case-sensitive, unlike the upper-cased match in
                // CT_cabecalhoSolicitacaoIdentificacaoFontePagadoraSolicitacao, so "cnpj" works in
                // the guide header but leaves ItemElementName at its default here.
                if (Linha["sTipoFontePagadora"].ToString() == "REGISTRO ANS")
                {
                    objCabecalhoTransacaoDestino.ItemElementName = ItemChoiceType2.registroANS;
                }
                if (Linha["sTipoFontePagadora"].ToString() == "CNPJ")
                {
                    objCabecalhoTransacaoDestino.ItemElementName = ItemChoiceType2.cnpjPagador;
                }
                objCabecalhoTransacaoDestino.Item = Linha["sCodFontePagadora"].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacaoDestino;
        }
        private static cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadoraSolicitacaoSolicitacao(System.Data.DataRow Linha)
        {
            // Same logic as cabecalhoTransacaoDestino_operadoraSolicitacao; this is the one used
            // by cabecalhoTransacaoSolicitacao.
            cabecalhoTransacaoDestino objCabecalhoTransacaoDestino = new cabecalhoTransacaoDestino();
            try
            {
                // Only the exact texts "REGISTRO ANS" and "CNPJ" set the element name, and other
                // values keep its zero default.
                if (Linha["sTipoFontePagadora"].ToString() == "REGISTRO ANS")
                {
                    objCabecalhoTransacaoDestino.ItemElementName = ItemChoiceType2.registroANS;
                }
                if (Linha["sTipoFontePagadora"].ToString() == "CNPJ")
                {
                    objCabecalhoTransacaoDestino.ItemElementName = ItemChoiceType2.cnpjPagador;
                }
                // The code is stored whatever the type was.
                objCabecalhoTransacaoDestino.Item = Linha["sCodFontePagadora"].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objCabecalhoTransacaoDestino;
        }
        #endregion

        /// <summary>
        /// Retira os caracteres inválidos da CBOS para enviar correto na tag <anyType></anyType>
        /// </summary>
        /// <param name="cbos"></param>
        /// <returns></returns>
        private static string Formatar_CBOS(string cbos)
        {
            // For example, " 12.34-5 " loses its dots and hyphens to give " 123455 "? No: it gives
            // " 12345 ", which is trimmed and prefixed to "Item12345"; an empty input gives
            // "Item".
            string xCBOS = "";
            xCBOS = cbos.Replace(".", "");
            xCBOS = xCBOS.Replace("-", "");
            // The prefix is added after trimming, so leading or trailing spaces never reach the
            // enum name, and the prefix makes a digit-only code a possible member name.
            xCBOS = "Item" + xCBOS.ToString().Trim();
            return xCBOS;

        }
    }
}
