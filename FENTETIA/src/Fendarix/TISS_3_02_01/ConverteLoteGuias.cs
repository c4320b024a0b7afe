/*
 * Converts batches of billing forms (SP/SADT, consultation, individual fee, hospital-stay summary
 * and dental) between the application's model objects and the generated exchange-standard types,
 * in both directions, and converts the insurer's receipt protocol both ways. The public batch
 * entry points do not name a form kind. The forward one finds the single populated Guias… list on
 * LoteGuias, and the reverse one inspects the runtime type of the first received form. Each then
 * picks the matching protected Converter overload from metodosClasse by parameter type and runs it
 * through MethodInfo.Invoke, reading the results back from the argument array. Every Converter
 * builds fresh output objects, turns any exception into an ErroTiss and returns false.
 * ExtrairDadosGuia adds the failing form's number and beneficiary to that error text. Because
 * dispatch is reflective, the overloads' name, parameter order and the LoteGuias property names
 * and types must stay in step with each other.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using FENTETIA.TISS.TISS_3_02_01;

#endregion

namespace FENTETIA.Fendarix.TISS_3_02_01
{
    namespace LoteGuias
    {
        /// <summary>
        /// Converts billing-form batches between the application model and the exchange standard's
        /// message types, in both directions. It also converts receipt protocols. Every public and
        /// protected Converter returns true on success. On failure it returns false with erroTiss
        /// filled, and exceptions never leave the method. The two public batch entry points find
        /// the protected per-form overloads by reflection, so those overloads must keep the exact
        /// name "Converter" and their parameter shapes.
        /// </summary>
        public class ConverteLoteGuias : ConverteBase
        {
            /// <summary>
            /// Builds the suffix added to error messages so the failing form can be found. It reads
            /// NumeroGuiaPrestador and NomeBeneficiario by reflection, so every form type passed
            /// here must expose both as string properties.
            /// </summary>
            private String ExtrairDadosGuia(object guia)
            {
                // Stays null when no form was being processed or both properties are null. The
                // caller's concatenation then adds nothing.
                string retorno = null;

                // guiaCorrente is null when the failure happens before the first form is reached,
                // for example when the input list itself is null.
                if (guia != null)
                {
                    // GetType returns the runtime type, so the same property lookups serve all
                    // five model form types that the catch blocks pass in, whether the form is the
                    // input being converted or the model object being filled.
                    Type tipoGuia = guia.GetType();

                    // The "as string" cast turns a non-string or null value into null, and that
                    // part is then left out of the suffix.
                    string numeroGuiaPrestador = tipoGuia.GetProperty("NumeroGuiaPrestador").GetValue(guia, null) as string;
                    // Both values are read before anything is built, so the suffix can hold the
                    // number alone, the name alone, both or neither, depending on which of the two
                    // is a string.
                    string nomeBeneficiario = tipoGuia.GetProperty("NomeBeneficiario").GetValue(guia, null) as string;

                    // The form-number part is produced first, so when both values exist the suffix
                    // always reads number then beneficiary, for example " - Guia Nº 77 -
                    // Beneficiário: Bia".
                    if (numeroGuiaPrestador != null)
                    {
                        // Gives, for example, " - Guia Nº 123".
                        retorno = String.Format(" - Guia Nº {0}", numeroGuiaPrestador);
                    }

                    // This is checked independently of the number, so a form whose number is null
                    // still names its beneficiary in the error message.
                    if (nomeBeneficiario != null)
                    {
                        // Appending to a null string in C# treats it as empty. If only the name is
                        // present, the result is " - Beneficiário: Ana", with no form-number part.
                        retorno += String.Format(" - Beneficiário: {0}", nomeBeneficiario);
                    }

                }

                // A null return means the caller's error message ends right after the fixed text,
                // with no form identification.
                return retorno;
            }

            /// <summary>
            /// Maps each SP/SADT form of the model to a ctm_spsadtGuia. The output is a
            /// List&lt;object&gt; because the batch's guiasTISS.Items holds forms of any kind. On
            /// failure the list may already hold the forms converted before the failing one, but
            /// the caller discards it.
            /// </summary>
            protected Boolean Converter(List<GuiaSPSADT> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
            {
                // Both out parameters are set before the try. C# requires every out parameter to
                // be assigned on every return path, including the return false inside the catch.
                erroTiss = null;
                // The list is created before the loop, so an empty input list ends with true and
                // an empty output list rather than null.
                loteGuiasTiss = new List<object>();

                // Kept outside the loop so the catch block can say which form failed.
                GuiaSPSADT guiaCorrente = null;

                // Everything that follows, including enumerating a null input list, is inside the
                // try, so every failure turns into a false return with erroTiss filled instead of
                // an exception reaching the caller.
                try
                {
                    // Forms are processed strictly in input order. The first exception ends the
                    // whole loop, so later forms are never converted and the batch is all or
                    // nothing from the caller's point of view.
                    foreach (var guia in guias)
                    {
                        // Assigned before any field is read, so the error message names the form
                        // whose conversion threw.
                        guiaCorrente = guia;
                        // A new generated form is built on each pass. Only guiaCorrente and the
                        // output list carry state from one iteration to the next.
                        var guiaTiss = new ctm_spsadtGuia();

                        // The authorization block is left out of the message unless the check
                        // below finds an authorization date.
                        guiaTiss.dadosAutorizacao = null;
                        // The digital signature of the form is never filled by this converter.
                        guiaTiss.assinaturaDigitalGuia = null;

                        // The header is always created. It carries the ANS registration, the
                        // provider's form number and the main-form reference, each copied
                        // unchanged with no validation.
                        guiaTiss.cabecalhoGuia = new ctm_spsadtGuiaCabecalhoGuia();
                        guiaTiss.cabecalhoGuia.registroANS = guia.RegistroANS;
                        guiaTiss.cabecalhoGuia.numeroGuiaPrestador = guia.NumeroGuiaPrestador;
                        guiaTiss.cabecalhoGuia.guiaPrincipal = guia.GuiaPrincipal;
                        
                        // DateTime.MinValue is the model's marker for "not authorized". In that
                        // case dadosAutorizacao stays null and its number, password and password
                        // expiry are not sent, even if they are filled.
                        if (guia.DataAutorizacao != DateTime.MinValue)
                        {
                            // The authorization number, date and password are copied only inside
                            // this branch, so a form with DataAutorizacao at DateTime.MinValue
                            // sends none of them even if the model has a password.
                            guiaTiss.dadosAutorizacao = new ct_autorizacaoSADT();
                            guiaTiss.dadosAutorizacao.numeroGuiaOperadora = guia.NumeroGuiaOperadora;
                            // The date itself is not optional inside the block, so it has no
                            // Specified flag and is written whenever the block exists.
                            guiaTiss.dadosAutorizacao.dataAutorizacao = guia.DataAutorizacao;
                            guiaTiss.dadosAutorizacao.senha = guia.Senha;
                            if (guia.DataValidadeSenha.HasValue)
                            {
                                // XmlSerializer writes an optional value-type element only when
                                // its matching ...Specified flag is true. Setting the value alone
                                // would leave dataValidadeSenha out of the XML.
                                guiaTiss.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                                guiaTiss.dadosAutorizacao.dataValidadeSenha = guia.DataValidadeSenha.Value;
                            }
                        }


                        // The beneficiary block is created unconditionally for every form, so its
                        // card number and name are always assigned, even when the model values are
                        // null.
                        guiaTiss.dadosBeneficiario = new ct_beneficiarioDados();
                        guiaTiss.dadosBeneficiario.numeroCarteira = guia.NumeroCarteira;
                        // ParseEnum receives the target object and a dotted path, which it
                        // presumably uses to report which field held the bad text. An unknown
                        // value ends the whole batch through the catch below.
                        guiaTiss.dadosBeneficiario.atendimentoRN =
                            Util.ParseEnum<dm_simNao>(guiaTiss, "dadosBeneficiario.atendimentoRN", guia.AtendimentoRN);
                        // Name, CNS and identifier are copied without checks. Only the newborn
                        // flag above goes through a parse that can fail.
                        guiaTiss.dadosBeneficiario.nomeBeneficiario = guia.NomeBeneficiario;
                        guiaTiss.dadosBeneficiario.numeroCNS = guia.NumeroCNS;
                        guiaTiss.dadosBeneficiario.identificadorBeneficiario = guia.IdentificadorBeneficiario;

                        // The requester section is always built and always holds two sub-blocks:
                        // the contracted party, with its choice element, and the requesting
                        // professional.
                        guiaTiss.dadosSolicitante = new ctm_spsadtGuiaDadosSolicitante();
                        guiaTiss.dadosSolicitante.contratadoSolicitante = new ct_contratadoDados();

                        // The switch sets which XML element name (provider code, CPF or CNPJ) the
                        // single Item value is written under. It has no default, so an unlisted
                        // model value leaves ItemElementName at the enum's default member while
                        // Item is still set.
                        switch (guia.TipoContratadoSolicitante)
                        {
                            case DadosExecutante.CodigoPrestador:
                                guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName =
                                    ItemChoiceType1.codigoPrestadorNaOperadora;
                                break;
                            case DadosExecutante.Cpf:
                                guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName =
                                    ItemChoiceType1.cpfContratado;
                                break;
                            case DadosExecutante.Cnpj:
                                guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName =
                                    ItemChoiceType1.cnpjContratado;
                                break;
                        }

                        // Item must hold text that matches the element chosen above. The switch
                        // only picks the element name and does not check the value.
                        guiaTiss.dadosSolicitante.contratadoSolicitante.Item = guia.IdentificacaoContratadoSolicitante;

                        // The requester's name comes from the model's NomeContratado. The
                        // executing party below uses NomeContratadoExecutante instead.
                        guiaTiss.dadosSolicitante.contratadoSolicitante.nomeContratado = guia.NomeContratado;

                        // The requesting professional's council, state and CBO-S all go through
                        // ParseEnum without a null check, so each model text must be one the parse
                        // accepts, or the whole batch fails.
                        guiaTiss.dadosSolicitante.profissionalSolicitante = new ct_contratadoProfissionalDados();
                        guiaTiss.dadosSolicitante.profissionalSolicitante.nomeProfissional = guia.NomeProfissional;

                        guiaTiss.dadosSolicitante.profissionalSolicitante.conselhoProfissional =
                            Util.ParseEnum<dm_conselhoProfissional>(guiaTiss,
                                                                    "dadosSolicitante.profissionalSolicitante.conselhoProfissional",
                                                                    guia.ConselhoProfissional);

                        guiaTiss.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional =
                            guia.NumeroConselhoProfissional;
                        // The state code is parsed into dm_UF. The model holds it as text, for
                        // example the two-letter abbreviation that the enum member name carries.
                        guiaTiss.dadosSolicitante.profissionalSolicitante.UF = Util.ParseEnum<dm_UF>(guiaTiss,
                                                                                       "dadosSolicitante.profissionalSolicitante.UF",
                                                                                       guia.UF);
                        guiaTiss.dadosSolicitante.profissionalSolicitante.CBOS =
                            Util.ParseEnum<dm_CBOS>(guiaTiss, "dadosSolicitante.profissionalSolicitante.CBOS", guia.CBOS);

                        // The request block is always present. Its date is optional, while the
                        // care character is parsed unconditionally and so is required.
                        guiaTiss.dadosSolicitacao = new ctm_spsadtGuiaDadosSolicitacao();

                        // A null request date leaves dataSolicitacaoSpecified false, so the
                        // element is omitted.
                        if (guia.DataSolicitacao.HasValue)
                        {
                            guiaTiss.dadosSolicitacao.dataSolicitacaoSpecified = true;
                            guiaTiss.dadosSolicitacao.dataSolicitacao = guia.DataSolicitacao.Value;
                        }

                        // An unknown care-character text throws inside ParseEnum and ends the
                        // batch through the catch, and the error message names this form.
                        guiaTiss.dadosSolicitacao.caraterAtendimento =
                            Util.ParseEnum<dm_caraterAtendimento>(guiaTiss,
                                                                  "dadosSolicitacao.caraterAtendimento",
                                                                  guia.CaraterAtendimento);
                        // The clinical indication is free text and is copied unchanged, possibly
                        // null.
                        guiaTiss.dadosSolicitacao.indicacaoClinica = guia.IndicacaoClinica;

                        // The executing party uses the same three-way element choice as the
                        // requester, but it reads its own model fields TipoContratadoExecutante
                        // and IdentificacaoContratadoExecutante.
                        guiaTiss.dadosExecutante = new ctm_spsadtGuiaDadosExecutante();
                        guiaTiss.dadosExecutante.contratadoExecutante = new ct_contratadoDados();

                        // As with the requester, there is no default branch. An unlisted model
                        // value leaves ItemElementName at the generated enum's default while Item
                        // below is still assigned.
                        switch (guia.TipoContratadoExecutante)
                        {
                            case DadosExecutante.CodigoPrestador:
                                guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName =
                                    ItemChoiceType1.codigoPrestadorNaOperadora;
                                break;
                            case DadosExecutante.Cpf:
                                guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName =
                                    ItemChoiceType1.cpfContratado;
                                break;
                            case DadosExecutante.Cnpj:
                                guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName =
                                    ItemChoiceType1.cnpjContratado;
                                break;
                        }

                        // Item receives the identification text whatever element name was chosen
                        // above, so a CNPJ placed under the CPF element would be sent as given.
                        guiaTiss.dadosExecutante.contratadoExecutante.Item = guia.IdentificacaoContratadoExecutante;

                        guiaTiss.dadosExecutante.contratadoExecutante.nomeContratado = guia.NomeContratadoExecutante;

                        // CNES is set on the executing block itself, not inside
                        // contratadoExecutante as it is for consultations.
                        guiaTiss.dadosExecutante.CNES = guia.CNES;

                        // The care type and the accident indication are required. Each is parsed
                        // unconditionally, so a null or unknown text fails the batch.
                        guiaTiss.dadosAtendimento = new ctm_spsadtAtendimento();
                        guiaTiss.dadosAtendimento.tipoAtendimento =
                            Util.ParseEnum<dm_tipoAtendimento>(guiaTiss, "dadosAtendimento.tipoAtendimento",
                                                               guia.TipoAtendimento);
                        guiaTiss.dadosAtendimento.indicacaoAcidente =
                            Util.ParseEnum<dm_indicadorAcidente>(guiaTiss, "dadosAtendimento.indicacaoAcidente",
                                                                 guia.IndicacaoAcidente);

                        // The consultation type and closing reason are optional here. A null
                        // leaves the Specified flag false, so no element is written and ParseEnum
                        // is not called with null.
                        if (guia.TipoConsulta != null)
                        {
                            guiaTiss.dadosAtendimento.tipoConsultaSpecified = true;

                            guiaTiss.dadosAtendimento.tipoConsulta =
                                Util.ParseEnum<dm_tipoConsulta>(guiaTiss, "dadosAtendimento.tipoConsulta",
                                                                guia.TipoConsulta);
                        }

                        if (guia.MotivoEncerramento != null)
                        {
                            guiaTiss.dadosAtendimento.motivoEncerramentoSpecified = true;

                            guiaTiss.dadosAtendimento.motivoEncerramento =
                                Util.ParseEnum<dm_motivoSaidaObito>(guiaTiss, "dadosAtendimento.motivoEncerramento",
                                                                    guia.MotivoEncerramento);
                        }

                        // A null procedure list leaves procedimentosExecutados null, so the
                        // element is omitted. An empty list produces an empty collection.
                        if (guia.ProcedimentosExecutados != null)
                        {
                            // The list is created before the loop, so an empty model list produces
                            // an empty procedure collection rather than leaving it null.
                            guiaTiss.procedimentosExecutados = new List<ct_procedimentoExecutadoSadt>();

                            // Procedures keep input order. Each is added to the form only after
                            // all its fields have been converted, and any failure inside one
                            // procedure discards the whole batch.
                            foreach (var item in guia.ProcedimentosExecutados)
                            {
                                // A new generated procedure is built per model procedure. No
                                // objects are reused between procedures.
                                var procedimentoTiss = new ct_procedimentoExecutadoSadt();

                                // The execution date is required by the generated type, so it is
                                // assigned directly with no Specified flag.
                                procedimentoTiss.dataExecucao = item.DataExecucao;

                                // Times of five characters or fewer, such as "14:30", are expanded
                                // to HH:mm:ss in the invariant culture, so "14:30" becomes
                                // "14:30:00" whatever the machine's culture.
                                // Longer strings are passed through unchanged. A short string that
                                // does not parse throws and fails the batch.
                                if (item.HoraInicial != null)
                                {
                                    // The Specified flag is set before any reformatting. If the
                                    // parse below throws, the form is discarded anyway, so the
                                    // flag's value at that point does not matter.
                                    procedimentoTiss.horaInicialSpecified = true;
                                    procedimentoTiss.horaInicial = item.HoraInicial;
                                    // Worked example: "9:05" has four characters and parses to
                                    // 09:05, so it becomes "09:05:00". "09:05:00" has eight
                                    // characters and is sent exactly as given, without being
                                    // validated.
                                    if (procedimentoTiss.horaInicial.Length <= 5)
                                    {
                                        procedimentoTiss.horaInicial =
                                            DateTime.Parse(procedimentoTiss.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }

                                // The final time follows the same rule independently of the
                                // initial time, so a procedure may send only one of the two times,
                                // or neither.
                                if (item.HoraFinal != null)
                                {
                                    procedimentoTiss.horaFinalSpecified = true;
                                    procedimentoTiss.horaFinal = item.HoraFinal;
                                    // The length test counts characters, not time parts. A
                                    // five-character value that is not a time, such as "abcde",
                                    // reaches DateTime.Parse and fails the batch.
                                    if (procedimentoTiss.horaFinal.Length <= 5)
                                    {
                                        procedimentoTiss.horaFinal =
                                            DateTime.Parse(procedimentoTiss.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }

                                // The procedure data block is always created, even when its codes
                                // are null, because the generated procedure needs it.
                                procedimentoTiss.procedimento = new ct_procedimentoDados();

                                // A null table code skips the parse and leaves codigoTabela at the
                                // enum's default member.
                                if (item.CodigoTabela != null)
                                {
                                    procedimentoTiss.procedimento.codigoTabela =
                                        Util.ParseEnum<dm_tabela>(procedimentoTiss, "procedimento.codigoTabela",
                                                                  item.CodigoTabela);
                                }

                                // The procedure code and description are copied unchanged. Only
                                // the table code above is checked against an enum.
                                procedimentoTiss.procedimento.codigoProcedimento = item.CodigoProcedimento;
                                procedimentoTiss.procedimento.descricaoProcedimento = item.DescricaoProcedimento;
                                // The standard carries the quantity as text, so the numeric model
                                // value is converted with the current culture's formatting.
                                procedimentoTiss.quantidadeExecutada = item.QuantidadeExecutada.ToString();

                                // Access route and technique are optional. Each Specified flag is
                                // set only when the model text is non-null, and in that case the
                                // text must parse or the batch fails.
                                if (item.ViaAcesso != null)
                                {
                                    procedimentoTiss.viaAcessoSpecified = true;

                                    procedimentoTiss.viaAcesso = Util.ParseEnum<dm_viaDeAcesso>(procedimentoTiss,
                                                                                                "viaAcesso",
                                                                                                item.ViaAcesso);
                                }

                                if (item.TecnicaUtilizada != null)
                                {
                                    procedimentoTiss.tecnicaUtilizadaSpecified = true;

                                    procedimentoTiss.tecnicaUtilizada =
                                        Util.ParseEnum<dm_tecnicaUtilizada>(procedimentoTiss, "tecnicaUtilizada",
                                                                            item.TecnicaUtilizada);
                                }
                                // The reduction or increase factor and the unit and total values
                                // are copied as given. valorTotal is not recomputed, so a quantity
                                // of 2 at 50 each with ValorTotal 90 is still sent as 90.
                                procedimentoTiss.reducaoAcrescimo = item.ReducaoAcrescimo;
                                procedimentoTiss.valorUnitario = item.ValorUnitario;
                                procedimentoTiss.valorTotal = item.ValorTotal;

                                // Team members are optional per procedure. A null leaves
                                // equipeSadt null.
                                if (item.EquipeSadt != null)
                                {
                                    // The team list is created before its loop, so an empty
                                    // EquipeSadt gives an empty collection instead of null.
                                    procedimentoTiss.equipeSadt = new List<ct_identEquipeSADT>();

                                    // Team members keep input order. Each generated member is
                                    // completed before it is added to the procedure.
                                    foreach (var identEquipe in item.EquipeSadt)
                                    {
                                        var identEquipeTiss = new ct_identEquipeSADT();

                                        // Without a participation degree, grauPartSpecified stays
                                        // false and the element is omitted.
                                        if (identEquipe.GrauPart != null)
                                        {
                                            identEquipeTiss.grauPartSpecified = true;

                                            identEquipeTiss.grauPart = Util.ParseEnum<dm_grauPart>(identEquipeTiss,
                                                                                                   "grauPart",
                                                                                                   identEquipe.GrauPart);
                                        }

                                        // The professional's code uses a two-way choice
                                        // (ItemChoiceType4) between the provider code and CPF,
                                        // unlike the three-way choice of contracted parties.
                                        identEquipeTiss.codProfissional =
                                            new ct_identEquipeSADTCodProfissional();
                                        // Any value other than CodigoPrestador, including an unset
                                        // default, is sent under the CPF element.
                                        if (identEquipe.TipoCodProfissional ==
                                            CodigoProfissionalContratado.CodigoPrestador)
                                        {
                                            identEquipeTiss.codProfissional.ItemElementName =
                                                ItemChoiceType4.codigoPrestadorNaOperadora;
                                        }
                                        else
                                        {
                                            identEquipeTiss.codProfissional.ItemElementName =
                                                ItemChoiceType4.cpfContratado;
                                        }
                                        
                                        // Item holds the code or CPF text. Only ItemElementName,
                                        // set above, tells the receiver which of the two it is.
                                        identEquipeTiss.codProfissional.Item = identEquipe.CodProfissional;

                                        identEquipeTiss.nomeProf = identEquipe.NomeProf;

                                        // The team member's council, state and CBO-S are parsed
                                        // without null checks, so each member must carry all three
                                        // as valid texts.
                                        identEquipeTiss.conselho = Util.ParseEnum<dm_conselhoProfissional>(identEquipeTiss, "conselho", identEquipe.Conselho);
                                        
                                        identEquipeTiss.numeroConselhoProfissional = identEquipe.NumeroConselhoProfissional;
                                        identEquipeTiss.UF = Util.ParseEnum<dm_UF>(identEquipeTiss, "UF", identEquipe.UF);
                                        identEquipeTiss.CBOS = Util.ParseEnum<dm_CBOS>(identEquipeTiss, "CBOS", identEquipe.CBOS);

                                        procedimentoTiss.equipeSadt.Add(identEquipeTiss);
                                    }
                                }

                                // The procedure is added only after its optional team has been
                                // built, so a team-member failure leaves this procedure out, and
                                // the batch then fails.
                                guiaTiss.procedimentosExecutados.Add(procedimentoTiss);
                            }
                        }

                        // Other expenses are optional. A null leaves outrasDespesas null.
                        if (guia.OutrasDespesas != null)
                        {
                            // The list is created before the loop, so an empty OutrasDespesas
                            // gives an empty collection rather than null.
                            guiaTiss.outrasDespesas = new List<ct_outrasDespesasDespesa>();

                            // Expenses keep input order. The expense code is parsed first, so an
                            // unknown code fails before any of the expense's service data is read.
                            foreach (var item in guia.OutrasDespesas)
                            {
                                var despesaTiss = new ct_outrasDespesasDespesa();
                                // Every expense must carry an expense code, because it is parsed
                                // with no null check.
                                despesaTiss.codigoDespesa = Util.ParseEnum<dm_outrasDespesas>(despesaTiss, "codigoDespesa", item.CodigoDespesa);

                                // servicosExecutados is always created. It holds the date, times,
                                // codes, quantities and values of the expense.
                                despesaTiss.servicosExecutados = new ct_procedimentoExecutadoOutras();
                                // The expense date is assigned directly with no Specified flag, so
                                // every expense is sent with a date.
                                despesaTiss.servicosExecutados.dataExecucao = item.DataExecucao;
                                // Uses the same short-time expansion as the procedure times, for
                                // example "08:05" becomes "08:05:00" under pt-BR.
                                if (item.HoraInicial != null)
                                {
                                    despesaTiss.servicosExecutados.horaInicialSpecified = true;
                                    despesaTiss.servicosExecutados.horaInicial = item.HoraInicial;
                                    if (despesaTiss.servicosExecutados.horaInicial.Length <= 5)
                                    {
                                        despesaTiss.servicosExecutados.horaInicial =
                                            DateTime.Parse(despesaTiss.servicosExecutados.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }
                                if (item.HoraFinal != null)
                                {
                                    despesaTiss.servicosExecutados.horaFinalSpecified = true;
                                    despesaTiss.servicosExecutados.horaFinal = item.HoraFinal;
                                    if (despesaTiss.servicosExecutados.horaFinal.Length <= 5)
                                    {
                                        despesaTiss.servicosExecutados.horaFinal =
                                            DateTime.Parse(despesaTiss.servicosExecutados.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }
                                // Unlike the procedures above, the expense table code is parsed
                                // without a null check, so an expense must always carry a table
                                // code.
                                despesaTiss.servicosExecutados.codigoTabela = Util.ParseEnum<dm_tabela>(despesaTiss, "servicosExecutados.codigoTabela", item.CodigoTabela);
                                // The code is copied unchanged and is not checked against the
                                // table code parsed above.
                                despesaTiss.servicosExecutados.codigoProcedimento = item.CodigoProcedimento;
                                // Unlike the procedure quantity, the expense quantity is assigned
                                // directly with no ToString, so no culture formatting is applied
                                // here.
                                despesaTiss.servicosExecutados.quantidadeExecutada = item.QuantidadeExecutada;
                                // The unit of measure is parsed with no null check, so every
                                // expense must carry a unit that ParseEnum accepts.
                                despesaTiss.servicosExecutados.unidadeMedida = Util.ParseEnum<dm_unidadeMedida>(
                                    despesaTiss, "servicosExecutados.unidadeMedida", item.UnidadeMedida);
                                // The factor and the unit and total values are copied as given.
                                // The total is not derived from quantity times unit value.
                                despesaTiss.servicosExecutados.reducaoAcrescimo = item.ReducaoAcrescimo;
                                despesaTiss.servicosExecutados.valorUnitario = item.ValorUnitario;
                                despesaTiss.servicosExecutados.valorTotal = item.ValorTotal;
                                despesaTiss.servicosExecutados.descricaoProcedimento =
                                    item.DescricaoProcedimento;
                                // The ANVISA registration, manufacturer reference and operating
                                // authorization are plain text copied unchanged, possibly null.
                                despesaTiss.servicosExecutados.registroANVISA = item.RegistroANVISA;
                                despesaTiss.servicosExecutados.codigoRefFabricante =
                                    item.CodigoRefFabricante;
                                despesaTiss.servicosExecutados.autorizacaoFuncionamento =
                                    item.AutorizacaoFuncionamento;

                                // The expense is added only after all its fields are set, keeping
                                // input order.
                                guiaTiss.outrasDespesas.Add(despesaTiss);
                            }
                        }

                        // The observation is free text copied as is, with no length or null
                        // handling here.
                        guiaTiss.observacao = guia.Observacao;

                        // Each partial total is sent only when the model value is non-null.
                        // valorTotalGeral is always sent and is copied as is, not summed from the
                        // parts. For example, procedures 100 plus materials 20 are not turned into
                        // 120 here.
                        guiaTiss.valorTotal = new ct_guiaValorTotal();

                        // Each partial total follows the same pattern. A non-null value sets its
                        // Specified flag and is copied, and a null leaves the flag false so the
                        // element is omitted. With ValorDiarias null and ValorMateriais 20, only
                        // materials is written.
                        if (guia.ValorProcedimentos != null)
                        {
                            guiaTiss.valorTotal.valorProcedimentosSpecified = true;
                            guiaTiss.valorTotal.valorProcedimentos = guia.ValorProcedimentos.Value;
                        }

                        if (guia.ValorDiarias != null)
                        {
                            guiaTiss.valorTotal.valorDiariasSpecified = true;
                            guiaTiss.valorTotal.valorDiarias = guia.ValorDiarias.Value;
                        }

                        if (guia.ValorTaxasAlugueis != null)
                        {
                            guiaTiss.valorTotal.valorTaxasAlugueisSpecified = true;
                            guiaTiss.valorTotal.valorTaxasAlugueis = guia.ValorTaxasAlugueis.Value;
                        }
                        if (guia.ValorMateriais != null)
                        {
                            guiaTiss.valorTotal.valorMateriaisSpecified = true;
                            guiaTiss.valorTotal.valorMateriais = guia.ValorMateriais.Value;
                        }

                        if (guia.ValorMedicamentos != null)
                        {
                            guiaTiss.valorTotal.valorMedicamentosSpecified = true;
                            guiaTiss.valorTotal.valorMedicamentos = guia.ValorMedicamentos.Value;
                        }

                        if (guia.ValorOPME != null)
                        {
                            guiaTiss.valorTotal.valorOPMESpecified = true;
                            guiaTiss.valorTotal.valorOPME = guia.ValorOPME.Value;
                        }

                        if (guia.ValorGasesMedicinais != null)
                        {
                            guiaTiss.valorTotal.valorGasesMedicinaisSpecified = true;
                            guiaTiss.valorTotal.valorGasesMedicinais = guia.ValorGasesMedicinais.Value;
                        }

                        // The grand total is assigned without a Specified flag, so it is written
                        // even when it is zero.
                        guiaTiss.valorTotal.valorTotalGeral = guia.ValorTotalGeral;

                        // Only forms converted without error reach the list, in input order.
                        loteGuiasTiss.Add(guiaTiss);
                    }
                }
                catch (Exception e)
                {
                    // The message gets the suffix from ExtrairDadosGuia, for example "... SPSADT -
                    // Guia Nº 123 - Beneficiário: Ana".
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter lote de guias SPSADT" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                // Reached only when every form was converted without an exception, and also for an
                // empty input list.
                return true;
            }

            /// <summary>
            /// Maps each consultation form to a ctm_consultaGuia. Unlike SP/SADT, the consultation
            /// type and table code are always parsed and have no optional flag, so both must be
            /// present and valid.
            /// </summary>
            protected Boolean Converter(List<GuiaConsulta> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
            {
                // This overload follows the same contract as the SP/SADT one. Outputs are assigned
                // first, one generated form is built per model form, and the first exception ends
                // the batch with false.
                erroTiss = null;

                loteGuiasTiss = new List<object>();

                // Kept outside the try so the catch can put the failing form's number and
                // beneficiary into the message.
                GuiaConsulta guiaCorrente = null;

                try
                {
                    // Forms are converted in input order, and the output list keeps that order.
                    foreach (var item in guias)
                    {
                        // Assigned before any field is read, so the error message names the form
                        // whose conversion threw.
                        guiaCorrente = item;
                        // Here the generated form is called guia and the model form item, the
                        // reverse of the naming used in the SP/SADT overload.
                        var guia = new ctm_consultaGuia();

                        // The consultation's digital signature is never filled by this converter.
                        guia.assinaturaDigitalGuia = null;

                        // Consultations use the shared ct_guiaCabecalho header, which carries only
                        // the ANS registration and the provider's form number, with no main-form
                        // field.
                        guia.cabecalhoConsulta = new ct_guiaCabecalho();
                        guia.cabecalhoConsulta.registroANS = item.RegistroANS;
                        guia.cabecalhoConsulta.numeroGuiaPrestador = item.NumeroGuiaPrestador;

                        // The insurer's form number sits at form level for consultations, not
                        // inside an authorization block, and it is copied even when null.
                        guia.numeroGuiaOperadora = item.NumeroGuiaOperadora;

                        // The beneficiary block is built the same way as for SP/SADT. Only
                        // atendimentoRN is parsed, and it must be a valid dm_simNao text.
                        guia.dadosBeneficiario = new ct_beneficiarioDados();
                        guia.dadosBeneficiario.numeroCarteira = item.NumeroCarteira;
                        guia.dadosBeneficiario.atendimentoRN =
                            Util.ParseEnum<dm_simNao>(guia, "dadosBeneficiario.atendimentoRN", item.AtendimentoRN);
                        guia.dadosBeneficiario.nomeBeneficiario = item.NomeBeneficiario;
                        guia.dadosBeneficiario.numeroCNS = item.NumeroCNS;
                        guia.dadosBeneficiario.identificadorBeneficiario = item.IdentificadorBeneficiario;

                        // The consultation's executing party is always created. It holds the
                        // choice element, the name and the CNES.
                        guia.contratadoExecutante = new ctm_consultaGuiaContratadoExecutante();
                        // A consultation has a single contracted party, chosen among provider
                        // code, CPF and CNPJ. With no default branch, an unlisted value keeps the
                        // enum default element name.
                        switch (item.TipoContratadoExecutante)
                        {
                            case DadosExecutante.CodigoPrestador:
                                guia.contratadoExecutante.ItemElementName =
                                    ItemChoiceType1.codigoPrestadorNaOperadora;
                                break;
                            case DadosExecutante.Cpf:
                                guia.contratadoExecutante.ItemElementName =
                                    ItemChoiceType1.cpfContratado;
                                break;
                            case DadosExecutante.Cnpj:
                                guia.contratadoExecutante.ItemElementName =
                                    ItemChoiceType1.cnpjContratado;
                                break;
                        }

                        // Item receives IdentificacaoContratadoExecutante whatever element name
                        // the switch chose, so the text must match the kind given in
                        // TipoContratadoExecutante.
                        guia.contratadoExecutante.Item = item.IdentificacaoContratadoExecutante;
                        guia.contratadoExecutante.nomeContratado = item.NomeContratado;
                        // CNES is stored inside contratadoExecutante for consultations, whereas
                        // SP/SADT puts it on the executing block.
                        guia.contratadoExecutante.CNES = item.CNES;

                        // The executing professional is always built, and its council, state and
                        // CBO-S are all parsed without null checks, so all three are required.
                        guia.profissionalExecutante = new ct_contratadoProfissionalDados();
                        guia.profissionalExecutante.nomeProfissional = item.NomeProfissional;
                        guia.profissionalExecutante.conselhoProfissional =
                            Util.ParseEnum<dm_conselhoProfissional>(guia,
                                                                    "profissionalExecutante.conselhoProfissional",
                                                                    item.ConselhoProfissional);
                        guia.profissionalExecutante.numeroConselhoProfissional =
                            item.NumeroConselhoProfissional;
                        guia.profissionalExecutante.UF = Util.ParseEnum<dm_UF>(guia,
                                                                               "profissionalExecutante.UF",
                                                                               item.UF);
                        guia.profissionalExecutante.CBOS = Util.ParseEnum<dm_CBOS>(guia,
                                                                                   "profissionalExecutante.CBOS",
                                                                                   item.CBOS);

                        // The accident indicator sits at form level for consultations, not inside
                        // dadosAtendimento as in SP/SADT.
                        guia.indicacaoAcidente = Util.ParseEnum<dm_indicadorAcidente>(guia, "indicacaoAcidente",
                                                                                      item.IndicacaoAcidente);

                        // The service date is required by the generated type and is assigned with
                        // no Specified flag.
                        guia.dadosAtendimento = new ctm_consultaAtendimento();
                        guia.dadosAtendimento.dataAtendimento = item.DataAtendimento;

                        guia.dadosAtendimento.tipoConsulta = Util.ParseEnum<dm_tipoConsulta>(guia,
                                                                                             "dadosAtendimento.tipoConsulta",
                                                                                             item.TipoConsulta);

                        // The single consultation procedure carries a table code, a procedure code
                        // and a value. It has no quantity, times or team.
                        guia.dadosAtendimento.procedimento = new ctm_consultaAtendimentoProcedimento();
                        guia.dadosAtendimento.procedimento.codigoTabela =
                            Util.ParseEnum<dm_tabela>(guia, "dadosAtendimento.procedimento.codigoTabela",
                                                      item.CodigoTabela);

                        // The procedure code is copied unchanged. Only the table code, parsed
                        // above, is checked against an enum.
                        guia.dadosAtendimento.procedimento.codigoProcedimento = item.CodigoProcedimento;
                        // The consultation value is copied as given and is not compared with any
                        // total.
                        guia.dadosAtendimento.procedimento.valorProcedimento = item.ValorProcedimento;

                        // The observation is copied as free text.
                        guia.observacao = item.Observacao;

                        // The form is added only after all its fields were set without error, so
                        // the output keeps input order.
                        loteGuiasTiss.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    // Each overload uses its own fixed message text, so the log shows which form
                    // kind failed as well as which form.
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter lote de guias de consulta" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Maps each individual-fee form to a ctm_honorarioIndividualGuia. The procedure list
            /// and each procedure's professional list are iterated without a null check, so both
            /// must be non-null, though they may be empty.
            /// </summary>
            protected Boolean Converter(List<GuiaHonorarioIndividual> guias, out List<object> loteGuiasTiss,
                                      out ErroTiss erroTiss)
            {
                // Same contract as the other forward overloads: outputs assigned before the try,
                // and false with erroTiss on the first exception.
                erroTiss = null;

                loteGuiasTiss = new List<object>();

                GuiaHonorarioIndividual guiaCorrente = null;

                try
                {
                    // Forms are processed in input order. A null input list throws here and is
                    // reported without a form suffix, because guiaCorrente is still null.
                    foreach (var item in guias)
                    {
                        guiaCorrente = item;
                        // One generated individual-fee form is built per model form.
                        var guia = new ctm_honorarioIndividualGuia();

                        guia.assinaturaDigitalGuia = null;

                        // The header is the shared ct_guiaCabecalho, with the ANS registration and
                        // the provider's form number only.
                        guia.cabecalhoGuia = new ct_guiaCabecalho();
                        guia.cabecalhoGuia.registroANS = item.RegistroANS;
                        guia.cabecalhoGuia.numeroGuiaPrestador = item.NumeroGuiaPrestador;

                        // The admission request number, password and insurer form number are
                        // copied at form level, unchanged and possibly null.
                        guia.guiaSolicInternacao = item.GuiaSolicInternacao;
                        guia.senha = item.Senha;
                        guia.numeroGuiaOperadora = item.NumeroGuiaOperadora;

                        // This form has its own beneficiary type holding only the card number, the
                        // name and the newborn flag, so CNS and identifier are not sent.
                        guia.beneficiario = new ctm_honorarioIndividualGuiaBeneficiario();
                        guia.beneficiario.numeroCarteira = item.NumeroCarteira;
                        guia.beneficiario.nomeBeneficiario = item.NomeBeneficiario;
                        // The newborn flag must parse as dm_simNao, or the batch fails.
                        guia.beneficiario.atendimentoRN =
                            Util.ParseEnum<dm_simNao>(guia, "beneficiario.atendimentoRN", item.AtendimentoRN);

                        // The contracted site block and its code-choice sub-object are always
                        // created.
                        guia.localContratado = new ctm_honorarioIndividualGuiaLocalContratado();
                        guia.localContratado.codigoContratado = new ctm_honorarioIndividualGuiaLocalContratadoCodigoContratado();
                        // Only two choices exist here: the provider's code at the insurer or the
                        // executing site's CNPJ. Any other value leaves the default element name.
                        switch (item.TipoCodigoContratado)
                        {
                            case TipoCodigoContratado.CodigoNaOperadora:
                                guia.localContratado.codigoContratado.ItemElementName =
                                    ItemChoiceType6.codigoNaOperadora;
                                break;
                            case TipoCodigoContratado.CnpjLocalExecutante:
                                guia.localContratado.codigoContratado.ItemElementName =
                                    ItemChoiceType6.cnpjLocalExecutante;
                                break;
                        }

                        // Item receives CodigoContratado whichever of the two element names was
                        // chosen.
                        guia.localContratado.codigoContratado.Item = item.CodigoContratado;
                        guia.localContratado.nomeContratado = item.NomeContratado;
                        // The site's CNES is copied unchanged.
                        guia.localContratado.cnes = item.CNES;

                        // The executing contractor block holds plain fields only: insurer code,
                        // name and CNES, with no choice element and no parse.
                        guia.dadosContratadoExecutante = new ctm_honorarioIndividualGuiaDadosContratadoExecutante();

                        guia.dadosContratadoExecutante.codigonaOperadora = item.CodigoNaOperadora;
                        guia.dadosContratadoExecutante.nomeContratadoExecutante = item.NomeContratadoExecutante;
                        guia.dadosContratadoExecutante.cnesContratadoExecutante = item.CnesContratadoExecutante;

                        // The billing start and end dates are copied directly. Nothing here
                        // compares them or checks their order.
                        guia.dadosInternacao = new ctm_honorarioIndividualGuiaDadosInternacao();
                        guia.dadosInternacao.dataInicioFaturamento = item.DataInicioFaturamento;
                        guia.dadosInternacao.dataFimFaturamento = item.DataFimFaturamento;

                        // The list is created before the loop, so an empty ProcedimentosRealizados
                        // yields an empty generated list.
                        guia.procedimentosRealizados = new List<ct_procedimentoExecutadoHonorIndiv>();
                        // Unlike the optional lists of the other forms, a null
                        // ProcedimentosRealizados throws here and fails the batch.
                        foreach (var procedimentoRealizado in item.ProcedimentosRealizados)
                        {
                            // A new generated procedure is built per model procedure.
                            var procedimentoRealizadoTiss = new ct_procedimentoExecutadoHonorIndiv();

                            // The execution date has no Specified flag and is always written.
                            procedimentoRealizadoTiss.dataExecucao = procedimentoRealizado.DataExecucao;

                            if (procedimentoRealizado.HoraInicial != null)
                            {
                                procedimentoRealizadoTiss.horaInicialSpecified = true;
                                procedimentoRealizadoTiss.horaInicial = procedimentoRealizado.HoraInicial;
                                // Uses the same rule as elsewhere: strings of up to five
                                // characters are expanded to the culture's long time, and longer
                                // strings pass through unchanged.
                                if (procedimentoRealizadoTiss.horaInicial.Length <= 5)
                                {
                                    procedimentoRealizadoTiss.horaInicial = DateTime.Parse(procedimentoRealizadoTiss.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                }
                            }

                            // The final time is optional and is expanded independently of the
                            // initial time. For example, "18:00" becomes "18:00:00".
                            if (procedimentoRealizado.HoraFinal != null)
                            {
                                procedimentoRealizadoTiss.horaFinalSpecified = true;
                                procedimentoRealizadoTiss.horaFinal = procedimentoRealizado.HoraFinal;
                                if (procedimentoRealizadoTiss.horaFinal.Length <= 5)
                                {
                                    procedimentoRealizadoTiss.horaFinal = DateTime.Parse(procedimentoRealizadoTiss.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                }
                            }

                            // The procedure data block is always created.
                            procedimentoRealizadoTiss.procedimento = new ct_procedimentoDados();

                            // The table code is parsed unconditionally here, unlike SP/SADT where
                            // a null table code is skipped, so each fee procedure needs a valid
                            // table code.
                            procedimentoRealizadoTiss.procedimento.codigoTabela =
                                Util.ParseEnum<dm_tabela>(procedimentoRealizadoTiss, "procedimento.codigoTabela",
                                                          procedimentoRealizado.CodigoTabela);
                            // Code and description are copied unchanged.
                            procedimentoRealizadoTiss.procedimento.codigoProcedimento =
                                procedimentoRealizado.CodigoProcedimento;
                            procedimentoRealizadoTiss.procedimento.descricaoProcedimento =
                                procedimentoRealizado.DescricaoProcedimento;
                            // The quantity is turned into text with the current culture's
                            // formatting, as in the other forms.
                            procedimentoRealizadoTiss.quantidadeExecutada = procedimentoRealizado.QuantidadeExecutada.ToString();

                            // Access route and technique are optional. The Specified flag is set
                            // only when the model text exists, and then the text must parse.
                            if (procedimentoRealizado.ViaAcesso != null)
                            {
                                procedimentoRealizadoTiss.viaAcessoSpecified = true;
                                procedimentoRealizadoTiss.viaAcesso =
                                    Util.ParseEnum<dm_viaDeAcesso>(procedimentoRealizadoTiss, "viaAcesso",
                                                                   procedimentoRealizado.ViaAcesso);
                            }

                            if (procedimentoRealizado.TecnicaUtilizada != null)
                            {
                                procedimentoRealizadoTiss.tecnicaUtilizadaSpecified = true;
                                procedimentoRealizadoTiss.tecnicaUtilizada =
                                    Util.ParseEnum<dm_tecnicaUtilizada>(procedimentoRealizadoTiss,
                                                                        "tecnicaUtilizada",
                                                                        procedimentoRealizado.TecnicaUtilizada);
                            }

                            // The factor, unit value and total are copied as given. The total is
                            // not derived from quantity and unit value.
                            procedimentoRealizadoTiss.reducaoAcrescimo = procedimentoRealizado.ReducaoAcrescimo;
                            procedimentoRealizadoTiss.valorUnitario = procedimentoRealizado.ValorUnitario;
                            procedimentoRealizadoTiss.valorTotal = procedimentoRealizado.ValorTotal;

                            // The professional list is created before its loop, so an empty
                            // Profissionais yields an empty list.
                            procedimentoRealizadoTiss.profissionais =
                                new List<ct_procedimentoExecutadoHonorIndivProfissionais>();
                            // Every procedure needs a professional list. A null list fails the
                            // batch.
                            foreach (var profissional in procedimentoRealizado.Profissionais)
                            {
                                // A new generated professional is built for each model
                                // professional, in input order.
                                var profissionalTiss = new ct_procedimentoExecutadoHonorIndivProfissionais();
                                // The participation degree is required for each professional here.
                                // It is parsed unconditionally and has no Specified flag.
                                profissionalTiss.grauParticipacao =
                                    Util.ParseEnum<dm_grauPart>(profissionalTiss, "grauParticipacao",
                                                                profissional.GrauParticipacao);

                                profissionalTiss.codProfissional =
                                    new ct_procedimentoExecutadoHonorIndivProfissionaisCodProfissional();
                                // Anything other than CodigoPrestadorNaOperadora, including the
                                // enum default, is sent as CPF.
                                profissionalTiss.codProfissional.ItemElementName =
                                    (profissional.TipoCodProfissional ==
                                     TipoCodigoProfissional.CodigoPrestadorNaOperadora ?
                                     ItemChoiceType7.codigoPrestadorNaOperadora : ItemChoiceType7.cpfContratado);
                                // Item carries the professional's code or CPF text, labelled by
                                // the element name chosen just above.
                                profissionalTiss.codProfissional.Item = profissional.CodProfissional;

                                profissionalTiss.nomeProfissional = profissional.NomeProfissional;
                                // Council, state and CBO are parsed without null checks, so every
                                // professional must carry all three as valid texts.
                                profissionalTiss.conselhoProfissional =
                                    Util.ParseEnum<dm_conselhoProfissional>(profissionalTiss,
                                                                            "conselhoProfissional",
                                                                            profissional.ConselhoProfissional);
                                profissionalTiss.numeroConselhoProfissional =
                                    profissional.NumeroConselhoProfissional;
                                profissionalTiss.UF = Util.ParseEnum<dm_UF>(profissionalTiss, "UF",
                                                                            profissional.UF);
                                // In this form the occupation field is named CBO, not CBOS as in
                                // the other forms, and it reads the model's CBO property.
                                profissionalTiss.CBO = Util.ParseEnum<dm_CBOS>(profissionalTiss, "CBO",
                                                                               profissional.CBO);
                                procedimentoRealizadoTiss.profissionais.Add(profissionalTiss);
                            }

                            // The procedure is added only after all its professionals were
                            // converted.
                            guia.procedimentosRealizados.Add(procedimentoRealizadoTiss);
                        }

                        // The observation is copied as free text.
                        guia.observacao = item.Observacao;

                        // The fee total is copied and not computed from the procedures'
                        // valorTotal.
                        guia.valorTotalHonorarios = item.ValorTotalHonorarios;
                        // The issue date is copied directly, with no Specified flag.
                        guia.dataEmissaoGuia = item.DataEmissaoGuia;

                        // The form is added to the output only when it is complete.
                        loteGuiasTiss.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    // The message names the fee batch, and the suffix identifies the form being
                    // converted when the exception occurred.
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter lote de guias de honorário" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Maps each hospital-stay summary to a ctm_internacaoResumoGuia. Authorization is
            /// always sent here, unlike SP/SADT, and the billing start and end hours are required.
            /// </summary>
            protected Boolean Converter(List<GuiaResumoInternacao> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
            {

                // Same contract as the other forward overloads. The out parameters are set first,
                // and any exception becomes a false return with erroTiss.
                erroTiss = null;

                loteGuiasTiss = new List<object>();

                GuiaResumoInternacao guiaCorrente = null;

                try
                {
                    foreach (var item in guias)
                    {
                        // Assigned before anything is read from the form, so error messages can
                        // name it.
                        guiaCorrente = item;
                        // One generated hospital-stay summary is built per model form.
                        var guia = new ctm_internacaoResumoGuia();

                        guia.assinaturaDigitalGuia = null;

                        guia.cabecalhoGuia = new ct_guiaCabecalho();
                        guia.cabecalhoGuia.registroANS = item.RegistroANS;
                        guia.cabecalhoGuia.numeroGuiaPrestador = item.NumeroGuiaPrestador;

                        // The admission request form number is copied at form level, unchanged.
                        guia.numeroGuiaSolicitacaoInternacao = item.NumeroGuiaSolicitacaoInternacao;

                        // The authorization block is created unconditionally, so a default
                        // DataAutorizacao is sent as is.
                        guia.dadosAutorizacao = new ct_autorizacaoInternacao();
                        // Number, date and password are copied even when empty. Only the password
                        // expiry below is optional.
                        guia.dadosAutorizacao.numeroGuiaOperadora = item.NumeroGuiaOperadora;
                        guia.dadosAutorizacao.dataAutorizacao = item.DataAutorizacao;
                        guia.dadosAutorizacao.senha = item.Senha;

                        // The expiry needs its Specified flag. Without it XmlSerializer would
                        // leave the element out even when a date is assigned.
                        if (item.DataValidadeSenha.HasValue)
                        {
                            guia.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                            guia.dadosAutorizacao.dataValidadeSenha = item.DataValidadeSenha.Value;
                        }

                        // The beneficiary block is always created, and only atendimentoRN is
                        // parsed, so it must be a valid dm_simNao text.
                        guia.dadosBeneficiario = new ct_beneficiarioDados();
                        guia.dadosBeneficiario.numeroCarteira = item.NumeroCarteira;
                        guia.dadosBeneficiario.atendimentoRN =
                            Util.ParseEnum<dm_simNao>(guia, "dadosBeneficiario.atendimentoRN", item.AtendimentoRN);
                        guia.dadosBeneficiario.nomeBeneficiario = item.NomeBeneficiario;
                        guia.dadosBeneficiario.numeroCNS = item.NumeroCNS;
                        guia.dadosBeneficiario.identificadorBeneficiario = item.IdentificadorBeneficiario;

                        // The executing block and its contracted party are always created. The
                        // party uses the same three-way element choice as the other forms.
                        guia.dadosExecutante = new ctm_internacaoResumoGuiaDadosExecutante();
                        guia.dadosExecutante.contratadoExecutante = new ct_contratadoDados();

                        switch (item.TipoContratadoExecutante)
                        {
                            case DadosExecutante.CodigoPrestador:
                                guia.dadosExecutante.contratadoExecutante.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                                break;
                            case DadosExecutante.Cpf:
                                guia.dadosExecutante.contratadoExecutante.ItemElementName = ItemChoiceType1.cpfContratado;
                                break;
                            case DadosExecutante.Cnpj:
                                guia.dadosExecutante.contratadoExecutante.ItemElementName = ItemChoiceType1.cnpjContratado;
                                break;
                        }

                        // Item receives the identification text regardless of which element name
                        // was set, so the model must keep the two consistent.
                        guia.dadosExecutante.contratadoExecutante.Item = item.IdentificacaoContratadoExecutante;
                        guia.dadosExecutante.contratadoExecutante.nomeContratado = item.NomeContratado;
                        // CNES sits on the executing block, as in SP/SADT.
                        guia.dadosExecutante.CNES = item.CNES;

                        // Care character, billing type, stay type and regime are required. Each
                        // passes through ParseEnum unconditionally.
                        guia.dadosInternacao = new ctm_internacaoDados();
                        guia.dadosInternacao.caraterAtendimento =
                            Util.ParseEnum<dm_caraterAtendimento>(guia, "dadosInternacao.caraterAtendimento",
                                                                  item.CaraterAtendimento);
                        guia.dadosInternacao.tipoFaturamento =
                            Util.ParseEnum<dm_tipoFaturamento>(guia, "dadosInternacao.tipoFaturamento",
                                                               item.TipoFaturamento);
                        // The billing start date is copied directly. The start hour follows and is
                        // normalized.
                        guia.dadosInternacao.dataInicioFaturamento = item.DataInicioFaturamento;
                        guia.dadosInternacao.horaInicioFaturamento = item.HoraInicioFaturamento;

                        // Reading Length on the hour requires HoraInicioFaturamento to be
                        // non-null. A null throws and fails the batch. A value such as "07:00" is
                        // expanded to the culture's long time, for example "07:00:00".
                        if(guia.dadosInternacao.horaInicioFaturamento.Length <= 5)
                        {
                            guia.dadosInternacao.horaInicioFaturamento = DateTime.Parse(guia.dadosInternacao.horaInicioFaturamento, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                        }
                                                                      
                        // The final billing date is copied directly, with no check against the
                        // start date.
                        guia.dadosInternacao.dataFinalFaturamento = item.DataFinalFaturamento;
                        guia.dadosInternacao.horaFinalFaturamento = item.HoraFinalFaturamento;

                        // Same requirement and expansion for the final billing hour.
                        if (guia.dadosInternacao.horaFinalFaturamento.Length <= 5)
                        {
                            guia.dadosInternacao.horaFinalFaturamento = DateTime.Parse(guia.dadosInternacao.horaFinalFaturamento, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                        }


                        // Stay type and regime are parsed unconditionally, so both model texts
                        // must be valid.
                        guia.dadosInternacao.tipoInternacao =
                            Util.ParseEnum<dm_tipoInternacao>(guia, "dadosInternacao.tipoInternacao",
                                                              item.TipoInternacao);
                        guia.dadosInternacao.regimeInternacao =
                            Util.ParseEnum<dm_regimeInternacao>(guia, "dadosInternacao.regimeInternacao",
                                                                item.RegimeInternacao);

                        // Birth and death declarations are optional. Inside each one, the newborn
                        // death indicator is sent only when present.
                        if (item.Declaracoes != null)
                        {
                            // The list is created before the loop, so an empty Declaracoes gives
                            // an empty list instead of null.
                            guia.dadosInternacao.declaracoes = new List<ctm_internacaoDadosDeclaracoes>();

                            foreach (var declaracao in item.Declaracoes)
                            {
                                var declaracaoTiss = new ctm_internacaoDadosDeclaracoes();
                                // The birth declaration, death diagnosis and death declaration are
                                // copied unchanged and may be null.
                                declaracaoTiss.declaracaoNascido = declaracao.DeclaracaoNascido;
                                declaracaoTiss.diagnosticoObito = declaracao.DiagnosticoObito;
                                declaracaoTiss.declaracaoObito = declaracao.DeclaracaoObito;

                                if (declaracao.IndicadorDORN != null)
                                {
                                    declaracaoTiss.indicadorDORNSpecified = true;
                                    declaracaoTiss.indicadorDORN =
                                        Util.ParseEnum<dm_simNao>(declaracaoTiss, "indicadorDORN",
                                                                  declaracao.IndicadorDORN);
                                }

                                // Declarations keep input order.
                                guia.dadosInternacao.declaracoes.Add(declaracaoTiss);
                            }
                        }

                        // The exit block is always created, because its accident indicator and
                        // closing reason are required.
                        guia.dadosSaidaInternacao = new ctm_internacaoDadosSaida();

                        // A null diagnosis leaves the property at its default, which the
                        // serializer omits if it is a reference type.
                        if (item.Diagnostico != null)
                        {
                            guia.dadosSaidaInternacao.diagnostico = item.Diagnostico;
                        }

                        // The accident indicator is required here, and the closing reason is
                        // parsed into dm_motivoSaida, a different enum from the
                        // dm_motivoSaidaObito used for SP/SADT.
                        guia.dadosSaidaInternacao.indicadorAcidente =
                            Util.ParseEnum<dm_indicadorAcidente>(guia, "dadosSaidaInternacao.indicadorAcidente",
                                                                 item.IndicadorAcidente);
                        guia.dadosSaidaInternacao.motivoEncerramento =
                            Util.ParseEnum<dm_motivoSaida>(guia, "dadosSaidaInternacao.motivoEncerramento",
                                                           item.MotivoEncerramento);

                        // A null procedure list omits the element. An empty list gives an empty
                        // collection.
                        if (item.ProcedimentosExecutados != null)
                        {
                            guia.procedimentosExecutados = new List<ct_procedimentoExecutadoInt>();

                            // Procedures are converted in input order, each one completely before
                            // it is added.
                            foreach (var procedimentoExecutado in item.ProcedimentosExecutados)
                            {
                                var procedimentoExecutadoTiss = new ct_procedimentoExecutadoInt();

                                // DataExecucao is nullable in the model, but .Value requires it to
                                // be set on every procedure. A missing date throws and fails the
                                // batch.
                                procedimentoExecutadoTiss.dataExecucao = procedimentoExecutado.DataExecucao.Value;

                                if (procedimentoExecutado.HoraInicial != null)
                                {
                                    procedimentoExecutadoTiss.horaInicialSpecified = true;
                                    procedimentoExecutadoTiss.horaInicial = procedimentoExecutado.HoraInicial;
                                    if (procedimentoExecutadoTiss.horaInicial.Length <= 5)
                                    {
                                        procedimentoExecutadoTiss.horaInicial = DateTime.Parse(procedimentoExecutadoTiss.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }

                                if (procedimentoExecutado.HoraFinal != null)
                                {
                                    procedimentoExecutadoTiss.horaFinalSpecified = true;
                                    procedimentoExecutadoTiss.horaFinal = procedimentoExecutado.HoraFinal;
                                    if (procedimentoExecutadoTiss.horaFinal.Length <= 5)
                                    {
                                        procedimentoExecutadoTiss.horaFinal = DateTime.Parse(procedimentoExecutadoTiss.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }

                                // The procedure data block is always created.
                                procedimentoExecutadoTiss.procedimento = new ct_procedimentoDados();

                                // The table code is required for every procedure of the stay. It
                                // is parsed with no null check.
                                procedimentoExecutadoTiss.procedimento.codigoTabela =
                                    Util.ParseEnum<dm_tabela>(procedimentoExecutadoTiss, "procedimento.codigoTabela",
                                                              procedimentoExecutado.CodigoTabela);
                                procedimentoExecutadoTiss.procedimento.codigoProcedimento =
                                    procedimentoExecutado.CodigoProcedimento;
                                procedimentoExecutadoTiss.procedimento.descricaoProcedimento =
                                    procedimentoExecutado.DescricaoProcedimento;
                                // The quantity is converted to text with the current culture.
                                procedimentoExecutadoTiss.quantidadeExecutada = procedimentoExecutado.QuantidadeExecutada.ToString();

                                // Access route and technique are optional, each with its own
                                // Specified flag set only when the model text is present.
                                if (procedimentoExecutado.ViaAcesso != null)
                                {
                                    procedimentoExecutadoTiss.viaAcessoSpecified = true;
                                    procedimentoExecutadoTiss.viaAcesso =
                                        Util.ParseEnum<dm_viaDeAcesso>(procedimentoExecutadoTiss, "viaAcesso",
                                                                       procedimentoExecutado.ViaAcesso);
                                }

                                if (procedimentoExecutado.TecnicaUtilizada != null)
                                {
                                    procedimentoExecutadoTiss.tecnicaUtilizadaSpecified = true;
                                    procedimentoExecutadoTiss.tecnicaUtilizada =
                                        Util.ParseEnum<dm_tecnicaUtilizada>(procedimentoExecutadoTiss,
                                                                            "tecnicaUtilizada",
                                                                            procedimentoExecutado.TecnicaUtilizada);
                                }

                                // The factor and values are copied as given, with no recomputation
                                // of the total.
                                procedimentoExecutadoTiss.reducaoAcrescimo = procedimentoExecutado.ReducaoAcrescimo;
                                procedimentoExecutadoTiss.valorUnitario = procedimentoExecutado.ValorUnitario;
                                procedimentoExecutadoTiss.valorTotal = procedimentoExecutado.ValorTotal;

                                // The team for each procedure is optional. A null leaves
                                // identEquipe null, and an empty list gives an empty collection.
                                if (procedimentoExecutado.IdentEquipe != null)
                                {
                                    procedimentoExecutadoTiss.identEquipe = new List<ct_procedimentoExecutadoIntIdentEquipe>();

                                    foreach (var identificacaoEquipe in procedimentoExecutado.IdentEquipe)
                                    {
                                        // Each member is wrapped twice: the generated list item
                                        // holds an identificacaoEquipe of type ct_identEquipe, so
                                        // two objects are built per member.
                                        var identificacaoEquipeTiss = new ct_procedimentoExecutadoIntIdentEquipe();

                                        identificacaoEquipeTiss.identificacaoEquipe = new ct_identEquipe();

                                        // The participation degree is required for team members of
                                        // a stay, unlike the optional grauPart of the SP/SADT
                                        // team.
                                        identificacaoEquipeTiss.identificacaoEquipe.grauPart =
                                            Util.ParseEnum<dm_grauPart>(identificacaoEquipeTiss, "identificacaoEquipe.grauPart",
                                                                        identificacaoEquipe.GrauPart);

                                        identificacaoEquipeTiss.identificacaoEquipe.codProfissional =
                                            new ct_identEquipeCodProfissional();

                                        // Any value other than CodigoPrestador is sent under the
                                        // CPF element.
                                        if (identificacaoEquipe.TipoCodProfissional ==
                                            CodigoProfissionalContratado.CodigoPrestador)
                                        {
                                            identificacaoEquipeTiss.identificacaoEquipe.codProfissional.ItemElementName =
                                                ItemChoiceType5.codigoPrestadorNaOperadora;
                                        }
                                        else
                                        {
                                            identificacaoEquipeTiss.identificacaoEquipe.codProfissional.ItemElementName =
                                                ItemChoiceType5.cpfContratado;
                                        }
                                        // Item carries the professional's code or CPF text,
                                        // labelled by the element name chosen above.
                                        identificacaoEquipeTiss.identificacaoEquipe.codProfissional.Item = identificacaoEquipe.CodProfissional;

                                        identificacaoEquipeTiss.identificacaoEquipe.nomeProf = identificacaoEquipe.NomeProf;
                                        // Council, state and CBO-S of every team member are parsed
                                        // without null checks and are all required.
                                        identificacaoEquipeTiss.identificacaoEquipe.conselho = Util.ParseEnum<dm_conselhoProfissional>(identificacaoEquipeTiss, "identificacaoEquipe.conselho", identificacaoEquipe.Conselho);
                                        identificacaoEquipeTiss.identificacaoEquipe.numeroConselhoProfissional = identificacaoEquipe.NumeroConselhoProfissional;
                                        identificacaoEquipeTiss.identificacaoEquipe.UF = Util.ParseEnum<dm_UF>(identificacaoEquipeTiss, "identificacaoEquipe.UF", identificacaoEquipe.UF);
                                        identificacaoEquipeTiss.identificacaoEquipe.CBOS = Util.ParseEnum<dm_CBOS>(identificacaoEquipeTiss, "identificacaoEquipe.CBOS", identificacaoEquipe.CBOS);

                                        // Members keep input order.
                                        procedimentoExecutadoTiss.identEquipe.Add(identificacaoEquipeTiss);
                                    }
                                }

                                // The procedure is added after its team, so a team failure leaves
                                // it out and the batch fails.
                                guia.procedimentosExecutados.Add(procedimentoExecutadoTiss);
                            }
                        }


                        // Partial totals are sent only when present. The grand total is always
                        // copied as given.
                        guia.valorTotal = new ct_guiaValorTotal();

                        // Each partial total is handled on its own. For example, with only
                        // ValorProcedimentos 100 and ValorOPME 30 set, just those two elements are
                        // written, and valorTotalGeral below is still copied from the model rather
                        // than computed as 130.
                        if (item.ValorProcedimentos != null)
                        {
                            guia.valorTotal.valorProcedimentosSpecified = true;
                            guia.valorTotal.valorProcedimentos = item.ValorProcedimentos.Value;
                        }

                        if (item.ValorDiarias != null)
                        {
                            guia.valorTotal.valorDiariasSpecified = true;
                            guia.valorTotal.valorDiarias = item.ValorDiarias.Value;
                        }

                        if (item.ValorTaxasAlugueis != null)
                        {
                            guia.valorTotal.valorTaxasAlugueisSpecified = true;
                            guia.valorTotal.valorTaxasAlugueis = item.ValorTaxasAlugueis.Value;
                        }

                        if (item.ValorMateriais != null)
                        {
                            guia.valorTotal.valorMateriaisSpecified = true;
                            guia.valorTotal.valorMateriais = item.ValorMateriais.Value;
                        }

                        if (item.ValorMedicamentos != null)
                        {
                            guia.valorTotal.valorMedicamentosSpecified = true;
                            guia.valorTotal.valorMedicamentos = item.ValorMedicamentos.Value;
                        }

                        if (item.ValorOPME != null)
                        {
                            guia.valorTotal.valorOPMESpecified = true;
                            guia.valorTotal.valorOPME = item.ValorOPME.Value;
                        }

                        if (item.ValorGasesMedicinais != null)
                        {
                            guia.valorTotal.valorGasesMedicinaisSpecified = true;
                            guia.valorTotal.valorGasesMedicinais = item.ValorGasesMedicinais.Value;
                        }

                        // The grand total is assigned without a Specified flag and is always
                        // written.
                        guia.valorTotal.valorTotalGeral = item.ValorTotalGeral;

                        // For this form, other expenses are written after the totals. The order of
                        // assignment does not affect the XML element order, which the generated
                        // type defines.
                        if (item.OutrasDespesas != null)
                        {
                            // The list is created before the loop, so an empty OutrasDespesas
                            // gives an empty collection.
                            guia.outrasDespesas = new List<ct_outrasDespesasDespesa>();

                            foreach (var despesa in item.OutrasDespesas)
                            {
                                // A new generated expense is built per model expense, in input
                                // order.
                                var despesaTiss = new ct_outrasDespesasDespesa();
                                // The expense code is required. It is parsed with no null check.
                                despesaTiss.codigoDespesa = Util.ParseEnum<dm_outrasDespesas>(despesaTiss, "codigoDespesa",
                                                                     despesa.CodigoDespesa);

                                // The service block of the expense is always created.
                                despesaTiss.servicosExecutados = new ct_procedimentoExecutadoOutras();
                                // The expense date is required by the generated type and is
                                // assigned directly.
                                despesaTiss.servicosExecutados.dataExecucao = despesa.DataExecucao;
                                // Optional times are expanded when short. For example, "6:30"
                                // becomes "06:30:00", and longer strings pass through.
                                if (despesa.HoraInicial != null)
                                {
                                    despesaTiss.servicosExecutados.horaInicialSpecified = true;
                                    despesaTiss.servicosExecutados.horaInicial = despesa.HoraInicial;
                                    if (despesaTiss.servicosExecutados.horaInicial.Length <= 5)
                                    {
                                        despesaTiss.servicosExecutados.horaInicial = DateTime.Parse(despesaTiss.servicosExecutados.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }
                                if (despesa.HoraFinal != null)
                                {
                                    despesaTiss.servicosExecutados.horaFinalSpecified = true;
                                    despesaTiss.servicosExecutados.horaFinal = despesa.HoraFinal;
                                    if(despesaTiss.servicosExecutados.horaFinal.Length<=5)
                                    {
                                        despesaTiss.servicosExecutados.horaFinal = DateTime.Parse(despesaTiss.servicosExecutados.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                                    }
                                }
                                // The table code and unit of measure are parsed without null
                                // checks, so every expense must carry both.
                                despesaTiss.servicosExecutados.codigoTabela = Util.ParseEnum<dm_tabela>(despesaTiss, "servicosExecutados.codigoTabela", despesa.CodigoTabela);
                                // The code is copied unchanged and is not checked against the
                                // table code.
                                despesaTiss.servicosExecutados.codigoProcedimento = despesa.CodigoProcedimento;
                                // The quantity is assigned directly, without text conversion.
                                despesaTiss.servicosExecutados.quantidadeExecutada = despesa.QuantidadeExecutada;
                                despesaTiss.servicosExecutados.unidadeMedida = Util.ParseEnum<dm_unidadeMedida>(
                                    despesaTiss, "servicosExecutados.unidadeMedida", despesa.UnidadeMedida);
                                // The factor and values are copied as given.
                                despesaTiss.servicosExecutados.reducaoAcrescimo = despesa.ReducaoAcrescimo;
                                despesaTiss.servicosExecutados.valorUnitario = despesa.ValorUnitario;
                                despesaTiss.servicosExecutados.valorTotal = despesa.ValorTotal;
                                despesaTiss.servicosExecutados.descricaoProcedimento =
                                    despesa.DescricaoProcedimento;
                                // Registration, manufacturer reference and authorization are
                                // copied as free text, possibly null.
                                despesaTiss.servicosExecutados.registroANVISA = despesa.RegistroANVISA;
                                despesaTiss.servicosExecutados.codigoRefFabricante =
                                    despesa.CodigoRefFabricante;
                                despesaTiss.servicosExecutados.autorizacaoFuncionamento =
                                    despesa.AutorizacaoFuncionamento;

                                // The expense is appended only when fully built.
                                guia.outrasDespesas.Add(despesaTiss);
                            }
                        }

                        // The observation is set last. The order of assignments has no effect on
                        // the output.
                        guia.observacao = item.Observacao;

                        // The form reaches the output only when every part converted without
                        // error.
                        loteGuiasTiss.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    // The message names the hospital-stay batch, and the suffix identifies the
                    // form.
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter lote de guias de resumo internação" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Maps each dental form to a cto_guiaOdontologia. The procedure list is iterated
            /// without a null check, so it must be non-null.
            /// </summary>
            protected Boolean Converter(List<GuiaOdonto> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
            {
                // Same contract as the other forward overloads: out parameters first, then a false
                // return with erroTiss on the first exception.
                erroTiss = null;

                loteGuiasTiss = new List<object>();

                GuiaOdonto guiaCorrente = null;

                try
                {
                    // Forms are processed in input order. A null input list throws here and is
                    // reported without a form suffix.
                    foreach (var item in guias)
                    {
                        // Assigned first so an error names this dental form.
                        guiaCorrente = item;

                        // One generated dental form is built per model form.
                        var guia = new cto_guiaOdontologia();

                        // The initial-situation annex is sent only when NumeroGuiaAnexo is set,
                        // further down. Until then it stays null.
                        guia.odontoInicial = null;

                        // The dental form's digital signature is never filled by this converter.
                        guia.assinaturaDigitalGuia = null;

                        // Dental forms have no nested header. The ANS registration and the form
                        // numbers sit directly on the form and are copied unchanged.
                        guia.registroANS = item.RegistroANS;
                        guia.numeroGuiaPrestador = item.NumeroGuiaPrestador;
                        guia.numeroGuiaPrincipal = item.NumeroGuiaPrincipal;

                        // The authorization date and password expiry are optional. Each is written
                        // only when the model value is present.
                        if (item.DataAutorizacao.HasValue)
                        {
                            guia.dataAutorizacaoSpecified = true;
                            guia.dataAutorizacao = item.DataAutorizacao.Value;
                        }

                        // The authorization password is copied whether or not an authorization
                        // date is present.
                        guia.senhaAutorizacao = item.SenhaAutorizacao;

                        if (item.ValidadeSenha.HasValue)
                        {
                            guia.validadeSenhaSpecified = true;
                            guia.validadeSenha = item.ValidadeSenha.Value;
                        }

                        // The insurer's form number is copied unchanged, possibly null.
                        guia.numeroGuiaOperadora = item.NumeroGuiaOperadora;
                        // Dados do Beneficiario
                        guia.dadosBeneficiario = new ct_beneficiarioDados();
                        // The beneficiary block is created for every form, and only atendimentoRN
                        // goes through a parse.
                        guia.dadosBeneficiario.numeroCarteira = item.NumeroCarteira;
                        guia.dadosBeneficiario.atendimentoRN =
                            Util.ParseEnum<dm_simNao>(guia, "dadosBeneficiario.atendimentoRN", item.AtendimentoRN);
                        guia.dadosBeneficiario.nomeBeneficiario = item.NomeBeneficiario;
                        guia.dadosBeneficiario.numeroCNS = item.NumeroCNS;
                        guia.dadosBeneficiario.identificadorBeneficiario = item.IdentificadorBeneficiario;

                        // Plan, company, phone number and holder name are plain text copied
                        // unchanged.
                        guia.planoBeneficiario = item.PlanoBeneficiario;
                        guia.nomeEmpresa = item.NomeEmpresa;
                        guia.numeroTelefone = item.NumeroTelefone;
                        guia.nomeTitular = item.NomeTitular;

                        // Dados dos profissionais
                        guia.dadosProfissionaisResponsaveis =
                            new cto_guiaOdontologiaDadosProfissionaisResponsaveis();

                        // The requesting dentist's name and CRO are copied unchanged. Only the
                        // state and CBO-S below are optional and parsed.
                        guia.dadosProfissionaisResponsaveis.nomeProfSolic = item.NomeProfSolic;
                        guia.dadosProfissionaisResponsaveis.croSolic = item.CroSolic;

                        // The requesting dentist's state and CBO-S are optional and are written
                        // only when present. The executing dentist's state below is always parsed,
                        // so it is required.
                        if (item.UfSolic != null)
                        {
                            guia.dadosProfissionaisResponsaveis.ufSolicSpecified = true;
                            guia.dadosProfissionaisResponsaveis.ufSolic =
                                Util.ParseEnum<dm_UF>(guia, "dadosProfissionaisResponsaveis.ufSolic", item.UfSolic);
                        }

                        if (item.CbosSolic != null)
                        {
                            guia.dadosProfissionaisResponsaveis.cbosSolicSpecified = true;
                            guia.dadosProfissionaisResponsaveis.cbosSolic =
                                Util.ParseEnum<dm_CBOS>(guia, "dadosProfissionaisResponsaveis.cbosSolic",
                                                        item.CbosSolic);
                        }
                        // The executing dentist's code, name and CRO are copied unchanged.
                        guia.dadosProfissionaisResponsaveis.codigoProfExec = item.CodigoProfExec;
                        guia.dadosProfissionaisResponsaveis.nomeProfExec = item.NomeProfExec;
                        guia.dadosProfissionaisResponsaveis.croExec = item.CroExec;
                        guia.dadosProfissionaisResponsaveis.ufExec =
                            Util.ParseEnum<dm_UF>(guia, "dadosProfissionaisResponsaveis.ufExec", item.UfExec);
                        // The executing CNES is copied unchanged.
                        guia.dadosProfissionaisResponsaveis.cnesExec = item.CnesExec;

                        // The second executing dentist's name and CRO are copied even when null.
                        // Only the state has an optional flag.
                        guia.dadosProfissionaisResponsaveis.nomeProfExec2 = item.NomeProfExec2;
                        guia.dadosProfissionaisResponsaveis.croExec2 = item.CroExec2;

                        if (item.UfExec2 != null)
                        {
                            guia.dadosProfissionaisResponsaveis.ufExec2Specified = true;
                            guia.dadosProfissionaisResponsaveis.ufExec2 =
                                Util.ParseEnum<dm_UF>(guia, "dadosProfissionaisResponsaveis.ufExec2",
                                                      item.UfExec2);
                        }
                        // cbosExec2 is always parsed, even when no second executing dentist is
                        // given, so CbosExec2 must hold a value that ParseEnum accepts.
                        guia.dadosProfissionaisResponsaveis.cbosExec2 =
                            Util.ParseEnum<dm_CBOS>(guia, "dadosProfissionaisResponsaveis.cbosExec2", item.CbosExec2);

                        // Procedimentos Realizados
                        guia.procedimentosExecutados = new List<cto_guiaOdontologiaProcedimentosExecutados>();

                        // ProcedimentosExecutados is iterated directly. A null list throws and
                        // fails the batch, and an empty one gives an empty list.
                        foreach (var procedimentoExecutado in item.ProcedimentosExecutados)
                        {
                            // A new generated procedure is built per model procedure, in input
                            // order.
                            var procedimentoExecutadoTiss = new cto_guiaOdontologiaProcedimentosExecutados();

                            // This starts as null so that a procedure without tooth or region data
                            // omits the element.
                            procedimentoExecutadoTiss.denteRegiao = null;

                            // The requested-procedure block is always created.
                            procedimentoExecutadoTiss.procSolic = new ct_procedimentoDados();

                            // The table code is required for each dental procedure.
                            procedimentoExecutadoTiss.procSolic.codigoTabela =
                                Util.ParseEnum<dm_tabela>(procedimentoExecutadoTiss, "procSolic.codigoTabela",
                                                          procedimentoExecutado.CodigoTabela);

                            // Code and description are copied unchanged.
                            procedimentoExecutadoTiss.procSolic.codigoProcedimento =
                                procedimentoExecutado.CodigoProcedimento;
                            procedimentoExecutadoTiss.procSolic.descricaoProcedimento =
                                procedimentoExecutado.DescricaoProcedimento;


                            // DenteRegiao is the model text of the tooth or region. A null skips
                            // the block, so denteRegiao stays null.
                            if (procedimentoExecutado.DenteRegiao != null)
                            {
                                procedimentoExecutadoTiss.denteRegiao =
                                      new cto_guiaOdontologiaProcedimentosExecutadosDenteRegiao();

                                // The same Item field holds either a tooth or a region enum,
                                // depending on TipoDenteRegiao. The reverse conversion tells them
                                // apart by the runtime type of Item.
                                if (procedimentoExecutado.TipoDenteRegiao == DenteRegiao.CodDente)
                                {
                                    procedimentoExecutadoTiss.denteRegiao.Item =
                                                                       Util.ParseEnum<dm_dente>(
                                                                           procedimentoExecutadoTiss,
                                                                           "denteRegiao.Item",
                                                                           procedimentoExecutado.DenteRegiao);
                                }
                                else
                                {
                                    procedimentoExecutadoTiss.denteRegiao.Item =
                                                                       Util.ParseEnum<dm_regiao>(
                                                                           procedimentoExecutadoTiss,
                                                                           "denteRegiao.Item",
                                                                           procedimentoExecutado.DenteRegiao);
                                }
                            }

                            // The tooth face text is copied unchanged, possibly null.
                            procedimentoExecutadoTiss.denteFace = procedimentoExecutado.DenteFace;
                            // The quantity is sent as text and formatted with the current culture.
                            procedimentoExecutadoTiss.qtdProc = procedimentoExecutado.QtdProc.ToString();

                            // Service units are optional and are written only when present.
                            if (procedimentoExecutado.QtdUS.HasValue)
                            {
                                procedimentoExecutadoTiss.qtdUSSpecified = true;
                                procedimentoExecutadoTiss.qtdUS = procedimentoExecutado.QtdUS.Value;
                            }

                            // The procedure value is always sent, while the franchise value is
                            // sent only when present.
                            procedimentoExecutadoTiss.valorProc = procedimentoExecutado.ValorProc;

                            if (procedimentoExecutado.ValorFranquia.HasValue)
                            {
                                procedimentoExecutadoTiss.valorFranquiaSpecified = true;
                                procedimentoExecutadoTiss.valorFranquia = procedimentoExecutado.ValorFranquia.Value;
                            }

                            // Autorizado and the execution date are assigned directly with no
                            // parse, so no text check happens for them here.
                            procedimentoExecutadoTiss.autorizado = procedimentoExecutado.Autorizado;
                            procedimentoExecutadoTiss.dataRealizacao = procedimentoExecutado.DataRealizacao;

                            // The procedure is added only after all its fields are set.
                            guia.procedimentosExecutados.Add(procedimentoExecutadoTiss);
                        }

                        // The treatment end date is optional and written only when present.
                        if (item.DataTerminoTrat.HasValue)
                        {
                            guia.dataTerminoTratSpecified = true;
                            guia.dataTerminoTrat = item.DataTerminoTrat.Value;
                        }

                        // Care type and billing type use the dental enums and are parsed
                        // unconditionally, so both are required.
                        guia.tipoAtendimento = Util.ParseEnum<dm_tipoAtendimentoOdonto>(guia, "tipoAtendimento", item.TipoAtendimento);
                        guia.tipoFaturamento =
                            Util.ParseEnum<dm_tipoFaturamentoOdonto>(guia, "tipoFaturamento", item.TipoFaturamento);

                        // The total service units are optional.
                        if (item.QtdTotalUS.HasValue)
                        {
                            guia.qtdTotalUSSpecified = true;
                            guia.qtdTotalUS = item.QtdTotalUS.Value;
                        }

                        // The total procedure value is always written and is copied, not summed.
                        // Procedures of 30 and 40 with ValorTotalProc 100 still send 100.
                        guia.valorTotalProc = item.ValorTotalProc;

                        // The total franchise value is optional, with its own Specified flag.
                        if (item.ValorTotalFranquia.HasValue)
                        {
                            guia.valorTotalFranquiaSpecified = true;
                            guia.valorTotalFranquia = item.ValorTotalFranquia.Value;
                        }

                        // The observation is copied as free text.
                        guia.observacao = item.Observacao;

                        // NumeroGuiaAnexo alone decides whether the initial-situation annex
                        // exists. The other annex fields are ignored when it is null.
                        if (item.NumeroGuiaAnexo != null)
                        {
                            // The annex is built only in this branch. Its number, the referenced
                            // form and the annex's own insurer number are copied unchanged.
                            guia.odontoInicial = new cto_anexoSituacaoInicialnaGTO();
                            guia.odontoInicial.numeroGuiaAnexo = item.NumeroGuiaAnexo;
                            guia.odontoInicial.numeroGuiaReferenciada = item.NumeroGuiaReferenciada;
                            guia.odontoInicial.numeroGuiaOperadora = item.OdontoInicialNumeroGuiaOperadora;

                            // The situation block is always created inside the annex, even when no
                            // teeth, periodontal flag or soft-tissue flag are given.
                            guia.odontoInicial.ct_situacaoInicial = new cto_anexoSituacaoInicialnaGTOCt_situacaoInicial();

                            // The tooth list is optional inside the annex. A null leaves
                            // situacaoClinica null.
                            if (item.Dentes != null)
                            {
                                // The list is created before the loop, so an empty Dentes gives an
                                // empty list.
                                guia.odontoInicial.ct_situacaoInicial.situacaoClinica = new List<ct_situacaoClinicaDentes>();

                                foreach (var dente in item.Dentes)
                                {
                                    var denteTiss = new ct_situacaoClinicaDentes();
                                    // Tooth and clinical condition are both required for each
                                    // tooth, and both are parsed with no null check.
                                    denteTiss.elementoDentario = Util.ParseEnum<dm_dente>(denteTiss, "elementoDentario",
                                                                                          dente.ElementoDentario);
                                    denteTiss.condicaoClinica = Util.ParseEnum<dm_condicaoClinica>(denteTiss,
                                                                                                   "condicaoClinica",
                                                                                                   dente.CondicaoClinica);

                                    // Teeth keep input order.
                                    guia.odontoInicial.ct_situacaoInicial.situacaoClinica.Add(denteTiss);
                                }
                            }

                            // Periodontal disease and soft-tissue change are optional flags, each
                            // written only when the model value is present.
                            if (item.DoencaPeriodontal.HasValue)
                            {
                                guia.odontoInicial.ct_situacaoInicial.doencaPeriodontalSpecified = true;
                                guia.odontoInicial.ct_situacaoInicial.doencaPeriodontal = item.DoencaPeriodontal.Value;
                            }

                            if (item.AlteracaoTecidoMole.HasValue)
                            {
                                guia.odontoInicial.ct_situacaoInicial.alteracaoTecidoMoleSpecified = true;
                                guia.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole = item.AlteracaoTecidoMole.Value;
                            }

                            // The annex observation is copied as free text.
                            guia.odontoInicial.ct_situacaoInicial.observacao = item.OdontoInicialObservacao;
                        }

                        // The form is added only when complete, including its optional annex.
                        loteGuiasTiss.Add(guia);
                    }

                }
                catch (Exception e)
                {
                    // The message includes the number and beneficiary of the form that failed,
                    // when available.
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter lote de guias de odonto" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                // Reached when every dental form converted, or when the input list was empty.
                return true;
            }

            /// <summary>
            /// Builds the batch submission message. The header is converted first with transaction
            /// type ENVIO_LOTE_GUIAS. The protected overload matching the single populated Guias…
            /// list then converts the forms.
            /// </summary>
            public Boolean Converter(LoteGuias loteGuias, CabecalhoTransacao cabecalho, out loteGuiasWS loteGuiasTiss, out ErroTiss erroTiss)
            {
                // Set before the try so the out parameter is assigned on every path. It is
                // overwritten by the header conversion below.
                erroTiss = null;
                // Created before the try, so on a false return the caller still receives an
                // object, possibly with only the header set.
                loteGuiasTiss = new loteGuiasWS();

                try
                {
                    // This null is only a placeholder for the out slot in the reflective call
                    // below.
                    object listaGuias = null;

                    cabecalhoTransacao cabecalhoTransacaoTiss;
                    // A header failure returns the error from ConverterCabecalho and leaves
                    // loteGuiasTiss without forms.
                    if (!ConverterCabecalho(cabecalho, dm_tipoTransacao.ENVIO_LOTE_GUIAS, out cabecalhoTransacaoTiss, out erroTiss))
                    {
                        return false;
                    }
                    // The header is attached before the forms are converted. A later failure
                    // returns false with the header already present.
                    loteGuiasTiss.cabecalho = cabecalhoTransacaoTiss;

                    // Picks the first property whose name starts with "Guias" and whose value is
                    // non-null, so exactly one form list is expected to be set. If none is set,
                    // First throws InvalidOperationException and the batch fails. If several are
                    // set, only the first one GetProperties returns is sent.
                    var propriedadeLista = loteGuias.GetType().GetProperties().Where((p) =>
                                                                                     p.Name.StartsWith("Guias") &&
                                                                                     p.GetValue(loteGuias, null) != null).
                        Select((p) => p.GetValue(loteGuias, null)).First();

                    // The overload is chosen by the runtime type of the list, for example
                    // List<GuiaConsulta> selects the consultation overload. Single throws if no
                    // overload or more than one overload matches. The reverse overloads take
                    // List<object> first and so do not match a typed list.
                    var metodoConverter = metodosClasse.Single((m) => m.Name == "Converter" &&
                                                           m.GetParameters()[0].ParameterType == propriedadeLista.GetType());

                    // MethodInfo.Invoke writes out-parameter results back into this array. After
                    // the call, slot 1 holds the converted list and slot 2 holds the error.
                    object[] parametros = { propriedadeLista, listaGuias, erroTiss };

                    // Invoke returns the overload's Boolean boxed as object. The overloads catch
                    // their own exceptions, so a failed conversion arrives here as false rather
                    // than as an exception.
                    if (!(Boolean)metodoConverter.Invoke(this, parametros))
                    {
                        // The error has to be read back from the array, because the local erroTiss
                        // was copied into it before the call and is not updated.
                        erroTiss = parametros[2] as ErroTiss;
                        return false;
                    }

                    // The batch element is built only after the forms converted without error.
                    loteGuiasTiss.loteGuias = new ctm_guiaLote();
                    // The batch number is copied unchanged from the model.
                    loteGuiasTiss.loteGuias.numeroLote = loteGuias.NumeroLote;
                    // The container is created fresh. Its Items list is the one the typed overload
                    // produced.
                    loteGuiasTiss.loteGuias.guiasTISS = new ctm_guiaLoteGuiasTISS();
                    // parametros[1] is the List<object> produced by the typed overload. Its items
                    // are the ctm_/cto_ form objects in input order.
                    loteGuiasTiss.loteGuias.guiasTISS.Items = parametros[1] as List<object>;
                }
                catch (Exception e)
                {
                    // This catches both failures of the reflective lookup and exceptions thrown
                    // from within the invoked method.
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter solicitação");
                    // Reflection and invocation failures both end up here under one generic
                    // message, with no form suffix.
                    return false;
                }
                // Reached only when the header and all forms converted.
                return true;
            }

            /// <summary>
            /// Reads the insurer's receipt message into the model. recebimentoLote.Item is either a
            /// rejection reason for the whole batch or a receipt protocol.
            /// </summary>
            public Boolean Converter(protocoloRecebimentoWS protocoloTiss, out ProtocoloRecebimento lote, out ErroTiss erroTiss)
            {
                // Same contract as the other public converters: outputs assigned before the try,
                // and any exception becomes false with erroTiss.
                erroTiss = null;
                // A fresh model object is returned even on failure, possibly filled only partly.
                lote = new ProtocoloRecebimento();
                try
                {
                    // The runtime type of the choice item decides the branch. Any item that is not
                    // ct_motivoGlosa is treated as a protocol and cast to it, so an unexpected
                    // type fails through the catch.
                    if (protocoloTiss.recebimentoLote.Item.GetType() == typeof(ct_motivoGlosa))
                    {
                        // Only the rejection is filled in this branch. Protocol fields such as
                        // NumeroLote keep their model defaults.
                        lote.Retorno = TipoRecebimentoLote.MensagemErro;
                        var motivo = (ct_motivoGlosa)protocoloTiss.recebimentoLote.Item;
                        // The rejection code is converted through Util.ReplaceItem before it is
                        // stored, and the description is copied as is.
                        lote.MensagemErro = new MotivoGlosa
                                                {
                                                    CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                                    DescricaoGlosa = motivo.descricaoGlosa
                                                };
                    }
                    else
                    {
                        lote.Retorno = TipoRecebimentoLote.ProtocoloRecebimento;
                        var protocolo = (ct_protocoloRecebimento)protocoloTiss.recebimentoLote.Item;
                        // The ANS registration is copied unchanged.
                        lote.RegistroANS = protocolo.registroANS;

                        // Maps the element the provider was identified by back to the model's
                        // kind. There is no default, so an unlisted element keeps
                        // TipoDadoPrestador at its default.
                        switch (protocolo.dadosPrestador.ItemElementName)
                        {
                            case ItemChoiceType1.codigoPrestadorNaOperadora:
                                lote.TipoDadoPrestador = DadosExecutante.CodigoPrestador;
                                break;
                            case ItemChoiceType1.cpfContratado:
                                lote.TipoDadoPrestador = DadosExecutante.Cpf;
                                break;
                            case ItemChoiceType1.cnpjContratado:
                                lote.TipoDadoPrestador = DadosExecutante.Cnpj;
                                break;
                        }

                        // The provider identification text is copied whatever element it came
                        // under. TipoDadoPrestador above records which one.
                        lote.DadoPrestador = protocolo.dadosPrestador.Item;
                        lote.NomeContratado = protocolo.dadosPrestador.nomeContratado;
                        // The batch number and send date are copied directly.
                        lote.NumeroLote = protocolo.numeroLote;
                        lote.DataEnvioLote = protocolo.dataEnvioLote;

                        // detalheProtocolo is read without a null check, so a protocol must carry
                        // its detail block.
                        lote.NumeroProtocolo = protocolo.detalheProtocolo.numeroProtocolo;
                        lote.ValorTotalProtocolo = protocolo.detalheProtocolo.valorTotalProtocolo;

                        // Batch-level rejection reasons and amount are filled only when the
                        // protocol carries glosaProtocolo. Otherwise MotivosGlosa stays null, not
                        // empty.
                        if (protocolo.detalheProtocolo.glosaProtocolo != null)
                        {
                            lote.MotivosGlosa = new List<MotivoGlosa>();
                            // motivosGlosa is iterated without a null check, so a batch rejection
                            // block must include its reason list.
                            foreach (var item in protocolo.detalheProtocolo.glosaProtocolo.motivosGlosa)
                            {
                                lote.MotivosGlosa.Add(new MotivoGlosa
                                    {
                                        CodigoGlosa = Util.ReplaceItem(item.codigoGlosa),
                                        DescricaoGlosa = item.descricaoGlosa
                                    });
                            }

                            // The rejected amount is read only inside this branch, so without a
                            // rejection block VlGlosaProtocolo keeps its model default.
                            lote.VlGlosaProtocolo = protocolo.detalheProtocolo.glosaProtocolo.vlGlosaProtocolo;
                        }

                        // The type of the first item decides whether the whole detail is read as
                        // medical forms or as dental forms. An empty Items list throws and fails
                        // the conversion. A mix of types fails on the cast in the loop.
                        if (protocolo.detalheProtocolo.dadosGuiasProtocolo.Items[0].GetType() ==
                            typeof(ct_guiaDados))
                        {
                            // The kind is recorded so a later forward conversion of this protocol
                            // rebuilds the same form type.
                            lote.TipoDadosGuiasProtocolo = TipoDadosGuiasProtocolo.Guias;
                            lote.DadosGuias = new List<DadosGuias>();

                            // The foreach casts each item to ct_guiaDados. An item of another type
                            // throws InvalidCastException and fails the conversion.
                            foreach (ct_guiaDados item in protocolo.detalheProtocolo.dadosGuiasProtocolo.Items)
                            {
                                var guia = new DadosGuias();
                                guia.NumeroGuiaPrestador = item.numeroGuiaPrestador;
                                guia.NumeroGuiaOperadora = item.numeroGuiaOperadora;
                                // dadosBeneficiario is read without a null check and must be
                                // present on every received form.
                                guia.NumeroCarteira = item.dadosBeneficiario.numeroCarteira;
                                // The enum's name is stored as text, matching what ParseEnum
                                // expects on the way back out.
                                guia.AtendimentoRN = item.dadosBeneficiario.atendimentoRN.ToString();
                                guia.NomeBeneficiario = item.dadosBeneficiario.nomeBeneficiario;
                                guia.NumeroCNS = item.dadosBeneficiario.numeroCNS;
                                guia.IdentificadorBeneficiario = item.dadosBeneficiario.identificadorBeneficiario;

                                // DataRealizacao keeps its model default when the flag is false.
                                if (item.dataRealizacaoSpecified)
                                {
                                    guia.DataRealizacao = item.dataRealizacao;
                                }

                                // The processed, rejected and released amounts come as one block.
                                // When the block is absent, all three keep their model defaults.
                                if (item.vlInformadoGuia != null)
                                {
                                    guia.ValorProcessado = item.vlInformadoGuia.valorProcessado;
                                    guia.ValorGlosa = item.vlInformadoGuia.valorGlosa;
                                    guia.ValorLiberado = item.vlInformadoGuia.valorLiberado;
                                }

                                // Form-level rejection reasons are read only when present. A null
                                // leaves MotivosGlosa at its model default.
                                if (item.glosaGuia != null)
                                {
                                    guia.MotivosGlosa = new List<MotivoGlosa>();
                                    foreach (var motivo in item.glosaGuia)
                                    {
                                        guia.MotivosGlosa.Add(new MotivoGlosa
                                            {
                                                CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                                DescricaoGlosa = motivo.descricaoGlosa
                                            });
                                    }
                                }

                                // A null procedure list leaves ProcedimentosRealizados at its
                                // model default.
                                if (item.procedimentosRealizados != null)
                                {
                                    guia.ProcedimentosRealizados = new List<ProcedimentoRealizado>();

                                    foreach (var procedimento in item.procedimentosRealizados)
                                    {
                                        // A new model procedure is built per received procedure,
                                        // in message order.
                                        var proc = new ProcedimentoRealizado();

                                        if (procedimento.glosasProcedimento != null)
                                        {
                                            // A procedure-level rejection block may carry an
                                            // amount with no reasons. An empty reason list is
                                            // treated like a missing one and leaves MotivoGlosa
                                            // null.
                                            if (procedimento.glosasProcedimento.motivoGlosa != null &&
                                                procedimento.glosasProcedimento.motivoGlosa.Count > 0)
                                            {
                                                proc.MotivoGlosa = new List<MotivoGlosa>();
                                                foreach (var motivo in procedimento.glosasProcedimento.motivoGlosa)
                                                {
                                                    proc.MotivoGlosa.Add(new MotivoGlosa
                                                        {
                                                            CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                                            DescricaoGlosa = motivo.descricaoGlosa
                                                        });
                                                }
                                            }
                                            // The procedure's rejected amount is copied whenever
                                            // the rejection block exists, even when it carries no
                                            // reasons.
                                            proc.ValorGlosaProcedimento =
                                                procedimento.glosasProcedimento.valorGlosaProcedimento;
                                        }
                                        // The execution date is assigned directly. The times below
                                        // are copied only when flagged.
                                        proc.DataExecucao = procedimento.dataExecucao;

                                        if (procedimento.horaInicialSpecified)
                                        {
                                            proc.HoraInicial = procedimento.horaInicial;
                                        }

                                        if (procedimento.horaFinalSpecified)
                                        {
                                            proc.HoraFinal = procedimento.horaFinal;
                                        }

                                        // The table code is not optional in the received
                                        // procedure, so it is always converted. The optional
                                        // fields below are read only when their Specified flag is
                                        // set.
                                        proc.CodigoTabela = Util.ReplaceItem(procedimento.procedimento.codigoTabela);
                                        // Code and description are copied unchanged.
                                        proc.CodigoProcedimento = procedimento.procedimento.codigoProcedimento;
                                        proc.DescricaoProcedimento = procedimento.procedimento.descricaoProcedimento;

                                        if (procedimento.unidadeMedidaSpecified)
                                        {
                                            proc.UnidadeMedida = Util.ReplaceItem(procedimento.unidadeMedida);
                                        }

                                        // The quantity is assigned directly from the received
                                        // procedure, with no text parsing in this branch.
                                        proc.QuantidadeExecutada = procedimento.quantidadeExecutada;

                                        if (procedimento.viaAcessoSpecified)
                                        {
                                            proc.ViaAcesso = Util.ReplaceItem(procedimento.viaAcesso);
                                        }

                                        if (procedimento.tecnicaUtilizadaSpecified)
                                        {
                                            proc.TecnicaUtilizada = Util.ReplaceItem(procedimento.tecnicaUtilizada);
                                        }

                                        // Unit and total values are copied as given.
                                        proc.ValorUnitario = procedimento.valorUnitario;
                                        proc.ValorTotal = procedimento.valorTotal;

                                        // The expense code and the reduction factor are optional
                                        // in the received procedure and are read only when their
                                        // flags are set.
                                        if (procedimento.codigoDespesaSpecified)
                                        {
                                            proc.CodigoDespesa = Util.ReplaceItem(procedimento.codigoDespesa);
                                        }

                                        if (procedimento.fatorReducaoAcrescimoSpecified)
                                        {
                                            proc.FatorReducaoAcrescimo = procedimento.fatorReducaoAcrescimo;
                                        }

                                        guia.ProcedimentosRealizados.Add(proc);
                                    }
                                }

                                // Each form is added after all its procedures, keeping message
                                // order.
                                lote.DadosGuias.Add(guia);
                            }
                        }
                        else
                        {
                            // Any first item that is not a ct_guiaDados lands here, and every item
                            // is then cast to ct_guiaDadosOdonto.
                            lote.TipoDadosGuiasProtocolo = TipoDadosGuiasProtocolo.Odonto;
                            lote.DadosGuiasOdonto = new List<DadosGuiaOdonto>();

                            foreach (ct_guiaDadosOdonto item in protocolo.detalheProtocolo.dadosGuiasProtocolo.Items)
                            {
                                var guia = new DadosGuiaOdonto();
                                guia.NumeroGuiaPrestador = item.numeroGuiaPrestador;
                                guia.NumeroGuiaOperadora = item.numeroGuiaOperadora;
                                // In the dental receipt the beneficiary fields sit directly on the
                                // form, with no dadosBeneficiario block.
                                guia.NumeroCarteira = item.numeroCarteira;
                                guia.AtendimentoRN = item.atendimentoRN.ToString();
                                guia.NomeBeneficiario = item.nomeBeneficiario;
                                guia.NumeroCNS = item.numeroCNS;
                                guia.IdentificadorBeneficiario = item.identificadorBeneficiario;

                                // Processed, rejected and released amounts are copied together
                                // only when the amounts block exists.
                                if (item.vlInformadoGuia != null)
                                {
                                    guia.ValorProcessado = item.vlInformadoGuia.valorProcessado;
                                    guia.ValorGlosa = item.vlInformadoGuia.valorGlosa;
                                    guia.ValorLiberado = item.vlInformadoGuia.valorLiberado;
                                }

                                // Form-level rejection reasons are read only when present.
                                if (item.glosaGuia != null)
                                {
                                    guia.MotivosGlosa = new List<MotivoGlosa>();
                                    foreach (var motivo in item.glosaGuia)
                                    {
                                        guia.MotivosGlosa.Add(new MotivoGlosa
                                            {
                                                CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                                DescricaoGlosa = motivo.descricaoGlosa
                                            });
                                    }
                                }

                                // A null procedure list leaves ProcedimentosRealizados at its
                                // model default.
                                if (item.procedimentosRealizados != null)
                                {
                                    guia.ProcedimentosRealizados = new List<ProcedimentoRealizadoOdonto>();

                                    foreach (var procedimento in item.procedimentosRealizados)
                                    {
                                        var proc = new ProcedimentoRealizadoOdonto();

                                        if (procedimento.glosasProcedimento != null)
                                        {
                                            // In the dental branch an empty reason list gives an
                                            // empty MotivoGlosa, not null.
                                            if (procedimento.glosasProcedimento.motivoGlosa != null)
                                            {
                                                proc.MotivoGlosa = new List<MotivoGlosa>();
                                                foreach (var motivo in procedimento.glosasProcedimento.motivoGlosa)
                                                {
                                                    proc.MotivoGlosa.Add(new MotivoGlosa
                                                        {
                                                            CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                                            DescricaoGlosa = motivo.descricaoGlosa
                                                        });
                                                }
                                            }
                                            // The rejected amount is copied whenever the
                                            // procedure's rejection block exists.
                                            proc.ValorGlosaProcedimento =
                                                procedimento.glosasProcedimento.valorGlosaProcedimento;
                                        }

                                        // The table code is always converted, so each received
                                        // dental procedure must carry procedimento.
                                        proc.CodigoTabela = Util.ReplaceItem(procedimento.procedimento.codigoTabela);
                                        proc.CodigoProcedimento = procedimento.procedimento.codigoProcedimento;
                                        proc.DescricaoProcedimento = procedimento.procedimento.descricaoProcedimento;

                                        if (procedimento.denteRegiao != null)
                                        {
                                            // The tooth or region choice is recovered from the
                                            // runtime type of Item. A dm_dente value means a
                                            // tooth, and any other value is treated as a region.
                                            if (procedimento.denteRegiao.Item.GetType() == typeof(dm_dente))
                                            {
                                                proc.TipoDenteRegiao = DenteRegiao.CodDente;
                                            }
                                            else
                                            {
                                                proc.TipoDenteRegiao = DenteRegiao.CodRegiao;
                                            }

                                            proc.DenteRegiao = Util.ReplaceItem(procedimento.denteRegiao.Item);
                                        }
                                        // The tooth face is copied unchanged.
                                        proc.DenteFace = procedimento.denteFace;

                                        // The quantity arrives as text. Util.Parse converts it to
                                        // Int16, for example "2" becomes 2.
                                        proc.QtdProc = (Int16?)Util.Parse<Int16>(proc, "QtdProc", procedimento.qtdProc);

                                        // Service units, procedure value and franchise value are
                                        // each read only when their Specified flags are set, and
                                        // otherwise keep model defaults.
                                        if (procedimento.qtdUSSpecified)
                                        {
                                            proc.QtdUS = procedimento.qtdUS;
                                        }

                                        if (procedimento.valorProcSpecified)
                                        {
                                            proc.ValorProc = procedimento.valorProc;
                                        }

                                        if (procedimento.valorFranquiaSpecified)
                                        {
                                            proc.ValorFranquia = procedimento.valorFranquia;
                                        }


                                        if (procedimento.autorizadoSpecified)
                                        {
                                            // Stored as the enum name text and only when the flag
                                            // is set. Otherwise Autorizado stays null.
                                            proc.Autorizado = procedimento.autorizado.ToString();
                                        }

                                        // The execution date is copied directly.
                                        proc.DataRealizacao = procedimento.dataRealizacao;

                                        guia.ProcedimentosRealizados.Add(proc);
                                    }
                                }

                                // Dental forms are appended in message order.
                                lote.DadosGuiasOdonto.Add(guia);
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    // This catches failures of the type checks, casts and indexing above, along
                    // with everything else.
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter resposta");
                    // Every failure in reading the receipt ends here with one generic message.
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Reverse conversion of SP/SADT forms. Every item must be a ctm_spsadtGuia, because
            /// the foreach casts each element and a wrong type throws InvalidCastException.
            /// </summary>
            protected Boolean Converter(List<object> guiasSPSADTTiss, out List<GuiaSPSADT> guiasSPSADT, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try, so the catch can return false with
                // them set.
                guiasSPSADT = new List<GuiaSPSADT>();
                erroTiss = null;

                GuiaSPSADT guiaCorrente = null;

                try
                {
                    // Each object in the list is cast to ctm_spsadtGuia by the foreach. A null
                    // list or a wrong type throws and is reported.
                    foreach (ctm_spsadtGuia guiaTiss in guiasSPSADTTiss)
                    {
                        var guia = new GuiaSPSADT();
                        // Here the current form is the model object under construction. An error
                        // message therefore shows only the number and name copied before the
                        // failure.
                        guiaCorrente = guia;

                        // cabecalhoGuia, dadosBeneficiario, dadosSolicitante, dadosSolicitacao,
                        // dadosExecutante, dadosAtendimento and valorTotal are read without null
                        // checks, so the message must carry all of them.
                        guia.RegistroANS = guiaTiss.cabecalhoGuia.registroANS;
                        guia.NumeroGuiaPrestador = guiaTiss.cabecalhoGuia.numeroGuiaPrestador;
                        guia.GuiaPrincipal = guiaTiss.cabecalhoGuia.guiaPrincipal;

                        // Without an authorization block, the number, date, password and expiry
                        // stay at their model defaults. DataAutorizacao then stays
                        // DateTime.MinValue, which the forward conversion reads as "no
                        // authorization".
                        if (guiaTiss.dadosAutorizacao != null)
                        {
                            guia.NumeroGuiaOperadora = guiaTiss.dadosAutorizacao.numeroGuiaOperadora;
                            guia.DataAutorizacao = guiaTiss.dadosAutorizacao.dataAutorizacao;
                            guia.Senha = guiaTiss.dadosAutorizacao.senha;
                            if (guiaTiss.dadosAutorizacao.dataValidadeSenhaSpecified)
                            {
                                guia.DataValidadeSenha = guiaTiss.dadosAutorizacao.dataValidadeSenha;
                            }
                        }

                        guia.NumeroCarteira = guiaTiss.dadosBeneficiario.numeroCarteira;
                        // The newborn flag is stored as the enum member's name, the same text the
                        // forward overload passes to ParseEnum.
                        guia.AtendimentoRN = guiaTiss.dadosBeneficiario.atendimentoRN.ToString();
                        guia.NomeBeneficiario = guiaTiss.dadosBeneficiario.nomeBeneficiario;
                        guia.NumeroCNS = guiaTiss.dadosBeneficiario.numeroCNS;
                        guia.IdentificadorBeneficiario = guiaTiss.dadosBeneficiario.identificadorBeneficiario;

                        // The case order differs from the forward switch, but the mapping is the
                        // same one-to-one.
                        switch (guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName)
                        {
                            case ItemChoiceType1.codigoPrestadorNaOperadora:
                                guia.TipoContratadoSolicitante = DadosExecutante.CodigoPrestador;
                                break;
                            case ItemChoiceType1.cnpjContratado:
                                guia.TipoContratadoSolicitante = DadosExecutante.Cnpj;
                                break;
                            case ItemChoiceType1.cpfContratado:
                                guia.TipoContratadoSolicitante = DadosExecutante.Cpf;
                                break;
                        }

                        // The identification text is copied whatever element it came under. The
                        // switch above records which one.
                        guia.IdentificacaoContratadoSolicitante = guiaTiss.dadosSolicitante.contratadoSolicitante.Item;
                        guia.NomeContratado = guiaTiss.dadosSolicitante.contratadoSolicitante.nomeContratado;

                        guia.NomeProfissional = guiaTiss.dadosSolicitante.profissionalSolicitante.nomeProfissional;
                        // Council, state and CBO-S go through Util.ReplaceItem, the counterpart of
                        // the ParseEnum calls in the forward overload.
                        guia.ConselhoProfissional =
                            Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.conselhoProfissional);
                        guia.NumeroConselhoProfissional =
                            guiaTiss.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional;
                        guia.UF = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.UF);
                        guia.CBOS = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.CBOS);

                        // Optional fields are copied only when their Specified flag is set, so
                        // absent values stay null in the model instead of taking the type's
                        // default.
                        if (guiaTiss.dadosSolicitacao.dataSolicitacaoSpecified)
                        {
                            guia.DataSolicitacao = guiaTiss.dadosSolicitacao.dataSolicitacao;
                        }

                        // Care character is required and is always converted.
                        guia.CaraterAtendimento = Util.ReplaceItem(guiaTiss.dadosSolicitacao.caraterAtendimento);
                        guia.IndicacaoClinica = guiaTiss.dadosSolicitacao.indicacaoClinica;

                        switch (guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName)
                        {
                            case ItemChoiceType1.cnpjContratado:
                                guia.TipoContratadoExecutante = DadosExecutante.Cnpj;
                                break;
                            case ItemChoiceType1.codigoPrestadorNaOperadora:
                                guia.TipoContratadoExecutante = DadosExecutante.CodigoPrestador;
                                break;
                            case ItemChoiceType1.cpfContratado:
                                guia.TipoContratadoExecutante = DadosExecutante.Cpf;
                                break;
                        }

                        guia.IdentificacaoContratadoExecutante = guiaTiss.dadosExecutante.contratadoExecutante.Item;
                        guia.NomeContratadoExecutante = guiaTiss.dadosExecutante.contratadoExecutante.nomeContratado;
                        // CNES is copied from the executing block.
                        guia.CNES = guiaTiss.dadosExecutante.CNES;

                        // Care type and accident indication are required and are always converted.
                        guia.TipoAtendimento = Util.ReplaceItem(guiaTiss.dadosAtendimento.tipoAtendimento);
                        guia.IndicacaoAcidente = Util.ReplaceItem(guiaTiss.dadosAtendimento.indicacaoAcidente);

                        if (guiaTiss.dadosAtendimento.tipoConsultaSpecified)
                        {
                            guia.TipoConsulta = Util.ReplaceItem(guiaTiss.dadosAtendimento.tipoConsulta);
                        }

                        if (guiaTiss.dadosAtendimento.motivoEncerramentoSpecified)
                        {
                            guia.MotivoEncerramento = Util.ReplaceItem(guiaTiss.dadosAtendimento.motivoEncerramento);
                        }

                        // A missing procedure list leaves ProcedimentosExecutados at its model
                        // default.
                        if (guiaTiss.procedimentosExecutados != null)
                        {
                            guia.ProcedimentosExecutados = new List<ProcedimentoExecutado>();

                            foreach (var procedimentoTiss in guiaTiss.procedimentosExecutados)
                            {
                                var procedimento = new ProcedimentoExecutado();

                                // The execution date is copied directly. The times are copied only
                                // when flagged, as received, with no reformatting.
                                procedimento.DataExecucao = procedimentoTiss.dataExecucao;

                                if (procedimentoTiss.horaInicialSpecified)
                                {
                                    procedimento.HoraInicial = procedimentoTiss.horaInicial;
                                }

                                if (procedimentoTiss.horaFinalSpecified)
                                {
                                    procedimento.HoraFinal = procedimentoTiss.horaFinal;
                                }

                                // The table code is always converted here, even though the forward
                                // side treats it as optional.
                                procedimento.CodigoTabela = Util.ReplaceItem(procedimentoTiss.procedimento.codigoTabela);
                                procedimento.CodigoProcedimento = procedimentoTiss.procedimento.codigoProcedimento;
                                procedimento.DescricaoProcedimento = procedimentoTiss.procedimento.descricaoProcedimento;
                                // The quantity text is parsed to short, so a value that is
                                // non-numeric or larger than 32767 fails the form.
                                procedimento.QuantidadeExecutada =
                                    Util.Parse<short>(procedimento, "QuantidadeExecutada", procedimentoTiss.quantidadeExecutada);

                                if (procedimentoTiss.viaAcessoSpecified)
                                {
                                    procedimento.ViaAcesso = Util.ReplaceItem(procedimentoTiss.viaAcesso);
                                }

                                if (procedimentoTiss.tecnicaUtilizadaSpecified)
                                {
                                    procedimento.TecnicaUtilizada = Util.ReplaceItem(procedimentoTiss.tecnicaUtilizada);
                                }

                                // Factor and values are copied as given.
                                procedimento.ReducaoAcrescimo = procedimentoTiss.reducaoAcrescimo;
                                procedimento.ValorUnitario = procedimentoTiss.valorUnitario;
                                procedimento.ValorTotal = procedimentoTiss.valorTotal;

                                if (procedimentoTiss.equipeSadt != null)
                                {
                                    procedimento.EquipeSadt = new List<EquipeSADT>();

                                    foreach (var identEquipeTiss in procedimentoTiss.equipeSadt)
                                    {
                                        var identEquipe = new EquipeSADT();

                                        // grauPart is optional for SP/SADT teams, so it is read
                                        // only when flagged.
                                        if (identEquipeTiss.grauPartSpecified)
                                        {
                                            identEquipe.GrauPart = Util.ReplaceItem(identEquipeTiss.grauPart);
                                        }

                                        // Any element other than the provider code is read as CPF.
                                        if (identEquipeTiss.codProfissional.ItemElementName ==
                                            ItemChoiceType4.codigoPrestadorNaOperadora)
                                        {
                                            identEquipe.TipoCodProfissional = CodigoProfissionalContratado.CodigoPrestador;
                                        }
                                        else
                                        {
                                            identEquipe.TipoCodProfissional = CodigoProfissionalContratado.Cpf;
                                        }

                                        // The code or CPF text is copied whatever its element
                                        // name.
                                        identEquipe.CodProfissional = identEquipeTiss.codProfissional.Item;
                                        identEquipe.NomeProf = identEquipeTiss.nomeProf;
                                        identEquipe.Conselho = Util.ReplaceItem(identEquipeTiss.conselho);
                                        identEquipe.NumeroConselhoProfissional = identEquipeTiss.numeroConselhoProfissional;
                                        identEquipe.UF = Util.ReplaceItem(identEquipeTiss.UF);
                                        identEquipe.CBOS = Util.ReplaceItem(identEquipeTiss.CBOS);

                                        // Team members keep message order.
                                        procedimento.EquipeSadt.Add(identEquipe);
                                    }
                                }

                                guia.ProcedimentosExecutados.Add(procedimento);
                            }
                        }

                        if (guiaTiss.outrasDespesas != null)
                        {
                            guia.OutrasDespesas = new List<Despesa>();

                            foreach (var despesaTiss in guiaTiss.outrasDespesas)
                            {
                                var despesa = new Despesa();
                                // The expense code is always converted. Times and other optional
                                // fields follow their flags.
                                despesa.CodigoDespesa = Util.ReplaceItem(despesaTiss.codigoDespesa);
                                despesa.DataExecucao = despesaTiss.servicosExecutados.dataExecucao;

                                if (despesaTiss.servicosExecutados.horaInicialSpecified)
                                {
                                    despesa.HoraInicial = despesaTiss.servicosExecutados.horaInicial;
                                }

                                if (despesaTiss.servicosExecutados.horaFinalSpecified)
                                {
                                    despesa.HoraFinal = despesaTiss.servicosExecutados.horaFinal;
                                }

                                despesa.CodigoTabela = Util.ReplaceItem(despesaTiss.servicosExecutados.codigoTabela);
                                despesa.CodigoProcedimento = despesaTiss.servicosExecutados.codigoProcedimento;
                                // The expense quantity is copied directly, mirroring the forward
                                // assignment.
                                despesa.QuantidadeExecutada = despesaTiss.servicosExecutados.quantidadeExecutada;
                                despesa.UnidadeMedida = Util.ReplaceItem(despesaTiss.servicosExecutados.unidadeMedida);
                                despesa.ReducaoAcrescimo = despesaTiss.servicosExecutados.reducaoAcrescimo;
                                despesa.ValorUnitario = despesaTiss.servicosExecutados.valorUnitario;
                                despesa.ValorTotal = despesaTiss.servicosExecutados.valorTotal;
                                despesa.DescricaoProcedimento = despesaTiss.servicosExecutados.descricaoProcedimento;
                                despesa.RegistroANVISA = despesaTiss.servicosExecutados.registroANVISA;
                                despesa.CodigoRefFabricante = despesaTiss.servicosExecutados.codigoRefFabricante;
                                despesa.AutorizacaoFuncionamento = despesaTiss.servicosExecutados.autorizacaoFuncionamento;

                                guia.OutrasDespesas.Add(despesa);
                            }
                        }

                        // The observation is copied as free text.
                        guia.Observacao = guiaTiss.observacao;

                        // Each partial total comes back only if it was present in the message.
                        // Absent totals stay null.
                        if (guiaTiss.valorTotal.valorProcedimentosSpecified)
                        {
                            guia.ValorProcedimentos = guiaTiss.valorTotal.valorProcedimentos;
                        }

                        if (guiaTiss.valorTotal.valorDiariasSpecified)
                        {
                            guia.ValorDiarias = guiaTiss.valorTotal.valorDiarias;
                        }

                        if (guiaTiss.valorTotal.valorTaxasAlugueisSpecified)
                        {
                            guia.ValorTaxasAlugueis = guiaTiss.valorTotal.valorTaxasAlugueis;
                        }

                        if (guiaTiss.valorTotal.valorMateriaisSpecified)
                        {
                            guia.ValorMateriais = guiaTiss.valorTotal.valorMateriais;
                        }

                        if (guiaTiss.valorTotal.valorMedicamentosSpecified)
                        {
                            guia.ValorMedicamentos = guiaTiss.valorTotal.valorMedicamentos;
                        }

                        if (guiaTiss.valorTotal.valorOPMESpecified)
                        {
                            guia.ValorOPME = guiaTiss.valorTotal.valorOPME;
                        }

                        if (guiaTiss.valorTotal.valorGasesMedicinaisSpecified)
                        {
                            guia.ValorGasesMedicinais = guiaTiss.valorTotal.valorGasesMedicinais;
                        }

                        // The grand total is always copied, independent of the partial totals.
                        guia.ValorTotalGeral = guiaTiss.valorTotal.valorTotalGeral;

                        // The model form is added only when fully read.
                        guiasSPSADT.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    // The reverse overloads' messages do not start with the "LoteGuias - " prefix
                    // that the forward overloads use.
                    erroTiss = new ErroTiss(e, "Falha ao converter lote de guias SPSADT" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Reverse conversion of consultation forms. Every item must be a ctm_consultaGuia.
            /// </summary>
            protected Boolean Converter(List<object> guiasConsultaTiss, out List<GuiaConsulta> guiasConsulta, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try.
                guiasConsulta = new List<GuiaConsulta>();
                erroTiss = null;

                GuiaConsulta guiaCorrente = null;

                try
                {
                    // The explicit type in the foreach casts each object. A form of another kind
                    // fails the batch and names no form, because guiaCorrente is assigned only
                    // after the cast.
                    foreach (ctm_consultaGuia guiaTiss in guiasConsultaTiss)
                    {
                        var guia = new GuiaConsulta();
                        guiaCorrente = guia;

                        // The header, beneficiary, executing party, professional and care blocks
                        // are read without null checks, so the message must carry all of them.
                        guia.RegistroANS = guiaTiss.cabecalhoConsulta.registroANS;
                        guia.NumeroGuiaPrestador = guiaTiss.cabecalhoConsulta.numeroGuiaPrestador;
                        guia.NumeroGuiaOperadora = guiaTiss.numeroGuiaOperadora;

                        guia.NumeroCarteira = guiaTiss.dadosBeneficiario.numeroCarteira;
                        // The newborn flag is stored as the enum member's name.
                        guia.AtendimentoRN = guiaTiss.dadosBeneficiario.atendimentoRN.ToString();
                        guia.NomeBeneficiario = guiaTiss.dadosBeneficiario.nomeBeneficiario;
                        guia.NumeroCNS = guiaTiss.dadosBeneficiario.numeroCNS;
                        guia.IdentificadorBeneficiario = guiaTiss.dadosBeneficiario.identificadorBeneficiario;

                        // Maps the element name back to the model's kind. An unlisted value leaves
                        // TipoContratadoExecutante at its default.
                        switch (guiaTiss.contratadoExecutante.ItemElementName)
                        {
                            case ItemChoiceType1.cnpjContratado:
                                guia.TipoContratadoExecutante = DadosExecutante.Cnpj;
                                break;
                            case ItemChoiceType1.codigoPrestadorNaOperadora:
                                guia.TipoContratadoExecutante = DadosExecutante.CodigoPrestador;
                                break;
                            case ItemChoiceType1.cpfContratado:
                                guia.TipoContratadoExecutante = DadosExecutante.Cpf;
                                break;
                        }

                        // The identification text is copied unchanged.
                        guia.IdentificacaoContratadoExecutante = guiaTiss.contratadoExecutante.Item;
                        guia.NomeContratado = guiaTiss.contratadoExecutante.nomeContratado;
                        guia.CNES = guiaTiss.contratadoExecutante.CNES;

                        // The professional's council, state and CBO-S are always converted.
                        guia.NomeProfissional = guiaTiss.profissionalExecutante.nomeProfissional;
                        guia.ConselhoProfissional = Util.ReplaceItem(guiaTiss.profissionalExecutante.conselhoProfissional);
                        guia.NumeroConselhoProfissional = guiaTiss.profissionalExecutante.numeroConselhoProfissional;
                        guia.UF = Util.ReplaceItem(guiaTiss.profissionalExecutante.UF);
                        guia.CBOS = Util.ReplaceItem(guiaTiss.profissionalExecutante.CBOS);

                        // The accident indicator is read from form level, matching where the
                        // forward overload puts it.
                        guia.IndicacaoAcidente = Util.ReplaceItem(guiaTiss.indicacaoAcidente);

                        guia.DataAtendimento = guiaTiss.dadosAtendimento.dataAtendimento;
                        // Consultation type and table code are mandatory in this form and are
                        // converted without flags.
                        guia.TipoConsulta = Util.ReplaceItem(guiaTiss.dadosAtendimento.tipoConsulta);
                        guia.CodigoTabela = Util.ReplaceItem(guiaTiss.dadosAtendimento.procedimento.codigoTabela);
                        // The procedure code and value are copied unchanged.
                        guia.CodigoProcedimento = guiaTiss.dadosAtendimento.procedimento.codigoProcedimento;
                        guia.ValorProcedimento = guiaTiss.dadosAtendimento.procedimento.valorProcedimento;

                        guia.Observacao = guiaTiss.observacao;

                        // Forms keep message order.
                        guiasConsulta.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    erroTiss = new ErroTiss(e, "Falha ao converter lote de guias de consulta" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Reverse conversion of individual-fee forms. The procedure and professional lists are
            /// iterated directly, so the message must carry both.
            /// </summary>
            protected Boolean Converter(List<object> guiasHonorarioTiss, out List<GuiaHonorarioIndividual> guiasHonorario, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try.
                erroTiss = null;
                guiasHonorario = new List<GuiaHonorarioIndividual>();

                GuiaHonorarioIndividual guiaCorrente = null;

                try
                {
                    // Each object is cast to ctm_honorarioIndividualGuia by the foreach, so the
                    // list must hold only fee forms.
                    foreach (ctm_honorarioIndividualGuia guiaTiss in guiasHonorarioTiss)
                    {
                        var guia = new GuiaHonorarioIndividual();
                        guiaCorrente = guia;

                        // The header, beneficiary, contracted site, contractor and stay blocks are
                        // read without null checks.
                        guia.RegistroANS = guiaTiss.cabecalhoGuia.registroANS;
                        guia.NumeroGuiaPrestador = guiaTiss.cabecalhoGuia.numeroGuiaPrestador;
                        guia.GuiaSolicInternacao = guiaTiss.guiaSolicInternacao;
                        guia.Senha = guiaTiss.senha;
                        guia.NumeroGuiaOperadora = guiaTiss.numeroGuiaOperadora;

                        // Only the card number, name and newborn flag exist in this beneficiary
                        // type, so CNS and identifier stay unset in the model.
                        guia.NumeroCarteira = guiaTiss.beneficiario.numeroCarteira;
                        guia.NomeBeneficiario = guiaTiss.beneficiario.nomeBeneficiario;
                        guia.AtendimentoRN = guiaTiss.beneficiario.atendimentoRN.ToString();

                        // Any element other than the insurer code is read as the executing site's
                        // CNPJ.
                        if (guiaTiss.localContratado.codigoContratado.ItemElementName == ItemChoiceType6.codigoNaOperadora)
                        {
                            guia.TipoCodigoContratado = TipoCodigoContratado.CodigoNaOperadora;
                        }
                        else
                        {
                            guia.TipoCodigoContratado = TipoCodigoContratado.CnpjLocalExecutante;
                        }

                        // The code text is copied whatever element name it came under.
                        guia.CodigoContratado = guiaTiss.localContratado.codigoContratado.Item;
                        guia.NomeContratado = guiaTiss.localContratado.nomeContratado;
                        guia.CNES = guiaTiss.localContratado.cnes;

                        // The contractor's insurer code, name and CNES are copied directly.
                        guia.CodigoNaOperadora = guiaTiss.dadosContratadoExecutante.codigonaOperadora;
                        guia.NomeContratadoExecutante = guiaTiss.dadosContratadoExecutante.nomeContratadoExecutante;
                        guia.CnesContratadoExecutante = guiaTiss.dadosContratadoExecutante.cnesContratadoExecutante;

                        // The billing dates are copied directly.
                        guia.DataInicioFaturamento = guiaTiss.dadosInternacao.dataInicioFaturamento;
                        guia.DataFimFaturamento = guiaTiss.dadosInternacao.dataFimFaturamento;

                        // procedimentosRealizados is iterated directly, so a null list throws and
                        // fails the batch.
                        guia.ProcedimentosRealizados = new List<ProcedimentoRealizadoHonorario>();
                        foreach (var procedimentoRealizadoTiss in guiaTiss.procedimentosRealizados)
                        {
                            var procedimentoRealizado = new ProcedimentoRealizadoHonorario();

                            // The execution date is copied. The times are copied only when
                            // flagged, as received.
                            procedimentoRealizado.DataExecucao = procedimentoRealizadoTiss.dataExecucao;

                            if (procedimentoRealizadoTiss.horaInicialSpecified)
                            {
                                procedimentoRealizado.HoraInicial = procedimentoRealizadoTiss.horaInicial;
                            }

                            if (procedimentoRealizadoTiss.horaFinalSpecified)
                            {
                                procedimentoRealizado.HoraFinal = procedimentoRealizadoTiss.horaFinal;
                            }

                            // The table code is always converted.
                            procedimentoRealizado.CodigoTabela =
                                Util.ReplaceItem(procedimentoRealizadoTiss.procedimento.codigoTabela);
                            procedimentoRealizado.CodigoProcedimento =
                                procedimentoRealizadoTiss.procedimento.codigoProcedimento;
                            procedimentoRealizado.DescricaoProcedimento =
                                procedimentoRealizadoTiss.procedimento.descricaoProcedimento;
                            // The text quantity must fit in a short.
                            procedimentoRealizado.QuantidadeExecutada =
                                Util.Parse<short>(procedimentoRealizado, "QuantidadeExecutada",
                                                  procedimentoRealizadoTiss.quantidadeExecutada);

                            if (procedimentoRealizadoTiss.viaAcessoSpecified)
                            {
                                procedimentoRealizado.ViaAcesso = Util.ReplaceItem(procedimentoRealizadoTiss.viaAcesso);
                            }

                            if (procedimentoRealizadoTiss.tecnicaUtilizadaSpecified)
                            {
                                procedimentoRealizado.TecnicaUtilizada =
                                    Util.ReplaceItem(procedimentoRealizadoTiss.tecnicaUtilizada);
                            }

                            // Factor and values are copied as given.
                            procedimentoRealizado.ReducaoAcrescimo = procedimentoRealizadoTiss.reducaoAcrescimo;
                            procedimentoRealizado.ValorUnitario = procedimentoRealizadoTiss.valorUnitario;
                            procedimentoRealizado.ValorTotal = procedimentoRealizadoTiss.valorTotal;

                            // profissionais is iterated directly and must be present on each
                            // procedure.
                            procedimentoRealizado.Profissionais = new List<Profissional>();
                            foreach (var profissionalTiss in procedimentoRealizadoTiss.profissionais)
                            {
                                var profissional = new Profissional();
                                // The participation degree is always present in this block, so no
                                // flag is checked.
                                profissional.GrauParticipacao = Util.ReplaceItem(profissionalTiss.grauParticipacao);

                                if (profissionalTiss.codProfissional.ItemElementName ==
                                    ItemChoiceType7.codigoPrestadorNaOperadora)
                                {
                                    profissional.TipoCodProfissional = TipoCodigoProfissional.CodigoPrestadorNaOperadora;
                                }
                                else
                                {
                                    profissional.TipoCodProfissional = TipoCodigoProfissional.CpfContratado;
                                }

                                // The code or CPF text is copied whatever its element name.
                                profissional.CodProfissional = profissionalTiss.codProfissional.Item;
                                profissional.NomeProfissional = profissionalTiss.nomeProfissional;
                                profissional.ConselhoProfissional = Util.ReplaceItem(profissionalTiss.conselhoProfissional);
                                profissional.NumeroConselhoProfissional = profissionalTiss.numeroConselhoProfissional;
                                profissional.UF = Util.ReplaceItem(profissionalTiss.UF);
                                // Council, state and CBO are always converted.
                                profissional.CBO = Util.ReplaceItem(profissionalTiss.CBO);

                                procedimentoRealizado.Profissionais.Add(profissional);
                            }

                            guia.ProcedimentosRealizados.Add(procedimentoRealizado);
                        }

                        // The observation is copied as free text.
                        guia.Observacao = guiaTiss.observacao;
                        // The fee total is copied, not summed from the procedures.
                        guia.ValorTotalHonorarios = guiaTiss.valorTotalHonorarios;
                        guia.DataEmissaoGuia = guiaTiss.dataEmissaoGuia;

                        // Forms keep message order.
                        guiasHonorario.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    erroTiss = new ErroTiss(e, "Falha ao converter lote de guias de honorário" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Reverse conversion of hospital-stay summaries. The authorization block, admission
            /// data, exit data and totals are read without null checks, so the message must carry
            /// them.
            /// </summary>
            protected Boolean Converter(List<object> guiasInternacaoTiss, out List<GuiaResumoInternacao> guiasInternacao, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try.
                erroTiss = null;
                guiasInternacao = new List<GuiaResumoInternacao>();

                GuiaResumoInternacao guiaCorrente = null;

                try
                {
                    // Each object is cast to ctm_internacaoResumoGuia by the foreach, so a list of
                    // another kind fails here.
                    foreach (ctm_internacaoResumoGuia guiaTiss in guiasInternacaoTiss)
                    {
                        var guia = new GuiaResumoInternacao();
                        guiaCorrente = guia;

                        // The header and the admission request number are copied directly.
                        guia.RegistroANS = guiaTiss.cabecalhoGuia.registroANS;
                        guia.NumeroGuiaPrestador = guiaTiss.cabecalhoGuia.numeroGuiaPrestador;
                        guia.NumeroGuiaSolicitacaoInternacao = guiaTiss.numeroGuiaSolicitacaoInternacao;

                        // dadosAutorizacao must be present. The forward overload always creates
                        // it.
                        guia.NumeroGuiaOperadora = guiaTiss.dadosAutorizacao.numeroGuiaOperadora;
                        guia.DataAutorizacao = guiaTiss.dadosAutorizacao.dataAutorizacao;
                        guia.Senha = guiaTiss.dadosAutorizacao.senha;

                        if (guiaTiss.dadosAutorizacao.dataValidadeSenhaSpecified)
                        {
                            guia.DataValidadeSenha = guiaTiss.dadosAutorizacao.dataValidadeSenha;
                        }

                        // The beneficiary block is read without a null check, and the newborn flag
                        // is stored as the enum member's name.
                        guia.NumeroCarteira = guiaTiss.dadosBeneficiario.numeroCarteira;
                        guia.AtendimentoRN = guiaTiss.dadosBeneficiario.atendimentoRN.ToString();
                        guia.NomeBeneficiario = guiaTiss.dadosBeneficiario.nomeBeneficiario;
                        guia.NumeroCNS = guiaTiss.dadosBeneficiario.numeroCNS;
                        guia.IdentificadorBeneficiario = guiaTiss.dadosBeneficiario.identificadorBeneficiario;

                        // An unlisted element name leaves TipoContratadoExecutante at its model
                        // default.
                        switch (guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName)
                        {
                            case ItemChoiceType1.cnpjContratado:
                                guia.TipoContratadoExecutante = DadosExecutante.Cnpj;
                                break;
                            case ItemChoiceType1.codigoPrestadorNaOperadora:
                                guia.TipoContratadoExecutante = DadosExecutante.CodigoPrestador;
                                break;
                            case ItemChoiceType1.cpfContratado:
                                guia.TipoContratadoExecutante = DadosExecutante.Cpf;
                                break;
                        }

                        guia.IdentificacaoContratadoExecutante = guiaTiss.dadosExecutante.contratadoExecutante.Item;
                        guia.NomeContratado = guiaTiss.dadosExecutante.contratadoExecutante.nomeContratado;
                        guia.CNES = guiaTiss.dadosExecutante.CNES;

                        // Care character and billing type are required and are always converted.
                        guia.CaraterAtendimento = Util.ReplaceItem(guiaTiss.dadosInternacao.caraterAtendimento);
                        guia.TipoFaturamento = Util.ReplaceItem(guiaTiss.dadosInternacao.tipoFaturamento);
                        guia.DataInicioFaturamento = guiaTiss.dadosInternacao.dataInicioFaturamento;
                        // The hours are copied as received, with no expansion. A value that was
                        // expanded on the way out comes back in the long form, for example
                        // "07:00:00".
                        guia.HoraInicioFaturamento = guiaTiss.dadosInternacao.horaInicioFaturamento;
                        guia.DataFinalFaturamento = guiaTiss.dadosInternacao.dataFinalFaturamento;
                        guia.HoraFinalFaturamento = guiaTiss.dadosInternacao.horaFinalFaturamento;
                        // Stay type and regime are always converted.
                        guia.TipoInternacao = Util.ReplaceItem(guiaTiss.dadosInternacao.tipoInternacao);
                        guia.RegimeInternacao = Util.ReplaceItem(guiaTiss.dadosInternacao.regimeInternacao);

                        // Declarations are optional. A null leaves them at the model default.
                        if (guiaTiss.dadosInternacao.declaracoes != null)
                        {
                            guia.Declaracoes = new List<Declaracao>();

                            foreach (var declaracaoTiss in guiaTiss.dadosInternacao.declaracoes)
                            {
                                var declaracao = new Declaracao();
                                declaracao.DeclaracaoNascido = declaracaoTiss.declaracaoNascido;
                                declaracao.DiagnosticoObito = declaracaoTiss.diagnosticoObito;
                                declaracao.DeclaracaoObito = declaracaoTiss.declaracaoObito;

                                if (declaracaoTiss.indicadorDORNSpecified)
                                {
                                    // Here the DORN indicator uses ToString rather than
                                    // Util.ReplaceItem and is stored only when flagged.
                                    declaracao.IndicadorDORN = declaracaoTiss.indicadorDORN.ToString();
                                }

                                guia.Declaracoes.Add(declaracao);
                            }
                        }

                        // The diagnosis is copied as is, possibly null.
                        guia.Diagnostico = guiaTiss.dadosSaidaInternacao.diagnostico;
                        guia.IndicadorAcidente = Util.ReplaceItem(guiaTiss.dadosSaidaInternacao.indicadorAcidente);
                        guia.MotivoEncerramento = Util.ReplaceItem(guiaTiss.dadosSaidaInternacao.motivoEncerramento);

                        // A missing procedure list leaves the model list at its default.
                        if (guiaTiss.procedimentosExecutados != null)
                        {
                            guia.ProcedimentosExecutados = new List<ProcedimentoExecutadoInternacao>();

                            foreach (var procedimentoExecutadoTiss in guiaTiss.procedimentosExecutados)
                            {
                                var procedimentoExecutado = new ProcedimentoExecutadoInternacao();

                                // The execution date is assigned to the model, whose forward side
                                // reads it through .Value.
                                procedimentoExecutado.DataExecucao = procedimentoExecutadoTiss.dataExecucao;

                                if (procedimentoExecutadoTiss.horaInicialSpecified)
                                {
                                    procedimentoExecutado.HoraInicial = procedimentoExecutadoTiss.horaInicial;
                                }

                                if (procedimentoExecutadoTiss.horaFinalSpecified)
                                {
                                    procedimentoExecutado.HoraFinal = procedimentoExecutadoTiss.horaFinal;
                                }

                                procedimentoExecutado.CodigoTabela =
                                    Util.ReplaceItem(procedimentoExecutadoTiss.procedimento.codigoTabela);
                                procedimentoExecutado.CodigoProcedimento =
                                    procedimentoExecutadoTiss.procedimento.codigoProcedimento;
                                procedimentoExecutado.DescricaoProcedimento =
                                    procedimentoExecutadoTiss.procedimento.descricaoProcedimento;
                                // The quantity text is parsed to short through Util.Parse, so it
                                // must be numeric and fit the range.
                                procedimentoExecutado.QuantidadeExecutada =
                                    Util.Parse<short>(procedimentoExecutado, "QuantidadeExecutada",
                                                      procedimentoExecutadoTiss.quantidadeExecutada);

                                if (procedimentoExecutadoTiss.viaAcessoSpecified)
                                {
                                    procedimentoExecutado.ViaAcesso = Util.ReplaceItem(procedimentoExecutadoTiss.viaAcesso);
                                }

                                if (procedimentoExecutadoTiss.tecnicaUtilizadaSpecified)
                                {
                                    procedimentoExecutado.TecnicaUtilizada =
                                        Util.ReplaceItem(procedimentoExecutadoTiss.tecnicaUtilizada);
                                }

                                // Factor and values are copied as given.
                                procedimentoExecutado.ReducaoAcrescimo = procedimentoExecutadoTiss.reducaoAcrescimo;
                                procedimentoExecutado.ValorUnitario = procedimentoExecutadoTiss.valorUnitario;
                                procedimentoExecutado.ValorTotal = procedimentoExecutadoTiss.valorTotal;

                                if (procedimentoExecutadoTiss.identEquipe != null)
                                {
                                    // The team members of the stay are stored in the same model
                                    // type used for the SP/SADT team.
                                    procedimentoExecutado.IdentEquipe = new List<EquipeSADT>();

                                    foreach (var identificacaoEquipeTiss in procedimentoExecutadoTiss.identEquipe)
                                    {
                                        var identificacaoEquipe = new EquipeSADT();

                                        // The participation degree is always present in this
                                        // block, so no Specified flag is checked here.
                                        identificacaoEquipe.GrauPart =
                                            Util.ReplaceItem(identificacaoEquipeTiss.identificacaoEquipe.grauPart);

                                        if (identificacaoEquipeTiss.identificacaoEquipe.codProfissional.ItemElementName ==
                                            ItemChoiceType5.codigoPrestadorNaOperadora)
                                        {
                                            identificacaoEquipe.TipoCodProfissional = CodigoProfissionalContratado.CodigoPrestador;
                                        }
                                        else
                                        {
                                            identificacaoEquipe.TipoCodProfissional = CodigoProfissionalContratado.Cpf;
                                        }

                                        identificacaoEquipe.CodProfissional = identificacaoEquipeTiss.identificacaoEquipe.codProfissional.Item;
                                        identificacaoEquipe.NomeProf = identificacaoEquipeTiss.identificacaoEquipe.nomeProf;
                                        identificacaoEquipe.Conselho = Util.ReplaceItem(identificacaoEquipeTiss.identificacaoEquipe.conselho);
                                        identificacaoEquipe.NumeroConselhoProfissional = identificacaoEquipeTiss.identificacaoEquipe.numeroConselhoProfissional;
                                        identificacaoEquipe.UF = Util.ReplaceItem(identificacaoEquipeTiss.identificacaoEquipe.UF);
                                        identificacaoEquipe.CBOS = Util.ReplaceItem(identificacaoEquipeTiss.identificacaoEquipe.CBOS);

                                        procedimentoExecutado.IdentEquipe.Add(identificacaoEquipe);
                                    }
                                }

                                guia.ProcedimentosExecutados.Add(procedimentoExecutado);
                            }
                        }

                        // Each partial total is restored only when its flag is set, and otherwise
                        // stays null.
                        if (guiaTiss.valorTotal.valorProcedimentosSpecified)
                        {
                            guia.ValorProcedimentos = guiaTiss.valorTotal.valorProcedimentos;
                        }

                        if (guiaTiss.valorTotal.valorDiariasSpecified)
                        {
                            guia.ValorDiarias = guiaTiss.valorTotal.valorDiarias;
                        }

                        if (guiaTiss.valorTotal.valorTaxasAlugueisSpecified)
                        {
                            guia.ValorTaxasAlugueis = guiaTiss.valorTotal.valorTaxasAlugueis;
                        }

                        if (guiaTiss.valorTotal.valorMateriaisSpecified)
                        {
                            guia.ValorMateriais = guiaTiss.valorTotal.valorMateriais;
                        }

                        if (guiaTiss.valorTotal.valorMedicamentosSpecified)
                        {
                            guia.ValorMedicamentos = guiaTiss.valorTotal.valorMedicamentos;
                        }

                        if (guiaTiss.valorTotal.valorOPMESpecified)
                        {
                            guia.ValorOPME = guiaTiss.valorTotal.valorOPME;
                        }

                        if (guiaTiss.valorTotal.valorGasesMedicinaisSpecified)
                        {
                            guia.ValorGasesMedicinais = guiaTiss.valorTotal.valorGasesMedicinais;
                        }

                        // The grand total is always copied.
                        guia.ValorTotalGeral = guiaTiss.valorTotal.valorTotalGeral;

                        // Expenses are optional. A null leaves OutrasDespesas at its model
                        // default.
                        if (guiaTiss.outrasDespesas != null)
                        {
                            guia.OutrasDespesas = new List<Despesa>();

                            foreach (var despesaTiss in guiaTiss.outrasDespesas)
                            {
                                var despesa = new Despesa();
                                despesa.CodigoDespesa = Util.ReplaceItem(despesaTiss.codigoDespesa);
                                despesa.DataExecucao = despesaTiss.servicosExecutados.dataExecucao;

                                if (despesaTiss.servicosExecutados.horaInicialSpecified)
                                {
                                    despesa.HoraInicial = despesaTiss.servicosExecutados.horaInicial;
                                }

                                if (despesaTiss.servicosExecutados.horaFinalSpecified)
                                {
                                    despesa.HoraFinal = despesaTiss.servicosExecutados.horaFinal;
                                }

                                // Table code and unit of measure are always converted for every
                                // expense.
                                despesa.CodigoTabela = Util.ReplaceItem(despesaTiss.servicosExecutados.codigoTabela);
                                despesa.CodigoProcedimento = despesaTiss.servicosExecutados.codigoProcedimento;
                                despesa.QuantidadeExecutada = despesaTiss.servicosExecutados.quantidadeExecutada;
                                despesa.UnidadeMedida = Util.ReplaceItem(despesaTiss.servicosExecutados.unidadeMedida);
                                despesa.ReducaoAcrescimo = despesaTiss.servicosExecutados.reducaoAcrescimo;
                                despesa.ValorUnitario = despesaTiss.servicosExecutados.valorUnitario;
                                despesa.ValorTotal = despesaTiss.servicosExecutados.valorTotal;
                                despesa.DescricaoProcedimento = despesaTiss.servicosExecutados.descricaoProcedimento;
                                despesa.RegistroANVISA = despesaTiss.servicosExecutados.registroANVISA;
                                despesa.CodigoRefFabricante = despesaTiss.servicosExecutados.codigoRefFabricante;
                                despesa.AutorizacaoFuncionamento = despesaTiss.servicosExecutados.autorizacaoFuncionamento;

                                guia.OutrasDespesas.Add(despesa);
                            }
                        }

                        // The observation is copied as free text.
                        guia.Observacao = guiaTiss.observacao;

                        // Forms keep message order.
                        guiasInternacao.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    erroTiss = new ErroTiss(e, "Falha ao converter lote de guias de resumo internação" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Reverse conversion of dental forms. The procedure list is read without a null check,
            /// and so is the clinical situation list when the annex exists.
            /// </summary>
            protected Boolean Converter(List<object> guiasOdontoTiss, out List<GuiaOdonto> guiasOdonto, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try.
                erroTiss = null;
                guiasOdonto = new List<GuiaOdonto>();

                GuiaOdonto guiaCorrente = null;

                try
                {
                    // Each object is cast to cto_guiaOdontologia by the foreach.
                    foreach (cto_guiaOdontologia guiaTiss in guiasOdontoTiss)
                    {
                        var guia = new GuiaOdonto();
                        guiaCorrente = guia;

                        // The form numbers are read directly from the form, which has no nested
                        // header.
                        guia.RegistroANS = guiaTiss.registroANS;
                        guia.NumeroGuiaPrestador = guiaTiss.numeroGuiaPrestador;
                        guia.NumeroGuiaPrincipal = guiaTiss.numeroGuiaPrincipal;

                        // The authorization date and password expiry are restored only when
                        // flagged, and otherwise stay null.
                        if (guiaTiss.dataAutorizacaoSpecified)
                        {
                            guia.DataAutorizacao = guiaTiss.dataAutorizacao;
                        }

                        guia.SenhaAutorizacao = guiaTiss.senhaAutorizacao;

                        if (guiaTiss.validadeSenhaSpecified)
                        {
                            guia.ValidadeSenha = guiaTiss.validadeSenha;
                        }

                        guia.NumeroGuiaOperadora = guiaTiss.numeroGuiaOperadora;

                        // The beneficiary block is read without a null check.
                        guia.NumeroCarteira = guiaTiss.dadosBeneficiario.numeroCarteira;
                        guia.AtendimentoRN = guiaTiss.dadosBeneficiario.atendimentoRN.ToString();
                        guia.NomeBeneficiario = guiaTiss.dadosBeneficiario.nomeBeneficiario;
                        guia.NumeroCNS = guiaTiss.dadosBeneficiario.numeroCNS;
                        guia.IdentificadorBeneficiario = guiaTiss.dadosBeneficiario.identificadorBeneficiario;

                        // Plan, company, phone number and holder name are copied directly.
                        guia.PlanoBeneficiario = guiaTiss.planoBeneficiario;
                        guia.NomeEmpresa = guiaTiss.nomeEmpresa;
                        guia.NumeroTelefone = guiaTiss.numeroTelefone;
                        guia.NomeTitular = guiaTiss.nomeTitular;

                        // The requesting dentist's name and CRO are copied directly.
                        guia.NomeProfSolic = guiaTiss.dadosProfissionaisResponsaveis.nomeProfSolic;
                        guia.CroSolic = guiaTiss.dadosProfissionaisResponsaveis.croSolic;
                        // ufSolic is copied only when ufSolicSpecified is set, so an absent state
                        // stays null.
                        if (guiaTiss.dadosProfissionaisResponsaveis.ufSolicSpecified)
                        {
                            guia.UfSolic = Util.ReplaceItem(guiaTiss.dadosProfissionaisResponsaveis.ufSolic);
                        }

                        if (guiaTiss.dadosProfissionaisResponsaveis.cbosSolicSpecified)
                        {
                            guia.CbosSolic = Util.ReplaceItem(guiaTiss.dadosProfissionaisResponsaveis.cbosSolic);
                        }

                        // The executing dentist's fields are copied. The state is always
                        // converted.
                        guia.CodigoProfExec = guiaTiss.dadosProfissionaisResponsaveis.codigoProfExec;
                        guia.NomeProfExec = guiaTiss.dadosProfissionaisResponsaveis.nomeProfExec;
                        guia.CroExec = guiaTiss.dadosProfissionaisResponsaveis.croExec;
                        guia.UfExec = Util.ReplaceItem(guiaTiss.dadosProfissionaisResponsaveis.ufExec);
                        guia.CnesExec = guiaTiss.dadosProfissionaisResponsaveis.cnesExec;
                        guia.NomeProfExec2 = guiaTiss.dadosProfissionaisResponsaveis.nomeProfExec2;
                        guia.CroExec2 = guiaTiss.dadosProfissionaisResponsaveis.croExec2;
                        if (guiaTiss.dadosProfissionaisResponsaveis.ufExec2Specified)
                        {
                            guia.UfExec2 = Util.ReplaceItem(guiaTiss.dadosProfissionaisResponsaveis.ufExec2);
                        }
                        // cbosExec2 is always converted, matching the forward side, which always
                        // parses it.
                        guia.CbosExec2 = Util.ReplaceItem(guiaTiss.dadosProfissionaisResponsaveis.cbosExec2);

                        // procedimentosExecutados is iterated directly below and must be present.
                        guia.ProcedimentosExecutados = new List<ProcedimentoExecutadoGuiasOdonto>();

                        foreach (var procedimentoExecutadoTiss in guiaTiss.procedimentosExecutados)
                        {
                            var procedimentoExecutado = new ProcedimentoExecutadoGuiasOdonto();

                            // The table code is always converted. Code and description are copied
                            // directly.
                            procedimentoExecutado.CodigoTabela = Util.ReplaceItem(procedimentoExecutadoTiss.procSolic.codigoTabela);
                            procedimentoExecutado.CodigoProcedimento = procedimentoExecutadoTiss.procSolic.codigoProcedimento;
                            procedimentoExecutado.DescricaoProcedimento = procedimentoExecutadoTiss.procSolic.descricaoProcedimento;

                            if (procedimentoExecutadoTiss.denteRegiao != null)
                            {
                                // The runtime type of Item distinguishes tooth from region. A
                                // tooth goes through ReplaceItem and a region through plain
                                // ToString, so the two may yield differently formatted text.
                                if (procedimentoExecutadoTiss.denteRegiao.Item.GetType() == typeof(dm_dente))
                                {
                                    procedimentoExecutado.TipoDenteRegiao = DenteRegiao.CodDente;
                                    procedimentoExecutado.DenteRegiao = Util.ReplaceItem(procedimentoExecutadoTiss.denteRegiao.Item);
                                }
                                else
                                {
                                    procedimentoExecutado.TipoDenteRegiao = DenteRegiao.CodRegiao;
                                    procedimentoExecutado.DenteRegiao = procedimentoExecutadoTiss.denteRegiao.Item.ToString();
                                }
                            }

                            // The tooth face is copied unchanged.
                            procedimentoExecutado.DenteFace = procedimentoExecutadoTiss.denteFace;
                            // The quantity text is parsed to byte, so only 0 to 255 is accepted.
                            // The receipt path above parses the same field to Int16.
                            procedimentoExecutado.QtdProc = Util.Parse<byte>(procedimentoExecutado, "QtdProc", procedimentoExecutadoTiss.qtdProc);

                            // Service units and franchise value are restored only when flagged.
                            if (procedimentoExecutadoTiss.qtdUSSpecified)
                            {
                                procedimentoExecutado.QtdUS = procedimentoExecutadoTiss.qtdUS;
                            }

                            // The procedure value is copied directly.
                            procedimentoExecutado.ValorProc = procedimentoExecutadoTiss.valorProc;

                            if (procedimentoExecutadoTiss.valorFranquiaSpecified)
                            {
                                procedimentoExecutado.ValorFranquia = procedimentoExecutadoTiss.valorFranquia;
                            }

                            // Autorizado is copied directly, without a ToString conversion.
                            procedimentoExecutado.Autorizado = procedimentoExecutadoTiss.autorizado;
                            procedimentoExecutado.DataRealizacao = procedimentoExecutadoTiss.dataRealizacao;

                            guia.ProcedimentosExecutados.Add(procedimentoExecutado);
                        }

                        // The treatment end date is optional.
                        if (guiaTiss.dataTerminoTratSpecified)
                        {
                            guia.DataTerminoTrat = guiaTiss.dataTerminoTrat;
                        }

                        // Care type and billing type are always converted.
                        guia.TipoAtendimento = Util.ReplaceItem(guiaTiss.tipoAtendimento);
                        guia.TipoFaturamento = Util.ReplaceItem(guiaTiss.tipoFaturamento);

                        if (guiaTiss.qtdTotalUSSpecified)
                        {
                            guia.QtdTotalUS = guiaTiss.qtdTotalUS;
                        }

                        // The total procedure value is always copied. The total franchise value
                        // only when flagged.
                        guia.ValorTotalProc = guiaTiss.valorTotalProc;

                        if (guiaTiss.valorTotalFranquiaSpecified)
                        {
                            guia.ValorTotalFranquia = guiaTiss.valorTotalFranquia;
                        }

                        // The observation is copied as free text.
                        guia.Observacao = guiaTiss.observacao;

                        // The presence of the annex block brings back the annex number and tooth
                        // list. Without the annex, Dentes stays null.
                        if (guiaTiss.odontoInicial != null)
                        {
                            // The annex numbers are copied directly.
                            guia.NumeroGuiaAnexo = guiaTiss.odontoInicial.numeroGuiaAnexo;
                            guia.NumeroGuiaReferenciada = guiaTiss.odontoInicial.numeroGuiaReferenciada;
                            guia.OdontoInicialNumeroGuiaOperadora = guiaTiss.odontoInicial.numeroGuiaOperadora;

                            // situacaoClinica is iterated directly once the annex exists, so the
                            // annex must carry its tooth list.
                            guia.Dentes = new List<Dente>();
                            foreach (var denteTiss in guiaTiss.odontoInicial.ct_situacaoInicial.situacaoClinica)
                            {
                                var dente = new Dente();
                                dente.ElementoDentario = Util.ReplaceItem(denteTiss.elementoDentario);
                                dente.CondicaoClinica = Util.ReplaceItem(denteTiss.condicaoClinica);

                                guia.Dentes.Add(dente);
                            }

                            // The periodontal and soft-tissue flags are restored only when their
                            // Specified flags are set.
                            if (guiaTiss.odontoInicial.ct_situacaoInicial.doencaPeriodontalSpecified)
                            {
                                guia.DoencaPeriodontal = guiaTiss.odontoInicial.ct_situacaoInicial.doencaPeriodontal;
                            }

                            if (guiaTiss.odontoInicial.ct_situacaoInicial.alteracaoTecidoMoleSpecified)
                            {
                                guia.AlteracaoTecidoMole = guiaTiss.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole;
                            }

                            // The annex observation is copied as free text.
                            guia.OdontoInicialObservacao = guiaTiss.odontoInicial.ct_situacaoInicial.observacao;
                        }

                        // Forms keep message order.
                        guiasOdonto.Add(guia);
                    }
                }
                catch (Exception e)
                {
                    erroTiss = new ErroTiss(e, "Falha ao converter lote de guias de odonto" + ExtrairDadosGuia(guiaCorrente));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Reads a received batch into the model. The type of the first form picks the reverse
            /// overload, and the resulting list is stored in the LoteGuias property of the same
            /// type.
            /// </summary>
            public Boolean Converter(loteGuiasWS loteGuiasTiss, out LoteGuias loteGuias, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try.
                erroTiss = null;
                loteGuias = new LoteGuias();

                try
                {
                    // This maps each form type of the standard to the model list type that its
                    // reverse overload produces through its out parameter.
                    var mapeamentoGuias = new Dictionary<Type, Type>();
                    // There are five entries, one per form kind. Keys are exact runtime types, so
                    // a derived type would not be found.
                    mapeamentoGuias.Add(typeof(ctm_spsadtGuia), typeof(List<GuiaSPSADT>));
                    mapeamentoGuias.Add(typeof(ctm_internacaoResumoGuia), typeof(List<GuiaResumoInternacao>));
                    mapeamentoGuias.Add(typeof(ctm_honorarioIndividualGuia), typeof(List<GuiaHonorarioIndividual>));
                    mapeamentoGuias.Add(typeof(ctm_consultaGuia), typeof(List<GuiaConsulta>));
                    mapeamentoGuias.Add(typeof(cto_guiaOdontologia), typeof(List<GuiaOdonto>));

                    object objeto = null;
                    // loteGuias and guiasTISS are read without null checks. The Items list is
                    // passed to the chosen overload as is.
                    var listaGuiasTiss = loteGuiasTiss.loteGuias.guiasTISS.Items;
                    // Only the first item is inspected. An empty batch throws on the index, and a
                    // form type missing from the dictionary throws KeyNotFoundException. Both are
                    // reported through the catch.
                    var tipoGuia = listaGuiasTiss[0].GetType();
                    // Out parameters appear in reflection as by-reference types, so the match uses
                    // MakeByRefType. For example, List<GuiaConsulta>& selects the consultation
                    // reverse overload. The forward overloads have out List<object> as their
                    // second parameter and never match.
                    var metodoConverter = metodosClasse.Single((m) => m.Name == "Converter" &&
                                                           m.GetParameters()[1].ParameterType == mapeamentoGuias[tipoGuia].MakeByRefType());

                    // Slot 1 receives the typed model list after Invoke, and slot 2 receives the
                    // error.
                    object[] parametros = { listaGuiasTiss, objeto, erroTiss };

                    // The overload catches its own exceptions, so a failed conversion arrives here
                    // as false.
                    if (!(Boolean)metodoConverter.Invoke(this, parametros))
                    {
                        // The error is read back from the argument array, because Invoke writes
                        // out-parameter results there.
                        erroTiss = parametros[2] as ErroTiss;
                        return false;
                    }

                    // This is the model list produced by the invoked overload, for example a
                    // List<GuiaOdonto>.
                    objeto = parametros[1];

                    // The batch number is copied directly.
                    loteGuias.NumeroLote = loteGuiasTiss.loteGuias.numeroLote;
                    // The form kind is derived from the element type's name with every "Guia"
                    // removed. GuiaSPSADT gives "SPSADT", GuiaResumoInternacao gives
                    // "ResumoInternacao" and GuiaOdonto gives "Odonto". The TipoGuia enum names
                    // must match these strings.
                    loteGuias.TipoGuia =
                        Util.ParseEnum<TipoGuia>(loteGuias, "TipoGuia",
                                                 objeto.GetType().GetGenericArguments()[0].Name.Replace("Guia", ""));
                    // Exactly one property of LoteGuias may have this list type. Otherwise Single
                    // throws and the conversion fails.
                    loteGuias.GetType().GetProperties().Single((p) => p.PropertyType == objeto.GetType()).
                        SetValue(loteGuias, objeto, null);
                }
                catch (Exception e)
                {
                    // Reflection, lookup and property-setting failures are all reported under one
                    // generic message.
                    erroTiss = new ErroTiss(e, "Falha ao converter lote de guias");
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Builds the receipt reply the insurer side returns. The header is converted first,
            /// then either a single rejection reason or the full protocol, and finally the hash is
            /// computed over the serialized message.
            /// </summary>
            public Boolean Converter(ProtocoloRecebimento lote, CabecalhoTransacao cabecalhoTransacao, out protocoloRecebimentoWS protocoloTiss, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try.
                erroTiss = null;
                protocoloTiss = new protocoloRecebimentoWS();

                try
                {
                    cabecalhoTransacao cabecalhoTransacaoTiss;
                    // A header failure stops here and returns the error from ConverterCabecalho.
                    if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.PROTOCOLO_RECEBIMENTO, out cabecalhoTransacaoTiss, out erroTiss))
                    {
                        return false;
                    }
                    // The header is attached before the reply body is built.
                    protocoloTiss.cabecalho = cabecalhoTransacaoTiss;

                    // The choice container is always created. Its Item is set in one of the two
                    // branches below.
                    protocoloTiss.recebimentoLote = new ct_recebimentoLote();

                    // When the batch is rejected as a whole, only the reason is sent and the
                    // remaining protocol fields are ignored.
                    if (lote.Retorno == TipoRecebimentoLote.MensagemErro)
                    {
                        var motivoTiss = new ct_motivoGlosa();
                        // The model's reason code text must match a dm_tipoGlosa value, or the
                        // reply fails.
                        motivoTiss.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoTiss, "codigoGlosa", lote.MensagemErro.CodigoGlosa);
                        // The description is copied as is.
                        motivoTiss.descricaoGlosa = lote.MensagemErro.DescricaoGlosa;
                        // Only the rejection is placed in the choice item, so the protocol body is
                        // not built.
                        protocoloTiss.recebimentoLote.Item = motivoTiss;
                    }
                    else
                    {
                        var protocolo = new ct_protocoloRecebimento();
                        // The ANS registration is copied directly.
                        protocolo.registroANS = lote.RegistroANS;

                        protocolo.dadosPrestador = new ct_contratadoDados();
                        // There is no default case. An unlisted TipoDadoPrestador leaves the
                        // element name at the enum's default.
                        switch (lote.TipoDadoPrestador)
                        {
                            case DadosExecutante.CodigoPrestador:
                                protocolo.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                                break;
                            case DadosExecutante.Cpf:
                                protocolo.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                                break;
                            case DadosExecutante.Cnpj:
                                protocolo.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                                break;
                        }

                        // The identification text is copied whatever element name was chosen.
                        protocolo.dadosPrestador.Item = lote.DadoPrestador;
                        protocolo.dadosPrestador.nomeContratado = lote.NomeContratado;
                        // The batch number and send date are copied directly.
                        protocolo.numeroLote = lote.NumeroLote;
                        protocolo.dataEnvioLote = lote.DataEnvioLote;

                        protocolo.detalheProtocolo = new ct_protocoloDetalhe();
                        // The protocol number and total value are copied directly.
                        protocolo.detalheProtocolo.numeroProtocolo = lote.NumeroProtocolo;
                        protocolo.detalheProtocolo.valorTotalProtocolo = lote.ValorTotalProtocolo;

                        // A null MotivosGlosa omits the batch rejection block, including
                        // VlGlosaProtocolo.
                        if (lote.MotivosGlosa != null)
                        {
                            protocolo.detalheProtocolo.glosaProtocolo = new ct_protocoloDetalheGlosaProtocolo();
                            protocolo.detalheProtocolo.glosaProtocolo.motivosGlosa = new List<ct_motivoGlosa>();

                            foreach (var motivo in lote.MotivosGlosa)
                            {
                                var motivoTiss = new ct_motivoGlosa();
                                motivoTiss.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoTiss, "codigoGlosa", motivo.CodigoGlosa);
                                motivoTiss.descricaoGlosa = motivo.DescricaoGlosa;
                                protocolo.detalheProtocolo.glosaProtocolo.motivosGlosa.Add(motivoTiss);
                            }

                            // The rejected batch amount is copied only inside this branch.
                            protocolo.detalheProtocolo.glosaProtocolo.vlGlosaProtocolo = lote.VlGlosaProtocolo;
                        }

                        // The forms container is always created, even when the chosen model list
                        // is empty.
                        protocolo.detalheProtocolo.dadosGuiasProtocolo = new ct_protocoloDetalheDadosGuiasProtocolo();
                        // Items receives either ct_guiaDados or ct_guiaDadosOdonto objects, never
                        // a mix, depending on TipoDadosGuiasProtocolo.
                        protocolo.detalheProtocolo.dadosGuiasProtocolo.Items = new List<object>();

                        if (lote.TipoDadosGuiasProtocolo == TipoDadosGuiasProtocolo.Guias)
                        {
                            // The chosen list is iterated directly, so DadosGuias must be non-null
                            // when the kind is Guias, and DadosGuiasOdonto otherwise.
                            foreach (var guia in lote.DadosGuias)
                            {
                                // A new generated receipt form is built per model form, in input
                                // order.
                                var guiaTiss = new ct_guiaDados();
                                guiaTiss.numeroGuiaPrestador = guia.NumeroGuiaPrestador;
                                guiaTiss.numeroGuiaOperadora = guia.NumeroGuiaOperadora;

                                guiaTiss.dadosBeneficiario = new ct_beneficiarioDados();
                                guiaTiss.dadosBeneficiario.numeroCarteira = guia.NumeroCarteira;
                                // The newborn flag must parse as dm_simNao.
                                guiaTiss.dadosBeneficiario.atendimentoRN =
                                    Util.ParseEnum<dm_simNao>(guiaTiss, "dadosBeneficiario.atendimentoRN", guia.AtendimentoRN);
                                guiaTiss.dadosBeneficiario.nomeBeneficiario = guia.NomeBeneficiario;
                                guiaTiss.dadosBeneficiario.numeroCNS = guia.NumeroCNS;
                                guiaTiss.dadosBeneficiario.identificadorBeneficiario = guia.IdentificadorBeneficiario;

                                // The service date is optional.
                                if (guia.DataRealizacao.HasValue)
                                {
                                    guiaTiss.dataRealizacaoSpecified = true;
                                    guiaTiss.dataRealizacao = guia.DataRealizacao.Value;
                                }

                                // ValorProcessado alone decides whether the amounts block is sent.
                                // The rejected and released amounts are copied with it.
                                if (guia.ValorProcessado.HasValue)
                                {
                                    guiaTiss.vlInformadoGuia = new ct_valorTotal();
                                    guiaTiss.vlInformadoGuia.valorProcessado = guia.ValorProcessado.Value;
                                    // Here valorGlosa and valorLiberado are assigned directly,
                                    // while the dental branch below reads them through .Value.
                                    guiaTiss.vlInformadoGuia.valorGlosa = guia.ValorGlosa;
                                    guiaTiss.vlInformadoGuia.valorLiberado = guia.ValorLiberado;
                                }

                                // Form-level rejection reasons are sent only when present, and
                                // each code must parse as dm_tipoGlosa.
                                if (guia.MotivosGlosa != null)
                                {
                                    guiaTiss.glosaGuia = new List<ct_motivoGlosa>();
                                    foreach (var motivo in guia.MotivosGlosa)
                                    {
                                        var motivoTiss = new ct_motivoGlosa();
                                        motivoTiss.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoTiss, "codigoGlosa", motivo.CodigoGlosa);
                                        motivoTiss.descricaoGlosa = motivo.DescricaoGlosa;
                                        guiaTiss.glosaGuia.Add(motivoTiss);
                                    }
                                }

                                // A null procedure list omits the element.
                                if (guia.ProcedimentosRealizados != null)
                                {
                                    guiaTiss.procedimentosRealizados = new List<ct_guiaDadosProcedimentoRealizado>();

                                    foreach (var proc in guia.ProcedimentosRealizados)
                                    {
                                        var procedimento = new ct_guiaDadosProcedimentoRealizado();
                                        // The execution date is copied directly.
                                        procedimento.dataExecucao = proc.DataExecucao;

                                        if (proc.HoraInicial != null)
                                        {
                                            // Times here are copied as given, with no short-time
                                            // expansion.
                                            procedimento.horaInicial = proc.HoraInicial;
                                            procedimento.horaInicialSpecified = true;
                                        }

                                        if (proc.HoraFinal != null)
                                        {
                                            procedimento.horaFinal = proc.HoraFinal;
                                            procedimento.horaFinalSpecified = true;
                                        }

                                        procedimento.procedimento = new ct_procedimentoDados();
                                        // The table code is required for each procedure.
                                        procedimento.procedimento.codigoTabela =
                                            Util.ParseEnum<dm_tabela>(procedimento, "procedimento.codigoTabela", proc.CodigoTabela);
                                        procedimento.procedimento.codigoProcedimento = proc.CodigoProcedimento;
                                        procedimento.procedimento.descricaoProcedimento = proc.DescricaoProcedimento;

                                        // Unit, access route, technique and expense code are each
                                        // sent only when the model text is non-null, with the
                                        // Specified flag set after the parse succeeds.
                                        if (proc.UnidadeMedida != null)
                                        {
                                            procedimento.unidadeMedida =
                                                Util.ParseEnum<dm_unidadeMedida>(procedimento, "unidadeMedida", proc.UnidadeMedida);
                                            procedimento.unidadeMedidaSpecified = true;
                                        }

                                        // The quantity is copied directly.
                                        procedimento.quantidadeExecutada = proc.QuantidadeExecutada;

                                        if (proc.ViaAcesso != null)
                                        {
                                            procedimento.viaAcesso =
                                                Util.ParseEnum<dm_viaDeAcesso>(procedimento, "viaAcesso", proc.ViaAcesso);
                                            procedimento.viaAcessoSpecified = true;
                                        }

                                        if (proc.TecnicaUtilizada != null)
                                        {
                                            procedimento.tecnicaUtilizada =
                                                Util.ParseEnum<dm_tecnicaUtilizada>(procedimento, "tecnicaUtilizada", proc.TecnicaUtilizada);
                                            procedimento.tecnicaUtilizadaSpecified = true;
                                        }

                                        // Unit and total values are copied as given.
                                        procedimento.valorUnitario = proc.ValorUnitario;
                                        procedimento.valorTotal = proc.ValorTotal;

                                        if (proc.CodigoDespesa != null)
                                        {
                                            procedimento.codigoDespesa =
                                                Util.ParseEnum<dm_outrasDespesas>(procedimento, "codigoDespesa", proc.CodigoDespesa);
                                            procedimento.codigoDespesaSpecified = true;
                                        }

                                        // The reduction factor is optional.
                                        if (proc.FatorReducaoAcrescimo.HasValue)
                                        {
                                            procedimento.fatorReducaoAcrescimo = proc.FatorReducaoAcrescimo.Value;
                                            procedimento.fatorReducaoAcrescimoSpecified = true;
                                        }

                                        // When rejection reasons are present,
                                        // ValorGlosaProcedimento must also be set. Reading .Value
                                        // on a null throws InvalidOperationException, which fails
                                        // the reply.
                                        if (proc.MotivoGlosa != null)
                                        {
                                            procedimento.glosasProcedimento = new ct_guiaDadosProcedimentoRealizadoGlosasProcedimento();
                                            procedimento.glosasProcedimento.motivoGlosa = new List<ct_motivoGlosa>();
                                            foreach (var motivo in proc.MotivoGlosa)
                                            {
                                                var motivoTiss = new ct_motivoGlosa();
                                                motivoTiss.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoTiss, "codigoGlosa", motivo.CodigoGlosa);
                                                motivoTiss.descricaoGlosa = motivo.DescricaoGlosa;
                                                procedimento.glosasProcedimento.motivoGlosa.Add(motivoTiss);
                                            }
                                            procedimento.glosasProcedimento.valorGlosaProcedimento = proc.ValorGlosaProcedimento.Value;
                                        }

                                        guiaTiss.procedimentosRealizados.Add(procedimento);
                                    }
                                }

                                // The form is appended only when complete.
                                protocolo.detalheProtocolo.dadosGuiasProtocolo.Items.Add(guiaTiss);
                            }
                        }
                        else
                        {
                            // DadosGuiasOdonto is iterated directly in this branch.
                            foreach (var guia in lote.DadosGuiasOdonto)
                            {
                                var guiaTiss = new ct_guiaDadosOdonto();
                                guiaTiss.numeroGuiaPrestador = guia.NumeroGuiaPrestador;
                                guiaTiss.numeroGuiaOperadora = guia.NumeroGuiaOperadora;
                                guiaTiss.numeroCarteira = guia.NumeroCarteira;
                                // The newborn flag must parse as dm_simNao.
                                guiaTiss.atendimentoRN = Util.ParseEnum<dm_simNao>(guiaTiss, "atendimentoRN", guia.AtendimentoRN);
                                guiaTiss.nomeBeneficiario = guia.NomeBeneficiario;
                                guiaTiss.numeroCNS = guia.NumeroCNS;
                                guiaTiss.identificadorBeneficiario = guia.IdentificadorBeneficiario;

                                // In the dental branch, ValorGlosa and ValorLiberado must also be
                                // set whenever ValorProcessado is. Their .Value calls throw
                                // otherwise.
                                if (guia.ValorProcessado.HasValue)
                                {
                                    guiaTiss.vlInformadoGuia = new ct_valorTotal();
                                    guiaTiss.vlInformadoGuia.valorProcessado = guia.ValorProcessado.Value;
                                    guiaTiss.vlInformadoGuia.valorGlosa = guia.ValorGlosa.Value;
                                    guiaTiss.vlInformadoGuia.valorLiberado = guia.ValorLiberado.Value;
                                }

                                if (guia.MotivosGlosa != null)
                                {
                                    guiaTiss.glosaGuia = new List<ct_motivoGlosa>();
                                    foreach (var motivo in guia.MotivosGlosa)
                                    {
                                        var motivoTiss = new ct_motivoGlosa();
                                        motivoTiss.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoTiss, "codigoGlosa", motivo.CodigoGlosa);
                                        motivoTiss.descricaoGlosa = motivo.DescricaoGlosa;
                                        guiaTiss.glosaGuia.Add(motivoTiss);
                                    }
                                }

                                if (guia.ProcedimentosRealizados != null)
                                {
                                    guiaTiss.procedimentosRealizados = new List<ct_guiaDadosOdontoProcedimentoRealizado>();

                                    foreach (var proc in guia.ProcedimentosRealizados)
                                    {
                                        var procedimento = new ct_guiaDadosOdontoProcedimentoRealizado();

                                        // The table code is required for each dental procedure.
                                        procedimento.procedimento = new ct_procedimentoDados();
                                        procedimento.procedimento.codigoTabela =
                                            Util.ParseEnum<dm_tabela>(procedimento, "procedimento.codigoTabela", proc.CodigoTabela);
                                        procedimento.procedimento.codigoProcedimento = proc.CodigoProcedimento;
                                        procedimento.procedimento.descricaoProcedimento = proc.DescricaoProcedimento;

                                        // Tooth or region is optional. A null skips the block.
                                        if (proc.DenteRegiao != null)
                                        {
                                            procedimento.denteRegiao = new ct_procedimentoExecutadoOdontoDenteRegiao();

                                            // TipoDenteRegiao makes the choice. Any value other
                                            // than CodDente is parsed as a region.
                                            if (proc.TipoDenteRegiao == DenteRegiao.CodDente)
                                            {
                                                procedimento.denteRegiao.Item =
                                                    Util.ParseEnum<dm_dente>(procedimento, "denteRegiao.Item", proc.DenteRegiao);
                                            }
                                            else
                                            {
                                                procedimento.denteRegiao.Item =
                                                    Util.ParseEnum<dm_regiao>(procedimento, "denteRegiao.Item", proc.DenteRegiao);
                                            }
                                        }

                                        // The tooth face is copied unchanged.
                                        procedimento.denteFace = proc.DenteFace;

                                        // A null quantity leaves qtdProc null, so the element is
                                        // omitted.
                                        if (proc.QtdProc.HasValue)
                                        {
                                            // ToString on the nullable formats the inner value
                                            // with the current culture, so 3 becomes "3".
                                            procedimento.qtdProc = proc.QtdProc.ToString();
                                        }

                                        if (proc.QtdUS.HasValue)
                                        {
                                            procedimento.qtdUS = proc.QtdUS.Value;
                                            procedimento.qtdUSSpecified = true;
                                        }

                                        // The procedure value and franchise value are optional,
                                        // each with its flag.
                                        if (proc.ValorProc.HasValue)
                                        {
                                            procedimento.valorProc = proc.ValorProc.Value;
                                            procedimento.valorProcSpecified = true;
                                        }

                                        if (proc.ValorFranquia.HasValue)
                                        {
                                            procedimento.valorFranquia = proc.ValorFranquia.Value;
                                            procedimento.valorFranquiaSpecified = true;
                                        }

                                        // The authorization flag must parse as dm_simNao when
                                        // present.
                                        if (proc.Autorizado != null)
                                        {
                                            procedimento.autorizado = Util.ParseEnum<dm_simNao>(procedimento, "autorizado", proc.Autorizado);
                                            procedimento.autorizadoSpecified = true;
                                        }

                                        // The execution date is copied directly.
                                        procedimento.dataRealizacao = proc.DataRealizacao;

                                        if (proc.MotivoGlosa != null)
                                        {
                                            procedimento.glosasProcedimento = new ct_guiaDadosOdontoProcedimentoRealizadoGlosasProcedimento();
                                            procedimento.glosasProcedimento.motivoGlosa = new List<ct_motivoGlosa>();
                                            foreach (var motivo in proc.MotivoGlosa)
                                            {
                                                var motivoTiss = new ct_motivoGlosa();
                                                motivoTiss.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoTiss, "codigoGlosa", motivo.CodigoGlosa);
                                                motivoTiss.descricaoGlosa = motivo.DescricaoGlosa;
                                                procedimento.glosasProcedimento.motivoGlosa.Add(motivoTiss);
                                            }
                                            // As in the medical branch, reasons require
                                            // ValorGlosaProcedimento to be set.
                                            procedimento.glosasProcedimento.valorGlosaProcedimento = proc.ValorGlosaProcedimento.Value;
                                        }

                                        guiaTiss.procedimentosRealizados.Add(procedimento);
                                    }
                                }

                                // The form is appended only when complete.
                                protocolo.detalheProtocolo.dadosGuiasProtocolo.Items.Add(guiaTiss);
                            }
                        }

                        // The protocol becomes the choice item only after all its forms are built.
                        protocoloTiss.recebimentoLote.Item = protocolo;
                    }

                    // The hash must be computed after every other field is final, because it is
                    // taken from this serialization. The hash field is still unset when the XML is
                    // produced, so its own value is not part of the hashed text.
                    string xml;
                    // On failure, the error produced by SerializarTISS is what the caller
                    // receives.
                    if (!Util.SerializarTISS(protocoloTiss, out xml, out erroTiss, null))
                    {
                        return false;
                    }
                    // Any later change to protocoloTiss makes this hash stale.
                    protocoloTiss.hash = Util.GerarHash(xml);
                }
                catch (Exception e)
                {
                    // Failures in building or serializing the reply are reported under one
                    // message.
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter resposta");
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Extracts the batch from a generic TISS message. The header is taken as is, and the
            /// batch comes from the provider-to-insurer item.
            /// </summary>
            public Boolean Converter(mensagemTISS mensagemTiss, out loteGuiasWS loteGuiasTiss, out ErroTiss erroTiss)
            {
                // Both outputs are assigned before the try.
                erroTiss = null;
                loteGuiasTiss = new loteGuiasWS();

                try
                {
                    // The same header object from the message is assigned to the result.
                    loteGuiasTiss.cabecalho = mensagemTiss.cabecalho;
                    // Both casts use "as". If the message item is not prestadorOperadora, the null
                    // dereference throws and is reported. If the inner item is not a ctm_guiaLote,
                    // loteGuias silently becomes null and the method still returns true.
                    loteGuiasTiss.loteGuias = (mensagemTiss.Item as prestadorOperadora).Item as ctm_guiaLote;
                }
                catch (Exception e)
                {
                    erroTiss = new ErroTiss(e, "LoteGuias - Falha ao converter mensagemTISS");
                    return false;
                }
                // True is returned whenever no exception occurred.
                return true;
            }
        }
    }
}
