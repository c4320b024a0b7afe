/*
 * Builds the object tree of a guide lot and of its transaction header from ADO.NET DataRows, ready
 * for XML serialization. CT_loteGuias hands the guide table to CT_guiasGuiaFaturamento, which
 * picks a per-type list builder from the type string. Each list builder turns every guide row into
 * one guide, and each guide builder calls small builders that read named columns from that same
 * row. Child tables (procedures, team, expenses, OPM, CID, deaths, newborns) are filtered per
 * guide through DataViews on control-key columns, and the table name decides which key is used.
 * Optional parts are left null or flagged through xxxSpecified members, while required values go
 * through Convert and Enum.Parse, so one bad value aborts the whole batch. The header comes
 * separately from cabecalhoTransacao or cabecalhoTransacaoHonorarioIndividual, and the builders
 * keep nothing between calls.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Resources;

namespace WS_TISSV2_02_03.tissLoteGuias
{
    /// <summary>
    /// The public builders, such as CT_guiaSP_SADT, CT_guiaResumoInternacao and CT_guiaOdontologia,
    /// can be called for a single row outside the lot. They still need every column their helpers
    /// read, because the DataRow string indexer throws ArgumentException for an absent column, even
    /// one whose value would be optional. A guide row therefore has to carry the unsuffixed,
    /// Exec-suffixed and Sol-suffixed column sets that its builders read.
    /// </summary>
    public class ct_tiss_tissLoteGuias
    {
        /// <summary>
        /// Only the text form of the version; the transaction header uses st_versao.Item20203
        /// directly.
        /// </summary>
        public static string versao_tiss = "2.02.03";
        private decimal dtotalGeralHonorario;

        /// <summary>
        /// Preenche o cabecalho da guia 
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_cabecalhoGuia CT_cabecalhoGuia(DataRow Linha) 
        {
            // Used as the header for the consultation, honorário, SP/SADT and inpatient-summary
            // guides; the dental guide has its own CT_cabecalhoGuiaOdonto. The payer block is
            // built first from the same row, so a row whose payer columns are missing fails before
            // any guide number is read.
            ct_cabecalhoGuia ct_cabecalhoGuia = new ct_cabecalhoGuia();
            try
            {
                ct_cabecalhoGuia.identificacaoFontePagadora = CT_cabecalhoGuiaIdentificacaoFontePagadora(Linha);

                // The issue date is required. A DBNull value makes Convert.ToDateTime throw
                // InvalidCastException, and a text value is parsed with the current culture, so
                // "03/04/2010" is read as 3 April under a day-first locale and as 4 March under a
                // month-first one.
                ct_cabecalhoGuia.dataEmissaoGuia = Convert.ToDateTime(Linha["dDataEmissaoGuia"]);
                // Both guide numbers are copied as text even when empty. DBNull.ToString gives the
                // empty string, so these members get "" rather than null when the column holds no
                // value.
                ct_cabecalhoGuia.numeroGuiaPrestador = Linha["sNumeroGuiaPrestador"].ToString();
                ct_cabecalhoGuia.numeroGuiaOperadora = Linha["sNumeroGuiaOperadora"].ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ct_cabecalhoGuia;
        }

        /// <summary>
        /// Preenche o cabecalho da guia para Odonto
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_cabecalhoGuiaOdonto CT_cabecalhoGuiaOdonto(DataRow Linha)
        {
            // Requires the same header fields as CT_cabecalhoGuia. It also takes the optional
            // principal guide number and the authorisation date, password and validity, which the
            // dental header carries itself instead of in a separate ct_autorizacaoGuia as the
            // SP/SADT guide does.
            ct_cabecalhoGuiaOdonto ct_cabecalhoGuiaOdonto = new ct_cabecalhoGuiaOdonto();
            try
            {

                ct_cabecalhoGuiaOdonto.identificacaoFontePagadora = CT_cabecalhoGuiaOdontoIdentificacaoFontePagadora(Linha);

                ct_cabecalhoGuiaOdonto.dataEmissaoGuia = Convert.ToDateTime(Linha["dDataEmissaoGuia"]);
                ct_cabecalhoGuiaOdonto.numeroGuiaPrestador = Linha["sNumeroGuiaPrestador"].ToString();
                ct_cabecalhoGuiaOdonto.numeroGuiaOperadora = Linha["sNumeroGuiaOperadora"].ToString();
                
                // Each optional field is tested through ToString, so DBNull and an empty string
                // both count as absent, and the member keeps its default.
                if (!string.IsNullOrEmpty(Linha["sNumeroGuiaPrincipal"].ToString()))
                {
                    ct_cabecalhoGuiaOdonto.numeroGuiaPrincipal = Linha["sNumeroGuiaPrincipal"].ToString();
                }
                if (!string.IsNullOrEmpty(Linha["dDataAutorizacao"].ToString()))
                {

                    // Date members also raise their Specified flag, which XmlSerializer reads
                    // before it writes a value-type member. The string members need no flag and
                    // stay null when skipped. A non-empty text that does not parse as a date
                    // throws FormatException and aborts the guide.
                    ct_cabecalhoGuiaOdonto.dataAutorizacao = Convert.ToDateTime(Linha["dDataAutorizacao"]);
                    ct_cabecalhoGuiaOdonto.dataAutorizacaoSpecified = true;
                }
                if (!string.IsNullOrEmpty(Linha["sSenhaAutorizacao"].ToString()))
                {
                    ct_cabecalhoGuiaOdonto.senhaAutorizacao = Linha["sSenhaAutorizacao"].ToString();
                }
                if (!string.IsNullOrEmpty(Linha["dDataValidadeSenha"].ToString()))
                {
                    ct_cabecalhoGuiaOdonto.validadeSenha = Convert.ToDateTime(Linha["dDataValidadeSenha"]);
                    ct_cabecalhoGuiaOdonto.validadeSenhaSpecified = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ct_cabecalhoGuiaOdonto;
        }

        /// <summary>
        /// Preenche dados da fonte pagadora
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_cabecalhoGuiaIdentificacaoFontePagadora CT_cabecalhoGuiaIdentificacaoFontePagadora(DataRow Linha)
        {
            ct_cabecalhoGuiaIdentificacaoFontePagadora ct_cabecalhoGuiaIdentificacaoFontePagadora = new ct_cabecalhoGuiaIdentificacaoFontePagadora();
            // Matching ignores case. Any other type leaves ItemElementName at its enum default
            // while Item is still filled.
            switch (Linha["sTipoFontePagadora"].ToString().ToUpper())
            {
                case "CNPJ":
                    ct_cabecalhoGuiaIdentificacaoFontePagadora.ItemElementName = ItemChoiceType4.cnpjFontePagadora;
                    break;
                case "REGISTRO ANS":
                    ct_cabecalhoGuiaIdentificacaoFontePagadora.ItemElementName = ItemChoiceType4.registroANS;
                    break;
            }
            // ItemElementName tells the serializer under which choice element Item is written.
            // With type "cnpj" the code goes out as cnpjFontePagadora, and with "Registro ANS" as
            // registroANS. The sCodFontePagadora text itself is copied without reformatting or
            // validation.
            ct_cabecalhoGuiaIdentificacaoFontePagadora.Item = Linha["sCodFontePagadora"].ToString();
            
            return ct_cabecalhoGuiaIdentificacaoFontePagadora;
        }

        /// <summary>
        /// Dental twin of CT_cabecalhoGuiaIdentificacaoFontePagadora. It uses the same upper-cased
        /// match onto ItemChoiceType9, and an unrecognised type likewise leaves the enum default
        /// while Item is still filled. This method has no try block, so a missing column propagates
        /// directly to CT_cabecalhoGuiaOdonto.
        /// </summary>
        public ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora CT_cabecalhoGuiaOdontoIdentificacaoFontePagadora(DataRow Linha)
        {
            ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora = new ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora();
            switch (Linha["sTipoFontePagadora"].ToString().ToUpper())
            {
                case "CNPJ":
                    ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora.ItemElementName = ItemChoiceType9.cnpjFontePagadora;
                    break;
                case "REGISTRO ANS":
                    ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora.ItemElementName = ItemChoiceType9.registroANS;
                    break;
            }
            ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora.Item = Linha["sCodFontePagadora"].ToString();

            return ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora;   
        }

        /// <summary>
        /// Preenche guias de consulta, sadt, honorario ou resumo de internação
        /// </summary>
        /// <param name="_tipoguia"></param>
        /// <param name="dt_guias"></param>
        /// <param name="dtProcedimento"></param>
        /// <param name="dtEquipe"></param>
        /// <param name="dtDespesas"></param>
        /// <param name="dtOPM"></param>
        /// <param name="dtCID"></param>
        /// <param name="dtObito"></param>
        /// <param name="dtNASC"></param>
        /// <param name="prestador"></param>
        /// <returns></returns>
        private ct_guiasGuiaFaturamento CT_guiasGuiaFaturamento(string _tipoguia, DataTable dt_guias, DataTable dtProcedimento, DataTable dtEquipe,
                                                              DataTable  dtDespesas, DataTable dtOPM, DataTable dtCID, DataTable dtObito, DataTable dtNASC,
                                                              DataRowView prestador)
        {
            // Dispatcher for the whole batch. The type string picks one list builder, and that
            // builder walks every row of dt_guias. Each type gets only the tables it needs:
            // consultation uses the guide table alone, honorário adds procedures, SP/SADT adds
            // team, expenses and OPM, and the inpatient summary takes everything.
            ct_guiasGuiaFaturamento guiaFaturamento = new ct_guiasGuiaFaturamento();
            try
            {

                // The type name is compared in upper case. An unrecognised value leaves Items
                // unset, with no exception.
                switch (_tipoguia.ToString().ToUpper())
                {
                    case "CONSULTA":
                        // Each list builder returns an array typed for one guide kind, and it is
                        // assigned to Items through array covariance. All guides in one lot are
                        // therefore of the single type named by _tipoguia.
                        guiaFaturamento.Items = CT_guiaConsulta_lista(dt_guias);
                        break;
                    case "HONORARIO":
                        guiaFaturamento.Items = CT_guiaHonorarioIndividual_lista(dt_guias, dtProcedimento);
                        break;
                    case "SPSADT":
                        guiaFaturamento.Items = CT_guiaSP_SADT_lista(dt_guias, dtProcedimento, dtEquipe, dtDespesas, dtOPM);
                        break;
                    case "RESUMOINTERNACAO":
                        // The inpatient summary is the only path that receives dtCID, dtObito,
                        // dtNASC and the prestador row. The dental path receives the procedure and
                        // expense tables and the prestador row.
                        guiaFaturamento.Items = CT_guiaResumoInternacao_lista(dt_guias, dtProcedimento, dtEquipe, dtDespesas, dtOPM, dtCID, dtObito, dtNASC,prestador);
                        break;
                    case "ODONTOLOGIA":
                        guiaFaturamento.Items = CT_guiaOdontologia_lista(dt_guias, dtProcedimento, dtDespesas, prestador);
                        break;   
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return guiaFaturamento;
        }

        /// <summary>
        /// Preenche os dados do beneficiario 
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private ct_beneficiario CT_beneficiario(DataRow Linha)
        {
            // Shared by consultation, honorário, SP/SADT and inpatient-summary guides; the dental
            // guide uses CT_beneficiarioOdonto.
            ct_beneficiario ct_beneficiario = new ct_beneficiario();
            try
            {
                // Card number, beneficiary name and plan name are copied even when empty, so
                // DBNull becomes "" and these three are always present. Only the card validity and
                // the CNS number are treated as optional.
                ct_beneficiario.numeroCarteira = Linha["sNumeroCarteira"].ToString();
                ct_beneficiario.nomeBeneficiario = Linha["sNomeBeneficiario"].ToString();                            
                ct_beneficiario.nomePlano = Linha["sNomePlano"].ToString();
                if (!string.IsNullOrEmpty(Linha["dValidadeCarteira"].ToString()))
                {
                    // The validity flag is raised only after a successful conversion. A text that
                    // does not parse as a date throws FormatException, and the rethrow aborts the
                    // enclosing guide.
                    ct_beneficiario.validadeCarteira = Convert.ToDateTime(Linha["dValidadeCarteira"]);
                    ct_beneficiario.validadeCarteiraSpecified = true;
                }
                if (!string.IsNullOrEmpty(Linha["sNumeroCNS"].ToString()))
                {
                    ct_beneficiario.numeroCNS = Linha["sNumeroCNS"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ct_beneficiario;
        }

        /// <summary>
        /// Preenche os dados do beneficiario para odontologia
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private ct_guiaOdontologiaDadosBeneficiario CT_beneficiarioOdonto(DataRow Linha)
        {
            // Dental variant of CT_beneficiario. It copies the same three always-present fields
            // and the optional validity and CNS, and adds optional employer name, telephone and
            // holder name, each set only when its column is non-empty.
            ct_guiaOdontologiaDadosBeneficiario ct_guiaOdontologiaDadosBeneficiario = new ct_guiaOdontologiaDadosBeneficiario();
            try
            {
                ct_guiaOdontologiaDadosBeneficiario.numeroCarteira = Linha["sNumeroCarteira"].ToString();
                ct_guiaOdontologiaDadosBeneficiario.nomeBeneficiario = Linha["sNomeBeneficiario"].ToString();
                ct_guiaOdontologiaDadosBeneficiario.nomePlano = Linha["sNomePlano"].ToString();
                if (!string.IsNullOrEmpty(Linha["dValidadeCarteira"].ToString()))
                {
                    ct_guiaOdontologiaDadosBeneficiario.validadeCarteira = Convert.ToDateTime(Linha["dValidadeCarteira"]);
                    ct_guiaOdontologiaDadosBeneficiario.validadeCarteiraSpecified = true;
                }
                if (!string.IsNullOrEmpty(Linha["sNumeroCNS"].ToString()))
                {
                    ct_guiaOdontologiaDadosBeneficiario.numeroCNS = Linha["sNumeroCNS"].ToString();
                }
                if (!string.IsNullOrEmpty(Linha["sNomeEmpresa"].ToString()))
                {
                    ct_guiaOdontologiaDadosBeneficiario.nomeEmpresa = Linha["sNomeEmpresa"].ToString();
                }
                if (!string.IsNullOrEmpty(Linha["sNumeroTelefone"].ToString()))
                {
                    ct_guiaOdontologiaDadosBeneficiario.numeroTelefone = Linha["sNumeroTelefone"].ToString();
                }
                if (!string.IsNullOrEmpty(Linha["sNomeTitular"].ToString()))
                {
                    ct_guiaOdontologiaDadosBeneficiario.nomeTitular = Linha["sNomeTitular"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ct_guiaOdontologiaDadosBeneficiario;
        }

        /// <summary>
        /// Preenche dados de identificação do prestador executante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_identificacaoPrestador CT_identificacaoPrestador(DataRow Linha)
        {
            ct_identificacaoPrestador ct_identificacaoPrestador = new ct_identificacaoPrestador();

            try
            {                
                // Any document type other than CPF, CNPJ or CONSELHO is sent as the operator's
                // provider code, including an empty one.
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.cpf;
                        break;
                    case "CNPJ":
                        ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.CNPJ;
                        break;
                    case "CONSELHO":
                        ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.conselhoProfissional;
                        break;
                    default:
                        ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.codigoPrestadorNaOperadora;
                        break;
                }

                // Item always receives sNumeroDocumento as text, whichever element name the switch
                // chose. This method never builds a ct_conselhoProfissional structure.
                ct_identificacaoPrestador.Item = Linha["sNumeroDocumento"].ToString();
            }
           catch(Exception ex)
           {
                throw ex;
           }
            
            return ct_identificacaoPrestador;
        }

         /// <summary>
        /// Preenche dados de identificação do prestador solicitante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
         public ct_identificacaoPrestador CT_identificacaoPrestadorSolicitante(DataRow Linha)
         {
             // Reads the Sol-suffixed document columns of the guide row. Only the CONSELHO branch
             // can throw for data reasons, because it parses the council acronym and UF as enum
             // names. The other branches only copy text.
             ct_identificacaoPrestador ct_identificacaoPrestador = new ct_identificacaoPrestador();

             try
             {
                 // The type is upper-cased before matching, so "conselho" or "Cnpj" reach the same
                 // branches as their upper-case forms. An empty type falls to
                 // codigoPrestadorNaOperadora with the possibly empty document number.
                 switch (Linha["sTipoDocumentoSol"].ToString().ToUpper())
                 {
                     case "CPF":
                         ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.cpf;
                         ct_identificacaoPrestador.Item = Linha["sNumeroDocumentoSol"].ToString();
                         break;
                     case "CNPJ":
                         ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.CNPJ;
                         ct_identificacaoPrestador.Item = Linha["sNumeroDocumentoSol"].ToString();
                         break;
                     case "CONSELHO":
                         ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.conselhoProfissional;
                         // For CONSELHO the item is a council structure, not the document-number
                         // string used in the other branches.
                         ct_conselhoProfissional conselho = CT_conselhoProfissional_solicitante(Linha);
                         ct_identificacaoPrestador.Item = conselho; 
                         break;
                     default:
                         ct_identificacaoPrestador.ItemElementName = ItemChoiceType5.codigoPrestadorNaOperadora;
                         ct_identificacaoPrestador.Item = Linha["sNumeroDocumentoSol"].ToString();
                         break;
                 }
             }
             catch (Exception ex)
             {
                 throw ex;
             }

             return ct_identificacaoPrestador;
         }

        /// <summary>
        /// Preenche os dados de identificação do prestador executante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_identificacaoPrestadorExecutante CT_identificacaoPrestadorExecutante(DataRow Linha)
        {
            // Unlike CT_identificacaoPrestador, this mapping has no CONSELHO case. A CONSELHO type
            // therefore falls to codigoPrestadorNaOperadora and keeps the document number as its
            // value. The same three-way mapping is repeated inline in the honorário and
            // transaction-origin builders.
            ct_identificacaoPrestadorExecutante ct_identificacaoPrestadorExecutante = new ct_identificacaoPrestadorExecutante();

            try
            {
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CNPJ;
                        break;
                    default:
                        ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }

                ct_identificacaoPrestadorExecutante.Item = Linha["sNumeroDocumento"].ToString();
                
                // The return sits inside the try, so every path either returns the filled object
                // or rethrows. No default object is handed back after an error.
                return ct_identificacaoPrestadorExecutante;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Preenche os dados de identificação profissional complementar
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_identificacaoProfissionalCompl CT_identificacaoProfissionalCompl(DataRow Linha)
        {
            // Only CPF is recognised, case-insensitively. CNPJ, CONSELHO and an empty type all map
            // to codigoPrestadorNaOperadora. The type and number come from the Exec-suffixed
            // columns, so this serves the complementary executor block of SP/SADT.
            ct_identificacaoProfissionalCompl ct_identificacaoProfissionalCompl = new ct_identificacaoProfissionalCompl();

            try
            {
                switch (Linha["sTipoDocumentoExec"].ToString().ToUpper())
                {
                    case "CPF":
                        ct_identificacaoProfissionalCompl.ItemElementName = ItemChoiceType6.cpf;
                        break;
                    default:
                        ct_identificacaoProfissionalCompl.ItemElementName = ItemChoiceType6.codigoPrestadorNaOperadora;
                        break;
                }

                ct_identificacaoProfissionalCompl.Item = Linha["sNumeroDocumentoExec"].ToString();

                return ct_identificacaoProfissionalCompl;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Preenche os dados de identificação do prestador para equipe
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        private ct_identificacaoPrestadorEquipe CT_identificacaoPrestadorEquipe(DataRow Linha)
        {
            // Builds a team member's identification from the unsuffixed document columns of an
            // equipe row. CNPJ has no case here, so it ends up as codigoPrestadorNaOperadora like
            // any other unknown type.
            ct_identificacaoPrestadorEquipe ct_identificacaoPrestadorEquipe = new ct_identificacaoPrestadorEquipe();

            try
            {
                switch (Linha["sTipoDocumento"].ToString().ToUpper())
                {
                    case "CPF":
                        ct_identificacaoPrestadorEquipe.ItemElementName = ItemChoiceType7.cpf;
                        ct_identificacaoPrestadorEquipe.Item = Linha["sNumeroDocumento"].ToString();
                        break;
                    case "CONSELHO":
                        ct_identificacaoPrestadorEquipe.ItemElementName = ItemChoiceType7.conselhoProfissional;
                        // Only the CONSELHO branch builds a council structure. It throws when the
                        // equipe row's council acronym or UF is empty or is not an enum member
                        // name, and that failure aborts the whole guide.
                        ct_conselhoProfissional conselho = CT_conselhoProfissional_Equipe_SPSADT(Linha);
                        ct_identificacaoPrestadorEquipe.Item = conselho;
                        break;
                    default:
                        ct_identificacaoPrestadorEquipe.ItemElementName = ItemChoiceType7.codigoPrestadorNaOperadora;
                        ct_identificacaoPrestadorEquipe.Item = Linha["sNumeroDocumento"].ToString();
                        break;
                }

                
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ct_identificacaoPrestadorEquipe;
        }
       
        /// <summary>
        /// Preenche os dados do conselho do profissional solicitante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
         public ct_conselhoProfissional CT_conselhoProfissional_solicitante(DataRow Linha)
        {
            // Unlike CT_conselhoProfissional, this builder always creates the object and never
            // returns null. The three Sol council columns are therefore mandatory for every
            // caller, including the solicitante professional of each SP/SADT guide.
            ct_conselhoProfissional ct_conselhoProfissional = new ct_conselhoProfissional();
            try
            {
                // Needs sSiglaConselhoSol and sUFConselhoSiglaSol to match enum member names
                // exactly; an empty value throws.
                ct_conselhoProfissional.siglaConselho = (st_conselhoProfissional)Enum.Parse(typeof(st_conselhoProfissional), Linha["sSiglaConselhoSol"].ToString());
                // The council number is copied as text without any check, so an empty number goes
                // out as an empty string while the acronym and UF must still parse.
                ct_conselhoProfissional.numeroConselho = Linha["sNumeroConselhoSol"].ToString();
                ct_conselhoProfissional.ufConselho = (st_UF)Enum.Parse(typeof(st_UF), Linha["sUFConselhoSiglaSol"].ToString());
            }
           catch(Exception ex)
           {
                 throw ex;
           }
            return ct_conselhoProfissional;
        }

        /// <summary>
        /// Preenche os dados do conselho do profissional
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_conselhoProfissional CT_conselhoProfissional(DataRow Linha)
        {
            // Optional executor council. Callers such as CT_profissionalExecutante and
            // CT_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl keep the null result as
            // "no council" instead of failing.
            ct_conselhoProfissional ct_conselhoProfissional = null;
            try
            {

                // All three council fields must be non-empty or null is returned. A present but
                // unknown siglaConselho or UF throws from Enum.Parse.
                if (!string.IsNullOrEmpty(Linha["sSiglaConselhoExec"].ToString())
                    && !string.IsNullOrEmpty(Linha["sNumeroConselhoExec"].ToString())
                    && !string.IsNullOrEmpty(Linha["sUFConselhoExec"].ToString())
                    )
                {
                    ct_conselhoProfissional = new ct_conselhoProfissional();
                    // This line is reached only with all three values non-empty, so the only
                    // failure left is text that does not match a member name. Enum.Parse matches
                    // names case-sensitively, so "crm" does not match a member named "CRM".
                    ct_conselhoProfissional.siglaConselho = (st_conselhoProfissional)Enum.Parse(typeof(st_conselhoProfissional), Linha["sSiglaConselhoExec"].ToString());
                    ct_conselhoProfissional.numeroConselho = Linha["sNumeroConselhoExec"].ToString();
                    ct_conselhoProfissional.ufConselho = (st_UF)Enum.Parse(typeof(st_UF), Linha["sUFConselhoExec"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ct_conselhoProfissional;
        }

        /// <summary>
        /// Preenche os dados do conselho do profissional da equipe
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_conselhoProfissional CT_conselhoProfissional_Equipe_SPSADT(DataRow Linha)
        {
            // Reads the unsuffixed council columns, so it serves both equipe rows and the dental
            // contractor's guide row. It always returns an object and never null, which makes
            // sSiglaConselho, sNumeroConselho and sUFConselhoSigla mandatory wherever it is
            // called.
            ct_conselhoProfissional ct_conselhoProfissional = new ct_conselhoProfissional();
            try
            {
                ct_conselhoProfissional.siglaConselho = (st_conselhoProfissional)Enum.Parse(typeof(st_conselhoProfissional), Linha["sSiglaConselho"].ToString());
                ct_conselhoProfissional.numeroConselho = Linha["sNumeroConselho"].ToString();
                ct_conselhoProfissional.ufConselho      = (st_UF)Enum.Parse(typeof(st_UF), Linha["sUFConselhoSigla"].ToString());
            }
           catch(Exception ex)
           {
                 throw ex;
           }
            return ct_conselhoProfissional;
        }

        /// <summary>
        /// Preenche os dados da identificação do profissional
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_identificacaoProfissional ct_identificacaoProfissional(DataRow Linha)
        {
            // Produces the same result as CT_identificacaoProfissional from the same Exec-suffixed
            // columns. The name and CBOS are optional, and the council is null unless acronym,
            // number and UF are all filled.
            ct_identificacaoProfissional ct_identificacaoProfissional = new ct_identificacaoProfissional();
            try
            {
                if (!string.IsNullOrEmpty(Linha["sNomeProfissionalExec"].ToString()))
                {
                    ct_identificacaoProfissional.nomeProfissional = Linha["sNomeProfissionalExec"].ToString();
                }
                
                ct_identificacaoProfissional.conselhoProfissional = CT_conselhoProfissional(Linha);
                if (!string.IsNullOrEmpty(Linha["sCodigoCBOSExec"].ToString()))
                {
                    ct_identificacaoProfissional.cbosSpecified = true;
                    // The Specified flag is raised before the parse. If Formatar_CBOS yields a
                    // name that is not an st_CBOS member, Enum.Parse throws and the rethrow
                    // discards the half-filled object, so no caller ever sees the flag set without
                    // a value.
                    ct_identificacaoProfissional.cbos = (st_CBOS)Enum.Parse(typeof(st_CBOS), Formatar_CBOS(Linha["sCodigoCBOSExec"].ToString()));
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return ct_identificacaoProfissional;
        }


        /// <summary>
        /// Preenche o endereco generico
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
         public ct_endereco CT_endereco(DataRow Linha)
         {
             // Contractor address built from the unsuffixed columns. It is used by CT_contratado,
             // CT_contratadoOdonto, CT_guiaSP_SADTPrestadorExecutante and the honorário
             // executante, so all of those guide rows must carry these column names.
             ct_endereco ct_endereco = null;

             try
             {
                 // The indexer throws for a missing column rather than returning null, so the null
                 // tests only restate the emptiness checks. Any of the six fields empty makes the
                 // address null.
                 if (Linha["sCodigoTipoLogradouro"] != null &&
                     Linha["sLogradouro"] != null &&
                     Linha["sNumero"] != null &&
                     Linha["sCodigoIBGE"] != null &&
                     Linha["sUF"] != null &&
                     Linha["sCEP"] != null &&
                     !string.IsNullOrEmpty(Linha["sCodigoTipoLogradouro"].ToString()) && 
                     !string.IsNullOrEmpty(Linha["sLogradouro"].ToString()) &&
                     !string.IsNullOrEmpty(Linha["sNumero"].ToString())         &&
                     !string.IsNullOrEmpty(Linha["sCodigoIBGE"].ToString())     && 
                     !string.IsNullOrEmpty(Linha["sUF"].ToString())             &&
                     !string.IsNullOrEmpty(Linha["sCEP"].ToString())
                     )
                 {
                     ct_endereco = new ct_endereco();
                     // Always true here, because the outer condition already required a non-empty
                     // type code. Everything below therefore runs once the object exists.
                     if (!string.IsNullOrEmpty(Linha["sCodigoTipoLogradouro"].ToString()))
                     {
                         // The stored type code lacks the "Item" prefix carried by the
                         // st_tipoLogradouro member names, so a stored code "X" is looked up as
                         // "ItemX". A code with no matching member throws even though the
                         // emptiness checks passed.
                         ct_endereco.tipoLogradouro = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + Linha["sCodigoTipoLogradouro"].ToString());
                         ct_endereco.logradouro = Linha["sLogradouro"].ToString();
                         ct_endereco.numero = Linha["sNumero"].ToString();

                         if (!string.IsNullOrEmpty(Linha["sComplemento"].ToString()))
                         {
                             ct_endereco.complemento = Linha["sComplemento"].ToString();
                         }

                         if (!string.IsNullOrEmpty(Linha["sCodigoIBGE"].ToString()))
                         {
                             // Codes shorter than seven characters are replaced by seven zeros
                             // rather than padded. For example, "35503" becomes "0000000", not
                             // "0035503".
                             if (Linha["sCodigoIBGE"].ToString().Length < 7)
                             {
                                 ct_endereco.codigoIBGEMunicipio = "0000000";
                             }
                             else
                             {
                                 ct_endereco.codigoIBGEMunicipio = Linha["sCodigoIBGE"].ToString();
                             }
                         }

                         if (!string.IsNullOrEmpty(Linha["sMunicipio"].ToString()))
                         {
                             ct_endereco.municipio = Linha["sMunicipio"].ToString();
                         }

                         // sUF must match an st_UF member name exactly, because this Enum.Parse
                         // overload is case-sensitive. A lower-case state acronym throws and
                         // aborts the guide.
                         ct_endereco.codigoUF = (st_UF)Enum.Parse(typeof(st_UF), Linha["sUF"].ToString());

                         if (!string.IsNullOrEmpty(Linha["sCEP"].ToString()))
                         {
                             // A CEP shorter than eight characters becomes "00000000". Longer
                             // values pass through unchanged.
                             if (Linha["sCEP"].ToString().Length < 8)
                             {
                                 ct_endereco.cep = "00000000";
                             }
                             else
                             {
                                 ct_endereco.cep = Linha["sCEP"].ToString();
                             }
                         }
                     }
                 }
             }
             catch(Exception ex)
             {
                throw ex;
             }

             return ct_endereco;
         }

        /// <summary>
         /// Preenche o endereco do contratado executante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_endereco CT_enderecoContratadoExecutante(DataRow Linha)
        {
            // Applies the same rules as CT_endereco to the Exec-suffixed columns. All six required
            // fields must be non-empty, otherwise the result is null. Short IBGE and CEP values
            // become zeros, and the complement and municipality are optional. Used for the
            // honorário contracted party.
            ct_endereco ct_enderecoContratadoExecutante = null;
            try
            {
                if (!string.IsNullOrEmpty(Linha["sCodigoTipoLogradouroExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sLogradouroExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sNumeroExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sCodigoIBGEExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sUFExec"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sCEPExec"].ToString())
                    )
                {
                    ct_enderecoContratadoExecutante = new ct_endereco();
                    if (!string.IsNullOrEmpty(Linha["sCodigoTipoLogradouroExec"].ToString()))
                    {
                        ct_enderecoContratadoExecutante.tipoLogradouro = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + Linha["sCodigoTipoLogradouroExec"].ToString());
                        ct_enderecoContratadoExecutante.logradouro = Linha["sLogradouroExec"].ToString();
                        ct_enderecoContratadoExecutante.numero = Linha["sNumeroExec"].ToString();

                        if (!string.IsNullOrEmpty(Linha["sComplementoExec"].ToString()))
                        {
                            ct_enderecoContratadoExecutante.complemento = Linha["sComplementoExec"].ToString();
                        }

                        if (!string.IsNullOrEmpty(Linha["sCodigoIBGEExec"].ToString()))
                        {
                            // With the Exec suffix the same length rule applies. For example, a
                            // six-character IBGE code such as "355030" is sent as "0000000", while
                            // a seven-character one is kept as given.
                            if (Linha["sCodigoIBGEExec"].ToString().Length < 7)
                            {
                                ct_enderecoContratadoExecutante.codigoIBGEMunicipio = "0000000";
                            }
                            else
                            {
                                ct_enderecoContratadoExecutante.codigoIBGEMunicipio = Linha["sCodigoIBGEExec"].ToString();
                            }

                        }

                        if (!string.IsNullOrEmpty(Linha["sMunicipioExec"].ToString()))
                        {
                            ct_enderecoContratadoExecutante.municipio = Linha["sMunicipioExec"].ToString();
                        }


                        ct_enderecoContratadoExecutante.codigoUF = (st_UF)Enum.Parse(typeof(st_UF), Linha["sUFExec"].ToString());

                        if (!string.IsNullOrEmpty(Linha["sCEPExec"].ToString()))
                        {
                            if (Linha["sCEPExec"].ToString().Length < 8)
                            {
                                ct_enderecoContratadoExecutante.cep = "00000000";
                            }
                            else
                            {
                                ct_enderecoContratadoExecutante.cep = Linha["sCEPExec"].ToString();
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                  throw ex;
            }
            
            return ct_enderecoContratadoExecutante;
        }

        /// <summary>
        /// Preenche o endereco do contratado solicitante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_endereco CT_enderecoSolicitante(DataRow Linha)
        {
            // Solicitante address over the Sol-suffixed columns. Unlike the other two address
            // builders it has no inner re-check, because the outer condition already guarantees
            // every value used below is non-empty.
            ct_endereco ct_enderecoContratadoSolicitante = null;
            try
            {
                // The solicitante address also requires sMunicipioSol, unlike the other two
                // address builders.
                if (!string.IsNullOrEmpty(Linha["sCodigoTipoLogradouroSol"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sLogradouroSol"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sNumeroSol"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sCodigoIBGESol"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sMunicipioSol"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sUFSol"].ToString()) &&
                    !string.IsNullOrEmpty(Linha["sCEPSol"].ToString())
                    )
                {
                    ct_enderecoContratadoSolicitante = new ct_endereco();

                    // The outer condition only proves the values are non-empty, not that they name
                    // enum members. An unknown type code here or an unknown sUFSol below still
                    // throws.
                    ct_enderecoContratadoSolicitante.tipoLogradouro = (st_tipoLogradouro)Enum.Parse(typeof(st_tipoLogradouro), "Item" + Linha["sCodigoTipoLogradouroSol"].ToString());
                    ct_enderecoContratadoSolicitante.logradouro = Linha["sLogradouroSol"].ToString();
                    ct_enderecoContratadoSolicitante.numero = Linha["sNumeroSol"].ToString();

                    if (!string.IsNullOrEmpty(Linha["sComplementoSol"].ToString()))
                    {
                        ct_enderecoContratadoSolicitante.complemento = Linha["sComplementoSol"].ToString();
                    }

                    if (!string.IsNullOrEmpty(Linha["sCodigoIBGESol"].ToString()))
                    {
                        if (Linha["sCodigoIBGESol"].ToString().Length < 7)
                        {
                            ct_enderecoContratadoSolicitante.codigoIBGEMunicipio = "0000000";
                        }
                        else
                        {
                            ct_enderecoContratadoSolicitante.codigoIBGEMunicipio = Linha["sCodigoIBGESol"].ToString();
                        }
                    }

                    if (!string.IsNullOrEmpty(Linha["sMunicipioSol"].ToString()))
                    {
                        ct_enderecoContratadoSolicitante.municipio = Linha["sMunicipioSol"].ToString();
                    }


                    ct_enderecoContratadoSolicitante.codigoUF = (st_UF)Enum.Parse(typeof(st_UF), Linha["sUFSol"].ToString());

                    if (!string.IsNullOrEmpty(Linha["sCEPSol"].ToString()))
                    {
                        if (Linha["sCEPSol"].ToString().Length < 8)
                        {
                            ct_enderecoContratadoSolicitante.cep = "00000000";
                        }
                        else
                        {
                            ct_enderecoContratadoSolicitante.cep = Linha["sCEPSol"].ToString();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                  throw ex;
            }
            
            return ct_enderecoContratadoSolicitante;
        }

        /// <summary>
        /// Preenche contratado executante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
         public ct_contratado CT_contratado(DataRow Linha)
         {
             // Composes the executing contractor from CT_identificacaoPrestadorExecutante and
             // CT_endereco over the same row. The address may be null when any required address
             // column is empty, and the contractor is still built in that case.
             ct_contratado ct_contratado = new ct_contratado();
             try
             {
                 ct_contratado.identificacao = CT_identificacaoPrestadorExecutante(Linha);
                 // The contractor name is copied even when empty. CNES is set only when present,
                 // unlike the SP/SADT executor and the solicitante, which copy it unconditionally.
                 ct_contratado.nomeContratado = Linha["sNomeContratado"].ToString();
                 ct_contratado.enderecoContratado = CT_endereco(Linha);
                 if (!string.IsNullOrEmpty(Linha["sCodigoCNES"].ToString()))
                 {
                     ct_contratado.numeroCNES = Linha["sCodigoCNES"].ToString();
                 }
             }
             catch (Exception ex)
             {
                 throw ex;
             }
             return ct_contratado;
         }

        /// <summary>
        /// Preenche contratado 
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado CT_contratadoOdonto(DataRow Linha)
        {
            ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado ct_contratado = new ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado();
            try
            {
                // Identification, name, address and CNES follow exactly the same rules as in
                // CT_contratado. Only the mandatory council below is added for the dental
                // contractor.
                ct_contratado.identificacao = CT_identificacaoPrestadorExecutante(Linha);
                ct_contratado.nomeContratado = Linha["sNomeContratado"].ToString();
                ct_contratado.enderecoContratado = CT_endereco(Linha);
                if (!string.IsNullOrEmpty(Linha["sCodigoCNES"].ToString()))
                {
                    ct_contratado.numeroCNES = Linha["sCodigoCNES"].ToString();
                }
                
                // The dental contractor's council comes from the unsuffixed sSiglaConselho,
                // sNumeroConselho and sUFConselhoSigla columns, so the guide row must contain
                // them.
                ct_contratado.conselhoProfissional = CT_conselhoProfissional_Equipe_SPSADT(Linha);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ct_contratado;
        }

        /// <summary>
        /// Preenche dados do executante para Odontologia
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_guiaOdontologiaDadosContratadoExecutante CT_DadosContratadoOdonto(DataRow Linha)
        {
            ct_guiaOdontologiaDadosContratadoExecutante ct_DadosContratadoExecutante = new ct_guiaOdontologiaDadosContratadoExecutante();
            try
            {
                
                // The contractor reads unsuffixed columns and the executant professional reads
                // Exec-suffixed ones, so a dental guide row must carry both sets. The contractor's
                // council is mandatory, while the executant's council may be null.
                ct_DadosContratadoExecutante.dadosContratado = CT_contratadoOdonto(Linha);
                ct_DadosContratadoExecutante.dadosExecutante = CT_profissionalExecutante(Linha);


                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ct_DadosContratadoExecutante;
        }

        /// <summary>
        /// Preenche a identificação do profissional solicitante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
         public ct_identificacaoProfissional CT_identificacaoProfissional_solicitante(DataRow Linha)
        {
            // The solicitante council is mandatory here because
            // CT_conselhoProfissional_solicitante never returns null and throws on an empty
            // acronym or UF. The name and CBOS stay optional, each guarded by an emptiness check.
            ct_identificacaoProfissional ct_identificacaoProfissional = new ct_identificacaoProfissional();
            try
            {
                if (!string.IsNullOrEmpty(Linha["sNomeProfissionalSol"].ToString()))
                {
                    ct_identificacaoProfissional.nomeProfissional = Linha["sNomeProfissionalSol"].ToString();
                }
                ct_identificacaoProfissional.conselhoProfissional = CT_conselhoProfissional_solicitante(Linha);
                if (!string.IsNullOrEmpty(Linha["sCodigoCBOSSol"].ToString()))
                {
                    ct_identificacaoProfissional.cbosSpecified = true;
                    // The Sol CBOS text is normalised by Formatar_CBOS before the lookup. For
                    // example, "2251-25" becomes "Item225125".
                    ct_identificacaoProfissional.cbos = (st_CBOS)Enum.Parse(typeof(st_CBOS), Formatar_CBOS(Linha["sCodigoCBOSSol"].ToString()));
                }
            }
           catch(Exception ex)
           {
                 throw ex;
           }

            return ct_identificacaoProfissional;
        }

         /// <summary>
        /// Preenche a identificação do profissional executante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_identificacaoProfissional CT_identificacaoProfissional(DataRow Linha)
        {
            // Executor professional for the consultation guide. Its council comes from
            // CT_conselhoProfissional and stays null unless acronym, number and UF are all
            // present, so a consultation can be sent with just a name or a CBOS.
            ct_identificacaoProfissional ct_identificacaoProfissional = new ct_identificacaoProfissional();
            try
            {
                if (!string.IsNullOrEmpty(Linha["sNomeProfissionalExec"].ToString()))
                {
                    ct_identificacaoProfissional.nomeProfissional = Linha["sNomeProfissionalExec"].ToString();
                }
                ct_identificacaoProfissional.conselhoProfissional = CT_conselhoProfissional(Linha);
                if (!string.IsNullOrEmpty(Linha["sCodigoCBOSExec"].ToString()))
                {
                    ct_identificacaoProfissional.cbosSpecified = true;
                    // An st_CBOS lookup failure throws ArgumentException from Enum.Parse, and the
                    // consultation guide is then abandoned with the rest of the batch.
                    ct_identificacaoProfissional.cbos = (st_CBOS)Enum.Parse(typeof(st_CBOS), Formatar_CBOS(Linha["sCodigoCBOSExec"].ToString()));
                }
            }
           catch(Exception ex)
           {
                 throw ex;
           }

            return ct_identificacaoProfissional;
        }

        /// <summary>
        /// Preenche diagnostico
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_diagnostico CT_diagnostico(DataRow Linha)
        {
            // Builds one diagnosis from sTabelasDiagnostico, sCodigoDiagnostico and
            // mDescricaoDiagnostico. It is reused for consultation rows, inpatient guide rows,
            // secondary CID rows and death rows, so each of those tables must carry these three
            // columns.
            ct_diagnostico ct_diagnostico = new ct_diagnostico();
            try
            {
                // The table name is parsed with no prefix and no trimming, so trailing spaces from
                // a fixed-width column make it fail. The callers that build a principal diagnosis
                // test sTabelasDiagnostico first, so an empty name never reaches this line from
                // them.
                ct_diagnostico.nomeTabela = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), Linha["sTabelasDiagnostico"].ToString());
                ct_diagnostico.codigoDiagnostico = Linha["sCodigoDiagnostico"].ToString();
                if (!string.IsNullOrEmpty(Linha["mDescricaoDiagnostico"].ToString()))
                {
                    // The text is read once into aux and truncated there. An empty description
                    // leaves descricaoDiagnostico unset instead of assigning "".
                    string aux = Linha["mDescricaoDiagnostico"].ToString();

                    // The description is cut to its first 60 characters; a 75-character text keeps
                    // characters 0 to 59.
                    if (Linha["mDescricaoDiagnostico"].ToString().Length > 60)
                    {
                        aux = aux.Substring(0, 60);
                    }

                    ct_diagnostico.descricaoDiagnostico = aux;
                }
            }
           catch(Exception ex)
           {
                 throw ex;
           }
            return ct_diagnostico;
        }

        /// <summary>
        /// Preenche diagnostico do atendimento do sp/sadt resumo de internação
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
        public ct_diagnostico CT_diagnostico_SPDADT(DataRow Linha)
        {
            // SP/SADT variant. It reads sCodigoTabelasDiagnostico instead of sTabelasDiagnostico
            // and keeps the description at full length, without the 60-character cut that
            // CT_diagnostico applies.
            ct_diagnostico ct_diagnostico = new ct_diagnostico();
            try
            {

                // With no diagnosis table code the whole CID is returned as null instead of an
                // empty object.
                if (!string.IsNullOrEmpty(Linha["sCodigoTabelasDiagnostico"].ToString()))
                {
                    ct_diagnostico.nomeTabela = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), Linha["sCodigoTabelasDiagnostico"].ToString());
                    // Once the table code is present, the diagnosis code is copied even when
                    // empty, so a table without a code still yields a CID object.
                    ct_diagnostico.codigoDiagnostico = Linha["sCodigoDiagnostico"].ToString();

                    if (!string.IsNullOrEmpty(Linha["sDescricaoDiagnostico"].ToString()))
                    {
                        ct_diagnostico.descricaoDiagnostico = Linha["sDescricaoDiagnostico"].ToString();
                    }
                }
                else
                {
                    ct_diagnostico = null;
                }
            }
            catch(Exception ex)
            {
                  throw ex;
            }
            return ct_diagnostico;
        }

        /// <summary>
        /// Preenche o tempo de evolucao da doenca
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
          public ct_tempoEvolucaoDoenca CT_tempoEvolucaoDoenca(DataRow Linha)
          {
              // Returns null when no evolution time is given. Callers either assign that null
              // directly or use it to decide whether to create their diagnosis object.
              ct_tempoEvolucaoDoenca ct_tempoEvolucaoDoenca = null;
              try
              {
                  // The non-short-circuit & evaluates both sides. The time is omitted when the
                  // value is empty or exactly "0"; text such as "00" still passes.
                  if (!string.IsNullOrEmpty(Linha["iValorTempoDoenca"].ToString())&Linha["iValorTempoDoenca"].ToString() != "0")
                  {
                      ct_tempoEvolucaoDoenca = new ct_tempoEvolucaoDoenca();
                      // The value is sent as the column's text, not as a number. When it is
                      // present, sCodigoTempoDoenca must name an st_unidadeTempo member or
                      // Enum.Parse throws, so a value without a unit aborts the guide.
                      ct_tempoEvolucaoDoenca.valor = Linha["iValorTempoDoenca"].ToString();
                      ct_tempoEvolucaoDoenca.unidadeTempo = (st_unidadeTempo)Enum.Parse(typeof(st_unidadeTempo), Linha["sCodigoTempoDoenca"].ToString());
                  }
              }
              catch(Exception ex)
              {
                    throw ex;
              }
              return ct_tempoEvolucaoDoenca;
          }

        /// <summary>
        /// Preenche hipótese diagnóstica da guia de consulta
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
           public ct_guiaConsultaHipoteseDiagnostica CT_guiaConsultaHipoteseDiagnostica(DataRow Linha)
           {
               // Consultation diagnosis. The principal CID is mandatory here, while disease type,
               // evolution time, accident indicator and up to three secondary diagnoses are
               // optional. CT_guiaConsulta only calls this when sTabelasDiagnostico is non-empty,
               // which keeps the mandatory parse from failing on an empty name.
               ct_guiaConsultaHipoteseDiagnostica ct_guiaConsultaHipotesediagnostica = new ct_guiaConsultaHipoteseDiagnostica();

               try
               {
                   ct_guiaConsultaHipotesediagnostica.CID = CT_diagnostico(Linha);

                   if (!string.IsNullOrEmpty(Linha["sCodigoTipoDoenca"].ToString()))
                   {
                       // The disease type is parsed without a prefix, so the stored code must
                       // equal an st_tipoDoenca member name. The explicit false in the else branch
                       // keeps the flag down when the column is empty.
                       ct_guiaConsultaHipotesediagnostica.tipoDoenca = (st_tipoDoenca)Enum.Parse(typeof(st_tipoDoenca), Linha["sCodigoTipoDoenca"].ToString());
                       ct_guiaConsultaHipotesediagnostica.tipoDoencaSpecified = true;
                   }
                   else
                   {
                       ct_guiaConsultaHipotesediagnostica.tipoDoencaSpecified = false;
                   }

                   // tempoReferidoEvolucaoDoenca is assigned even when the helper returns null,
                   // which simply leaves the member null.
                   ct_guiaConsultaHipotesediagnostica.tempoReferidoEvolucaoDoenca = CT_tempoEvolucaoDoenca(Linha);
                   if (!string.IsNullOrEmpty(Linha["sCodigoIndicacaoAcidente"].ToString()))
                   {
                       // Indicator codes are stored without the "Item" prefix that the enum member
                       // names carry.
                       ct_guiaConsultaHipotesediagnostica.indicadorAcidente = (st_indicadorAcidente)Enum.Parse(typeof(st_indicadorAcidente), "Item" + Linha["sCodigoIndicacaoAcidente"].ToString());
                       ct_guiaConsultaHipotesediagnostica.indicadorAcidenteSpecified = true;
                   }
                   else
                   {
                       ct_guiaConsultaHipotesediagnostica.indicadorAcidenteSpecified = false;
                   }


                   ct_diagnostico[] ArrayDiagnostico;

                   int j = 0;
                   // The first pass counts filled secondary-diagnosis slots so the array has no
                   // null gaps. For example, OP1 and OP3 filled with OP2 empty gives a two-element
                   // array, OP1 at index 0 and OP3 at index 1.
                   if (!string.IsNullOrEmpty(Linha["sCodigoDiagnostico_OP1"].ToString()))
                   {
                       j++;
                   }
                   if (!string.IsNullOrEmpty(Linha["sCodigoDiagnostico_OP2"].ToString()))
                   {
                       j++;
                   }
                   if (!string.IsNullOrEmpty(Linha["sCodigoDiagnostico_OP3"].ToString()))
                   {
                       j++;
                   }

                   ArrayDiagnostico = new ct_diagnostico[j];
                   j = 0;

                   if (!string.IsNullOrEmpty(Linha["sCodigoDiagnostico_OP1"].ToString()))
                   {
                       ArrayDiagnostico[j] = new ct_diagnostico();
                       // Secondary table names are trimmed before parsing, unlike the principal
                       // one, so padding from a fixed-width column is tolerated only here.
                       // Descriptions are copied in full, without the 60-character cut of
                       // CT_diagnostico, and an empty description becomes "" rather than null.
                       ArrayDiagnostico[j].nomeTabela = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), Linha["sTabelasDiagnostico_OP1"].ToString().Trim());
                       ArrayDiagnostico[j].codigoDiagnostico = Linha["sCodigoDiagnostico_OP1"].ToString();
                       ArrayDiagnostico[j].descricaoDiagnostico = Linha["mDescricaoDiagnostico_OP1"].ToString();
                       j++;
                   }
                   if (!string.IsNullOrEmpty(Linha["sCodigoDiagnostico_OP2"].ToString()))
                   {
                       ArrayDiagnostico[j] = new ct_diagnostico();
                       ArrayDiagnostico[j].nomeTabela = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), Linha["sTabelasDiagnostico_OP2"].ToString().Trim());
                       ArrayDiagnostico[j].codigoDiagnostico = Linha["sCodigoDiagnostico_OP2"].ToString();
                       ArrayDiagnostico[j].descricaoDiagnostico = Linha["mDescricaoDiagnostico_OP2"].ToString();
                       j++;
                   }
                   if (!string.IsNullOrEmpty(Linha["sCodigoDiagnostico_OP3"].ToString()))
                   {
                       ArrayDiagnostico[j] = new ct_diagnostico();
                       ArrayDiagnostico[j].nomeTabela = (st_tabelasDiagnostico)Enum.Parse(typeof(st_tabelasDiagnostico), Linha["sTabelasDiagnostico_OP3"].ToString().Trim());
                       ArrayDiagnostico[j].codigoDiagnostico = Linha["sCodigoDiagnostico_OP3"].ToString();
                       // The index is not advanced after the third slot because no slot follows.
                       // The first pass has already sized the array so that this write always
                       // lands within bounds.
                       ArrayDiagnostico[j].descricaoDiagnostico = Linha["mDescricaoDiagnostico_OP3"].ToString();
                   }

                   // ArrayDiagnostico is never null here; with no secondary codes it is a
                   // zero-length array, which is assigned as is.
                   if (ArrayDiagnostico != null)
                   {
                       ct_guiaConsultaHipotesediagnostica.diagnosticoSecundario = ArrayDiagnostico;
                   }
                   else
                   {
                       ct_guiaConsultaHipotesediagnostica.diagnosticoSecundario = null;
                   }

               }
               catch (Exception ex)
               {
                   throw ex;
               }
               return ct_guiaConsultaHipotesediagnostica;
           }

        /// <summary>
        /// Preenche hipótese diagnóstica para guia sp/sadt ou resumo de internação complementar
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
           public ct_diagnosticoAtendimento CT_diagnosticoAtendimento(DataRow Linha)
           {
               // Every part is optional; the result stays null, and the element is omitted, when
               // no CID, disease type, evolution time or accident indicator is present.
               ct_diagnosticoAtendimento ct_hipotesediagnostica = null;
               try
               {

                   // CT_diagnostico_SPDADT returns null when no table code exists, which keeps the
                   // CID out and leaves the object to be created by one of the later parts, if
                   // any.
                   ct_diagnostico ct_CID = CT_diagnostico_SPDADT(Linha);

                   if (ct_CID != null)
                   {
                       if (ct_hipotesediagnostica == null)
                       {
                           ct_hipotesediagnostica = new ct_diagnosticoAtendimento();
                       }
                       ct_hipotesediagnostica.CID = ct_CID;
                   }

                   if (!string.IsNullOrEmpty(Linha["sCodigoTipoDoenca"].ToString()))
                   {
                       if (ct_hipotesediagnostica == null)
                       {
                           ct_hipotesediagnostica = new ct_diagnosticoAtendimento();
                       }
                       // The disease type is parsed without a prefix, while the accident indicator
                       // below takes the "Item" prefix, the same pairing as in the consultation
                       // diagnosis.
                       ct_hipotesediagnostica.tipoDoenca = (st_tipoDoenca)Enum.Parse(typeof(st_tipoDoenca), Linha["sCodigoTipoDoenca"].ToString());
                       ct_hipotesediagnostica.tipoDoencaSpecified = true;
                   }
                   else if (ct_hipotesediagnostica != null)
                   {
                       // The else-if branches clear a flag only after the object exists. Before
                       // that there is nothing to clear: the object is either created later by
                       // another part or the method returns null.
                       ct_hipotesediagnostica.tipoDoencaSpecified = false;
                   }


                   ct_tempoEvolucaoDoenca ct_tempoEvolucaoDoenca = CT_tempoEvolucaoDoenca(Linha);
                   if (ct_tempoEvolucaoDoenca != null)
                   {
                       if (ct_hipotesediagnostica == null)
                       {
                           ct_hipotesediagnostica = new ct_diagnosticoAtendimento();
                       }
                       ct_hipotesediagnostica.tempoReferidoEvolucaoDoenca = ct_tempoEvolucaoDoenca;
                   }


                   // The accident indicator is the last optional part. A row with only this code
                   // yields an object holding just indicadorAcidente, with the CID and evolution
                   // time left null.
                   if (!string.IsNullOrEmpty(Linha["sCodigoIndicacaoAcidente"].ToString()))
                   {
                       if (ct_hipotesediagnostica == null)
                       {
                           ct_hipotesediagnostica = new ct_diagnosticoAtendimento();
                       }
                       ct_hipotesediagnostica.indicadorAcidente = (st_indicadorAcidente)Enum.Parse(typeof(st_indicadorAcidente), "Item" + Linha["sCodigoIndicacaoAcidente"].ToString());
                       ct_hipotesediagnostica.indicadorAcidenteSpecified = true;
                   }
                   else if (ct_hipotesediagnostica != null)
                   {
                       ct_hipotesediagnostica.indicadorAcidenteSpecified = false;
                   }

               }
               catch (Exception ex)
               {
                   throw ex;
               }
               return ct_hipotesediagnostica;
           }

        /// <summary>
        /// Preenche os dados do atendimento para consulta
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
          public ct_atendimentoConsultaProcedimento CT_atendimentoConsultaProcedimento(DataRow Linha)
          {
              // Both fields are required. The table code gets the "Item" prefix before parsing,
              // and the procedure code is copied as text even when empty.
              ct_atendimentoConsultaProcedimento ct_atendimentoConsultaProcedimento = new ct_atendimentoConsultaProcedimento();
              try
              {
                  ct_atendimentoConsultaProcedimento.codigoTabela = (st_tabela)Enum.Parse(typeof(st_tabela), "Item" + Linha["sCodigoTabelaProcedimento"].ToString());
                  ct_atendimentoConsultaProcedimento.codigoProcedimento = Linha["sCodigoProcedimento"].ToString();
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_atendimentoConsultaProcedimento;

          }

        /// <summary>
        /// Preenche os dados do atendimento para guia de consulta
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
           public ct_guiaConsultaDadosAtendimento CT_guiaConsultaDadosAtendimento(DataRow Linha)
           {
               // Every field here is mandatory. An empty dDataAtendimento throws on conversion,
               // and empty type codes leave only "Item" for Enum.Parse, so any gap aborts the
               // consultation guide.
               ct_guiaConsultaDadosAtendimento ct_guiaConsultaDadosAtendimento = new ct_guiaConsultaDadosAtendimento();
               try
               {
                   ct_guiaConsultaDadosAtendimento.dataAtendimento = Convert.ToDateTime(Linha["dDataAtendimento"]);
                   ct_guiaConsultaDadosAtendimento.procedimento = CT_atendimentoConsultaProcedimento(Linha);                   
                   ct_guiaConsultaDadosAtendimento.tipoConsulta = (st_tipoConsulta)Enum.Parse(typeof(st_tipoConsulta), "Item" + Linha["sCodigoTipoConsulta"].ToString());
                   // The exit type is parsed into the consultation-specific
                   // st_tipoSaidaGuiaConsulta, while SP/SADT parses the same column name into
                   // st_tipoSaidaGuiaSADT, so the stored code must be valid for the guide kind it
                   // belongs to.
                   ct_guiaConsultaDadosAtendimento.tipoSaida = (st_tipoSaidaGuiaConsulta)Enum.Parse(typeof(st_tipoSaidaGuiaConsulta), "Item" + Linha["sCodigoTipoSaida"].ToString());
               }
               catch (Exception ex)
               {
                   throw ex;
               }
               return ct_guiaConsultaDadosAtendimento;

           }

        /// <summary>
        /// Preenche os dados da guia de consulta
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
          private ct_guiaConsulta CT_guiaConsulta(DataRow Linha)
          {
              // Builds one consultation guide in schema order: header, beneficiary, contractor,
              // executor professional, optional diagnosis, attendance and observation. Any helper
              // exception is rethrown and aborts the whole lot.
              ct_guiaConsulta ct_guiaConsulta = new ct_guiaConsulta();
              try
              {
                  ct_guiaConsulta.identificacaoGuia              = CT_cabecalhoGuia(Linha);
                  ct_guiaConsulta.beneficiario                   = CT_beneficiario(Linha);
                  ct_guiaConsulta.dadosContratado                = CT_contratado(Linha);
                  ct_guiaConsulta.profissionalExecutante         = CT_identificacaoProfissional(Linha);
                  // The diagnosis block is built only when a principal table name exists, because
                  // CT_guiaConsultaHipoteseDiagnostica cannot build its mandatory CID without one.
                  // Comparing with "" behaves like the IsNullOrEmpty tests elsewhere, since
                  // ToString never returns null here.
                  if (!Linha["sTabelasDiagnostico"].ToString().Equals(""))
                  {
                      ct_guiaConsulta.hipoteseDiagnostica = CT_guiaConsultaHipoteseDiagnostica(Linha);
                  }
                  // Attendance data comes after the diagnosis and is always required, so a
                  // consultation row without date, procedure, consultation type and exit type
                  // cannot be sent.
                  ct_guiaConsulta.dadosAtendimento               = CT_guiaConsultaDadosAtendimento(Linha);
                  if (!string.IsNullOrEmpty(Linha["mObservacao"].ToString()))
                  {
                      ct_guiaConsulta.observacao = Linha["mObservacao"].ToString();
                  }
              }
              catch (Exception ex)    
              {
                  throw ex;
              }
              

              return ct_guiaConsulta;

          }

        /// <summary>
        /// Preenche a lista de guias de consulta
        /// </summary>
        /// <param name="DrGuia"></param>
        /// <returns></returns>
         private ct_guiaConsulta[] CT_guiaConsulta_lista(DataTable DrGuia)
          {
              
              // The array length equals the row count, so an empty table yields a zero-length
              // array. CT_loteGuias returns null before this point when the guide table is empty.
              int linhas = DrGuia.Rows.Count;
              // Every row must build; the first failure rethrows and no partial array is returned.
              DataRow Linha;

              ct_guiaConsulta[] arrayGuiaConsulta = new ct_guiaConsulta[linhas];
              
              
              try
              {
                  if (linhas > 0)
                  {
                      for (int i = 0; i < linhas; i++)
                      {
                          // Rows are processed in table order, and slot i always holds the guide
                          // built from row i.
                          Linha = DrGuia.Rows[i];
                          arrayGuiaConsulta[i] = new ct_guiaConsulta();

                          arrayGuiaConsulta[i] = CT_guiaConsulta(Linha);

                      }
                  }

              }
              catch (Exception ex)
              {
                  throw ex;
              }
              
              return arrayGuiaConsulta;

          }


        /// <summary>
        /// Preenche dados do profissional executante do procedimento
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
         private ct_profissionalExecutante CT_profissionalExecutante(DataRow Linha)
         {
             // Executor professional for honorário and dental guides, built from the Exec-suffixed
             // columns. The council is optional here through CT_conselhoProfissional, unlike the
             // mandatory council of CT_profissionalExecutante_Equipe_SPSADT.
             ct_profissionalExecutante ct_profissionalExecutante = new ct_profissionalExecutante();
             try
             {
                 if (!string.IsNullOrEmpty(Linha["sNomeProfissionalExec"].ToString()))
                 {
                     ct_profissionalExecutante.nomeExecutante = Linha["sNomeProfissionalExec"].ToString();
                 }
                 // A null council is kept as null rather than raising an error, so a professional
                 // with only a name or a CBOS is still built.
                 ct_profissionalExecutante.conselhoProfissional = CT_conselhoProfissional(Linha);
                 if (!string.IsNullOrEmpty(Linha["sCodigoCBOSExec"].ToString()))
                 {
                     ct_profissionalExecutante.codigoCBOS = (st_CBOS)Enum.Parse(typeof(st_CBOS), Formatar_CBOS(Linha["sCodigoCBOSExec"].ToString()));
                     ct_profissionalExecutante.codigoCBOSSpecified = true;
                 }
             }
             catch(Exception ex)
             {
                 throw ex;
             }
             return ct_profissionalExecutante;
         }

        /// <summary>
        /// Preenche dados do profissional executante do procedimento das guias sp/sadt ou resumo de internação
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
         private ct_profissionalExecutante CT_profissionalExecutante_Equipe_SPSADT(DataRow Linha)
         {
             // Team-member version that reads the unsuffixed sNomeProfissional, council and
             // sCodigoCBOS columns of an equipe row. Its council is mandatory and throws on an
             // empty acronym or UF.
             ct_profissionalExecutante ct_profissionalExecutante = new ct_profissionalExecutante();
             try
             {
                 if (!string.IsNullOrEmpty(Linha["sNomeProfissional"].ToString()))
                 {
                     ct_profissionalExecutante.nomeExecutante = Linha["sNomeProfissional"].ToString();
                 }
                 ct_profissionalExecutante.conselhoProfissional = CT_conselhoProfissional_Equipe_SPSADT(Linha);
                 if (!string.IsNullOrEmpty(Linha["sCodigoCBOS"].ToString()))
                 {
                     ct_profissionalExecutante.codigoCBOS = (st_CBOS)Enum.Parse(typeof(st_CBOS), Formatar_CBOS(Linha["sCodigoCBOS"].ToString()));
                     ct_profissionalExecutante.codigoCBOSSpecified = true;
                 }
             }
             catch(Exception ex)
             {
                 throw ex;
             }
             return ct_profissionalExecutante;
         }

          /// <summary>
          /// Preenche os dados do contratado executante do honorario individual
          /// </summary>
          /// <param name="Linha"></param>
          /// <returns></returns>
         public ct_guiaHonorarioIndividualContratadoExecutante CT_guiaHonorarioIndividualContratadoExecutante(DataRow Linha)
         {
             // The identification block repeats the mapping of CT_identificacaoPrestadorExecutante
             // inline: CPF and CNPJ by name, compared case-insensitively, and any other type as
             // codigoPrestadorNaOperadora.
             ct_guiaHonorarioIndividualContratadoExecutante contratadoExecutante = new ct_guiaHonorarioIndividualContratadoExecutante();
             try
             {
                 ct_identificacaoPrestadorExecutante ct_identificacaoPrestadorExecutante = new ct_identificacaoPrestadorExecutante();
                 switch (Linha["sTipoDocumento"].ToString().ToUpper())
                 {
                     case "CPF":
                         ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CPF;
                         break;
                     case "CNPJ":
                         ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.CNPJ;
                         break;
                     default:
                         ct_identificacaoPrestadorExecutante.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                         break;
                 }

                 ct_identificacaoPrestadorExecutante.Item = Linha["sNumeroDocumento"].ToString();

                                
                 contratadoExecutante.identificacao     = ct_identificacaoPrestadorExecutante;
                 // The contractor name is copied even when empty, and the address may be null when
                 // any of the six unsuffixed address columns is empty.
                 contratadoExecutante.nomeContratado    = Linha["sNomeContratado"].ToString();                
                 contratadoExecutante.enderecoContratado = CT_endereco(Linha);
                 if (!string.IsNullOrEmpty(Linha["sCodigoCNES"].ToString()))
                 {
                     contratadoExecutante.numeroCNES = Linha["sCodigoCNES"].ToString();
                 }

                 // The executor professional uses the Exec-suffixed columns, while the
                 // identification and address above use the unsuffixed ones from the same row.
                 contratadoExecutante.identificacaoProfissional = CT_profissionalExecutante(Linha);

                 // The participation degree is required; an empty code becomes "Item", which
                 // Enum.Parse rejects.
                 contratadoExecutante.posicaoProfissional = (st_posicaoProfissao)Enum.Parse(typeof(st_posicaoProfissao), "Item" + Linha["sCodigoGrauParticipacao"].ToString());
                 if (!string.IsNullOrEmpty(Linha["sCodigoTipoAcomodacao"].ToString()))
                 {
                     // The accommodation type is optional. When present it takes the "Item"
                     // prefix, like the participation degree, and its flag is raised only after
                     // the parse succeeds.
                     contratadoExecutante.tipoAcomodacao = (st_tipoAcomodacao)Enum.Parse(typeof(st_tipoAcomodacao), "Item" + Linha["sCodigoTipoAcomodacao"].ToString());
                     contratadoExecutante.tipoAcomodacaoSpecified = true;
                 }
                 else
                 {
                     contratadoExecutante.tipoAcomodacaoSpecified = false;
                 }
                

             }
             catch(Exception ex)
             {
                 throw ex;
             }




             return contratadoExecutante;
         }
         
         /// <summary>
         /// Backed by dtotalGeralHonorario; no method in this class reads or writes it.
         /// </summary>
         public decimal DtotalGeralHonorario
         {
             get { return dtotalGeralHonorario; }
             set { dtotalGeralHonorario = value; }
         }

         /// <summary>
         /// Preenche o objeto tabela
         /// </summary>
         /// <param name="Linha"></param>
         /// <returns></returns>
          public ct_tabela CT_tabela(DataRow Linha)
          {
              // Shared by SP/SADT and inpatient procedures, honorário procedures, expenses, OPM
              // and dental procedures. Each of those tables must therefore provide
              // sCodigoProcedimento, sDescricaoProcedimento and sCodigoTabela.
              ct_tabela ct_tabela = new ct_tabela();
              try
              {
                  // The code is copied even when empty. Only the table type is checked, and only
                  // through Enum.Parse.
                  ct_tabela.codigo = Linha["sCodigoProcedimento"].ToString();
                  if (!string.IsNullOrEmpty(Linha["sDescricaoProcedimento"].ToString()))
                  {
                      string descricao = Linha["sDescricaoProcedimento"].ToString();
                      // The procedure description is cut to its first 60 characters before it goes
                      // into the table entry.
                      if (Linha["sDescricaoProcedimento"].ToString().Length > 60)
                      {
                          descricao = descricao.Substring(0, 60);
                      }
                      ct_tabela.descricao = descricao;
                  }
                 
                  // A stored table code "X" is looked up as "ItemX", so the column must hold the
                  // member name without its prefix. An empty code leaves just "Item" to parse.
                  ct_tabela.tipoTabela = (st_tabela)Enum.Parse(typeof(st_tabela), "Item" + Linha["sCodigoTabela"].ToString());
              }
              catch(Exception ex)
              {
                    throw ex;
              }
              return ct_tabela;
          }

        /// <summary>
        /// Preenche os dados da autorização da guia
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
           public ct_autorizacaoGuia CT_autorizacaoGuia(DataRow Linha)
           {
               ct_autorizacaoGuia ct_autorizacao = null;
               try
               {
                   // Stays null when date, password and validity are all empty, so the
                   // authorisation element is omitted.
                   if (!string.IsNullOrEmpty(Linha["dDataAutorizacao"].ToString()))
                   {                       
                       if (ct_autorizacao == null)
                       {
                           ct_autorizacao = new ct_autorizacaoGuia();
                       }
                       // A DBNull date reads as empty and is skipped. A non-date text, however,
                       // throws, and the catch below wraps it with the authorisation message.
                       ct_autorizacao.dataAutorizacao = Convert.ToDateTime(Linha["dDataAutorizacao"]);
                       ct_autorizacao.dataAutorizacaoSpecified = true;
                      
                   }
                   if (!string.IsNullOrEmpty(Linha["sSenhaAutorizacao"].ToString()))
                   {
                       if (ct_autorizacao == null)
                       {
                           ct_autorizacao = new ct_autorizacaoGuia();
                       }
                       // The password is copied as text. The authorisation date, password and
                       // validity are independent, so any one of them can appear without the
                       // others.
                       ct_autorizacao.senhaAutorizacao = Linha["sSenhaAutorizacao"].ToString();
                   }
                   if (!string.IsNullOrEmpty(Linha["dDataValidadeSenha"].ToString()))
                   {
                       if (ct_autorizacao == null)
                       {
                           ct_autorizacao = new ct_autorizacaoGuia();
                       }
                       ct_autorizacao.validadeSenha = Convert.ToDateTime(Linha["dDataValidadeSenha"]);
                       ct_autorizacao.validadeSenhaSpecified = true;
                   }
               }
               catch(Exception ex)
               {
                    // Wraps the error with context, unlike the rethrows elsewhere, which restart
                    // the stack trace at the throw.
                    throw new Exception("Um erro ocorreu em dados da autorização da guia. \rErro: ",ex);
               }
               return ct_autorizacao;
           }

        /// <summary>
        /// Preenche os dados do solicitante
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
           public ct_solicitante CT_solicitante(DataRow Linha)
           {
               // The contractor and the professional both read the Sol-suffixed columns. A missing
               // solicitante council aborts the guide because the professional block always builds
               // a council.
               ct_solicitante ct_solicitante = new ct_solicitante();
               try
               {
                   // The contractor's identification builds a council only when sTipoDocumentoSol
                   // is CONSELHO, while the professional below always builds one, so those council
                   // columns are read at least once per guide.
                   ct_solicitante.contratado = CT_contratadoSolicitante(Linha);
                   ct_solicitante.profissional = CT_identificacaoProfissional_solicitante(Linha);
               }
               catch (Exception ex)
               {
                   throw ex;
               }
               return ct_solicitante;
           }

        /// <summary>
        /// Preenche resumo de internação obstétrica
        /// </summary>
        /// <param name="Linha"></param>
        /// <param name="dtNASC"></param>
        /// <returns></returns>
         private ct_internacaoObstetrica CT_internacaoObstetrica(DataRow Linha, DataTable dtNASC)
         {
             // The object is created by whichever flag, newborn row, count or death code appears
             // first. The result is null only when none of them is present.
             ct_internacaoObstetrica ct_internacaoObstetrica = null;

             try
             {
                 // A DBNull flag column reads as empty and is skipped. Only the
                 // lowercase text "true" becomes true; anything else non-empty becomes false.
                 if (!string.IsNullOrEmpty(Linha["sEmGestacao"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     // The comparison is case-sensitive: "True" or "TRUE" is sent as false.
                     ct_internacaoObstetrica.emGestacao = (Linha["sEmGestacao"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.emGestacaoSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sAborto"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.aborto = (Linha["sAborto"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.abortoSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sTranstornoMarternoGravidez"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.transtornoMaternoRelGravidez = (Linha["sTranstornoMarternoGravidez"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.transtornoMaternoRelGravidezSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sComplicacaoPeriodoPuerperio"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.complicacaoPeriodoPuerperio = (Linha["sComplicacaoPeriodoPuerperio"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.complicacaoPeriodoPuerperioSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sAtendimentoRNSalaParto"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.atendimentoRNSalaParto = (Linha["sAtendimentoRNSalaParto"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.atendimentoRNSalaPartoSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sComplicacaoNeoNatal"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.complicacaoNeonatal = (Linha["sComplicacaoNeoNatal"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.complicacaoNeonatalSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sBaixoPeso"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.baixoPeso = (Linha["sBaixoPeso"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.baixoPesoSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sPartoCesareo"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.partoCesareo = (Linha["sPartoCesareo"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.partoCesareoSpecified = true;
                 }
                 if (!string.IsNullOrEmpty(Linha["sPartoNormal"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.partoNormal = (Linha["sPartoNormal"].ToString() == "true" ? true : false);
                     ct_internacaoObstetrica.partoNormalSpecified = true;
                 }


                 DataRow LinhaNASC;

                 // Newborn declarations are the dtNASC rows sharing this guide's iControleGRI.
                 // OriginalRows excludes rows added since the last AcceptChanges, so unaccepted
                 // inserts are not seen.
                 DataView dvNASC = new DataView(dtNASC, "iControleGRI = " + Linha["iControleGRI"].ToString(), null, DataViewRowState.OriginalRows);
                 // dtNASC is reassigned to the filtered copy, so the caller's table keeps all its
                 // rows for the next guide. An empty iControleGRI leaves the filter expression
                 // incomplete, and the DataView constructor throws on it.
                 dtNASC = dvNASC.ToTable();

                 int linhasNASC = dtNASC.Rows.Count;
                 if (linhasNASC > 0)
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     // The array is sized by matching rows, but a row with an empty sNumeroDN
                     // leaves its slot null. For example, three rows with one blank DN give an
                     // array of length 3 holding one null.
                     ct_internacaoObstetrica.declaracoesNascidosVivos = new string[linhasNASC];
                 }
                 string numeroDN = null;

                 // The loop runs only when linhasNASC is positive, and in that case the object and
                 // its declarations array were created above. The indexed writes are therefore
                 // always safe.
                 for (int j = 0; j < linhasNASC; j++)
                 {
                     LinhaNASC = dtNASC.Rows[j];

                     if (!string.IsNullOrEmpty(LinhaNASC["sNumeroDN"].ToString()))
                     {
                         // The direct cast requires sNumeroDN to hold strings. A numeric column
                         // type would throw InvalidCastException even though the emptiness test
                         // passed.
                         numeroDN = (string)LinhaNASC["sNumeroDN"];
                         ct_internacaoObstetrica.declaracoesNascidosVivos[j] = numeroDN;
                     }
                 }
                 if (!string.IsNullOrEmpty(Linha["iQtdNascidosVivosTermo"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     // The newborn counts are copied as the column's text without parsing, so
                     // their format is whatever the source column holds, and a DBNull count is
                     // skipped.
                     ct_internacaoObstetrica.qtdNascidosVivosTermo = Linha["iQtdNascidosVivosTermo"].ToString();
                 }
                 if (!string.IsNullOrEmpty(Linha["iQtdNascidosMortos"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.qtdNascidosMortos = Linha["iQtdNascidosMortos"].ToString();
                 }
                 if (!string.IsNullOrEmpty(Linha["iQtdVivosPrematuros"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     ct_internacaoObstetrica.qtdVivosPrematuros = Linha["iQtdVivosPrematuros"].ToString();
                 }

                 if (!string.IsNullOrEmpty(Linha["sCodigoObtoEmMulher"].ToString()))
                 {
                     if (ct_internacaoObstetrica == null)
                     {
                         ct_internacaoObstetrica = new ct_internacaoObstetrica();
                     }
                     // The death-in-woman code is parsed without the "Item" prefix, so it must
                     // already be an st_obitoMulher member name.
                     ct_internacaoObstetrica.obitoMulher = (st_obitoMulher)Enum.Parse(typeof(st_obitoMulher), Linha["sCodigoObtoEmMulher"].ToString());
                 }



                 return ct_internacaoObstetrica;

             }
             catch(Exception ex)
             {
                 throw ex;
             }
         }

         /// <summary>
         /// Resumo de internacao neonatal
         /// </summary>
         /// <param name="Linha"></param>
         /// <returns></returns>
          private ct_obitoNeonatal CT_obitoNeonatal(DataRow Linha)
         {
              // Returns null when sTipoObito is empty. Otherwise the count in iQtdObito is copied
              // as text whatever the type value, even when that count is empty.
              ct_obitoNeonatal ct_obitoNeonatal = null;
              try
              {
                  if (!string.IsNullOrEmpty(Linha["sTipoObito"].ToString()))
                  {
                      ct_obitoNeonatal = new ct_obitoNeonatal();
                      // Only "Precoce" and "Tardio", matched case-sensitively, set the element
                      // name; any other text keeps the enum default while the count is still set.
                      switch (Linha["sTipoObito"].ToString())
                      {
                          case "Precoce":
                              ct_obitoNeonatal.ItemElementName = ItemChoiceType8.qtdeobitoPrecoce;
                              break;
                          case "Tardio":
                              ct_obitoNeonatal.ItemElementName = ItemChoiceType8.qtdeobitoTardio;
                              break;
                      }
                      ct_obitoNeonatal.Item = Linha["iQtdObito"].ToString();
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }
             return ct_obitoNeonatal;
         }

         /// <summary>
         /// Resumo de internacao
         /// </summary>
         /// <param name="Linha_obito"></param>
         /// <returns></returns>
         private ct_obitoInternacao CT_obitoInternacao(DataRow Linha_obito)
         {
             try
             {
                 // Every death row supplies its own CID through CT_diagnostico.
                 // sTabelasDiagnostico is therefore mandatory on each row of dtObito, and an empty
                 // value throws.
                 ct_obitoInternacao obitoInternacao = new ct_obitoInternacao();
                 obitoInternacao.CID = CT_diagnostico(Linha_obito);
                 // The declaration number is copied even when empty.
                 obitoInternacao.numeroDeclaracao = Linha_obito["sNumeroDeclaracaoObito"].ToString();
                 return obitoInternacao;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

        /// <summary>
        /// Resumo de internacao
        /// </summary>
        /// <param name="Linha"></param>
        /// <param name="dtCID"></param>
        /// <param name="dtObito"></param>
        /// <returns></returns>
         private ct_diagnosticoSaidaInternacao CT_diagnosticoSaidaInternacao(DataRow Linha, DataTable dtCID, DataTable dtObito)
         {
             // There is no try block here, so exceptions from the helpers, the DataView filters
             // and Enum.Parse propagate unchanged to CT_guiaResumoInternacao, which rethrows them.
             ct_diagnosticoSaidaInternacao ct_diagnosticoSaidaInternacao = new ct_diagnosticoSaidaInternacao();

             

             if (!string.IsNullOrEmpty(Linha["sTabelasDiagnostico"].ToString()))
             {
                 // The principal diagnosis is optional. The secondary CID rows below have no such
                 // guard, so each of them needs a table name.
                 ct_diagnosticoSaidaInternacao.diagnosticoPrincipal = CT_diagnostico(Linha);
             }
             if (!string.IsNullOrEmpty(Linha["sCodigoIndicacaoAcidente"].ToString()))
             {
                 // Unlike the consultation and SP/SADT paths, this parse has no "Item" prefix, so
                 // sCodigoIndicacaoAcidente must already hold the enum member name.
                 ct_diagnosticoSaidaInternacao.indicadorAcidente = (st_indicadorAcidente)Enum.Parse(typeof(st_indicadorAcidente), Linha["sCodigoIndicacaoAcidente"].ToString());
                 ct_diagnosticoSaidaInternacao.indicadorAcidenteSpecified = true;
             }


             DataRow LinhaCID;
             // Secondary diagnoses are the dtCID rows carrying this guide's iControleGRI, in the
             // filtered view's order, one ct_diagnostico per row. With no match,
             // diagnosticosSecundarios stays unset.
             DataView dvCID = new DataView(dtCID, "iControleGRI = " + Linha["iControleGRI"].ToString(), null, DataViewRowState.OriginalRows);
             dtCID = dvCID.ToTable();
             int linhasCID = dtCID.Rows.Count;

             if (dtCID.Rows.Count > 0)
             {
                 ct_diagnosticoSaidaInternacao.diagnosticosSecundarios = new ct_diagnostico[linhasCID];
                 for (int j = 0; j < linhasCID; j++)
                 {
                     LinhaCID = dtCID.Rows[j];
                     ct_diagnostico ct_diagnostico = CT_diagnostico(LinhaCID);
                     ct_diagnosticoSaidaInternacao.diagnosticosSecundarios[j] = ct_diagnostico;
                 }
             }

             // The exit reason is mandatory and uses the "Item" prefix. An empty
             // sCodigoMotivoSaida aborts the inpatient summary.
             ct_diagnosticoSaidaInternacao.motivoSaidaInternacao = (st_motivoSaida)Enum.Parse(typeof(st_motivoSaida), "Item" + Linha["sCodigoMotivoSaida"].ToString());

             DataRow LinhaObito;
             DataView dvObito = new DataView(dtObito, "iControleGRI = " + Linha["iControleGRI"].ToString(), null, DataViewRowState.OriginalRows);
             dtObito = dvObito.ToTable();

             int linhasObito = dtObito.Rows.Count;

             // The array is created even when linhasObito is 0, so an empty obito array is always
             // assigned.
             ct_diagnosticoSaidaInternacao.obito = new ct_obitoInternacao[linhasObito];
             for (int j = 0; j < linhasObito; j++)
             {
                 LinhaObito = dtObito.Rows[j];
                 // Each death row becomes one ct_obitoInternacao in view order. The array length
                 // always equals the number of matching rows, so no slot stays null.
                 ct_diagnosticoSaidaInternacao.obito[j] = CT_obitoInternacao(LinhaObito);
             }

             return ct_diagnosticoSaidaInternacao;
         }

         /// <summary>
         /// Preenche os dados do contratado solicitante
         /// </summary>
         /// <param name="Linha"></param>
         /// <returns></returns>
         public ct_contratadoSolicitante CT_contratadoSolicitante(DataRow Linha)
         {
             // Builds the solicitante contractor from the Sol-suffixed columns: identification,
             // name, address and CNES.
             ct_contratadoSolicitante ct_contratadoSolicitante = new ct_contratadoSolicitante();
             try
             {
                 ct_contratadoSolicitante.identificacao = CT_identificacaoPrestadorSolicitante(Linha);
                 ct_contratadoSolicitante.nomeContratado = Linha["sNomeContratadoSol"].ToString();
                 // The address is null unless all seven solicitante address columns are filled.
                 ct_contratadoSolicitante.enderecoContratado = CT_enderecoSolicitante(Linha);
                 // CNES is copied even when empty, unlike CT_contratado, which leaves it unset. An
                 // empty CNES is therefore sent as an empty string.
                 ct_contratadoSolicitante.numeroCNES = Linha["sCodigoCNESSol"].ToString();
             }
           catch(Exception ex)
           {
                 throw ex;
           }


             return ct_contratadoSolicitante;
         }

         /// <summary>
         /// Preenche complementares do prestador de execução
         /// </summary>
         /// <param name="Linha"></param>
         /// <returns></returns>
          private ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl CT_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl(DataRow Linha)
          {
              // Returns null whenever CT_conselhoProfissional returns null. Without a full Exec
              // council, no complementary executor block is sent, even if a name or CBOS exists.
              ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl ct_guiaSP_SADTProfissionalExecutanteCompl = null;
              try
              {
                  ct_conselhoProfissional ct_conselhoProfissional = CT_conselhoProfissional(Linha);
                  if (ct_conselhoProfissional != null)
                  {
                      ct_guiaSP_SADTProfissionalExecutanteCompl = new ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl();
                      ct_guiaSP_SADTProfissionalExecutanteCompl.conselhoProfissional = ct_conselhoProfissional;

                      // The executor name and CBOS are added only when the council acronym is
                      // present, which CT_conselhoProfissional already required.
                      if (!string.IsNullOrEmpty(Linha["sSiglaConselhoExec"].ToString()))
                      {
                          // The name is copied even when empty, as long as the council acronym
                          // exists.
                          ct_guiaSP_SADTProfissionalExecutanteCompl.nomeExecutante = Linha["sNomeProfissionalExec"].ToString();
                          if (!string.IsNullOrEmpty(Linha["sCodigoCBOSExec"].ToString()))
                          {
                              ct_guiaSP_SADTProfissionalExecutanteCompl.codigoCBOS = (st_CBOS)Enum.Parse(typeof(st_CBOS), Formatar_CBOS(Linha["sCodigoCBOSExec"].ToString()));
                              ct_guiaSP_SADTProfissionalExecutanteCompl.codigoCBOSSpecified = true;
                          }
                          else
                          {
                              ct_guiaSP_SADTProfissionalExecutanteCompl.codigoCBOSSpecified = false;
                          }

                          // The complementary code is taken only when the executor document number
                          // holds more than whitespace.
                          if (!string.IsNullOrEmpty(Linha["sNumeroDocumentoExec"].ToString().Trim()))
                          {
                              // CT_identificacaoProfissionalCompl reads sTipoDocumentoExec and
                              // recognises only CPF; any other type is sent as the operator's
                              // provider code.
                              ct_guiaSP_SADTProfissionalExecutanteCompl.codigoProfissionalCompl = CT_identificacaoProfissionalCompl(Linha);
                          }
                      }
                  }
              }
              catch(Exception ex)
              {
                  throw ex;
              }
              
              return ct_guiaSP_SADTProfissionalExecutanteCompl;
              
          }

        /// <summary>
        /// Preenche prestador executante da guia sp/sadt
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
          public ct_guiaSP_SADTPrestadorExecutante CT_guiaSP_SADTPrestadorExecutante(DataRow Linha)
          {
              // Every part reads the same guide row: unsuffixed columns for identification, name,
              // CNES and address, and Exec columns for the complementary professional.
              ct_guiaSP_SADTPrestadorExecutante ct_guiaSP_SADTPrestadorExecutante = new ct_guiaSP_SADTPrestadorExecutante();
              try
              {
                  ct_guiaSP_SADTPrestadorExecutante.identificacao         = CT_identificacaoPrestadorExecutante(Linha);
                  ct_guiaSP_SADTPrestadorExecutante.nomeContratado        = Linha["sNomeContratado"].ToString();
                  // CNES is copied even when empty, the same as in the solicitante contractor.
                  ct_guiaSP_SADTPrestadorExecutante.numeroCNES            = Linha["sCodigoCNES"].ToString();
                  ct_guiaSP_SADTPrestadorExecutante.enderecoContratado    = CT_endereco(Linha);
                  ct_guiaSP_SADTPrestadorExecutante.profissionalExecutanteCompl = CT_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl(Linha);
                  
              }
              catch(Exception ex)
              {
                  // Wraps any failure with a prestador-executante message and keeps the cause as
                  // the inner exception.
                  throw new Exception("Um erro ocorreu em prestador executante. \rErro: ", ex);
              }
              return ct_guiaSP_SADTPrestadorExecutante;
          }

        /// <summary>
        /// Preenche dados dos procedimentos realizados da guia sp/sadt
        /// </summary>
        /// <param name="Linha"></param>
        /// <param name="DtProcedimentos"></param>
        /// <returns></returns>
         private ct_procedimentosRealizadosProcedimentoRealizado[] CT_procedimentosRealizadosProcedimentoRealizado_lista(DataRow Linha,
                                                                                                                        DataTable DtProcedimentos)
          {
              
              // Used only by the honorário path. The SP/SADT and inpatient paths use
              // CT_procedimentoRealizadoEquipeProcedimentos_lista, which also attaches a team to
              // each procedure.
              DataRow LinhaProcedimento;

              // Procedures are tied to the guide by iControleGHI; OriginalRows ignores rows not
              // yet accepted.
              DataView dvProcedimentos        = new DataView(DtProcedimentos,"iControleGHI = " + Linha["iControleGHI"].ToString(), null, DataViewRowState.OriginalRows);
              // Because OriginalRows shows each row's original version, modified rows not yet
              // accepted are read with their old values, and deleted rows still appear. The filter
              // runs outside the try, so an invalid key throws straight to the caller.
              DtProcedimentos                 = dvProcedimentos.ToTable();

              int linhas_procedimentos = DtProcedimentos.Rows.Count;
              
              ct_procedimentosRealizadosProcedimentoRealizado[] arrayProcedimentosRealizadosProcedimentoRealizado = new ct_procedimentosRealizadosProcedimentoRealizado[linhas_procedimentos];
              try
              {
                  for (int i = 0; i < linhas_procedimentos; i++)
                  {
                      LinhaProcedimento = DtProcedimentos.Rows[i];
                      arrayProcedimentosRealizadosProcedimentoRealizado[i] = new ct_procedimentosRealizadosProcedimentoRealizado();

                      // The procedure date is mandatory. Start and end times are optional, and
                      // each raises its own Specified flag.
                      arrayProcedimentosRealizadosProcedimentoRealizado[i].data     = Convert.ToDateTime(LinhaProcedimento["dDataProcedimento"]);
                      if (!string.IsNullOrEmpty(LinhaProcedimento["dHoraInicioProcedimento"].ToString()))
                      {
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].horaInicio = Convert.ToDateTime(LinhaProcedimento["dHoraInicioProcedimento"]);
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].horaInicioSpecified = true;
                      }
                      if (!string.IsNullOrEmpty(LinhaProcedimento["dHoraFinalProcedimento"].ToString()))
                      {
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].horaFim = Convert.ToDateTime(LinhaProcedimento["dHoraFinalProcedimento"]);
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].horaFimSpecified = true;
                      }

                      // CT_tabela reads code, description and table type from the procedure row
                      // itself, not from the guide row.
                      arrayProcedimentosRealizadosProcedimentoRealizado[i].procedimento = CT_tabela(LinhaProcedimento);
                      // quantidadeRealizada is required: decimal.Parse uses the current culture
                      // and throws on an empty iQuantidade.
                      arrayProcedimentosRealizadosProcedimentoRealizado[i].quantidadeRealizada = decimal.Parse(LinhaProcedimento["iQuantidade"].ToString());

                      if (!string.IsNullOrEmpty(LinhaProcedimento["sCodigoViaAcesso"].ToString()))
                      {
                          // The access route and technique are parsed without a prefix. Enum.Parse
                          // also accepts a digit string and returns it as the underlying number,
                          // even when no member has that value.
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].viaAcesso = (st_viaDeAcesso)Enum.Parse(typeof(st_viaDeAcesso), LinhaProcedimento["sCodigoViaAcesso"].ToString());
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].viaAcessoSpecified = true;
                      }
                      else
                      {
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].viaAcessoSpecified = false;
                      }
                      if (!string.IsNullOrEmpty(LinhaProcedimento["sCodigoTecnicaUtilizada"].ToString()))
                      {
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].tecnicaUtilizada = (st_tecnicaUtilizada)Enum.Parse(typeof(st_tecnicaUtilizada), LinhaProcedimento["sCodigoTecnicaUtilizada"].ToString());
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].tecnicaUtilizadaSpecified = true;
                      }
                      else
                      {
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].tecnicaUtilizadaSpecified = false;
                      }

                      // The reduction percentage and the values are set only when
                      // Valida.NumeroEstaValido accepts the text; otherwise the element is left
                      // out.
                      if (Valida.NumeroEstaValido(LinhaProcedimento["cPercentualRedAcresc"].ToString()))
                      {
                          // Convert.ToDecimal on text uses the current culture once
                          // Valida.NumeroEstaValido has accepted it. For example, "12,50" reads as
                          // 12.5 under a comma-decimal culture, but as 1250 where the comma is the
                          // group separator.
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].reducaoAcrescimo = Convert.ToDecimal(LinhaProcedimento["cPercentualRedAcresc"].ToString());
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].reducaoAcrescimoSpecified = true;
                      }
                      if (Valida.NumeroEstaValido(LinhaProcedimento["cValorUnitario"].ToString()))
                      {
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].valor = Convert.ToDecimal(LinhaProcedimento["cValorUnitario"].ToString());
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].valorSpecified = true;
                      }
                      if (Valida.NumeroEstaValido(LinhaProcedimento["cValorTotal"].ToString()))
                      {
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].valorTotal = Convert.ToDecimal(LinhaProcedimento["cValorTotal"].ToString());
                          arrayProcedimentosRealizadosProcedimentoRealizado[i].valorTotalSpecified = true;
                      }
                  }
              }
              catch(Exception ex)
              {
                throw ex;
              }
              return arrayProcedimentosRealizadosProcedimentoRealizado;
          }

        /// <summary>
        /// Preenche a equipe da guia de internação
        /// </summary>
        /// <param name="Controleprocedimento"></param>
        /// <param name="dtEquipe"></param>
        /// <returns></returns>
          private ct_identificacaoEquipeMembroEquipe[] CT_identificacaoEquipeMembroEquipe_lista(string Controleprocedimento, DataTable dtEquipe)
          {
            
              // The procedure key arrives as text and is spliced into the RowFilter. An empty key
              // makes the filter expression incomplete, and it throws.
              DataRow LinhaEquipe;

              DataView dvEquipe;
              // The equipe table is told apart by its name: the inpatient team joins on
              // iControleGRIP, anything else on iControleGSPC. Renaming the DataTable switches the
              // filter column.
              if (dtEquipe.TableName.ToString().Equals("TB_GuiaResumoInternacao_ProcedimentosEquipe"))
              {
                  dvEquipe = new DataView(dtEquipe, "iControleGRIP = " + Controleprocedimento, null, DataViewRowState.OriginalRows);
              }
              else
              {
                  dvEquipe = new DataView(dtEquipe, "iControleGSPC = " + Controleprocedimento, null, DataViewRowState.OriginalRows);
              }
              dtEquipe = dvEquipe.ToTable();

              int linhas_equipe = dtEquipe.Rows.Count;
              // Members keep the filtered view's order, with one member for each matching equipe
              // row.
              ct_identificacaoEquipeMembroEquipe[] arrayIdentificacaoEquipe = new ct_identificacaoEquipeMembroEquipe[linhas_equipe];
              try
              {
                  if (linhas_equipe > 0)
                  {
                      for (int i = 0; i < linhas_equipe; i++)
                      {
                          LinhaEquipe = dtEquipe.Rows[i];
                          arrayIdentificacaoEquipe[i] = new ct_identificacaoEquipeMembroEquipe();

                          arrayIdentificacaoEquipe[i].codigoProfissional = CT_identificacaoPrestadorEquipe(LinhaEquipe);
                          // The member's CPF is copied from sCPF even when empty, independently of
                          // the document type chosen for codigoProfissional.
                          arrayIdentificacaoEquipe[i].cpf = LinhaEquipe["sCPF"].ToString();
                          arrayIdentificacaoEquipe[i].identificacaoProfissional = CT_profissionalExecutante_Equipe_SPSADT(LinhaEquipe);
                          // The participation degree is mandatory and uses the "Item" prefix, as
                          // in the honorário executante, so every team row must carry
                          // sCodigoGrauParticipacao.
                          arrayIdentificacaoEquipe[i].posicaoProfissional = (st_posicaoProfissao)Enum.Parse(typeof(st_posicaoProfissao), "Item" + LinhaEquipe["sCodigoGrauParticipacao"].ToString());
                      }

                  }
                  else
                  {
                      // An empty team becomes null rather than a zero-length array, so no equipe
                      // element is emitted for that procedure.
                      arrayIdentificacaoEquipe = null;
                  }
              }
              catch(Exception ex)
              {
                  throw ex;
              }
              return arrayIdentificacaoEquipe;
          }

        /// <summary>
        /// Preenche dados do procedimento realizado para honorario individual
        /// </summary>
        /// <param name="Linha"></param>
        /// <param name="dtProcedimentos"></param>
        /// <returns></returns>
          private ct_guiaHonorarioIndividualProcedimentosExamesRealizados  CT_guiaHonorarioIndividualProcedimentosExamesRealizados(
              DataRow          Linha,
              DataTable        dtProcedimentos)
          {
              // Combines the honorário procedure list, filtered by iControleGHI, with the
              // guide-level total from cValorTotal_Geral.
              ct_guiaHonorarioIndividualProcedimentosExamesRealizados procedimentosExamesRealizados = new ct_guiaHonorarioIndividualProcedimentosExamesRealizados();
              try
              {
                  procedimentosExamesRealizados.procedimentoRealizado = CT_procedimentosRealizadosProcedimentoRealizado_lista(Linha, dtProcedimentos);

                  if (!string.IsNullOrEmpty(Linha["cValorTotal_Geral"].ToString()))
                  {
                      
                      // Uses Convert.ToDecimal on the text, so a non-numeric total throws
                      // FormatException. The totals of the other guides are guarded by
                      // Valida.NumeroEstaValido instead.
                      procedimentosExamesRealizados.totalGeralHonorario        = Convert.ToDecimal(Linha["cValorTotal_Geral"].ToString());
                      procedimentosExamesRealizados.totalGeralHonorarioSpecified = true;
                  }
                  else
                  {
                      
                      procedimentosExamesRealizados.totalGeralHonorarioSpecified = false;
                  }

                  
                  // This unconditional assignment overrides both branches above, so
                  // totalGeralHonorario is always emitted, as 0 when cValorTotal_Geral is empty.
                  procedimentosExamesRealizados.totalGeralHonorarioSpecified = true;
              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return procedimentosExamesRealizados;
          }


          /// <summary>
          /// Builds one honorário guide in schema order. Every block reads the same guide row, and
          /// the procedures come from the dtProcedimentos rows sharing its iControleGHI.
          /// </summary>
          private ct_guiaHonorarioIndividual CT_guiaHonorarioIndividual(
              DataRow                                                              Linha,
              DataTable                                                            dtProcedimentos)
          {
              ct_guiaHonorarioIndividual guiaHonorarioIndividual = new ct_guiaHonorarioIndividual();

              try
              {
                  // The header uses CT_cabecalhoGuia, so the issue date and the payer type and
                  // code are required here too.
                  guiaHonorarioIndividual.identificacaoGuiaHonorarioIndividual   = CT_cabecalhoGuia(Linha);

                  // Copied even when empty, unlike the SP/SADT guide, which skips an empty
                  // principal guide number.
                  guiaHonorarioIndividual.numeroGuiaPrincipal                    = Linha["sNumeroGuiaPrincipal"].ToString();
                  guiaHonorarioIndividual.dadosBeneficiario                      = CT_beneficiario(Linha);
                  // The contracted party reads the Exec-suffixed columns, while
                  // contratadoExecutante reads the unsuffixed ones from the same row.
                  guiaHonorarioIndividual.contratado                             = CT_guiaHonorarioIndividualContratado(Linha);
                  guiaHonorarioIndividual.contratadoExecutante                   = CT_guiaHonorarioIndividualContratadoExecutante(Linha);                  
                  guiaHonorarioIndividual.procedimentosExamesRealizados          = CT_guiaHonorarioIndividualProcedimentosExamesRealizados(Linha, dtProcedimentos);
                  
                  if (!string.IsNullOrEmpty(Linha["mObservacao"].ToString()))
                  {
                      guiaHonorarioIndividual.observacao = Linha["mObservacao"].ToString();
                  }

              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return guiaHonorarioIndividual;
          }
          
          /// <summary>
          /// Preenche dados do contratado que prestou o serviço de honorario individual
          /// </summary>
          /// <param name="Linha"></param>
          /// <returns></returns>
          private ct_contratado CT_guiaHonorarioIndividualContratado(DataRow Linha)
          {
              
              // Contracted party of the honorário guide, built entirely from Exec-suffixed
              // columns. The identification repeats the mapping of
              // CT_identificacaoPrestadorExecutante over sTipoDocumentoExec and
              // sNumeroDocumentoExec.
              ct_contratado contratado = new ct_contratado();

              try
              {
                  //Contratado 
                  ct_identificacaoPrestadorExecutante ct_identificacaoPrestador = new ct_identificacaoPrestadorExecutante();
                  switch (Linha["sTipoDocumentoExec"].ToString().ToUpper())
                  {
                      case "CPF":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CPF;
                          break;
                      case "CNPJ":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CNPJ;
                          break;
                      default:
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                          break;
                  }

                  ct_identificacaoPrestador.Item = Linha["sNumeroDocumentoExec"].ToString();

                   
                  contratado.identificacao             = ct_identificacaoPrestador;
                  // The name is copied even when empty. The address is null unless all six Exec
                  // address columns are filled, and CNES is set only when present.
                  contratado.nomeContratado            = Linha["sNomeContratadoExec"].ToString();
                  contratado.enderecoContratado        = CT_enderecoContratadoExecutante(Linha);
                  if(!string.IsNullOrEmpty(Linha["sCodigoCNESExec"].ToString()))
                  {
                      contratado.numeroCNES            = Linha["sCodigoCNESExec"].ToString();
                  }
                  
              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return contratado;
          }

          private ct_guiaHonorarioIndividual[] CT_guiaHonorarioIndividual_lista(DataTable dtGuia, DataTable dtProcedimento)
          {
              DataRow Linha;

              // Same loop shape as the consultation list: each row of dtGuia becomes one guide,
              // and the whole procedure table is passed down so that each guide filters it by its
              // own key.
              int linhas = dtGuia.Rows.Count;

              ct_guiaHonorarioIndividual[] arrayGuiaHonorarioIndividual = new ct_guiaHonorarioIndividual[linhas];

              try
              {
                  if (linhas > 0)
                  {
                      for (int i = 0; i < linhas; i++)
                      {
                          Linha = dtGuia.Rows[i];
                          arrayGuiaHonorarioIndividual[i] = new ct_guiaHonorarioIndividual();

                          arrayGuiaHonorarioIndividual[i] = CT_guiaHonorarioIndividual(Linha, dtProcedimento);
                      }
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return arrayGuiaHonorarioIndividual;
          }

          /**************
          * 
          * 
          * Guia SP/SADT
          * 
          * 
          */

          private ct_guiaSP_SADT[] CT_guiaSP_SADT_lista(DataTable dt_Guia, DataTable dtProcedimentos, DataTable dtEquipe
                                                          ,DataTable dtDespesas, DataTable dtOPM)
          {
              // Each SP/SADT guide receives the full child tables and filters them itself by its
              // own keys, so the tables are never narrowed between guides.
              int linha= dt_Guia.Rows.Count;
              DataRow Linhaguia;

              ct_guiaSP_SADT[] arrayGuiaSPSADT = new ct_guiaSP_SADT[linha];

              try
              {
                  if (linha > 0)
                  {
                      for (int i = 0; i < linha; i++)
                      {
                          Linhaguia = dt_Guia.Rows[i];
                          arrayGuiaSPSADT[i] = new ct_guiaSP_SADT();

                          arrayGuiaSPSADT[i] = CT_guiaSP_SADT(Linhaguia, dtProcedimentos, dtEquipe, dtDespesas, dtOPM);
                      }
                  }

              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return arrayGuiaSPSADT;

          }


          public ct_guiaSP_SADT CT_guiaSP_SADT(DataRow Linha,DataTable dtProcedimentos, DataTable dtEquipe, DataTable dtDespesas, DataTable dtOPM)
          {
              // Builds one SP/SADT guide in schema order. Procedures, expenses and OPM are matched
              // on iControleGSD unless their tables carry the inpatient or dental names, so an
              // SP/SADT guide row must carry that column.
              ct_guiaSP_SADT ct_guiaSP_SADT = new ct_guiaSP_SADT();

              try
              {
                  ct_guiaSP_SADT.identificacaoGuiaSADTSP       = CT_cabecalhoGuia(Linha);
                  if (!string.IsNullOrEmpty(Linha["sNumeroGuiaPrincipal"].ToString()))
                  {
                      ct_guiaSP_SADT.numeroGuiaPrincipal = Linha["sNumeroGuiaPrincipal"].ToString(); 
                  }
                  // The authorisation is null when the row has no date, password or validity. A
                  // bad date is wrapped with the authorisation message.
                  ct_guiaSP_SADT.dadosAutorizacao              = CT_autorizacaoGuia(Linha);
                  ct_guiaSP_SADT.dadosBeneficiario             = CT_beneficiario(Linha);
                  // The solicitante block requires the Sol-suffixed council columns, so an SP/SADT
                  // row without them fails here before the executor is built.
                  ct_guiaSP_SADT.dadosSolicitante              = CT_solicitante(Linha);
                  ct_guiaSP_SADT.prestadorExecutante           = CT_guiaSP_SADTPrestadorExecutante(Linha);
                  if (!string.IsNullOrEmpty(Linha["sIndicacaoClinica"].ToString()))
                  {
                      ct_guiaSP_SADT.indicacaoClinica = Linha["sIndicacaoClinica"].ToString();
                  }
                  // The attendance character is required and is parsed without the "Item" prefix.
                  ct_guiaSP_SADT.caraterAtendimento            = (st_eletivaEmergencia)Enum.Parse(typeof(st_eletivaEmergencia), Linha["sCodigoCaraterAtendimento"].ToString());

                  if (!string.IsNullOrEmpty(Linha["dDataAtendimento"].ToString()))
                  {
                      // The full DateTime value, time included, is assigned to
                      // dataHoraAtendimento, and its flag goes up only after a successful
                      // conversion.
                      ct_guiaSP_SADT.dataHoraAtendimento = Convert.ToDateTime(Linha["dDataAtendimento"]);
                      ct_guiaSP_SADT.dataHoraAtendimentoSpecified = true;
                  }

                  // May be null when the row has no CID, disease type, evolution time or accident
                  // indicator.
                  ct_guiaSP_SADT.diagnosticoAtendimento        = CT_diagnosticoAtendimento(Linha);
                  if (!Linha["sCodigoTipoSaida"].ToString().Equals(""))
                  {
                      // The exit and attendance types are optional and use the "Item" prefix. No
                      // Specified flag is touched for them here.
                      ct_guiaSP_SADT.tipoSaida = (st_tipoSaidaGuiaSADT)Enum.Parse(typeof(st_tipoSaidaGuiaSADT), "Item" + Linha["sCodigoTipoSaida"].ToString());
                  }
                  if (!Linha["sCodigoTipoAtendimento"].ToString().Equals(""))
                  {
                      ct_guiaSP_SADT.tipoAtendimento = (st_tipoAtendimento)Enum.Parse(typeof(st_tipoAtendimento), "Item" + Linha["sCodigoTipoAtendimento"].ToString());
                  }
                  // Returns null when no procedure rows match, and each matching procedure carries
                  // its own team list filtered by iControleGSPC.
                  ct_guiaSP_SADT.procedimentosRealizados = CT_procedimentoRealizadoEquipeProcedimentos_lista(Linha, dtProcedimentos, dtEquipe);
                  ct_guiaSP_SADT.outrasDespesas = CT_outrasDespesas(Linha, dtDespesas);
                  ct_guiaSP_SADT.OPMUtilizada = CT_OPMUtilizada(Linha, dtOPM);
                  // The totals come from the guide row's cValorTotal_ columns, not from summing
                  // the procedure, expense or OPM values built above.
                  ct_guiaSP_SADT.valorTotal = CT_valorTotalServicos(Linha);
                  if (!string.IsNullOrEmpty(Linha["mObservacao"].ToString()))
                  {
                      ct_guiaSP_SADT.observacao = Linha["mObservacao"].ToString();
                  }
                  else
                  {
                      ct_guiaSP_SADT.observacao = null;
                  }
                  
              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return ct_guiaSP_SADT;
          }

          //guia resumo de internação
          private object[] CT_guiaResumoInternacao_lista(DataTable dt_Guia, DataTable dtProcedimentos, DataTable dtEquipe, DataTable dtDespesas, DataTable dtOPM, DataTable dtCID, DataTable dtObito, DataTable dtNASC, DataRowView prestador)
          {
              // The typed ct_guiaResumoInternacao array is returned through the object[] return
              // type by array covariance.
              int linha = dt_Guia.Rows.Count;
              DataRow Linhaguia;

              ct_guiaResumoInternacao[] arrayresuminternacao = new ct_guiaResumoInternacao[linha];

              try
              {
                  if (linha > 0)
                  {
                      for (int i = 0; i < linha; i++)
                      {
                          Linhaguia = dt_Guia.Rows[i];
                          arrayresuminternacao[i] = new ct_guiaResumoInternacao();

                          // The same prestador row is passed for every guide, so all summaries in
                          // the lot share one executing contractor.
                          arrayresuminternacao[i] = CT_guiaResumoInternacao(Linhaguia, dtProcedimentos, dtEquipe, dtDespesas, dtOPM, dtCID, dtObito, dtNASC, prestador);
                      }
                  }

              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return arrayresuminternacao;

          } 

          //guia Odontologia
          private object[] CT_guiaOdontologia_lista(DataTable dt_Guia, DataTable dtProcedimentos, DataTable dtDespesas, DataRowView prestador)
          {
              // Each dental guide filters procedures and expenses itself by its own iControleGO,
              // using the full tables passed in.
              int linha = dt_Guia.Rows.Count;
              DataRow Linhaguia;

              ct_guiaOdontologia[] arrayGuiaOdontologia = new ct_guiaOdontologia[linha];

              try
              {
                  if (linha > 0)
                  {
                      for (int i = 0; i < linha; i++)
                      {
                          Linhaguia = dt_Guia.Rows[i];
                          arrayGuiaOdontologia[i] = new ct_guiaOdontologia();

                          arrayGuiaOdontologia[i] = CT_guiaOdontologia(Linhaguia, dtProcedimentos, dtDespesas);
                      }
                  }

              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return arrayGuiaOdontologia;

          }

          public ct_guiaResumoInternacao CT_guiaResumoInternacao(DataRow Linha, DataTable dtProcedimentos, DataTable dtEquipe, DataTable dtDespesas, DataTable dtOPM, DataTable dtCID, DataTable dtObito, DataTable dtNASC, DataRowView prestador)
          {
              // Builds one inpatient summary. Secondary CIDs, deaths and newborn declarations
              // always join on this row's iControleGRI, and procedures, expenses and OPM do so
              // when their tables carry the inpatient names, so iControleGRI is mandatory.
              ct_guiaResumoInternacao ct_guiaResumoInternacao = new ct_guiaResumoInternacao();

              try
              {
                  ct_guiaResumoInternacao.identificacaoGuiaInternacao       = CT_cabecalhoGuia(Linha);
                  if (!string.IsNullOrEmpty(Linha["sNumeroGuiaSolicitacao"].ToString()))
                  {
                      ct_guiaResumoInternacao.numeroGuiaSolicitacao = Linha["sNumeroGuiaSolicitacao"].ToString();
                  }
                  // The beneficiary comes from the guide row, while the executing contractor below
                  // comes from the separate prestador row.
                  ct_guiaResumoInternacao.dadosBeneficiario = CT_beneficiario(Linha);

                  // The executing contractor for an inpatient summary comes from the separate
                  // prestador row, not the guide row, so that row must carry the contractor
                  // columns CT_contratado reads.
                  DataRow Dr_execuctante = prestador.Row;
                  
                  ct_guiaResumoInternacao.identificacaoExecutante = CT_contratado(Dr_execuctante);

                  ct_guiaResumoInternacao.dadosAutorizacao = CT_autorizacaoGuia(Linha);                  
                  // Character and accommodation are required; an empty or unknown code throws from
                  // Enum.Parse and aborts the batch.
                  ct_guiaResumoInternacao.caraterInternacao = (st_eletivaEmergencia)Enum.Parse(typeof(st_eletivaEmergencia), Linha["sCodigoCaraterAtendimento"].ToString());
                  ct_guiaResumoInternacao.acomodacao = (st_tipoAcomodacao)Enum.Parse(typeof(st_tipoAcomodacao), "Item" + Linha["sCodigoTipoAcomodacao"].ToString());
                  
                  if (!string.IsNullOrEmpty(Linha["dDataHoraInternacao"].ToString()))
                  {
                      // The admission date is assigned without a flag. The exit date below also
                      // raises dataHoraSaidaInternacaoSpecified.
                      ct_guiaResumoInternacao.dataHoraInternacao = Convert.ToDateTime(Linha["dDataHoraInternacao"]);
                  }

                  if (!string.IsNullOrEmpty(Linha["dDataHoraSaidaInternacao"].ToString()))
                  {
                      ct_guiaResumoInternacao.dataHoraSaidaInternacao = Convert.ToDateTime(Linha["dDataHoraSaidaInternacao"]);
                      ct_guiaResumoInternacao.dataHoraSaidaInternacaoSpecified = true;
                  }

                  // The admission type and regime are mandatory and take the "Item" prefix. An
                  // empty code aborts the guide.
                  ct_guiaResumoInternacao.tipoInternacao = (st_tipoInternacao)Enum.Parse(typeof(st_tipoInternacao), "Item" + Linha["sCodigoTipoInternacao"].ToString());
                  ct_guiaResumoInternacao.regimeInternacao = (st_regimeInternacao)Enum.Parse(typeof(st_regimeInternacao), "Item" + Linha["sCodigoRegimeInternacao"].ToString());
                  ct_guiaResumoInternacao.internacaoObstetrica = CT_internacaoObstetrica(Linha, dtNASC);
                  ct_guiaResumoInternacao.obitoNeonatal = CT_obitoNeonatal(Linha);
                  // Built after the obstetric and neonatal blocks. This call has no try of its
                  // own, so its exceptions reach the catch of this method directly.
                  ct_guiaResumoInternacao.diagnosticosSaidaInternacao = CT_diagnosticoSaidaInternacao(Linha, dtCID, dtObito);
                  ct_guiaResumoInternacao.procedimentosRealizados = CT_procedimentoRealizadoEquipeProcedimentos_lista(Linha, dtProcedimentos, dtEquipe);
                  ct_guiaResumoInternacao.outrasDespesas = CT_outrasDespesas(Linha, dtDespesas);
                  // The billing type is parsed straight from sCodigoTipoFaturamento, so it must
                  // already be a member name. The dental guide instead maps "Total" and "Parcial"
                  // first.
                  ct_guiaResumoInternacao.tipoFaturamento = (st_tipoFaturamento)Enum.Parse(typeof(st_tipoFaturamento), Linha["sCodigoTipoFaturamento"].ToString());
                  ct_guiaResumoInternacao.OPMUtilizadas = CT_OPMUtilizada(Linha, dtOPM);
                  // The totals come from CT_valorTotalServicos, which returns null when none of
                  // the seven guide-row totals is a valid number.
                  ct_guiaResumoInternacao.valorTotal = CT_valorTotalServicos(Linha);
                  if (!string.IsNullOrEmpty(Linha["mObservacao"].ToString()))
                  {
                      ct_guiaResumoInternacao.observacao = Linha["mObservacao"].ToString();
                  }
                  else
                  {
                      ct_guiaResumoInternacao.observacao = null;
                  }
                  
              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return ct_guiaResumoInternacao;
          }

          //guia odontologia
          public ct_guiaOdontologia CT_guiaOdontologia(DataRow Linha, DataTable dtProcedimentos, DataTable dtDespesas)
          {
              // Builds one dental guide: header, beneficiary, contractor and executant, procedures
              // filtered by iControleGO, expenses, attendance data, billing type and observation.
              ct_guiaOdontologia ct_guiaOdontologia = new ct_guiaOdontologia();
              
              try
              {
                  ct_guiaOdontologia.cabecalhoGuia                       = CT_cabecalhoGuiaOdonto(Linha);
                  ct_guiaOdontologia.dadosBeneficiario                   = CT_beneficiarioOdonto(Linha);
                  ct_guiaOdontologia.dadosContratadoExecutante           = CT_DadosContratadoOdonto(Linha);
                  ct_guiaOdontologia.procedimentosExecutados             = CT_ProcedimentosRealizadosOdonto(Linha, dtProcedimentos);
                  // Expenses join on iControleGO only when dtDespesas is named
                  // TB_GuiaOdontologia_OutrasDespesas. Any other name falls back to iControleGSD,
                  // which the dental row must then carry.
                  ct_guiaOdontologia.outrasDespesas                      = CT_outrasDespesas(Linha,dtDespesas);

                  

                  // dadosAtendimento is always created, so a dental guide always carries
                  // attendance data even when only the attendance type is known.
                  ct_guiaOdontologia.dadosAtendimento = new ct_atendimentoOdontologia();
                  // The attendance type is always flagged as specified; an empty sTipoAtendimento
                  // throws.
                  ct_guiaOdontologia.dadosAtendimento.tipoAtendimento = (st_atendimentoOdonto) Enum.Parse(typeof(st_atendimentoOdonto), "Item" + Linha["sTipoAtendimento"].ToString());
                  ct_guiaOdontologia.dadosAtendimento.tipoAtendimentoSpecified = true;
                  if (!string.IsNullOrEmpty(Linha["dDataTerminoTrat"].ToString()))
                  {
                      // The guard checks "dDataTerminoTrat" but the read uses "dDataTerminotrat";
                      // DataRow column lookup ignores case when the names are otherwise unique, so
                      // both refer to the same column.
                      ct_guiaOdontologia.dadosAtendimento.dataTerminoTratamento = Convert.ToDateTime(Linha["dDataTerminotrat"]);
                      ct_guiaOdontologia.dadosAtendimento.dataTerminoTratamentoSpecified = true;
                  }
                  if (!string.IsNullOrEmpty(Linha["sTipoFaturamento"].ToString()))
                  {
                      string tipoFaturamento = "";

                      // The mapping is case-sensitive: "Total" becomes "T" and "Parcial" becomes
                      // "P", which Enum.Parse then looks up as st_tipoFaturamento member names.
                      switch (Linha["sTipoFaturamento"].ToString())
                      {
                          case "Total":
                              tipoFaturamento = "T";
                              break;
                          case "Parcial":
                              tipoFaturamento = "P";
                              break;
                      }

                      // Only "Total" and "Parcial" are mapped; any other non-empty value leaves
                      // tipoFaturamento as the empty string, and Enum.Parse throws on it.
                      object objTipoFaturamentoOdontologia = Enum.Parse(typeof(st_tipoFaturamento), tipoFaturamento);
                      ct_guiaOdontologia.tipoFaturamento = (st_tipoFaturamento)objTipoFaturamentoOdontologia;
                      ct_guiaOdontologia.tipoFaturamentoSpecified = true;
                  }
                  if(!string.IsNullOrEmpty(Linha["mObservacao"].ToString()))
                  {
                      // Convert.ToString on the raw value gives the same text as the ToString used
                      // in the guard.
                      ct_guiaOdontologia.observacao = Convert.ToString(Linha["mObservacao"]);
                  }

              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return ct_guiaOdontologia;
          }

        /// <summary>
        /// Preenche os procedimentos realizados da guia odontologica
        /// </summary>
        /// <param name="Linha"></param>
        /// <param name="dtProcedimentos"></param>
        /// <returns></returns>
          public ct_guiaOdontologiaProcedimentosExecutados CT_ProcedimentosRealizadosOdonto(DataRow Linha, DataTable dtProcedimentos)
          {
              ct_guiaOdontologiaProcedimentosExecutados ct_procedimentosExecutados = new ct_guiaOdontologiaProcedimentosExecutados();
              int linhas_procedimentos = 0;
              // Procedures are filtered by iControleGO only when the guide row comes from
              // TB_GuiaOdontologia; for any other table name linhas_procedimentos stays 0 and an
              // empty procedure array is emitted.
              if (Linha.Table.TableName.ToString().Equals("TB_GuiaOdontologia"))
              {
                  
                  DataView dvProcedimentos = new DataView(dtProcedimentos, "iControleGO = " + Linha["iControleGO"].ToString(), null, DataViewRowState.OriginalRows);
                  dtProcedimentos = dvProcedimentos.ToTable();
                  linhas_procedimentos = dtProcedimentos.Rows.Count;
              }
             
              try
              {
                  // The array is sized before the loop. When the guide's table is not
                  // TB_GuiaOdontologia it has length zero, and the loop does not run.
                  ct_procedimentosExecutados.procedimentoExecutado = new ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado[linhas_procedimentos];
                  for (int i = 0; i < linhas_procedimentos; i++)
                  {
                      DataRow LinhaProcedimento = dtProcedimentos.Rows[i];
                      ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado ct_procedimentoExecutado = new ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado();

                      // CT_tabela requires each dental procedure row to carry sCodigoProcedimento,
                      // sDescricaoProcedimento and sCodigoTabela, like the other procedure tables.
                      ct_procedimentoExecutado.procedimentoOdonto = CT_tabela(LinhaProcedimento);

                      //--Esses campos são opcionais quando se trata de procedimento "NÃO odontologicos"
                      if (!string.IsNullOrEmpty(LinhaProcedimento["sDenteRegiao"].ToString()))
                      {
                          // Only the exact text "Dente" selects the tooth branch. Any other type,
                          // including an empty one, sends sDenteRegiao to the region enum.
                          if(LinhaProcedimento["sTipoDenteRegiao"].ToString() == "Dente")
                              {
                                  ct_procedimentoExecutado.denteRegiao = new ct_denteRegiao();
                                  // Teeth use the "Item" prefix on st_dente; regions go to
                                  // st_regiao with no prefix, so the stored text must equal the
                                  // member name.
                                  object objCoisa = Enum.Parse(typeof(st_dente), "Item" + LinhaProcedimento["sDenteRegiao"].ToString());
                                  ct_procedimentoExecutado.denteRegiao.Item = objCoisa;
                              }
                              else
                              {
                                  ct_procedimentoExecutado.denteRegiao = new ct_denteRegiao();
                                  object objCoisa = Enum.Parse(typeof(st_regiao), LinhaProcedimento["sDenteRegiao"].ToString());
                                  ct_procedimentoExecutado.denteRegiao.Item = objCoisa;
                              }
                          
                      }
                      if (!string.IsNullOrEmpty(LinhaProcedimento["sFace"].ToString()))
                      {
                          // The face text is copied as given; nothing here checks its format.
                          ct_procedimentoExecutado.face = Convert.ToString(LinhaProcedimento["sFace"].ToString());
                      }

                      if (!string.IsNullOrEmpty(LinhaProcedimento["iQuantidade"].ToString()))
                      {
                          // The quantity is optional here, unlike the SP/SADT and honorário
                          // procedures, where an empty quantity throws.
                          ct_procedimentoExecutado.quantidade = Convert.ToDecimal(LinhaProcedimento["iQuantidade"].ToString());
                          ct_procedimentoExecutado.quantidadeSpecified = true;
                      }
                      // Positional indexes 13, 14 and 15 read quantidadeUS, valor and
                      // franquiaCoparticipacao by column order, so adding, removing or reordering
                      // a column in the dental procedure table silently shifts these three values.
                      if (!string.IsNullOrEmpty(LinhaProcedimento[13].ToString()))
                      {
                          ct_procedimentoExecutado.quantidadeUS = Convert.ToDecimal(LinhaProcedimento[13]);
                          ct_procedimentoExecutado.quantidadeUSSpecified = true;
                      }
                      if (!string.IsNullOrEmpty(LinhaProcedimento[14].ToString()))
                      {
                          ct_procedimentoExecutado.valor = Convert.ToDecimal(LinhaProcedimento[14]);
                          ct_procedimentoExecutado.valorSpecified = true;
                      }
                      if (!string.IsNullOrEmpty(LinhaProcedimento[15].ToString()))
                      {
                          ct_procedimentoExecutado.franquiaCoparticipacao = Convert.ToDecimal(LinhaProcedimento[15]);
                          ct_procedimentoExecutado.franquiaCoparticipacaoSpecified = true;
                      }

                      // The execution date is mandatory, so an empty value throws and aborts the
                      // dental guide.
                      ct_procedimentoExecutado.dataRealizacao = Convert.ToDateTime(LinhaProcedimento["dDataRealizacao"]);
                      ct_procedimentosExecutados.procedimentoExecutado[i] = ct_procedimentoExecutado;
                  }

                  // The three guide-level totals are read from the dental guide row, not summed
                  // from the procedure rows built above.
                  if (!string.IsNullOrEmpty(Linha["cQuantidadeTotalUS"].ToString()))
                  {
                      ct_procedimentosExecutados.quantidadeTotalUS           = Convert.ToDecimal(Linha["cQuantidadeTotalUS"]);
                      ct_procedimentosExecutados.quantidadeTotalUSSpecified = true;
                  }
                  if (!string.IsNullOrEmpty(Linha["cValorTotalProcedimentos"].ToString()))
                  {
                      ct_procedimentosExecutados.valorTotal                  = Convert.ToDecimal(Linha["cValorTotalProcedimentos"]);
                      ct_procedimentosExecutados.valorTotalSpecified        = true;
                  }
                  if (!string.IsNullOrEmpty(Linha["cTotalFranquiaCopart"].ToString()))
                  {
                      ct_procedimentosExecutados.totalFranquiaCoparticipacao = Convert.ToDecimal(Linha["cTotalFranquiaCopart"]);
                      ct_procedimentosExecutados.totalFranquiaCoparticipacaoSpecified = true;
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_procedimentosExecutados;

          }

          /// <summary>
          /// Preenche dados de procedimento para guia sp/sadt ou resumo de internação
          /// </summary>
          /// <param name="Linha"></param>
          /// <param name="DtProcedimentos"></param>
          /// <param name="dtEquipe"></param>
          /// <returns></returns>
          private ct_procedimentoRealizadoEquipeProcedimentos[] CT_procedimentoRealizadoEquipeProcedimentos_lista(DataRow Linha,DataTable DtProcedimentos, DataTable dtEquipe)
          {
              
              // Builds the procedure list of an SP/SADT or inpatient guide with a team attached to
              // each procedure. The guide's table name decides how procedures are matched, and
              // each procedure table's name decides how its team is matched.
              DataRow LinhaProcedimento;

              DataView dvProcedimentos;
              // The guide table name decides the join key: TB_GuiaResumoInternacao uses
              // iControleGRI, every other table uses iControleGSD.
              if (Linha.Table.TableName.ToString().Equals("TB_GuiaResumoInternacao"))
              {
                  dvProcedimentos = new DataView(DtProcedimentos, "iControleGRI = " + Linha["iControleGRI"].ToString(), null, DataViewRowState.OriginalRows);
              }
              else
              {
                  dvProcedimentos = new DataView(DtProcedimentos, "iControleGSD = " + Linha["iControleGSD"].ToString(), null, DataViewRowState.OriginalRows);
              }
                  // Only the parameter moves to the filtered copy. The caller's procedure table
                  // keeps all its rows for the next guide.
                  DtProcedimentos = dvProcedimentos.ToTable();

              int linhasProcedimentos = DtProcedimentos.Rows.Count;

              // Stays null when no procedure rows match, so procedimentosRealizados is omitted
              // instead of sent empty.
              ct_procedimentoRealizadoEquipeProcedimentos[] arr_procedimentoRealizadoEquipeProcedimentos = null;
              try
              {
                  if (linhasProcedimentos > 0)
                  {
                      // Each procedure gets its own team list from dtEquipe, so the full team
                      // table is filtered once per procedure.
                      arr_procedimentoRealizadoEquipeProcedimentos = new ct_procedimentoRealizadoEquipeProcedimentos[linhasProcedimentos];
                  }
                  for (int i = 0; i < linhasProcedimentos; i++)
                  {
                      LinhaProcedimento = DtProcedimentos.Rows[i];
                      arr_procedimentoRealizadoEquipeProcedimentos[i] = new ct_procedimentoRealizadoEquipeProcedimentos();

                      // The procedure date is mandatory. Start and end times raise their Specified
                      // flags only when present.
                      arr_procedimentoRealizadoEquipeProcedimentos[i].data = Convert.ToDateTime(LinhaProcedimento["dDataProcedimento"]);
                      if (!string.IsNullOrEmpty(LinhaProcedimento["dHoraInicioProcedimento"].ToString()))
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].horaInicio = Convert.ToDateTime(LinhaProcedimento["dHoraInicioProcedimento"]);
                          arr_procedimentoRealizadoEquipeProcedimentos[i].horaInicioSpecified = true;
                      }
                      if (!string.IsNullOrEmpty(LinhaProcedimento["dHoraFinalProcedimento"].ToString()))
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].horaFim = Convert.ToDateTime(LinhaProcedimento["dHoraFinalProcedimento"]);
                          arr_procedimentoRealizadoEquipeProcedimentos[i].horaFimSpecified = true;
                      }

                      arr_procedimentoRealizadoEquipeProcedimentos[i].procedimento = CT_tabela(LinhaProcedimento);
                      // This path reads cQuantidade, while the honorário path reads iQuantidade;
                      // decimal.Parse uses the current culture and throws on an empty value.
                      arr_procedimentoRealizadoEquipeProcedimentos[i].quantidadeRealizada = decimal.Parse(LinhaProcedimento["cQuantidade"].ToString());

                      if (!string.IsNullOrEmpty(LinhaProcedimento["sCodigoViaAcesso"].ToString()))
                      {
                          // The access route and technique must be st_viaDeAcesso and
                          // st_tecnicaUtilizada member names with no prefix. An empty value leaves
                          // the flag false.
                          arr_procedimentoRealizadoEquipeProcedimentos[i].viaAcesso = (st_viaDeAcesso)Enum.Parse(typeof(st_viaDeAcesso), LinhaProcedimento["sCodigoViaAcesso"].ToString());
                          arr_procedimentoRealizadoEquipeProcedimentos[i].viaAcessoSpecified = true;
                      }
                      else
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].viaAcessoSpecified = false;
                      }
                      if (!string.IsNullOrEmpty(LinhaProcedimento["sCodigoTecnicaUtilizada"].ToString()))
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].tecnicaUtilizada = (st_tecnicaUtilizada)Enum.Parse(typeof(st_tecnicaUtilizada), LinhaProcedimento["sCodigoTecnicaUtilizada"].ToString());
                          arr_procedimentoRealizadoEquipeProcedimentos[i].tecnicaUtilizadaSpecified = true;
                      }
                      else
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].tecnicaUtilizadaSpecified = false;
                      }

                      if (Valida.NumeroEstaValido(LinhaProcedimento["cPercentualRedAcresc"].ToString()))
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].reducaoAcrescimo = Convert.ToDecimal(LinhaProcedimento["cPercentualRedAcresc"].ToString());
                          arr_procedimentoRealizadoEquipeProcedimentos[i].reducaoAcrescimoSpecified = true;
                      }
                      if (Valida.NumeroEstaValido(LinhaProcedimento["cValorUnitario"].ToString()))
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].valor = Convert.ToDecimal(LinhaProcedimento["cValorUnitario"].ToString());
                          arr_procedimentoRealizadoEquipeProcedimentos[i].valorSpecified = true;
                      }
                      if (Valida.NumeroEstaValido(LinhaProcedimento["cValorTotal"].ToString()))
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].valorTotal = Convert.ToDecimal(LinhaProcedimento["cValorTotal"].ToString());
                          arr_procedimentoRealizadoEquipeProcedimentos[i].valorTotalSpecified = true;
                      }
                      // The equipe link key is chosen by the filtered table's name.
                      // DataView.ToTable keeps the source TableName, so the check still matches
                      // after filtering.
                      if (LinhaProcedimento.Table.TableName.ToString().Equals("TB_GuiaResumoInternacao_Procedimentos"))
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].equipe               = CT_identificacaoEquipeMembroEquipe_lista(LinhaProcedimento["iControleGRIP"].ToString(),dtEquipe);
                      }
                      else
                      {
                          arr_procedimentoRealizadoEquipeProcedimentos[i].equipe = CT_identificacaoEquipeMembroEquipe_lista(LinhaProcedimento["iControleGSPC"].ToString(), dtEquipe);
                      }
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return arr_procedimentoRealizadoEquipeProcedimentos;
          }

          /// <summary>
          /// Preenche outras despesas para SP/SADT, resumo de internação e odontologia
          /// </summary>
          /// <param name="Linha"></param>
          /// <param name="DtOutrasDespesas"></param>
          /// <returns></returns>
          public ct_outrasDespesas CT_outrasDespesas(DataRow Linha, DataTable DtOutrasDespesas)
          {
              // Returns null when the guide has no expense rows, so the element is omitted
              // entirely.
              ct_outrasDespesas ct_OD = null;
              // Columns[...] returns null when the expense table has no sDescricaoProcedimento
              // column, and the dereference below then throws NullReferenceException, which the
              // catch wraps with the outras despesas message.
              try
              {

                  // Allows null descriptions in the caller's table before filtering; this change
                  // persists on the DataTable passed in.
                  DtOutrasDespesas.Columns["sDescricaoProcedimento"].AllowDBNull = true;
                  DataView dvOD;
                  // The expense table's name selects the join column: the inpatient table uses
                  // iControleGRI, the dental table iControleGO, and any other table iControleGSD.
                  if (DtOutrasDespesas.TableName.ToString().Equals("TB_GuiaResumoInternacao_OutrasDespesas"))
                  {
                      dvOD = new DataView(DtOutrasDespesas, "iControleGRI = " + Linha["iControleGRI"].ToString(), null, DataViewRowState.OriginalRows);                      
                  }
                  else if (DtOutrasDespesas.TableName.ToString().Equals("TB_GuiaOdontologia_OutrasDespesas"))
                  {
                      dvOD = new DataView(DtOutrasDespesas, "iControleGO = " + Linha["iControleGO"].ToString(), null, DataViewRowState.OriginalRows);
                  }
                  else
                  {
                      dvOD = new DataView(DtOutrasDespesas, "iControleGSD = " + Linha["iControleGSD"].ToString(), null, DataViewRowState.OriginalRows);                      
                  }
                  // Only the local reference moves to the filtered copy. The AllowDBNull change
                  // above stays on the caller's table.
                  DtOutrasDespesas = dvOD.ToTable();

                  DataRow LinhaOD;
                  int linhasOD = DtOutrasDespesas.Rows.Count;
                  if (linhasOD > 0)
                  {
                      ct_OD = new ct_outrasDespesas();
                      ct_outrasDespesasDespesa[] despesas = new ct_outrasDespesasDespesa[linhasOD];
                      for (int i = 0; i < linhasOD; i++)
                      {
                          LinhaOD = DtOutrasDespesas.Rows[i];

                          despesas[i] = new ct_outrasDespesasDespesa();
                          despesas[i].identificadorDespesa = CT_tabela(LinhaOD);
                          // The expense type is mandatory and takes the "Item" prefix. The
                          // realisation date is mandatory too, while start and end times are
                          // optional.
                          despesas[i].tipoDespesa = (st_outrasDespesas)Enum.Parse(typeof(st_outrasDespesas), "Item" + LinhaOD["sTipoDespesa"].ToString());
                          despesas[i].dataRealizacao = Convert.ToDateTime(LinhaOD["dDataRealizacao"]);
                          if (!string.IsNullOrEmpty(LinhaOD["dHoraInicio"].ToString()))
                          {
                              despesas[i].horaInicial = Convert.ToDateTime(LinhaOD["dHoraInicio"]);
                              despesas[i].horaInicialSpecified = true;
                          }
                          if (!string.IsNullOrEmpty(LinhaOD["dHoraFinal"].ToString()))
                          {
                              despesas[i].horaFinal = Convert.ToDateTime(LinhaOD["dHoraFinal"]);
                              despesas[i].horaFinalSpecified = true;
                          }
                          if (Valida.NumeroEstaValido(LinhaOD["cPercentualRedAcresc"].ToString()))
                          {
                              despesas[i].reducaoAcrescimo = Convert.ToDecimal(LinhaOD["cPercentualRedAcresc"].ToString());
                              despesas[i].reducaoAcrescimoSpecified = true;
                          }
                          else
                          {
                              despesas[i].reducaoAcrescimoSpecified = false;
                          }
                          // The quantity is mandatory, since Convert.ToDecimal on an empty string
                          // throws FormatException.
                          despesas[i].quantidade = Convert.ToDecimal(LinhaOD["cQuantidade"].ToString());
                          if (Valida.NumeroEstaValido(LinhaOD["cValorUnitario"].ToString()))
                          {
                              despesas[i].valorUnitario = Convert.ToDecimal(LinhaOD["cValorUnitario"].ToString());
                              despesas[i].valorUnitarioSpecified = true;
                          }
                          else
                          {
                              despesas[i].valorUnitarioSpecified = false;
                          }
                          if (Valida.NumeroEstaValido(LinhaOD["cValorTotal"].ToString()))
                          {
                              despesas[i].valorTotal = Convert.ToDecimal(LinhaOD["cValorTotal"].ToString());
                              despesas[i].valorTotalSpecified = true;
                          }
                          else
                          {
                              despesas[i].valorTotalSpecified = false;
                          }
                      }

                      // The expense array is attached before the total is computed, so even a zero
                      // total leaves the expense list in place.
                      ct_OD.despesa = despesas;
                      // totalGeralOutrasDespesas is recomputed from the guide's five category
                      // totals rather than summed from the expense rows. For example, diárias 100
                      // + taxas 20 + materiais 0 + medicamentos 35.5 + gases empty gives 155.5. A
                      // sum of zero or less leaves it unspecified.
                      decimal val_OD = new decimal();

                      if (!string.IsNullOrEmpty(Linha["cValorTotal_Diarias"].ToString()))
                      {
                          val_OD = val_OD + Convert.ToDecimal(Linha["cValorTotal_Diarias"]);
                      }
                      if (!string.IsNullOrEmpty(Linha["cValorTotal_Taxas"].ToString()))
                      {
                          val_OD = val_OD + Convert.ToDecimal(Linha["cValorTotal_Taxas"]);
                      }
                      if (!string.IsNullOrEmpty(Linha["cValorTotal_Materiais"].ToString()))
                      {
                          val_OD = val_OD + Convert.ToDecimal(Linha["cValorTotal_Materiais"]);
                      }
                      if (!string.IsNullOrEmpty(Linha["cValorTotal_Medicamentos"].ToString()))
                      {
                          val_OD = val_OD + Convert.ToDecimal(Linha["cValorTotal_Medicamentos"]);
                      }
                      if (!string.IsNullOrEmpty(Linha["cValorTotal_Gases"].ToString()))
                      {
                          val_OD = val_OD + Convert.ToDecimal(Linha["cValorTotal_Gases"]);
                      }

                      // A total of exactly zero is treated like an absent one. Negative category
                      // values can also pull the sum below zero and suppress it.
                      if (val_OD > 0)
                      {
                          ct_OD.totalGeralOutrasDespesas = val_OD;
                          ct_OD.totalGeralOutrasDespesasSpecified = true;
                      }
                      else
                      {
                          ct_OD.totalGeralOutrasDespesasSpecified = false;
                      }

                  }

              }
              catch (Exception ex)
              {
                  throw new Exception("Um erro ocorreu em outras despesas. \rErro: ", ex);
              }
              return ct_OD;
          }

        /// <summary>
        /// Preenche OPM utilizada para SP/SADT, resumo de internação e odontologia
        /// </summary>
        /// <param name="Linha"></param>
        /// <param name="DtOPM"></param>
        /// <returns></returns>
          private ct_OPMUtilizada CT_OPMUtilizada(DataRow Linha, DataTable DtOPM)
          {
              // Returns null when no OPM rows match this guide.
              ct_OPMUtilizada ct_OPM = null;
              try
              {
                  DataView dvOPM;
                  // Only the inpatient OPM table joins on iControleGRI; every other table, the
                  // dental one included, joins on iControleGSD, so a dental guide row needs that
                  // column.
                  if (DtOPM.TableName.ToString().Equals("TB_GuiaResumoInternacao_OrtesesProtesesMateriais"))
                  {
                      dvOPM          = new DataView(DtOPM, "iControleGRI = " + Linha["iControleGRI"].ToString(), null, DataViewRowState.OriginalRows);
                  }
                  else
                  {
                      dvOPM          = new DataView(DtOPM, "iControleGSD = " + Linha["iControleGSD"].ToString(), null, DataViewRowState.OriginalRows);
                  }
                  DtOPM          = dvOPM.ToTable();

                  DataRow LinhaOPM;
                  int linhasOPM = DtOPM.Rows.Count;
                  if (linhasOPM > 0)
                  {
                      ct_OPM = new ct_OPMUtilizada();
                      ct_OPMUtilizadaIdentificacaoOPM[] OPM = new ct_OPMUtilizadaIdentificacaoOPM[linhasOPM];
                      for (int i = 0; i < linhasOPM; i++)
                      {
                          LinhaOPM = DtOPM.Rows[i];

                          OPM[i] = new ct_OPMUtilizadaIdentificacaoOPM();
                          OPM[i].OPM = CT_tabela(LinhaOPM);
                          // The quantity is mandatory, so an empty cQuantidade throws
                          // FormatException, which is wrapped with the OPM message.
                          OPM[i].quantidade = Convert.ToDecimal(LinhaOPM["cQuantidade"].ToString());
                          if (!string.IsNullOrEmpty(LinhaOPM["sCodBarra"].ToString()))
                          {
                              OPM[i].codigoBarra = LinhaOPM["sCodBarra"].ToString();
                          }
                          if (!string.IsNullOrEmpty(LinhaOPM["cValorUnitario"].ToString()))
                          {
                              // The unit and total values are guarded only by emptiness here, not
                              // by Valida.NumeroEstaValido, so a non-numeric text throws instead
                              // of being skipped.
                              OPM[i].valorUnitario = Convert.ToDecimal(LinhaOPM["cValorUnitario"].ToString());
                              OPM[i].valorUnitarioSpecified = true;
                          }
                          else
                          {
                              OPM[i].valorUnitarioSpecified = false;
                          }
                          if (!string.IsNullOrEmpty(LinhaOPM["cValorTotal"].ToString()))
                          {
                              OPM[i].valorTotal = Convert.ToDecimal(LinhaOPM["cValorTotal"].ToString());
                              OPM[i].valorTotalSpecified = true;
                          }
                          else
                          {
                              OPM[i].valorTotalSpecified = false;
                          }
                      }
                      ct_OPM.OPM = OPM;

                      // When OPM rows exist the total is always specified, falling back to 0 if
                      // cValorTotal_OrtesesProteses is not a valid number.
                      decimal val_OPM = new decimal();

                      if (Valida.NumeroEstaValido(Linha["cValorTotal_OrtesesProteses"].ToString()))
                      {
                          // Convert.ToDecimal on the raw object takes a decimal column directly
                          // and parses a text column with the current culture.
                          val_OPM = Convert.ToDecimal(Linha["cValorTotal_OrtesesProteses"]);
                      }
                      else
                      {
                          val_OPM = new decimal(); 
                      }
                      ct_OPM.valorTotalOPM = val_OPM;
                      ct_OPM.valorTotalOPMSpecified = true;
                  }
              }
              catch (Exception ex)
              {
                  throw new Exception("Um erro ocorreu em OPM utilizada. \rErro: ", ex);
              }
              return ct_OPM;
          }

        /// <summary>
        /// Preenche valores dos serviços para sp/sadt ou resumo de internação
        /// </summary>
        /// <param name="Linha"></param>
        /// <returns></returns>
          private ct_valorTotalServicos CT_valorTotalServicos(DataRow Linha)
          {
              // Returns null when none of the seven totals passes Valida.NumeroEstaValido.
              // Otherwise each total is flagged present only when its own value is valid.
              ct_valorTotalServicos ct_valorTotalServicos = null;
              // Worked case: only cValorTotal_Taxas = 20 and cValorTotal_Geral = 20 are valid.
              // Services and diárias fail before the object exists, so their flags are never
              // touched. Taxas creates the object and is flagged. Materiais, medicamentos and
              // gases take the else-if and are set false, and geral is flagged with 20.
              try
              {
                  if (Valida.NumeroEstaValido(Linha["cValorTotal_Servicos"].ToString()))
                  {
                      if (ct_valorTotalServicos == null)
                      {
                          ct_valorTotalServicos = new ct_valorTotalServicos();
                      }
                      ct_valorTotalServicos.servicosExecutados = Convert.ToDecimal(Linha["cValorTotal_Servicos"].ToString());
                      ct_valorTotalServicos.servicosExecutadosSpecified = true;
                  }
                  else if (ct_valorTotalServicos != null)
                  {
                      ct_valorTotalServicos.servicosExecutadosSpecified = false;
                  }
                  if (Valida.NumeroEstaValido(Linha["cValorTotal_Diarias"].ToString()))
                  {
                      if (ct_valorTotalServicos == null)
                      {
                          ct_valorTotalServicos = new ct_valorTotalServicos();
                      }
                      ct_valorTotalServicos.diarias = Convert.ToDecimal(Linha["cValorTotal_Diarias"].ToString());
                      ct_valorTotalServicos.diariasSpecified = true;
                  }
                  else if (ct_valorTotalServicos != null)
                  {
                      ct_valorTotalServicos.diariasSpecified = false;
                  }
                  if (Valida.NumeroEstaValido(Linha["cValorTotal_Taxas"].ToString()))
                  {
                      if (ct_valorTotalServicos == null)
                      {
                          ct_valorTotalServicos = new ct_valorTotalServicos();
                      }
                      ct_valorTotalServicos.taxas = Convert.ToDecimal(Linha["cValorTotal_Taxas"].ToString());
                      ct_valorTotalServicos.taxasSpecified = true;
                  }
                  else if (ct_valorTotalServicos != null)
                  {
                      ct_valorTotalServicos.taxasSpecified = false;
                  }
                  if (Valida.NumeroEstaValido(Linha["cValorTotal_Materiais"].ToString()))
                  {
                      if (ct_valorTotalServicos == null)
                      {
                          ct_valorTotalServicos = new ct_valorTotalServicos();
                      }
                      ct_valorTotalServicos.materiais = Convert.ToDecimal(Linha["cValorTotal_Materiais"].ToString());
                      ct_valorTotalServicos.materiaisSpecified = true;
                  }
                  else if (ct_valorTotalServicos != null)
                  {
                      ct_valorTotalServicos.materiaisSpecified = false;
                  }
                  if (Valida.NumeroEstaValido(Linha["cValorTotal_Medicamentos"].ToString()))
                  {
                      if (ct_valorTotalServicos == null)
                      {
                          ct_valorTotalServicos = new ct_valorTotalServicos();
                      }
                      ct_valorTotalServicos.medicamentos = Convert.ToDecimal(Linha["cValorTotal_Medicamentos"].ToString());
                      ct_valorTotalServicos.medicamentosSpecified = true;
                  }
                  else if (ct_valorTotalServicos != null)
                  {
                      ct_valorTotalServicos.medicamentosSpecified = false;
                  }
                  if (Valida.NumeroEstaValido(Linha["cValorTotal_Gases"].ToString()))
                  {
                      if (ct_valorTotalServicos == null)
                      {
                          ct_valorTotalServicos = new ct_valorTotalServicos();
                      }
                      ct_valorTotalServicos.gases = Convert.ToDecimal(Linha["cValorTotal_Gases"].ToString());
                      ct_valorTotalServicos.gasesSpecified = true;
                  }
                  else if (ct_valorTotalServicos != null)
                  {
                      ct_valorTotalServicos.gasesSpecified = false;
                  }
                  if (Valida.NumeroEstaValido(Linha["cValorTotal_Geral"].ToString()))
                  {
                      if (ct_valorTotalServicos == null)
                      {
                          ct_valorTotalServicos = new ct_valorTotalServicos();
                      }
                      ct_valorTotalServicos.totalGeral = Convert.ToDecimal(Linha["cValorTotal_Geral"].ToString());
                      ct_valorTotalServicos.totalGeralSpecified = true;
                  }
                  else if (ct_valorTotalServicos != null)
                  {
                      ct_valorTotalServicos.totalGeralSpecified = false;
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_valorTotalServicos;
          }

          /// <summary>
          /// Wraps the billing guides in the lot's guides container. The choice of guide type is
          /// made one level down, in CT_guiasGuiaFaturamento.
          /// </summary>
          private ct_loteGuiasGuias CT_loteGuiasGuias(
              string           _tipoguia,
              DataTable        dtGuias,
              DataTable        dtProcedimento,
              DataTable        dtEquipe,
              DataTable        dtDespesas,
              DataTable        dtOPM,
              DataTable        dtCID,
              DataTable        dtObito,
              DataTable        dtNASC,
              DataRowView      prestador )
          {
              ct_loteGuiasGuias ct_loteguiaguias = new ct_loteGuiasGuias();
              try
              {
                  
                  ct_loteguiaguias.Item = CT_guiasGuiaFaturamento(_tipoguia,dtGuias, dtProcedimento, dtEquipe, dtDespesas, dtOPM, dtCID, dtObito, dtNASC, prestador);               
              }
              catch (Exception ex)
              {
                  throw ex;
              } 
              return ct_loteguiaguias;
          }

          /// <summary>
          /// Entry point for the lot body: it builds every guide and attaches the lot number. The
          /// transaction header is built separately by cabecalhoTransacao or
          /// cabecalhoTransacaoHonorarioIndividual.
          /// </summary>
          public ct_loteGuias CT_loteGuias(
              string           _tipoguia,
              DataTable        dtGuias,
              DataTable        dtProcedimento,
              DataTable        dtEquipe,
              DataTable        dtDespesas,
              DataTable        dtOPM,
              DataTable        dtCID,
              DataTable        dtObito,
              DataTable        dtNASC,
              DataRowView      prestador,
              string           _NumeroLote)
          {
              try
              {
                  ct_loteGuias ct_loteguias = new ct_loteGuias();
                  // An empty guide table yields null instead of a lot with no guides.
                  if (dtGuias.Rows.Count > 0)
                  {

                      ct_loteguias.guias                 = CT_loteGuiasGuias(_tipoguia, dtGuias, dtProcedimento, dtEquipe, dtDespesas, dtOPM, dtCID, dtObito, dtNASC, prestador);
                      // A null _NumeroLote throws NullReferenceException here, after all guides
                      // have been built. The header's sequencialTransacao is read from iNumeroLote
                      // separately, and nothing here checks that the two agree.
                      ct_loteguias.numeroLote            = _NumeroLote.ToString();
                      return ct_loteguias; 
                  }
                  else
                  {
                      return null;
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              } 
          }

          public cabecalhoTransacao cabecalhoTransacao(DataRow Linha,string fabricante, string nomeApp, string versaoApp)
          {
              // Assembles the transaction header from one row: identification, origin from the
              // unsuffixed document columns, destination from the payer columns, the fixed version
              // and the generator software data.
              cabecalhoTransacao ct_cabecalhoTransacao = new cabecalhoTransacao();
              try
              {
                  ct_cabecalhoTransacao.identificacaoTransacao = identificacaoTransacao(Linha);
                  ct_cabecalhoTransacao.origem = cabecalhoTransacaoOrigem_prestador(Linha);
                  ct_cabecalhoTransacao.destino = cabecalhoTransacaoDestino_operadora(Linha);
                  // Both header builders stamp the fixed standard version to match versao_tiss.
                  ct_cabecalhoTransacao.versaoPadrao = st_versao.Item20203;
                  ct_cabecalhoTransacao.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricante, nomeApp, versaoApp);
                  
                                                 
              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return ct_cabecalhoTransacao;
          }

          /// <summary>
          /// Static because it reads no row or instance data. The three strings are copied as
          /// given, so null arguments stay null.
          /// </summary>
          public static ct_identificacaoSoftwareGerador CT_identificacaoSoftwareGerador(string nomeFabricante, string nomeApp, string versaoApp)
          {
              
              ct_identificacaoSoftwareGerador ct_identificacaoSoftware = new ct_identificacaoSoftwareGerador();
                                                                
                  ct_identificacaoSoftware.fabricanteAplicativo         = nomeFabricante;
                  ct_identificacaoSoftware.nomeAplicativo               = nomeApp;
                  ct_identificacaoSoftware.versaoAplicativo             = versaoApp;                  
                  
              return ct_identificacaoSoftware;
          }

          /// <summary>
          /// Honorário header. It matches cabecalhoTransacao except that the origin reads the
          /// Exec-suffixed document columns, the same ones the honorário contracted party uses.
          /// </summary>
          public cabecalhoTransacao cabecalhoTransacaoHonorarioIndividual(DataRow Linha,string fabricante, string nomeApp, string versaoApp)
          {
              cabecalhoTransacao ct_cabecalhoTransacao = new cabecalhoTransacao();
              try
              {
                  ct_cabecalhoTransacao.identificacaoTransacao = identificacaoTransacao(Linha);
                  // The honorário header takes its origin from the Exec-suffixed document columns.
                  ct_cabecalhoTransacao.origem = cabecalhoTransacaoOrigem_prestadorHonorarioIndividual(Linha);
                  ct_cabecalhoTransacao.destino = cabecalhoTransacaoDestino_operadora(Linha);
                  ct_cabecalhoTransacao.identificacaoSoftwareGerador = CT_identificacaoSoftwareGerador(fabricante, nomeApp, versaoApp);
                  ct_cabecalhoTransacao.versaoPadrao = st_versao.Item20203;
              }
              catch (Exception ex)
              {
                  throw ex;
              }

              return ct_cabecalhoTransacao;
          }

          /// <summary>
          /// The transaction type is fixed to ENVIO_LOTE_GUIAS, and the sequence number is the
          /// row's iNumeroLote as text, empty when the column is DBNull.
          /// </summary>
          private cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao(DataRow Linha)
          {
              cabecalhoTransacaoIdentificacaoTransacao ct_identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
              try
              {
                  ct_identificacaoTransacao.tipoTransacao                       = st_tipoTransacao.ENVIO_LOTE_GUIAS;
                  ct_identificacaoTransacao.sequencialTransacao                 = Linha["iNumeroLote"].ToString();
                  // Today's date without the time of day; the time goes into horaRegistroTransacao.
                  ct_identificacaoTransacao.dataRegistroTransacao               = DateTime.Today;
                  ct_identificacaoTransacao.horaRegistroTransacao               = DateTime.Now;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_identificacaoTransacao;
          }

          /// <summary>
          /// Builds the origin from the unsuffixed document columns with the same CPF/CNPJ/default
          /// mapping as CT_identificacaoPrestadorExecutante.
          /// </summary>
          private cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestador(DataRow Linha)
          {
              cabecalhoTransacaoOrigem ct_Origem = new cabecalhoTransacaoOrigem();
              try
              {
                  //Prestador
                  ct_identificacaoPrestadorExecutante ct_identificacaoPrestador = new ct_identificacaoPrestadorExecutante();
                  switch (Linha["sTipoDocumento"].ToString().ToUpper())
                  {
                      case "CPF":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CPF;
                          break;
                      case "CNPJ":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CNPJ;
                          break;
                      default:
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                          break;
                  }

                  ct_identificacaoPrestador.Item = Linha["sNumeroDocumento"].ToString();

                  ct_Origem.Item                                                = ct_identificacaoPrestador;
                  // ItemElementName is fixed to codigoPrestadorNaOperadora whatever document type
                  // the inner identification carries.
                  ct_Origem.ItemElementName                                     = ItemChoiceType1.codigoPrestadorNaOperadora;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_Origem;
          }

          /// <summary>
          /// Exec-suffixed counterpart of cabecalhoTransacaoOrigem_prestador; only the two columns
          /// it reads differ.
          /// </summary>
          private cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_prestadorHonorarioIndividual(DataRow Linha)
          {
              cabecalhoTransacaoOrigem ct_Origem = new cabecalhoTransacaoOrigem();
              try
              {
                  ct_identificacaoPrestadorExecutante ct_identificacaoPrestador = new ct_identificacaoPrestadorExecutante();
                  switch (Linha["sTipoDocumentoExec"].ToString().ToUpper())
                  {
                      case "CPF":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CPF;
                          break;
                      case "CNPJ":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CNPJ;
                          break;
                      default:
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                          break;
                  }

                  ct_identificacaoPrestador.Item = Linha["sNumeroDocumentoExec"].ToString();
                  
                  
                  ct_Origem.Item = ct_identificacaoPrestador;
                  ct_Origem.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_Origem;
          }

          /// <summary>
          /// Operator-side origin whose Item receives the sRegistroANS text, copied as is.
          /// </summary>
          private cabecalhoTransacaoOrigem cabecalhoTransacaoOrigem_operadora(DataRow Linha)
          {
              cabecalhoTransacaoOrigem ct_Origem = new cabecalhoTransacaoOrigem();
              try
              {
                  object[] arrOrigem = new object[2];
                  arrOrigem[1] = new object();
                  // Only index 1 is used; ItemElementName is never set here.
                  arrOrigem[1] = Linha["sRegistroANS"].ToString();

                  ct_Origem.Item = arrOrigem[1];
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_Origem;
          }

          
          private cabecalhoTransacaoFalhaNegocio cabecalhoTransacaoFalhaNegocio()
          {
              cabecalhoTransacaoFalhaNegocio ct_FalhaNegocio = new cabecalhoTransacaoFalhaNegocio();
              try
              {
                  // Fills a business-failure header with fixed content; no caller in this class
                  // uses it.
                  ct_FalhaNegocio.codigoGlosa = st_tipoGlosa.Item1001;
                  ct_FalhaNegocio.descricaoGlosa = "Descriçao da glosa";
                  ct_FalhaNegocio.observacao = "Observçao qualquer";
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_FalhaNegocio;
          }

          /// <summary>
          /// Prestador-side destination built with the same CPF/CNPJ/default mapping over
          /// sTipoDocumento and sNumeroDocumento.
          /// </summary>
          private cabecalhoTransacaoDestino cabecalhoTransacaoDestino_prestador(DataRow Linha)
          {
              cabecalhoTransacaoDestino ct_Destino = new cabecalhoTransacaoDestino();
              try
              {
                  object[] arrOrigem;
                  ct_identificacaoPrestadorExecutante ct_identificacaoPrestador = new ct_identificacaoPrestadorExecutante();
                  arrOrigem = new object[2];
                  arrOrigem[0] = new object();

                  switch (Linha["sTipoDocumento"].ToString().ToUpper())
                  {
                      case "CPF":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CPF;
                          break;
                      case "CNPJ":
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.CNPJ;
                          break;
                      default:
                          ct_identificacaoPrestador.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                          break;
                  }

                  ct_identificacaoPrestador.Item = Linha["sNumeroDocumento"].ToString();

                  // Only index 0 carries the prestador identification; the destination's
                  // ItemElementName is never set.
                  arrOrigem[0] = ct_identificacaoPrestador;
                  
                  ct_Destino.Item = arrOrigem[0];
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_Destino;
          }

          private cabecalhoTransacaoDestino cabecalhoTransacaoDestino_operadora(DataRow Linha)
          {
              cabecalhoTransacaoDestino ct_Destino = new cabecalhoTransacaoDestino();
              try
              {
                  // The comparison is exact and case-sensitive, unlike the ToUpper switches in the
                  // guide headers. Any other value leaves ItemElementName at its enum default.
                  if (Linha["sTipoFontePagadora"].ToString() == "REGISTRO ANS")
                  {
                      ct_Destino.ItemElementName = ItemChoiceType2.registroANS;
                  }
                  if (Linha["sTipoFontePagadora"].ToString() == "CNPJ")
                  {
                      ct_Destino.ItemElementName = ItemChoiceType2.cnpjPagador;
                  }

                  // The raw column object is assigned, not its string, so a DBNull or non-string
                  // value reaches the serializer as is.
                  ct_Destino.Item = Linha["sCodFontePagadora"];
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ct_Destino;
          }
        
        /// <summary>
        /// Formata o cbos
        /// </summary>
        /// <param name="cbos"></param>
        /// <returns></returns>
        private string Formatar_CBOS(string cbos)
        {
            // Callers pass only ToString results, so cbos is never null here. Trim acts only on
            // the ends: an inner space, as in "225 125", survives into "Item225 125" and makes
            // Enum.Parse throw.
            string Cbos = "";
            // Strips dots and hyphens and adds the "Item" prefix to match the st_CBOS enum names.
            // For example, "2251.25" and "225-125" both become "Item225125".
            Cbos = cbos.Replace(".", "");
            Cbos = Cbos.Replace("-", "");
            Cbos = "Item" + Cbos.ToString().Trim();

            return Cbos;
        }

    }
}
