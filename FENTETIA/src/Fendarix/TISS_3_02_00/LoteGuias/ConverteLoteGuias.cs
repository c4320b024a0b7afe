/*
 * Moves billing-batch data both ways between the program's guide classes and the generated schema
 * classes. It also builds and reads the receipt protocol that answers a batch. The public batch
 * methods pick a protected per-guide overload from metodosClasse by parameter type, invoke it by
 * reflection and read its out values back from the argument array. The two builders first convert
 * the header through ConverterCabecalho. Each per-guide overload walks one list in order, turning
 * strings into schema enums with Util.ParseEnum or back with Util.ReplaceItem or ToString, and
 * tags its failures through ExtrairDadosGuia.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using Enums = FENTETIA.TISS.TISS_3_02_00;

namespace FENTETIA.Fendarix.TISS_3_02_00.LoteGuias
{
    /// <summary>
    /// Converts billing batches both ways between the program's own guide classes and the exchange
    /// schema classes. Each public Converter entry point chooses a private per-guide-type overload
    /// by reflection. Every overload reports failure through its bool result and the ErroTiss out
    /// parameter. None of them lets an exception escape.
    /// </summary>
    public class ConverteLoteGuias : ConverteBase
    {
        /// <summary>
        /// Builds the suffix that error messages append to identify the failing guide. The lookup
        /// goes by reflection because every guide class is passed here as object. Example: number
        /// "123" and name "Ana" give " - Guia Nº 123 - Beneficiário: Ana".
        /// </summary>
        private string ExtrairDadosGuia(object guia)
        {
            string msg = null;

            // A null guide, or a guide with neither value, returns null. string concatenation
            // treats null as empty, so the message then ends with no suffix.
            if (guia != null)
            {
                // GetType gives the concrete guide class, so the same lookup serves every guide
                // type. Every guide class converted in this file has both NumeroGuiaPrestador and
                // NomeBeneficiario. For a type lacking one of them, GetProperty returns null and
                // the GetValue call on it throws NullReferenceException.
                Type t = guia.GetType();

                // The "as string" cast yields null for a property of any other type, and that part
                // is then left out of the suffix.
                string numero = t.GetProperty("NumeroGuiaPrestador").GetValue(guia, null) as string;
                string nome = t.GetProperty("NomeBeneficiario").GetValue(guia, null) as string;

                // Only null is tested, so an empty-string number still produces the number part.
                // Example: number "" and name null give " - Guia Nº " with nothing after the
                // label.
                if (numero != null)
                {
                    msg = string.Format(" - Guia Nº {0}", numero);
                }
                // If only the name is present, the suffix starts with " - Beneficiário:" because
                // += onto null behaves like appending to an empty string.
                if (nome != null)
                {
                    msg += string.Format(" - Beneficiário: {0}", nome);
                }
            }

            // Every catch block in this class appends this value directly to a fixed error text.
            // So the result must be either null or a string that starts with its own " - "
            // separator, as both parts here do.
            return msg;
        }

        #region Mensagem de Solicitação

        #region Lote de Guias SP/SADT

        /// <summary>
        /// Converts SP/SADT guides to schema guides, in order. The first failing guide stops the
        /// loop, returns false, and leaves loteGuiasTiss holding only the guides converted before
        /// it.
        /// </summary>
        protected bool Converter(List<GuiaSPSADT> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
        {
            // Both out values are assigned before the try, so a caller always gets a non-null
            // list. erroTiss is left null on success and is only replaced inside the catch, so a
            // null erroTiss and a true result always go together.
            erroTiss = null;
            loteGuiasTiss = new List<object>();

            // Tracked outside the try so the catch can name the guide being converted when the
            // exception happened.
            GuiaSPSADT guiaAtual = null;

            try
            {
                // A null guias list throws at this foreach and lands in the catch. The message
                // then has no guide suffix, because guiaAtual is still null. An empty list skips
                // the loop and returns true with an empty loteGuiasTiss.
                foreach (GuiaSPSADT guia in guias)
                {
                    guiaAtual = guia;

                    // A fresh schema guide is built for each input guide and added to
                    // loteGuiasTiss only at the end of its iteration. A guide that fails midway is
                    // therefore never in the output list, not even partly filled.
                    Enums.ctm_spsadtGuia guiaTiss = new Enums.ctm_spsadtGuia();

                    // Both start as null. dadosAutorizacao is replaced below only when an
                    // authorization date exists, and the signature is never filled by this method.
                    guiaTiss.dadosAutorizacao = null;
                    guiaTiss.assinaturaDigitalGuia = null;

                    #region Cabeçalho Guia

                    // The header is always created. Its three values are copied without checks, so
                    // a null registration or guide number passes straight into the schema object
                    // and is not caught here.
                    guiaTiss.cabecalhoGuia = new Enums.ctm_spsadtGuiaCabecalhoGuia();

                    guiaTiss.cabecalhoGuia.registroANS = guia.RegistroANS;
                    guiaTiss.cabecalhoGuia.numeroGuiaPrestador = guia.NumeroGuiaPrestador;
                    guiaTiss.cabecalhoGuia.guiaPrincipal = guia.GuiaPrincipal;

                    #endregion

                    #region Dados Autorização

                    // The default DateTime stands for "no authorization". The whole authorization
                    // block, including number and password, is then left out even if those fields
                    // hold values.
                    if (guia.DataAutorizacao != default(DateTime))
                    {
                        // This is the only place in the SP/SADT path that creates the
                        // authorization block. It replaces the null assigned at the start of the
                        // iteration, so a guide with the default date keeps no authorization at
                        // all.
                        guiaTiss.dadosAutorizacao = new Enums.ct_autorizacaoSADT();

                        // Number and password are copied as given inside the block. Example: a
                        // guide with DataAutorizacao set and Senha null sends the block with a
                        // null password.
                        guiaTiss.dadosAutorizacao.numeroGuiaOperadora = guia.NumeroGuiaOperadora;
                        guiaTiss.dadosAutorizacao.dataAutorizacao = guia.DataAutorizacao;
                        guiaTiss.dadosAutorizacao.senha = guia.Senha;

                        // Optional value-type fields in the schema classes are written by the
                        // serializer only when their XxxSpecified flag is true. The flag is set
                        // together with the value throughout this file.
                        if (guia.DataValidadeSenha.HasValue)
                        {
                            guiaTiss.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                            guiaTiss.dadosAutorizacao.dataValidadeSenha = guia.DataValidadeSenha.Value;
                        }
                    }

                    #endregion

                    #region Dados Beneficiário

                    // The beneficiary block is always created. Only atendimentoRN goes through a
                    // conversion. Card number, name, CNS and identifier are copied as they are,
                    // nulls included.
                    guiaTiss.dadosBeneficiario = new Enums.ct_beneficiarioDados();

                    guiaTiss.dadosBeneficiario.numeroCarteira = guia.NumeroCarteira;
                    // ParseEnum converts the program's string into the schema enum. A string that
                    // is not a member name fails the conversion and, through the catch, the whole
                    // batch.
                    guiaTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<Enums.dm_simNao>(guiaTiss, "dadosBeneficiario.atendimentoRN", guia.AtendimentoRN);
                    guiaTiss.dadosBeneficiario.nomeBeneficiario = guia.NomeBeneficiario;
                    guiaTiss.dadosBeneficiario.numeroCNS = guia.NumeroCNS;
                    guiaTiss.dadosBeneficiario.identificadorBeneficiario = guia.IdentificadorBeneficiario;

                    #endregion

                    #region Dados Solicitante

                    // The requester block and its contracted-party child are always created, so
                    // the schema guide holds both objects even when every copied value is null.
                    guiaTiss.dadosSolicitante = new Enums.ctm_spsadtGuiaDadosSolicitante();
                    guiaTiss.dadosSolicitante.contratadoSolicitante = new Enums.ct_contratadoDados();

                    // ItemElementName tells the serializer which choice element Item is written
                    // as: provider code, CPF or CNPJ. There is no default case, so an unrecognized
                    // type keeps the enum's default value.
                    switch (guia.TipoContratadoSolicitante)
                    {
                        // Each program code kind maps to the ItemChoiceType1 member that names the
                        // element written for Item. The same three-way mapping is repeated for
                        // every contracted party in the forward overloads and reversed in the
                        // reverse overloads, so a new kind must be added in all of those places.
                        case DadosExecutante.CodigoPrestador:
                            guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = Enums.ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = Enums.ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = Enums.ItemChoiceType1.cnpjContratado;
                            break;
                    }

                    // Item receives the identifier text exactly as given. The element name chosen
                    // in the switch does not check or reformat it, so a CPF sent as provider code,
                    // or the other way round, passes unchanged.
                    guiaTiss.dadosSolicitante.contratadoSolicitante.Item = guia.IdentificacaoContratadoSolicitante;
                    // The requester's contracted name comes from NomeContratado, while the
                    // executor's name comes from NomeContratadoExecutante. The reverse overload
                    // writes them back into the same two properties, so the pairing must stay in
                    // step on both sides.
                    guiaTiss.dadosSolicitante.contratadoSolicitante.nomeContratado = guia.NomeContratado;

                    // The requesting professional block is always created. Name and council number
                    // are copied as given, while council, UF and CBOS are each parsed with no
                    // guard, so all three are required for every SP/SADT guide.
                    guiaTiss.dadosSolicitante.profissionalSolicitante = new Enums.ct_contratadoProfissionalDados();

                    guiaTiss.dadosSolicitante.profissionalSolicitante.nomeProfissional = guia.NomeProfissional;
                    guiaTiss.dadosSolicitante.profissionalSolicitante.conselhoProfissional = Util.ParseEnum<Enums.dm_conselhoProfissional>(guiaTiss, "dadosSolicitante.profissionalSolicitante.conselhoProfissional", guia.ConselhoProfissional);
                    guiaTiss.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional = guia.NumeroConselhoProfissional;
                    guiaTiss.dadosSolicitante.profissionalSolicitante.UF = Util.ParseEnum<Enums.dm_UF>(guiaTiss, "dadosSolicitante.profissionalSolicitante.UF", guia.UF);
                    guiaTiss.dadosSolicitante.profissionalSolicitante.CBOS = Util.ParseEnum<Enums.dm_CBOS>(guiaTiss, "dadosSolicitante.profissionalSolicitante.CBOS", guia.CBOS);

                    #endregion

                    #region Dados Solicitação

                    // The solicitation block always exists. Only its date is optional, and
                    // caraterAtendimento is always parsed.
                    guiaTiss.dadosSolicitacao = new Enums.ctm_spsadtGuiaDadosSolicitacao();

                    // Solicitation date is optional. A null leaves both the date and its flag
                    // unset.
                    if (guia.DataSolicitacao.HasValue)
                    {
                        guiaTiss.dadosSolicitacao.dataSolicitacaoSpecified = true;
                        guiaTiss.dadosSolicitacao.dataSolicitacao = guia.DataSolicitacao.Value;
                    }

                    // caraterAtendimento has no null guard, unlike the optional attendance fields
                    // below. It must parse as a dm_caraterAtendimento member for every SP/SADT
                    // guide.
                    guiaTiss.dadosSolicitacao.caraterAtendimento = Util.ParseEnum<Enums.dm_caraterAtendimento>(guiaTiss, "dadosSolicitacao.caraterAtendimento", guia.CaraterAtendimento);
                    guiaTiss.dadosSolicitacao.indicacaoClinica = guia.IndicacaoClinica;

                    #endregion

                    #region Dados Executante

                    // The executor block mirrors the requester block, with the same three-way
                    // element choice and no default case. It adds CNES on the executor block
                    // itself.
                    guiaTiss.dadosExecutante = new Enums.ctm_spsadtGuiaDadosExecutante();
                    guiaTiss.dadosExecutante.contratadoExecutante = new Enums.ct_contratadoDados();

                    switch (guia.TipoContratadoExecutante)
                    {
                        case DadosExecutante.CodigoPrestador:
                            guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.cnpjContratado;
                            break;
                    }

                    guiaTiss.dadosExecutante.contratadoExecutante.Item = guia.IdentificacaoContratadoExecutante;
                    guiaTiss.dadosExecutante.contratadoExecutante.nomeContratado = guia.NomeContratadoExecutante;
                    // CNES is stored on the executor block, not on its contracted-party child. The
                    // reverse overload reads it from the same place.
                    guiaTiss.dadosExecutante.CNES = guia.CNES;

                    #endregion

                    #region Dados Atendimento

                    // The attendance block is always created. tipoAtendimento and
                    // indicacaoAcidente are always parsed and so are required. tipoConsulta and
                    // motivoEncerramento are written only when the program value is non-null.
                    guiaTiss.dadosAtendimento = new Enums.ctm_spsadtAtendimento();

                    guiaTiss.dadosAtendimento.tipoAtendimento = Util.ParseEnum<Enums.dm_tipoAtendimento>(guiaTiss, "dadosAtendimento.tipoAtendimento", guia.TipoAtendimento);
                    guiaTiss.dadosAtendimento.indicacaoAcidente = Util.ParseEnum<Enums.dm_indicadorAcidente>(guiaTiss, "dadosAtendimento.indicacaoAcidente", guia.IndicacaoAcidente);


                    // A null TipoConsulta leaves the element absent. A non-null value must parse
                    // as a dm_tipoConsulta name.
                    if (guia.TipoConsulta != null)
                    {
                        guiaTiss.dadosAtendimento.tipoConsultaSpecified = true;
                        // Unlike the consultation guide, where tipoConsulta is always parsed, here
                        // it is optional. Setting the flag first does no harm: if the parse
                        // throws, the whole guide is dropped by the catch.
                        guiaTiss.dadosAtendimento.tipoConsulta = Util.ParseEnum<Enums.dm_tipoConsulta>(guiaTiss, "dadosAtendimento.tipoConsulta", guia.TipoConsulta);
                    }

                    if (guia.MotivoEncerramento != null)
                    {
                        guiaTiss.dadosAtendimento.motivoEncerramentoSpecified = true;
                        // The closing reason follows the same optional pattern. A null
                        // MotivoEncerramento leaves both the value and its flag unset, and the
                        // reverse overload then leaves the program property null as well.
                        guiaTiss.dadosAtendimento.motivoEncerramento = Util.ParseEnum<Enums.dm_motivoSaidaObito>(guiaTiss, "dadosAtendimento.motivoEncerramento", guia.MotivoEncerramento);
                    }

                    #endregion

                    #region Procedimentos Executados

                    // A null list leaves procedimentosExecutados null. An empty list produces an
                    // empty list in the schema object.
                    if (guia.ProcedimentosExecutados != null)
                    {
                        guiaTiss.procedimentosExecutados = new List<Enums.ct_procedimentoExecutadoSadt>();

                        // Procedures keep their input order. Each one is fully built, with its
                        // optional team, before it is appended, so a failure inside a team member
                        // drops the whole batch rather than only that procedure.
                        foreach (ProcedimentoExecutado item in guia.ProcedimentosExecutados)
                        {
                            Enums.ct_procedimentoExecutadoSadt tissItem = new Enums.ct_procedimentoExecutadoSadt();

                            // dataExecucao is copied without a check, so each SP/SADT procedure
                            // needs a date. Times are optional and handled separately below.
                            tissItem.dataExecucao = item.DataExecucao;

                            if (item.HoraInicial != null)
                            {
                                tissItem.horaInicialSpecified = true;
                                // Values longer than five characters are copied unchanged. Values
                                // of up to five characters are reparsed with the invariant culture
                                // and rewritten as HH:mm:ss. Example: "8:30" becomes "08:30:00",
                                // "08:30:00" stays as it is, and an empty string makes
                                // DateTime.Parse throw FormatException, which fails the batch.
                                tissItem.horaInicial = item.HoraInicial;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if(tissItem.horaInicial.Length <= 5)
                                    tissItem.horaInicial = DateTime.Parse(tissItem.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            if (item.HoraFinal != null)
                            {
                                tissItem.horaFinalSpecified = true;
                                // The end time is handled on its own, so either time may be
                                // present without the other. Example: "14:05" becomes "14:05:00".
                                // A six-character or longer value is sent unchanged even if it is
                                // not a valid time.
                                tissItem.horaFinal = item.HoraFinal;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if (tissItem.horaFinal.Length <= 5)
                                    tissItem.horaFinal = DateTime.Parse(tissItem.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            // The procedure data block is always created for each executed
                            // procedure. Unlike the fee and inpatient paths, its table code is
                            // filled only when given.
                            tissItem.procedimento = new Enums.ct_procedimentoDados();

                            // codigoTabela is filled only when a table code is given. Otherwise it
                            // keeps the default enum value.
                            if (item.CodigoTabela != null)
                                tissItem.procedimento.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(tissItem, "procedimento.codigoTabela", item.CodigoTabela);

                            // Code and description are copied as text without checks, so a null
                            // code reaches the schema object unchanged.
                            tissItem.procedimento.codigoProcedimento = item.CodigoProcedimento;
                            tissItem.procedimento.descricaoProcedimento = item.DescricaoProcedimento;
                            // The quantity is written as text, in its ToString form.
                            tissItem.quantidadeExecutada = item.QuantidadeExecutada.ToString();

                            // viaAcesso and tecnicaUtilizada follow the optional enum pattern. A
                            // null leaves both the value and its flag unset, and a non-null value
                            // must parse as a member of its enum.
                            if (item.ViaAcesso != null)
                            {
                                tissItem.viaAcessoSpecified = true;
                                tissItem.viaAcesso = Util.ParseEnum<Enums.dm_viaDeAcesso>(tissItem, "viaAcesso", item.ViaAcesso);
                            }

                            if (item.TecnicaUtilizada != null)
                            {
                                tissItem.tecnicaUtilizadaSpecified = true;
                                tissItem.tecnicaUtilizada = Util.ParseEnum<Enums.dm_tecnicaUtilizada>(tissItem, "tecnicaUtilizada", item.TecnicaUtilizada);
                            }

                            // Reduction factor, unit value and total value are copied unchanged.
                            // This method does not check that the total equals quantity times unit
                            // value times the factor.
                            tissItem.reducaoAcrescimo = item.ReducaoAcrescimo;
                            tissItem.valorUnitario = item.ValorUnitario;
                            tissItem.valorTotal = item.ValorTotal;

                            // The team list is created only when EquipeSadt is non-null, so a null
                            // team omits the element for that procedure.
                            if (item.EquipeSadt != null)
                            {
                                tissItem.equipeSadt = new List<Enums.ct_identEquipeSADT>();

                                // An empty EquipeSadt list still yields an empty schema team list,
                                // because the list is created before the loop runs.
                                foreach (EquipeSADT equipe in item.EquipeSadt)
                                {
                                    // Team members are converted one at a time. Any enum that
                                    // fails to parse for one member throws out of every loop and
                                    // fails the whole batch.
                                    Enums.ct_identEquipeSADT equipeTiss = new Enums.ct_identEquipeSADT();

                                    // GrauPart is optional for SP/SADT team members. A null leaves
                                    // the participation degree and its flag unset for that member
                                    // only.
                                    if (equipe.GrauPart != null)
                                    {
                                        equipeTiss.grauPartSpecified = true;
                                        equipeTiss.grauPart = Util.ParseEnum<Enums.dm_grauPart>(equipeTiss, "grauPart", equipe.GrauPart);
                                    }

                                    equipeTiss.codProfissional = new Enums.ct_identEquipeSADTCodProfissional();

                                    // Any TipoCodProfissional other than CodigoPrestador is sent
                                    // as a CPF.
                                    if (equipe.TipoCodProfissional == CodigoProfissionalContratado.CodigoPrestador)
                                        equipeTiss.codProfissional.ItemElementName = Enums.ItemChoiceType4.codigoPrestadorNaOperadora;
                                    else
                                        equipeTiss.codProfissional.ItemElementName = Enums.ItemChoiceType4.cpfContratado;

                                    // Item receives the code or CPF text unchanged. Only the
                                    // element name depends on TipoCodProfissional, so the text
                                    // must already match the chosen kind.
                                    equipeTiss.codProfissional.Item = equipe.CodProfissional;
                                    equipeTiss.nomeProf = equipe.NomeProf;
                                    // Council, UF and CBOS are parsed with no guard, so every
                                    // SP/SADT team member needs all three as valid member names of
                                    // their enums.
                                    equipeTiss.conselho = Util.ParseEnum<Enums.dm_conselhoProfissional>(equipeTiss, "conselho", equipe.Conselho);
                                    equipeTiss.numeroConselhoProfissional = equipe.NumeroConselhoProfissional;
                                    equipeTiss.UF = Util.ParseEnum<Enums.dm_UF>(equipeTiss, "UF", equipe.UF);
                                    equipeTiss.CBOS = Util.ParseEnum<Enums.dm_CBOS>(equipeTiss, "CBOS", equipe.CBOS);

                                    tissItem.equipeSadt.Add(equipeTiss);
                                }
                            }
                            // The procedure is appended only after its team list is complete, so
                            // the output never holds a procedure with a half-built team.
                            guiaTiss.procedimentosExecutados.Add(tissItem);
                        }
                    }

                    #endregion

                    #region Outras Despesas

                    // Other expenses follow the same null-versus-empty rule as the procedures.
                    // Their times use the same "HH:mm" expansion.
                    if (guia.OutrasDespesas != null)
                    {
                        guiaTiss.outrasDespesas = new List<Enums.ct_outrasDespesasDespesa>();

                        foreach (Despesa item in guia.OutrasDespesas)
                        {
                            // Each expense gets its own servicosExecutados block, which carries
                            // the date, times, codes, quantity and values of the expense.
                            Enums.ct_outrasDespesasDespesa tissItem = new Enums.ct_outrasDespesasDespesa();

                            // codigoDespesa is parsed without a guard, so every expense needs a
                            // valid dm_outrasDespesas name.
                            tissItem.codigoDespesa = Util.ParseEnum<Enums.dm_outrasDespesas>(tissItem, "codigoDespesa", item.CodigoDespesa);

                            tissItem.servicosExecutados = new Enums.ct_procedimentoExecutadoOutras();
                            // The expense date is copied without a check. Its times then use the
                            // same five-character expansion as the procedure times.
                            tissItem.servicosExecutados.dataExecucao = item.DataExecucao;

                            if (item.HoraInicial != null)
                            {
                                tissItem.servicosExecutados.horaInicialSpecified = true;
                                tissItem.servicosExecutados.horaInicial = item.HoraInicial;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if (tissItem.servicosExecutados.horaInicial.Length <= 5)
                                    tissItem.servicosExecutados.horaInicial = DateTime.Parse(tissItem.servicosExecutados.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            if (item.HoraFinal != null)
                            {
                                tissItem.servicosExecutados.horaFinalSpecified = true;
                                tissItem.servicosExecutados.horaFinal = item.HoraFinal;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if (tissItem.servicosExecutados.horaFinal.Length <= 5)
                                    tissItem.servicosExecutados.horaFinal = DateTime.Parse(tissItem.servicosExecutados.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            // The expense table code is always parsed, whereas the SP/SADT
                            // procedure table code is parsed only when present. So a null
                            // CodigoTabela is acceptable on a procedure, but on an expense it
                            // reaches ParseEnum.
                            tissItem.servicosExecutados.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(tissItem, "servicosExecutados.codigoTabela", item.CodigoTabela);

                            tissItem.servicosExecutados.codigoProcedimento = item.CodigoProcedimento;
                            // The expense quantity is copied as its own value, while procedure
                            // quantities are written through ToString. The two schema fields
                            // differ in type.
                            tissItem.servicosExecutados.quantidadeExecutada = item.QuantidadeExecutada;
                            // unidadeMedida is parsed without a guard and is therefore required
                            // for every expense.
                            tissItem.servicosExecutados.unidadeMedida = Util.ParseEnum<Enums.dm_unidadeMedida>(tissItem, "servicosExecutados.unidadeMedida", item.UnidadeMedida);
                            tissItem.servicosExecutados.reducaoAcrescimo = item.ReducaoAcrescimo;
                            tissItem.servicosExecutados.valorUnitario = item.ValorUnitario;
                            tissItem.servicosExecutados.valorTotal = item.ValorTotal;
                            tissItem.servicosExecutados.descricaoProcedimento = item.DescricaoProcedimento;
                            // The ANVISA registration, manufacturer reference and operating
                            // authorization texts are copied as given, nulls included.
                            tissItem.servicosExecutados.registroANVISA = item.RegistroANVISA;
                            tissItem.servicosExecutados.codigoRefFabricante = item.CodigoRefFabricante;
                            tissItem.servicosExecutados.autorizacaoFuncionamento = item.AutorizacaoFuncionamento;

                            guiaTiss.outrasDespesas.Add(tissItem);
                        }
                    }

                    #endregion

                    // observacao is copied even when null, so the schema guide mirrors the program
                    // value exactly.
                    guiaTiss.observacao = guia.Observacao;

                    #region Valor Total

                    // valorTotal is always created. Each partial value is written only when
                    // present, but valorTotalGeral is always written.
                    guiaTiss.valorTotal = new Enums.ct_guiaValorTotal();

                    // Example: ValorProcedimentos 150.00 with every other partial null writes only
                    // valorProcedimentos and its flag, plus valorTotalGeral. No partial is summed
                    // or checked against the grand total in this method.
                    if (guia.ValorProcedimentos.HasValue)
                    {
                        guiaTiss.valorTotal.valorProcedimentosSpecified = true;
                        guiaTiss.valorTotal.valorProcedimentos = guia.ValorProcedimentos.Value;
                    }

                    if (guia.ValorDiarias.HasValue)
                    {
                        guiaTiss.valorTotal.valorDiariasSpecified = true;
                        guiaTiss.valorTotal.valorDiarias = guia.ValorDiarias.Value;
                    }

                    if (guia.ValorTaxasAlugueis.HasValue)
                    {
                        guiaTiss.valorTotal.valorTaxasAlugueisSpecified = true;
                        guiaTiss.valorTotal.valorTaxasAlugueis = guia.ValorTaxasAlugueis.Value;
                    }

                    if (guia.ValorMateriais.HasValue)
                    {
                        guiaTiss.valorTotal.valorMateriaisSpecified = true;
                        guiaTiss.valorTotal.valorMateriais = guia.ValorMateriais.Value;
                    }

                    if (guia.ValorMedicamentos.HasValue)
                    {
                        guiaTiss.valorTotal.valorMedicamentosSpecified = true;
                        guiaTiss.valorTotal.valorMedicamentos = guia.ValorMedicamentos.Value;
                    }

                    if (guia.ValorOPME.HasValue)
                    {
                        guiaTiss.valorTotal.valorOPMESpecified = true;
                        guiaTiss.valorTotal.valorOPME = guia.ValorOPME.Value;
                    }

                    if (guia.ValorGasesMedicinais.HasValue)
                    {
                        guiaTiss.valorTotal.valorGasesMedicinaisSpecified = true;
                        guiaTiss.valorTotal.valorGasesMedicinais = guia.ValorGasesMedicinais.Value;
                    }

                    // valorTotalGeral is taken as given, not computed from the partials. A
                    // mismatch between the two is passed on unchanged.
                    guiaTiss.valorTotal.valorTotalGeral = guia.ValorTotalGeral;

                    #endregion

                    loteGuiasTiss.Add(guiaTiss);
                }
            }
            catch (Exception ex)
            {
                // The message names the last guide taken from the list, which is the one that
                // failed.
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter lote de guias SPSADT" + ExtrairDadosGuia(guiaAtual));

                // Returning here leaves loteGuiasTiss holding the guides converted before the
                // failure. A caller must rely on the bool result, not on the list's contents, to
                // know whether the batch is complete.
                return false;
            }

            // Reached only when every guide converted without an exception. erroTiss is still the
            // null assigned at the start.
            return true;
        }

        #endregion

        #region Lote de Guias de Consulta

        /// <summary>
        /// Converts consultation guides. Consultations have no optional blocks, so every enum field
        /// must parse for the batch to succeed.
        /// </summary>
        protected bool Converter(List<GuiaConsulta> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
        {
            // Same out contract as the SP/SADT overload: the list is never null, and erroTiss is
            // set only on the failure path.
            erroTiss = null;
            loteGuiasTiss = new List<object>();

            GuiaConsulta guiaAtual = null;

            try
            {
                // A null list fails at this foreach with no guide suffix, because guiaAtual is
                // still null. An empty list returns true with nothing converted.
                foreach (GuiaConsulta guia in guias)
                {
                    guiaAtual = guia;

                    // One schema guide per input guide. It is appended only after all its fields
                    // convert, so a failing consultation never appears in the output.
                    Enums.ctm_consultaGuia guiaTiss = new Enums.ctm_consultaGuia();

                    guiaTiss.assinaturaDigitalGuia = null;

                    #region Cabeçalho Guia

                    // The consultation header uses ct_guiaCabecalho, which carries only the ANS
                    // registration and the provider guide number.
                    guiaTiss.cabecalhoConsulta = new Enums.ct_guiaCabecalho();

                    guiaTiss.cabecalhoConsulta.registroANS = guia.RegistroANS;
                    guiaTiss.cabecalhoConsulta.numeroGuiaPrestador = guia.NumeroGuiaPrestador;
                    // In this guide type the operator's guide number sits on the guide itself, not
                    // inside the header.
                    guiaTiss.numeroGuiaOperadora = guia.NumeroGuiaOperadora;

                    #endregion

                    #region Dados Beneficiário

                    guiaTiss.dadosBeneficiario = new Enums.ct_beneficiarioDados();

                    guiaTiss.dadosBeneficiario.numeroCarteira = guia.NumeroCarteira;
                    // atendimentoRN is parsed without a guard and must be valid for every
                    // consultation.
                    guiaTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<Enums.dm_simNao>(guiaTiss, "dadosBeneficiario.atendimentoRN", guia.AtendimentoRN);
                    guiaTiss.dadosBeneficiario.nomeBeneficiario = guia.NomeBeneficiario;
                    guiaTiss.dadosBeneficiario.numeroCNS = guia.NumeroCNS;
                    guiaTiss.dadosBeneficiario.identificadorBeneficiario = guia.IdentificadorBeneficiario;

                    #endregion

                    #region Dados Contratado Executante

                    // The consultation's executor object holds the element choice, identifier,
                    // name and CNES together, with no nested contracted-party child. The reverse
                    // overload reads all four from the same object.
                    guiaTiss.contratadoExecutante = new Enums.ctm_consultaGuiaContratadoExecutante();

                    switch (guia.TipoContratadoExecutante)
                    {
                        case DadosExecutante.CodigoPrestador:
                            guiaTiss.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            guiaTiss.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            guiaTiss.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.cnpjContratado;
                            break;
                    }

                    guiaTiss.contratadoExecutante.Item = guia.IdentificacaoContratadoExecutante;
                    // On this guide type the executor name comes from NomeContratado. The reverse
                    // overload writes it back to that same property.
                    guiaTiss.contratadoExecutante.nomeContratado = guia.NomeContratado;
                    guiaTiss.contratadoExecutante.CNES = guia.CNES;

                    #endregion

                    #region Profissional Executante

                    // The executing professional block uses the same fields as the SP/SADT
                    // requesting professional. Council, UF and CBOS are all parsed
                    // unconditionally.
                    guiaTiss.profissionalExecutante = new Enums.ct_contratadoProfissionalDados();

                    guiaTiss.profissionalExecutante.nomeProfissional = guia.NomeProfissional;
                    guiaTiss.profissionalExecutante.conselhoProfissional = Util.ParseEnum<Enums.dm_conselhoProfissional>(guiaTiss, "profissionalExecutante.conselhoProfissional", guia.ConselhoProfissional);
                    guiaTiss.profissionalExecutante.numeroConselhoProfissional = guia.NumeroConselhoProfissional;
                    guiaTiss.profissionalExecutante.UF = Util.ParseEnum<Enums.dm_UF>(guiaTiss, "profissionalExecutante.UF", guia.UF);
                    guiaTiss.profissionalExecutante.CBOS = Util.ParseEnum<Enums.dm_CBOS>(guiaTiss, "profissionalExecutante.CBOS", guia.CBOS);

                    #endregion

                    // The accident indication sits directly on the consultation guide, outside the
                    // attendance block, and is required.
                    guiaTiss.indicacaoAcidente = Util.ParseEnum<Enums.dm_indicadorAcidente>(guiaTiss, "indicacaoAcidente", guia.IndicacaoAcidente);

                    #region Dados Atendimento

                    guiaTiss.dadosAtendimento = new Enums.ctm_consultaAtendimento();

                    // The attendance date is copied without a check.
                    guiaTiss.dadosAtendimento.dataAtendimento = guia.DataAtendimento;

                    // Here tipoConsulta is always parsed, so it is required for a consultation. In
                    // SP/SADT the same field is optional and guarded by a null test.
                    guiaTiss.dadosAtendimento.tipoConsulta = Util.ParseEnum<Enums.dm_tipoConsulta>(guiaTiss, "dadosAtendimento.tipoConsulta", guia.TipoConsulta);

                    guiaTiss.dadosAtendimento.procedimento = new Enums.ctm_consultaAtendimentoProcedimento();
                    // The procedure block is always created, and its table code is always parsed,
                    // so CodigoTabela must be a valid dm_tabela name for every consultation.
                    guiaTiss.dadosAtendimento.procedimento.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(guiaTiss, "dadosAtendimento.procedimento.codigoTabela", guia.CodigoTabela);
                    guiaTiss.dadosAtendimento.procedimento.codigoProcedimento = guia.CodigoProcedimento;
                    // valorProcedimento is copied unchanged. A consultation carries no separate
                    // value-total block.
                    guiaTiss.dadosAtendimento.procedimento.valorProcedimento = guia.ValorProcedimento;

                    #endregion

                    guiaTiss.observacao = guia.Observacao;

                    loteGuiasTiss.Add(guiaTiss);
                }
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter lote de guias de consulta" + ExtrairDadosGuia(guiaAtual));

                // loteGuiasTiss keeps the consultations converted before the failure. The caller
                // must check the result.
                return false;
            }

            return true;
        }

        #endregion

        #region Lote de Guias de Honorário

        /// <summary>
        /// Converts individual fee guides. ProcedimentosRealizados and each procedure's
        /// Profissionais must be non-null, because they are iterated without a null check.
        /// </summary>
        protected bool Converter(List<GuiaHonorarioIndividual> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            loteGuiasTiss = new List<object>();

            GuiaHonorarioIndividual guiaAtual = null;

            try
            {
                // A null list fails at this foreach with no guide suffix. An empty list returns
                // true with no guides.
                foreach (GuiaHonorarioIndividual guia in guias)
                {
                    guiaAtual = guia;

                    Enums.ctm_honorarioIndividualGuia guiaTiss = new Enums.ctm_honorarioIndividualGuia();

                    // The digital signature is never filled on this path. It starts and stays
                    // null.
                    guiaTiss.assinaturaDigitalGuia = null;

                    #region Cabeçalho Guia

                    guiaTiss.cabecalhoGuia = new Enums.ct_guiaCabecalho();

                    guiaTiss.cabecalhoGuia.registroANS = guia.RegistroANS;
                    guiaTiss.cabecalhoGuia.numeroGuiaPrestador = guia.NumeroGuiaPrestador;

                    #endregion

                    // The inpatient request guide number, password and operator guide number sit
                    // directly on the fee guide. This guide type has no authorization sub-block.
                    guiaTiss.guiaSolicInternacao = guia.GuiaSolicInternacao;
                    guiaTiss.senha = guia.Senha;
                    guiaTiss.numeroGuiaOperadora = guia.NumeroGuiaOperadora;

                    #region Beneficiário

                    // The fee guide uses its own beneficiary class, with only card number, name
                    // and newborn flag. CNS and identifier are not sent for this guide type.
                    guiaTiss.beneficiario = new Enums.ctm_honorarioIndividualGuiaBeneficiario();

                    guiaTiss.beneficiario.numeroCarteira = guia.NumeroCarteira;
                    guiaTiss.beneficiario.nomeBeneficiario = guia.NomeBeneficiario;
                    // atendimentoRN is parsed without a guard and is required on every fee guide.
                    guiaTiss.beneficiario.atendimentoRN = Util.ParseEnum<Enums.dm_simNao>(guiaTiss, "beneficiario.atendimentoRN", guia.AtendimentoRN);

                    #endregion

                    #region Local Contratado

                    guiaTiss.localContratado = new Enums.ctm_honorarioIndividualGuiaLocalContratado();
                    guiaTiss.localContratado.codigoContratado = new Enums.ctm_honorarioIndividualGuiaLocalContratadoCodigoContratado();

                    // Any TipoCodigoContratado other than CodigoNaOperadora is sent as the CNPJ of
                    // the executing site.
                    if (guia.TipoCodigoContratado == TipoCodigoContratado.CodigoNaOperadora)
                        guiaTiss.localContratado.codigoContratado.ItemElementName = Enums.ItemChoiceType6.codigoNaOperadora;
                    else
                        guiaTiss.localContratado.codigoContratado.ItemElementName = Enums.ItemChoiceType6.cnpjLocalExecutante;

                    // Item receives CodigoContratado as given, whichever element name was chosen.
                    // The element choice does not check the text's format.
                    guiaTiss.localContratado.codigoContratado.Item = guia.CodigoContratado;
                    guiaTiss.localContratado.nomeContratado = guia.NomeContratado;
                    // The site's CNES is copied as given into this block's cnes field.
                    guiaTiss.localContratado.cnes = guia.CNES;

                    #endregion

                    #region Dados Contratado Executante

                    // The executing contracted party is identified only by its operator code, name
                    // and CNES. Unlike the other guides, there is no element choice here.
                    guiaTiss.dadosContratadoExecutante = new Enums.ctm_honorarioIndividualGuiaDadosContratadoExecutante();

                    guiaTiss.dadosContratadoExecutante.codigonaOperadora = guia.CodigoNaOperadora;
                    guiaTiss.dadosContratadoExecutante.nomeContratadoExecutante = guia.NomeContratadoExecutante;
                    guiaTiss.dadosContratadoExecutante.cnesContratadoExecutante = guia.CnesContratadoExecutante;

                    #endregion

                    #region Dados Internação

                    // The billing period dates are copied as given. Nothing here checks that the
                    // end date is on or after the start date.
                    guiaTiss.dadosInternacao = new Enums.ctm_honorarioIndividualGuiaDadosInternacao();

                    guiaTiss.dadosInternacao.dataInicioFaturamento = guia.DataInicioFaturamento;
                    guiaTiss.dadosInternacao.dataFimFaturamento = guia.DataFimFaturamento;

                    #endregion

                    #region Procedimentos Realizados

                    // The procedure list is always created, so an empty input list yields an empty
                    // schema list rather than a missing one.
                    guiaTiss.procedimentosRealizados = new List<Enums.ct_procedimentoExecutadoHonorIndiv>();

                    // Procedures are converted in input order. Each one's profissionais list is
                    // built in full before the procedure is appended to the guide.
                    foreach (ProcedimentoRealizadoHonorario procedimentoRealizado in guia.ProcedimentosRealizados)
                    {
                        Enums.ct_procedimentoExecutadoHonorIndiv procedimentoRealizadoTiss = new Enums.ct_procedimentoExecutadoHonorIndiv();

                        procedimentoRealizadoTiss.dataExecucao = procedimentoRealizado.DataExecucao;

                        if (procedimentoRealizado.HoraInicial != null)
                        {
                            procedimentoRealizadoTiss.horaInicialSpecified = true;
                            // Times follow the same rule as in SP/SADT. Up to five characters are
                            // reparsed, so "7:15" becomes "07:15:00", while longer text passes
                            // unchanged.
                            procedimentoRealizadoTiss.horaInicial = procedimentoRealizado.HoraInicial;

                            // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                            if (procedimentoRealizadoTiss.horaInicial.Length <= 5)
                                procedimentoRealizadoTiss.horaInicial = DateTime.Parse(procedimentoRealizadoTiss.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                        }

                        if (procedimentoRealizado.HoraFinal != null)
                        {
                            procedimentoRealizadoTiss.horaFinalSpecified = true;
                            // The end time is handled on its own, so a procedure may carry either
                            // time without the other.
                            procedimentoRealizadoTiss.horaFinal = procedimentoRealizado.HoraFinal;

                            // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                            if (procedimentoRealizadoTiss.horaFinal.Length <= 5)
                                procedimentoRealizadoTiss.horaFinal = DateTime.Parse(procedimentoRealizadoTiss.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                        }

                        procedimentoRealizadoTiss.procedimento = new Enums.ct_procedimentoDados();
                        // The table code is always parsed for fee procedures, whereas SP/SADT
                        // procedures parse it only when present. A null code here goes straight to
                        // ParseEnum.
                        procedimentoRealizadoTiss.procedimento.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(procedimentoRealizadoTiss, "procedimento.codigoTabela", procedimentoRealizado.CodigoTabela);
                        procedimentoRealizadoTiss.procedimento.codigoProcedimento = procedimentoRealizado.CodigoProcedimento;
                        procedimentoRealizadoTiss.procedimento.descricaoProcedimento = procedimentoRealizado.DescricaoProcedimento;
                        // The quantity is sent as text through ToString, matching the other
                        // procedure types.
                        procedimentoRealizadoTiss.quantidadeExecutada = procedimentoRealizado.QuantidadeExecutada.ToString();

                        if (procedimentoRealizado.ViaAcesso != null)
                        {
                            procedimentoRealizadoTiss.viaAcessoSpecified = true;
                            procedimentoRealizadoTiss.viaAcesso = Util.ParseEnum<Enums.dm_viaDeAcesso>(procedimentoRealizadoTiss, "viaAcesso", procedimentoRealizado.ViaAcesso);
                        }

                        if (procedimentoRealizado.TecnicaUtilizada != null)
                        {
                            procedimentoRealizadoTiss.tecnicaUtilizadaSpecified = true;
                            procedimentoRealizadoTiss.tecnicaUtilizada = Util.ParseEnum<Enums.dm_tecnicaUtilizada>(procedimentoRealizadoTiss, "tecnicaUtilizada", procedimentoRealizado.TecnicaUtilizada);
                        }

                        // Reduction factor, unit value and total value are copied unchanged, with
                        // no arithmetic check.
                        procedimentoRealizadoTiss.reducaoAcrescimo = procedimentoRealizado.ReducaoAcrescimo;
                        procedimentoRealizadoTiss.valorUnitario = procedimentoRealizado.ValorUnitario;
                        procedimentoRealizadoTiss.valorTotal = procedimentoRealizado.ValorTotal;

                        // Created before the loop for every procedure, so an empty Profissionais
                        // list still yields an empty professional list.
                        procedimentoRealizadoTiss.profissionais = new List<Enums.ct_procedimentoExecutadoHonorIndivProfissionais>();

                        foreach (Profissional profissional in procedimentoRealizado.Profissionais)
                        {
                            Enums.ct_procedimentoExecutadoHonorIndivProfissionais profissionalTiss = new Enums.ct_procedimentoExecutadoHonorIndivProfissionais();

                            // grauParticipacao is parsed without a guard, so it is required for
                            // every fee professional. This differs from the optional grauPart of
                            // SP/SADT teams.
                            profissionalTiss.grauParticipacao = Util.ParseEnum<Enums.dm_grauPart>(profissionalTiss, "grauParticipacao", profissional.GrauParticipacao);
                            profissionalTiss.codProfissional = new Enums.ct_procedimentoExecutadoHonorIndivProfissionaisCodProfissional();
                            // Any TipoCodProfissional other than CodigoPrestadorNaOperadora is
                            // sent as a CPF.
                            profissionalTiss.codProfissional.ItemElementName = (profissional.TipoCodProfissional == TipoCodigoProfissional.CodigoPrestadorNaOperadora) ? Enums.ItemChoiceType7.codigoPrestadorNaOperadora : Enums.ItemChoiceType7.cpfContratado;
                            // Item receives the code or CPF text unchanged. Only the element name
                            // depends on the code type.
                            profissionalTiss.codProfissional.Item = profissional.CodProfissional;
                            profissionalTiss.nomeProfissional = profissional.NomeProfissional;
                            // Council, UF and CBO are each parsed unconditionally and must all be
                            // valid for every professional.
                            profissionalTiss.conselhoProfissional = Util.ParseEnum<Enums.dm_conselhoProfissional>(profissionalTiss, "conselhoProfissional", profissional.ConselhoProfissional);
                            profissionalTiss.numeroConselhoProfissional = profissional.NumeroConselhoProfissional;
                            profissionalTiss.UF = Util.ParseEnum<Enums.dm_UF>(profissionalTiss, "UF", profissional.UF);
                            // This schema field is named CBO rather than CBOS, but it is filled
                            // from the same dm_CBOS enum as the other guides.
                            profissionalTiss.CBO = Util.ParseEnum<Enums.dm_CBOS>(profissionalTiss, "CBO", profissional.CBO);

                            procedimentoRealizadoTiss.profissionais.Add(profissionalTiss);
                        }
                        guiaTiss.procedimentosRealizados.Add(procedimentoRealizadoTiss);
                    }

                    #endregion

                    guiaTiss.observacao = guia.Observacao;
                    // The total fee value is copied as given, not summed from the procedure
                    // values.
                    guiaTiss.valorTotalHonorarios = guia.ValorTotalHonorarios;
                    // The issue date is copied without a check.
                    guiaTiss.dataEmissaoGuia = guia.DataEmissaoGuia;

                    loteGuiasTiss.Add(guiaTiss);
                }
            }
            catch (Exception ex)
            {
                // loteGuiasTiss keeps the fee guides converted before the failure. Only the false
                // result marks the batch as incomplete.
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter lote de guias de honorário" + ExtrairDadosGuia(guiaAtual));

                return false;
            }

            return true;
        }

        #endregion

        #region Lote de Guias de Resumo de Internação

        /// <summary>
        /// Converts inpatient summary guides. Unlike SP/SADT, the authorization block here is
        /// always filled.
        /// </summary>
        protected bool Converter(List<GuiaResumoInternacao> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            loteGuiasTiss = new List<object>();

            GuiaResumoInternacao guiaAtual = null;

            try
            {
                // A null list fails with no guide suffix. An empty list returns true with no
                // guides.
                foreach (GuiaResumoInternacao guia in guias)
                {
                    guiaAtual = guia;

                    Enums.ctm_internacaoResumoGuia guiaTiss = new Enums.ctm_internacaoResumoGuia();
                    // The digital signature is never filled on this path.
                    guiaTiss.assinaturaDigitalGuia = null;

                    #region Cabeçalho Guia

                    guiaTiss.cabecalhoGuia = new Enums.ct_guiaCabecalho();
                    guiaTiss.cabecalhoGuia.registroANS = guia.RegistroANS;
                    guiaTiss.cabecalhoGuia.numeroGuiaPrestador = guia.NumeroGuiaPrestador;

                    #endregion

                    // The inpatient request guide number sits on the guide itself, outside the
                    // header.
                    guiaTiss.numeroGuiaSolicitacaoInternacao = guia.NumeroGuiaSolicitacaoInternacao;

                    #region Autorização Internação

                    guiaTiss.dadosAutorizacao = new Enums.ct_autorizacaoInternacao();
                    guiaTiss.dadosAutorizacao.numeroGuiaOperadora = guia.NumeroGuiaOperadora;
                    // DataAutorizacao is copied even when it holds the default value. Unlike
                    // SP/SADT, no date test decides whether this block exists.
                    guiaTiss.dadosAutorizacao.dataAutorizacao = guia.DataAutorizacao;
                    guiaTiss.dadosAutorizacao.senha = guia.Senha;

                    // dataValidadeSenha and its flag are set only when the program value exists.
                    // The reverse overload reads it back only when flagged.
                    if (guia.DataValidadeSenha.HasValue)
                    {
                        guiaTiss.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                        guiaTiss.dadosAutorizacao.dataValidadeSenha = guia.DataValidadeSenha.Value;
                    }

                    #endregion

                    #region Dados Beneficiário

                    guiaTiss.dadosBeneficiario = new Enums.ct_beneficiarioDados();
                    guiaTiss.dadosBeneficiario.numeroCarteira = guia.NumeroCarteira;
                    // atendimentoRN is required for every inpatient summary.
                    guiaTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<Enums.dm_simNao>(guiaTiss, "dadosBeneficiario.atendimentoRN", guia.AtendimentoRN);
                    guiaTiss.dadosBeneficiario.nomeBeneficiario = guia.NomeBeneficiario;
                    guiaTiss.dadosBeneficiario.numeroCNS = guia.NumeroCNS;
                    guiaTiss.dadosBeneficiario.identificadorBeneficiario = guia.IdentificadorBeneficiario;

                    #endregion

                    #region Dados Executante

                    // The executor block has the same three-way element choice as in SP/SADT, with
                    // no default case.
                    guiaTiss.dadosExecutante = new Enums.ctm_internacaoResumoGuiaDadosExecutante();

                    guiaTiss.dadosExecutante.contratadoExecutante = new Enums.ct_contratadoDados();

                    switch (guia.TipoContratadoExecutante)
                    {
                        case DadosExecutante.CodigoPrestador:
                            guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            guiaTiss.dadosExecutante.contratadoExecutante.ItemElementName = Enums.ItemChoiceType1.cnpjContratado;
                            break;
                    }

                    guiaTiss.dadosExecutante.contratadoExecutante.Item = guia.IdentificacaoContratadoExecutante;
                    // The executor name comes from NomeContratado on this guide type, and CNES is
                    // stored on the executor block.
                    guiaTiss.dadosExecutante.contratadoExecutante.nomeContratado = guia.NomeContratado;
                    guiaTiss.dadosExecutante.CNES = guia.CNES;

                    #endregion

                    #region Dados Internação

                    // The admission data block is always created. caraterAtendimento,
                    // tipoFaturamento, tipoInternacao and regimeInternacao are all parsed without
                    // guards and are therefore required.
                    guiaTiss.dadosInternacao = new Enums.ctm_internacaoDados();

                    guiaTiss.dadosInternacao.caraterAtendimento = Util.ParseEnum<Enums.dm_caraterAtendimento>(guiaTiss, "dadosInternacao.caraterAtendimento", guia.CaraterAtendimento);
                    guiaTiss.dadosInternacao.tipoFaturamento = Util.ParseEnum<Enums.dm_tipoFaturamento>(guiaTiss, "dadosInternacao.tipoFaturamento", guia.TipoFaturamento);

                    // The billing start date is copied without a check. Its time follows and is
                    // always expanded when short.
                    guiaTiss.dadosInternacao.dataInicioFaturamento = guia.DataInicioFaturamento;

                    // The billing start and end times are required. A null value throws on .Length
                    // and fails the batch. A short value is expanded like the procedure times.
                    guiaTiss.dadosInternacao.horaInicioFaturamento = guia.HoraInicioFaturamento;
                    // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                    if (guiaTiss.dadosInternacao.horaInicioFaturamento.Length <= 5)
                        guiaTiss.dadosInternacao.horaInicioFaturamento = DateTime.Parse(guiaTiss.dadosInternacao.horaInicioFaturamento, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);

                    // The billing end date is copied without a check. Its time gets the same
                    // treatment as the start time.
                    guiaTiss.dadosInternacao.dataFinalFaturamento = guia.DataFinalFaturamento;

                    // Example: "18:00" becomes "18:00:00". An empty string reaches DateTime.Parse
                    // and throws FormatException, which fails the whole batch.
                    guiaTiss.dadosInternacao.horaFinalFaturamento = guia.HoraFinalFaturamento;
                    // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                    if (guiaTiss.dadosInternacao.horaFinalFaturamento.Length <= 5)
                        guiaTiss.dadosInternacao.horaFinalFaturamento = DateTime.Parse(guiaTiss.dadosInternacao.horaFinalFaturamento, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);

                    // Admission type and regime are both parsed unconditionally.
                    guiaTiss.dadosInternacao.tipoInternacao = Util.ParseEnum<Enums.dm_tipoInternacao>(guiaTiss, "dadosInternacao.tipoInternacao", guia.TipoInternacao);
                    guiaTiss.dadosInternacao.regimeInternacao = Util.ParseEnum<Enums.dm_regimeInternacao>(guiaTiss, "dadosInternacao.regimeInternacao", guia.RegimeInternacao);

                    // Declarations are optional. indicadorDORN inside each one is written only
                    // when given.
                    if (guia.Declaracoes != null)
                    {
                        // An empty Declaracoes list yields an empty schema list. A null list
                        // leaves the declarations out.
                        guiaTiss.dadosInternacao.declaracoes = new List<Enums.ctm_internacaoDadosDeclaracoes>();

                        foreach (Declaracao declaracao in guia.Declaracoes)
                        {
                            Enums.ctm_internacaoDadosDeclaracoes declaracaoTiss = new Enums.ctm_internacaoDadosDeclaracoes();

                            // The birth declaration, death diagnosis and death declaration texts
                            // are copied as given, nulls included.
                            declaracaoTiss.declaracaoNascido = declaracao.DeclaracaoNascido;
                            declaracaoTiss.diagnosticoObito = declaracao.DiagnosticoObito;
                            declaracaoTiss.declaracaoObito = declaracao.DeclaracaoObito;

                            if (declaracao.IndicadorDORN != null)
                            {
                                declaracaoTiss.indicadorDORNSpecified = true;
                                declaracaoTiss.indicadorDORN = Util.ParseEnum<Enums.dm_simNao>(declaracaoTiss, "indicadorDORN", declaracao.IndicadorDORN);
                            }

                            guiaTiss.dadosInternacao.declaracoes.Add(declaracaoTiss);
                        }
                    }

                    #endregion

                    #region Dados Saída Internação

                    // The exit block is always created. Only the diagnosis is assigned
                    // conditionally, and the accident indicator and closing reason are required.
                    guiaTiss.dadosSaidaInternacao = new Enums.ctm_internacaoDadosSaida();

                    // São utilizados 2 campos diferentes no web service
                    // e na transação isto aparece como apenas 1.
                    if (guia.Diagnostico != null)
                        guiaTiss.dadosSaidaInternacao.diagnostico = guia.Diagnostico;

                    // The accident indicator is parsed unconditionally here, inside the exit block
                    // rather than an attendance block.
                    guiaTiss.dadosSaidaInternacao.indicadorAcidente = Util.ParseEnum<Enums.dm_indicadorAcidente>(guiaTiss, "dadosSaidaInternacao.indicadorAcidente", guia.IndicadorAcidente);
                    // The exit reason here uses dm_motivoSaida. The SP/SADT attendance uses
                    // dm_motivoSaidaObito.
                    guiaTiss.dadosSaidaInternacao.motivoEncerramento = Util.ParseEnum<Enums.dm_motivoSaida>(guiaTiss, "dadosSaidaInternacao.motivoEncerramento", guia.MotivoEncerramento);

                    #endregion

                    #region Procedimentos Executados

                    // A null list leaves procedimentosExecutados null. An empty list yields an
                    // empty schema list.
                    if (guia.ProcedimentosExecutados != null)
                    {
                        guiaTiss.procedimentosExecutados = new List<Enums.ct_procedimentoExecutadoInt>();

                        foreach (ProcedimentoExecutadoInternacao item in guia.ProcedimentosExecutados)
                        {
                            // One schema procedure per input item. It is appended only after its
                            // optional team list is built.
                            Enums.ct_procedimentoExecutadoInt tissItem = new Enums.ct_procedimentoExecutadoInt();

                            // DataExecucao is nullable in this procedure type, but a value is
                            // required. .Value on null throws and fails the batch.
                            tissItem.dataExecucao = item.DataExecucao.Value;

                            if (item.HoraInicial != null)
                            {
                                tissItem.horaInicialSpecified = true;
                                tissItem.horaInicial = item.HoraInicial;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if (tissItem.horaInicial.Length <= 5)
                                    tissItem.horaInicial = DateTime.Parse(tissItem.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            if (item.HoraFinal != null)
                            {
                                tissItem.horaFinalSpecified = true;
                                tissItem.horaFinal = item.HoraFinal;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if (tissItem.horaFinal.Length <= 5)
                                    tissItem.horaFinal = DateTime.Parse(tissItem.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            tissItem.procedimento = new Enums.ct_procedimentoDados();
                            // The table code is always parsed for inpatient procedures, unlike
                            // SP/SADT, where it is guarded.
                            tissItem.procedimento.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(tissItem, "procedimento.codigoTabela", item.CodigoTabela);
                            tissItem.procedimento.codigoProcedimento = item.CodigoProcedimento;
                            tissItem.procedimento.descricaoProcedimento = item.DescricaoProcedimento;
                            // The quantity is sent as text through ToString.
                            tissItem.quantidadeExecutada = item.QuantidadeExecutada.ToString();

                            if (item.ViaAcesso != null)
                            {
                                tissItem.viaAcessoSpecified = true;
                                tissItem.viaAcesso = Util.ParseEnum<Enums.dm_viaDeAcesso>(tissItem, "viaAcesso", item.ViaAcesso);
                            }

                            if (item.TecnicaUtilizada != null)
                            {
                                tissItem.tecnicaUtilizadaSpecified = true;
                                tissItem.tecnicaUtilizada = Util.ParseEnum<Enums.dm_tecnicaUtilizada>(tissItem, "tecnicaUtilizada", item.TecnicaUtilizada);
                            }

                            // Reduction factor, unit value and total are copied unchanged.
                            tissItem.reducaoAcrescimo = item.ReducaoAcrescimo;
                            tissItem.valorUnitario = item.ValorUnitario;
                            tissItem.valorTotal = item.ValorTotal;

                            // A null IdentEquipe leaves the team out of this procedure. An empty
                            // list yields an empty team list.
                            if (item.IdentEquipe != null)
                            {
                                tissItem.identEquipe = new List<Enums.ct_procedimentoExecutadoIntIdentEquipe>();

                                foreach (EquipeSADT equipe in item.IdentEquipe)
                                {
                                    Enums.ct_procedimentoExecutadoIntIdentEquipe equipeTiss = new Enums.ct_procedimentoExecutadoIntIdentEquipe();

                                    // The inpatient team wraps each member in identificacaoEquipe.
                                    // grauPart is required here, unlike in SP/SADT.
                                    equipeTiss.identificacaoEquipe = new Enums.ct_identEquipe();
                                    equipeTiss.identificacaoEquipe.grauPart = Util.ParseEnum<Enums.dm_grauPart>(equipeTiss, "identificacaoEquipe.grauPart", equipe.GrauPart);
                                    equipeTiss.identificacaoEquipe.codProfissional = new Enums.ct_identEquipeCodProfissional();

                                    // CodigoPrestador writes the provider code element. Any other
                                    // value writes a CPF element, so there are only two outcomes.
                                    if (equipe.TipoCodProfissional == CodigoProfissionalContratado.CodigoPrestador)
                                        equipeTiss.identificacaoEquipe.codProfissional.ItemElementName = Enums.ItemChoiceType5.codigoPrestadorNaOperadora;
                                    else
                                        equipeTiss.identificacaoEquipe.codProfissional.ItemElementName = Enums.ItemChoiceType5.cpfContratado;

                                    // Item receives the code or CPF text unchanged, whichever
                                    // element name was chosen.
                                    equipeTiss.identificacaoEquipe.codProfissional.Item = equipe.CodProfissional;
                                    equipeTiss.identificacaoEquipe.nomeProf = equipe.NomeProf;
                                    // Council, UF and CBOS must parse for every inpatient team
                                    // member.
                                    equipeTiss.identificacaoEquipe.conselho = Util.ParseEnum<Enums.dm_conselhoProfissional>(equipeTiss, "identificacaoEquipe.conselho", equipe.Conselho);
                                    equipeTiss.identificacaoEquipe.numeroConselhoProfissional = equipe.NumeroConselhoProfissional;
                                    equipeTiss.identificacaoEquipe.UF = Util.ParseEnum<Enums.dm_UF>(equipeTiss, "identificacaoEquipe.UF", equipe.UF);
                                    equipeTiss.identificacaoEquipe.CBOS = Util.ParseEnum<Enums.dm_CBOS>(equipeTiss, "identificacaoEquipe.CBOS", equipe.CBOS);

                                    tissItem.identEquipe.Add(equipeTiss);
                                }
                            }

                            guiaTiss.procedimentosExecutados.Add(tissItem);
                        }
                    }

                    #endregion

                    #region Valor Total

                    // Same value-total rule as SP/SADT: each partial and its flag are written only
                    // when present, and the grand total is always written.
                    guiaTiss.valorTotal = new Enums.ct_guiaValorTotal();

                    if (guia.ValorProcedimentos.HasValue)
                    {
                        guiaTiss.valorTotal.valorProcedimentosSpecified = true;
                        guiaTiss.valorTotal.valorProcedimentos = guia.ValorProcedimentos.Value;
                    }

                    if (guia.ValorDiarias.HasValue)
                    {
                        guiaTiss.valorTotal.valorDiariasSpecified = true;
                        guiaTiss.valorTotal.valorDiarias = guia.ValorDiarias.Value;
                    }

                    if (guia.ValorTaxasAlugueis.HasValue)
                    {
                        guiaTiss.valorTotal.valorTaxasAlugueisSpecified = true;
                        guiaTiss.valorTotal.valorTaxasAlugueis = guia.ValorTaxasAlugueis.Value;
                    }

                    if (guia.ValorMateriais.HasValue)
                    {
                        guiaTiss.valorTotal.valorMateriaisSpecified = true;
                        guiaTiss.valorTotal.valorMateriais = guia.ValorMateriais.Value;
                    }

                    if (guia.ValorMedicamentos.HasValue)
                    {
                        guiaTiss.valorTotal.valorMedicamentosSpecified = true;
                        guiaTiss.valorTotal.valorMedicamentos = guia.ValorMedicamentos.Value;
                    }

                    if (guia.ValorOPME.HasValue)
                    {
                        guiaTiss.valorTotal.valorOPMESpecified = true;
                        guiaTiss.valorTotal.valorOPME = guia.ValorOPME.Value;
                    }

                    if (guia.ValorGasesMedicinais.HasValue)
                    {
                        guiaTiss.valorTotal.valorGasesMedicinaisSpecified = true;
                        guiaTiss.valorTotal.valorGasesMedicinais = guia.ValorGasesMedicinais.Value;
                    }

                    // The grand total is copied, not computed from the partials.
                    guiaTiss.valorTotal.valorTotalGeral = guia.ValorTotalGeral;

                    #endregion

                    // Other expenses are filled after the value total here. XmlSerializer takes
                    // element order from the schema class, not from the order of these
                    // assignments, so the order here does not change the XML.
                    if (guia.OutrasDespesas != null)
                    {
                        guiaTiss.outrasDespesas = new List<Enums.ct_outrasDespesasDespesa>();

                        foreach (Despesa item in guia.OutrasDespesas)
                        {
                            Enums.ct_outrasDespesasDespesa tissItem = new Enums.ct_outrasDespesasDespesa();

                            // codigoDespesa, the table code and the unit of measure are parsed
                            // unconditionally for each expense, as in SP/SADT.
                            tissItem.codigoDespesa = Util.ParseEnum<Enums.dm_outrasDespesas>(tissItem, "codigoDespesa", item.CodigoDespesa);

                            tissItem.servicosExecutados = new Enums.ct_procedimentoExecutadoOutras();
                            tissItem.servicosExecutados.dataExecucao = item.DataExecucao;

                            if (item.HoraInicial != null)
                            {
                                tissItem.servicosExecutados.horaInicialSpecified = true;
                                tissItem.servicosExecutados.horaInicial = item.HoraInicial;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if (tissItem.servicosExecutados.horaInicial.Length <= 5)
                                    tissItem.servicosExecutados.horaInicial = DateTime.Parse(tissItem.servicosExecutados.horaInicial, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            if (item.HoraFinal != null)
                            {
                                tissItem.servicosExecutados.horaFinalSpecified = true;
                                tissItem.servicosExecutados.horaFinal = item.HoraFinal;

                                // no formato aaaa-mm-ddThh:mm:ss, caso seja HH:mm, ajustar conforme padrão.
                                if (tissItem.servicosExecutados.horaFinal.Length <= 5)
                                    tissItem.servicosExecutados.horaFinal = DateTime.Parse(tissItem.servicosExecutados.horaFinal, CultureInfo.InvariantCulture).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                            }

                            tissItem.servicosExecutados.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(tissItem, "servicosExecutados.codigoTabela", item.CodigoTabela);

                            tissItem.servicosExecutados.codigoProcedimento = item.CodigoProcedimento;
                            // The expense quantity is copied as its own value rather than through
                            // ToString.
                            tissItem.servicosExecutados.quantidadeExecutada = item.QuantidadeExecutada;
                            tissItem.servicosExecutados.unidadeMedida = Util.ParseEnum<Enums.dm_unidadeMedida>(tissItem, "servicosExecutados.unidadeMedida", item.UnidadeMedida);
                            tissItem.servicosExecutados.reducaoAcrescimo = item.ReducaoAcrescimo;
                            tissItem.servicosExecutados.valorUnitario = item.ValorUnitario;
                            tissItem.servicosExecutados.valorTotal = item.ValorTotal;
                            tissItem.servicosExecutados.descricaoProcedimento = item.DescricaoProcedimento;
                            tissItem.servicosExecutados.registroANVISA = item.RegistroANVISA;
                            tissItem.servicosExecutados.codigoRefFabricante = item.CodigoRefFabricante;
                            tissItem.servicosExecutados.autorizacaoFuncionamento = item.AutorizacaoFuncionamento;

                            guiaTiss.outrasDespesas.Add(tissItem);
                        }
                    }

                    // observacao is copied even when null.
                    guiaTiss.observacao = guia.Observacao;

                    loteGuiasTiss.Add(guiaTiss);
                }
            }
            catch (Exception ex)
            {
                // loteGuiasTiss keeps the inpatient guides converted before the failure.
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter lote de guias de resumo internação" + ExtrairDadosGuia(guiaAtual));

                return false;
            }

            return true;
        }

        #endregion

        #region Lote de Guias Odonto

        /// <summary>
        /// Converts dental guides. ProcedimentosExecutados must be non-null. Optional dates, UFs
        /// and CBOS codes are written only when given.
        /// </summary>
        protected bool Converter(List<GuiaOdonto> guias, out List<object> loteGuiasTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            loteGuiasTiss = new List<object>();

            GuiaOdonto guiaAtual = null;

            try
            {
                // A null list fails with no guide suffix. An empty list returns true with no
                // guides.
                foreach (GuiaOdonto guia in guias)
                {
                    guiaAtual = guia;

                    Enums.cto_guiaOdontologia guiaTiss = new Enums.cto_guiaOdontologia();
                    // odontoInicial stays null unless NumeroGuiaAnexo is given below.
                    guiaTiss.odontoInicial = null;
                    guiaTiss.assinaturaDigitalGuia = null;

                    // Dental guides carry their header values directly on the guide, with no
                    // header object.
                    guiaTiss.registroANS = guia.RegistroANS;
                    guiaTiss.numeroGuiaPrestador = guia.NumeroGuiaPrestador;
                    guiaTiss.numeroGuiaPrincipal = guia.NumeroGuiaPrincipal;

                    // DataAutorizacao is nullable here, and a null leaves both the date and its
                    // flag unset. SP/SADT instead tests for the default DateTime.
                    if (guia.DataAutorizacao != null)
                    {
                        guiaTiss.dataAutorizacaoSpecified = true;
                        guiaTiss.dataAutorizacao = guia.DataAutorizacao.Value;
                    }

                    // The authorization password is copied even when no authorization date is
                    // given.
                    guiaTiss.senhaAutorizacao = guia.SenhaAutorizacao;

                    // The password validity date is handled independently of the authorization
                    // date, so either can be sent alone.
                    if (guia.ValidadeSenha != null)
                    {
                        guiaTiss.validadeSenhaSpecified = true;
                        guiaTiss.validadeSenha = guia.ValidadeSenha.Value;
                    }

                    // The operator guide number is copied as given.
                    guiaTiss.numeroGuiaOperadora = guia.NumeroGuiaOperadora;

                    #region Beneficiário

                    guiaTiss.dadosBeneficiario = new Enums.ct_beneficiarioDados();
                    guiaTiss.dadosBeneficiario.numeroCarteira = guia.NumeroCarteira;
                    // atendimentoRN is required for dental guides too.
                    guiaTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<Enums.dm_simNao>(guiaTiss, "dadosBeneficiario.atendimentoRN", guia.AtendimentoRN);
                    guiaTiss.dadosBeneficiario.nomeBeneficiario = guia.NomeBeneficiario;
                    guiaTiss.dadosBeneficiario.numeroCNS = guia.NumeroCNS;
                    guiaTiss.dadosBeneficiario.identificadorBeneficiario = guia.IdentificadorBeneficiario;

                    #endregion

                    // Plan, company, phone and holder name are copied as given, nulls included.
                    guiaTiss.planoBeneficiario = guia.PlanoBeneficiario;
                    guiaTiss.nomeEmpresa = guia.NomeEmpresa;
                    guiaTiss.numeroTelefone = guia.NumeroTelefone;
                    guiaTiss.nomeTitular = guia.NomeTitular;

                    #region Dados Profissionais Responsáveis

                    // The responsible-professionals block is always created. The requesting
                    // professional's UF and CBOS are optional, while the executing professional's
                    // UF is required.
                    guiaTiss.dadosProfissionaisResponsaveis = new Enums.cto_guiaOdontologiaDadosProfissionaisResponsaveis();
                    guiaTiss.dadosProfissionaisResponsaveis.nomeProfSolic = guia.NomeProfSolic;
                    guiaTiss.dadosProfissionaisResponsaveis.croSolic = guia.CroSolic;

                    // UfSolic and CbosSolic each set their own flag, so either can be sent without
                    // the other.
                    if (guia.UfSolic != null)
                    {
                        guiaTiss.dadosProfissionaisResponsaveis.ufSolicSpecified = true;
                        guiaTiss.dadosProfissionaisResponsaveis.ufSolic = Util.ParseEnum<Enums.dm_UF>(guiaTiss, "dadosProfissionaisResponsaveis.ufSolic", guia.UfSolic);
                    }

                    if (guia.CbosSolic != null)
                    {
                        guiaTiss.dadosProfissionaisResponsaveis.cbosSolicSpecified = true;
                        guiaTiss.dadosProfissionaisResponsaveis.cbosSolic = Util.ParseEnum<Enums.dm_CBOS>(guiaTiss, "dadosProfissionaisResponsaveis.cbosSolic", guia.CbosSolic);
                    }

                    // The executing professional's code, name, council registration and CNES are
                    // copied without checks.
                    guiaTiss.dadosProfissionaisResponsaveis.codigoProfExec = guia.CodigoProfExec;
                    guiaTiss.dadosProfissionaisResponsaveis.nomeProfExec = guia.NomeProfExec;
                    guiaTiss.dadosProfissionaisResponsaveis.croExec = guia.CroExec;
                    // ufExec is parsed without a null guard and is therefore required.
                    guiaTiss.dadosProfissionaisResponsaveis.ufExec = Util.ParseEnum<Enums.dm_UF>(guiaTiss, "dadosProfissionaisResponsaveis.ufExec", guia.UfExec);
                    guiaTiss.dadosProfissionaisResponsaveis.cnesExec = guia.CnesExec;
                    // For the second executing professional, name and registration are copied and
                    // the UF is optional.
                    guiaTiss.dadosProfissionaisResponsaveis.nomeProfExec2 = guia.NomeProfExec2;
                    guiaTiss.dadosProfissionaisResponsaveis.croExec2 = guia.CroExec2;

                    if (guia.UfExec2 != null)
                    {
                        guiaTiss.dadosProfissionaisResponsaveis.ufExec2Specified = true;
                        guiaTiss.dadosProfissionaisResponsaveis.ufExec2 = Util.ParseEnum<Enums.dm_UF>(guiaTiss, "dadosProfissionaisResponsaveis.ufExec2", guia.UfExec2);
                    }

                    // cbosExec2 is always parsed, even though UfExec2 alongside it is optional, so
                    // a value is required.
                    guiaTiss.dadosProfissionaisResponsaveis.cbosExec2 = Util.ParseEnum<Enums.dm_CBOS>(guiaTiss, "dadosProfissionaisResponsaveis.cbosExec2", guia.CbosExec2);

                    #endregion

                    #region Procedimentos Executados

                    // The procedure list is always created, so an empty input list yields an empty
                    // schema list.
                    guiaTiss.procedimentosExecutados = new List<Enums.cto_guiaOdontologiaProcedimentosExecutados>();

                    foreach (ProcedimentoExecutadoGuiasOdonto procedimento in guia.ProcedimentosExecutados)
                    {
                        // One schema procedure per input item. It is appended only after all its
                        // fields convert.
                        Enums.cto_guiaOdontologiaProcedimentosExecutados procedimentoTiss = new Enums.cto_guiaOdontologiaProcedimentosExecutados();

                        // denteRegiao stays null when no tooth or region is given.
                        procedimentoTiss.denteRegiao = null;

                        // procSolic always exists, and its table code is parsed unconditionally.
                        procedimentoTiss.procSolic = new Enums.ct_procedimentoDados();

                        procedimentoTiss.procSolic.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(procedimentoTiss, "procSolic.codigoTabela", procedimento.CodigoTabela);
                        procedimentoTiss.procSolic.codigoProcedimento = procedimento.CodigoProcedimento;
                        procedimentoTiss.procSolic.descricaoProcedimento = procedimento.DescricaoProcedimento;

                        // A null DenteRegiao leaves the block out, and TipoDenteRegiao is then not
                        // read at all.
                        if (procedimento.DenteRegiao != null)
                        {
                            procedimentoTiss.denteRegiao = new Enums.cto_guiaOdontologiaProcedimentosExecutadosDenteRegiao();

                            // Any TipoDenteRegiao other than CodDente is parsed as a region. The
                            // same string must name a member of the chosen enum.
                            if (procedimento.TipoDenteRegiao == DenteRegiao.CodDente)
                                procedimentoTiss.denteRegiao.Item = Util.ParseEnum<Enums.dm_dente>(procedimentoTiss, "denteRegiao.Item", procedimento.DenteRegiao);
                            else
                                procedimentoTiss.denteRegiao.Item = Util.ParseEnum<Enums.dm_regiao>(procedimentoTiss, "denteRegiao.Item", procedimento.DenteRegiao);
                        }

                        #region Trecho fora da ordem do dicionário de dados.

                        // The face text is copied unchanged, and the procedure count is sent as
                        // text through ToString.
                        procedimentoTiss.denteFace = procedimento.DenteFace;
                        procedimentoTiss.qtdProc = procedimento.QtdProc.ToString();

                        // QtdUS and ValorFranquia are optional and set their own flags. valorProc
                        // is always copied.
                        if (procedimento.QtdUS != null)
                        {
                            procedimentoTiss.qtdUSSpecified = true;
                            procedimentoTiss.qtdUS = procedimento.QtdUS.Value;
                        }

                        procedimentoTiss.valorProc = procedimento.ValorProc;

                        if (procedimento.ValorFranquia != null)
                        {
                            procedimentoTiss.valorFranquiaSpecified = true;
                            procedimentoTiss.valorFranquia = procedimento.ValorFranquia.Value;
                        }

                        #endregion

                        // autorizado is copied directly with no ParseEnum step. On the protocol
                        // reply path it is instead parsed from text.
                        procedimentoTiss.autorizado = procedimento.Autorizado;
                        // The realization date is copied without a check.
                        procedimentoTiss.dataRealizacao = procedimento.DataRealizacao;

                        guiaTiss.procedimentosExecutados.Add(procedimentoTiss);
                    }

                    #endregion

                    // The treatment end date is optional and written with its flag only when
                    // present.
                    if (guia.DataTerminoTrat != null)
                    {
                        guiaTiss.dataTerminoTratSpecified = true;
                        guiaTiss.dataTerminoTrat = guia.DataTerminoTrat.Value;
                    }

                    // Attendance and billing types use the dental enums and are parsed
                    // unconditionally.
                    guiaTiss.tipoAtendimento = Util.ParseEnum<Enums.dm_tipoAtendimentoOdonto>(guiaTiss, "tipoAtendimento", guia.TipoAtendimento);
                    guiaTiss.tipoFaturamento = Util.ParseEnum<Enums.dm_tipoFaturamentoOdonto>(guiaTiss, "tipoFaturamento", guia.TipoFaturamento);

                    // The total US count and total franchise are optional. The procedure total is
                    // always copied.
                    if (guia.QtdTotalUS != null)
                    {
                        guiaTiss.qtdTotalUSSpecified = true;
                        guiaTiss.qtdTotalUS = guia.QtdTotalUS.Value;
                    }

                    guiaTiss.valorTotalProc = guia.ValorTotalProc;

                    if (guia.ValorTotalFranquia != null)
                    {
                        guiaTiss.valorTotalFranquiaSpecified = true;
                        guiaTiss.valorTotalFranquia = guia.ValorTotalFranquia.Value;
                    }

                    guiaTiss.observacao = guia.Observacao;

                    #region Trecho fora da ordem do dicionário de dados.

                    // The initial-condition annex is built only when an annex number exists.
                    // Dentes, DoencaPeriodontal and AlteracaoTecidoMole are then each optional
                    // within it.
                    if (guia.NumeroGuiaAnexo != null)
                    {
                        // The annex is created together with its nested situation block, so
                        // ct_situacaoInicial always exists whenever the annex does. The reverse
                        // overload relies on this.
                        guiaTiss.odontoInicial = new Enums.cto_anexoSituacaoInicialnaGTO();
                        // The annex number, referenced guide and annex operator guide number are
                        // copied as given.
                        guiaTiss.odontoInicial.numeroGuiaAnexo = guia.NumeroGuiaAnexo;
                        guiaTiss.odontoInicial.numeroGuiaReferenciada = guia.NumeroGuiaReferenciada;
                        guiaTiss.odontoInicial.numeroGuiaOperadora = guia.OdontoInicialNumeroGuiaOperadora;
                        guiaTiss.odontoInicial.ct_situacaoInicial = new Enums.cto_anexoSituacaoInicialnaGTOCt_situacaoInicial();

                        // A null Dentes leaves situacaoClinica null. An empty list yields an empty
                        // list.
                        if (guia.Dentes != null)
                        {
                            guiaTiss.odontoInicial.ct_situacaoInicial.situacaoClinica = new List<Enums.ct_situacaoClinicaDentes>();

                            foreach (Dente item in guia.Dentes)
                            {
                                Enums.ct_situacaoClinicaDentes tissItem = new Enums.ct_situacaoClinicaDentes();

                                // The tooth element and the clinical condition must both parse for
                                // every tooth entry.
                                tissItem.elementoDentario = Util.ParseEnum<Enums.dm_dente>(tissItem, "elementoDentario", item.ElementoDentario);
                                tissItem.condicaoClinica = Util.ParseEnum<Enums.dm_condicaoClinica>(tissItem, "condicaoClinica", item.CondicaoClinica);

                                guiaTiss.odontoInicial.ct_situacaoInicial.situacaoClinica.Add(tissItem);
                            }
                        }

                        // DoencaPeriodontal and AlteracaoTecidoMole are nullable and are written
                        // with their flags only when present.
                        if (guia.DoencaPeriodontal != null)
                        {
                            guiaTiss.odontoInicial.ct_situacaoInicial.doencaPeriodontalSpecified = true;
                            guiaTiss.odontoInicial.ct_situacaoInicial.doencaPeriodontal = guia.DoencaPeriodontal.Value;
                        }

                        if (guia.AlteracaoTecidoMole != null)
                        {
                            guiaTiss.odontoInicial.ct_situacaoInicial.alteracaoTecidoMoleSpecified = true;
                            guiaTiss.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole = guia.AlteracaoTecidoMole.Value;
                        }

                        // The annex observation comes from OdontoInicialObservacao, separate from
                        // the guide's own observacao.
                        guiaTiss.odontoInicial.ct_situacaoInicial.observacao = guia.OdontoInicialObservacao;
                    }

                    #endregion

                    loteGuiasTiss.Add(guiaTiss);
                }
            }
            catch (Exception ex)
            {
                // loteGuiasTiss keeps the dental guides converted before the failure.
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter lote de guias de odonto" + ExtrairDadosGuia(guiaAtual));

                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Builds the outgoing batch request. The header is converted first, so a header failure
        /// returns before any guide is touched. Only one guide list on LoteGuias is converted: the
        /// first non-null property whose name starts with "Guias". Any other filled guide lists are
        /// ignored.
        /// </summary>
        public bool Converter(LoteGuias loteGuias, CabecalhoTransacao cabecalho, out Enums.loteGuiasWS loteGuiasTiss, out ErroTiss erroTiss)
        {
            // erroTiss starts null. ConverterCabecalho overwrites it through its out parameter, so
            // on the header failure path it carries that method's error.
            erroTiss = null;
            // The envelope is created before the try, so the out value is never null, even when
            // the method returns false.
            loteGuiasTiss = new Enums.loteGuiasWS();

            // Declared outside the try. It only fills the out-list slot when the reflection
            // argument array is built.
            object loteGuiasConvertido;

            try
            {
                object listaGuias = null;
                loteGuiasConvertido = null;

                Enums.cabecalhoTransacao cabecalhoTiss;
                // Any error from ConverterCabecalho is passed through unchanged, and loteGuiasTiss
                // is returned holding only an empty envelope.
                if (!ConverterCabecalho(cabecalho, Enums.dm_tipoTransacao.ENVIO_LOTE_GUIAS, out cabecalhoTiss, out erroTiss))
                    return false;

                // The header is attached before any guide is converted. A later failure therefore
                // returns an envelope with a header but no batch block.
                loteGuiasTiss.cabecalho = cabecalhoTiss;

                // The filter depends on the property naming convention. A guide list property on
                // LoteGuias that does not start with "Guias" is never sent. The property values
                // are read again on the next line, so each getter runs twice.
                var propriedades = loteGuias.GetType().GetProperties().Where(p => p.Name.StartsWith("Guias") && p.GetValue(loteGuias, null) != null);
                // First() throws when every "Guias" property is null. The catch below then reports
                // it as a generic request conversion failure, with no guide data in the message.
                listaGuias = propriedades.Select(p => p.GetValue(loteGuias, null)).First();

                // This picks the overload whose first parameter is exactly the runtime type of the
                // list, for example List<GuiaSPSADT>. Single() throws if no overload matches or if
                // two share that first parameter type. A new guide type therefore needs exactly
                // one matching overload.
                System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == listaGuias.GetType());

                // The two null slots stand in for the out parameters. After Invoke, reflection
                // writes the converted list into index 1 and the error into index 2, so the values
                // must be read from this array rather than from the local variables.
                object[] parametros = new object[] { listaGuias, loteGuiasConvertido, erroTiss };
                // On false the overload has already built its own ErroTiss, which carries the
                // guide number and beneficiary. That error is returned as is instead of being
                // wrapped again.
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    // Every per-guide overload assigns its out error in its catch before returning
                    // false, so this slot holds the overload's own error. The "as" cast keeps this
                    // step from throwing.
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }

                // The batch block is built only after the guides have converted, so on any failure
                // loteGuias stays unset.
                loteGuiasTiss.loteGuias = new Enums.ctm_guiaLote();
                // The batch number is copied as given.
                loteGuiasTiss.loteGuias.numeroLote = loteGuias.NumeroLote;
                // guiasTISS is always created before Items is set, so it exists even if the cast
                // yields null.
                loteGuiasTiss.loteGuias.guiasTISS = new Enums.ctm_guiaLoteGuiasTISS();
                // The "as" cast yields null if the overload ever puts something other than
                // List<object> in the out slot. The envelope would then carry no guides and the
                // method would still return true.
                loteGuiasTiss.loteGuias.guiasTISS.Items = parametros[1] as List<object>;
            }
            catch (Exception ex)
            {
                // This message has no guide suffix. Errors from inside the overloads come back
                // through the false path above, so mostly list lookup, overload choice and
                // envelope errors reach here.
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter solicitação");
                return false;
            }

            return true;
        }

        #endregion

        #region Mensagem de Resposta

        /// <summary>
        /// Reads the insurer's receipt reply. The runtime type of recebimentoLote.Item decides
        /// whether the reply is a denial message or a full protocol.
        /// </summary>
        public bool Converter(Enums.protocoloRecebimentoWS protocoloTiss, out ProtocoloRecebimento lote, out ErroTiss erroTiss)
        {
            // lote is created before the try, so the caller always gets an object, possibly partly
            // filled when the method returns false.
            erroTiss = null;
            lote = new ProtocoloRecebimento();

            try
            {
                // Any Item that is not exactly ct_motivoGlosa is cast to ct_protocoloRecebimento
                // in the else branch. Another type throws InvalidCastException, which is reported
                // as a failure. A null Item throws on GetType.
                if (protocoloTiss.recebimentoLote.Item.GetType() == typeof(Enums.ct_motivoGlosa))
                {
                    // Retorno records which branch ran, so callers can tell whether MensagemErro
                    // or the protocol fields are filled.
                    lote.Retorno = TipoRecebimentoLote.MensagemErro;

                    Enums.ct_motivoGlosa tissItem = (Enums.ct_motivoGlosa)protocoloTiss.recebimentoLote.Item;
                    lote.MensagemErro = new MotivoGlosa();
                    // The schema denial code goes back to program text through Util.ReplaceItem.
                    // The protocol builder turns it into the enum again with ParseEnum.
                    lote.MensagemErro.CodigoGlosa = Util.ReplaceItem(tissItem.codigoGlosa);
                    lote.MensagemErro.DescricaoGlosa = tissItem.descricaoGlosa;
                }
                else
                {
                    lote.Retorno = TipoRecebimentoLote.ProtocoloRecebimento;
                    // From here on every nested object is dereferenced without null checks, so
                    // dadosPrestador, detalheProtocolo and dadosGuiasProtocolo must all be
                    // present, or the reply fails.
                    Enums.ct_protocoloRecebimento tissItem = (Enums.ct_protocoloRecebimento)protocoloTiss.recebimentoLote.Item;

                    lote.RegistroANS = tissItem.registroANS;

                    #region Dados prestador

                    // No default case. An unrecognized element name leaves TipoDadoPrestador at
                    // its default value, while DadoPrestador is still copied.
                    switch (tissItem.dadosPrestador.ItemElementName)
                    {
                        case Enums.ItemChoiceType1.codigoPrestadorNaOperadora:
                            lote.TipoDadoPrestador = DadosExecutante.CodigoPrestador;
                            break;
                        case Enums.ItemChoiceType1.cpfContratado:
                            lote.TipoDadoPrestador = DadosExecutante.Cpf;
                            break;
                        case Enums.ItemChoiceType1.cnpjContratado:
                            lote.TipoDadoPrestador = DadosExecutante.Cnpj;
                            break;
                    }
                    lote.DadoPrestador = tissItem.dadosPrestador.Item;
                    lote.NomeContratado = tissItem.dadosPrestador.nomeContratado;

                    #endregion
                    
                    // Batch number, send date, protocol number and protocol total are copied as
                    // given.
                    lote.NumeroLote = tissItem.numeroLote;
                    lote.DataEnvioLote = tissItem.dataEnvioLote;

                    lote.NumeroProtocolo = tissItem.detalheProtocolo.numeroProtocolo;
                    lote.ValorTotalProtocolo = tissItem.detalheProtocolo.valorTotalProtocolo;

                    #region Glosa

                    // MotivosGlosa and VlGlosaProtocolo stay unset when the protocol has no
                    // glosaProtocolo. Callers should treat null as "no denial".
                    if (tissItem.detalheProtocolo.glosaProtocolo != null)
                    {
                        lote.MotivosGlosa = new List<MotivoGlosa>();

                        // A glosaProtocolo that has no motivosGlosa list throws at this foreach
                        // and fails the whole reply.
                        foreach (Enums.ct_motivoGlosa mg in tissItem.detalheProtocolo.glosaProtocolo.motivosGlosa)
                        {
                            lote.MotivosGlosa.Add(new MotivoGlosa()
                            {
                                CodigoGlosa = Util.ReplaceItem(mg.codigoGlosa),
                                DescricaoGlosa = mg.descricaoGlosa
                            });
                        }

                        // The protocol's denial value is copied only together with the reasons
                        // block.
                        lote.VlGlosaProtocolo = tissItem.detalheProtocolo.glosaProtocolo.vlGlosaProtocolo;
                    }

                    #endregion

                    // Only the first entry's type selects the general or dental branch for every
                    // entry. An empty Items list throws here. An entry of the other type fails the
                    // foreach cast.
                    if (tissItem.detalheProtocolo.dadosGuiasProtocolo.Items[0].GetType() == typeof(Enums.ct_guiaDados))
                    {
                        lote.TipoDadosGuiasProtocolo = TipoDadosGuiasProtocolo.Guias;
                        // Each ct_guiaDados becomes one DadosGuias entry, in reply order.
                        lote.DadosGuias = new List<DadosGuias>();

                        foreach (Enums.ct_guiaDados item in tissItem.detalheProtocolo.dadosGuiasProtocolo.Items)
                        {
                            DadosGuias tmp = new DadosGuias();

                            #region Dados Guias

                            tmp.NumeroGuiaPrestador = item.numeroGuiaPrestador;
                            tmp.NumeroGuiaOperadora = item.numeroGuiaOperadora;
                            // dadosBeneficiario is dereferenced without a check, so every general
                            // guide entry must carry it.
                            tmp.NumeroCarteira = item.dadosBeneficiario.numeroCarteira;
                            // atendimentoRN is turned back into its enum member name, so the round
                            // trip through ParseEnum uses the same spelling.
                            tmp.AtendimentoRN = item.dadosBeneficiario.atendimentoRN.ToString();
                            tmp.NomeBeneficiario = item.dadosBeneficiario.nomeBeneficiario;
                            tmp.NumeroCNS = item.dadosBeneficiario.numeroCNS;
                            tmp.IdentificadorBeneficiario = item.dadosBeneficiario.identificadorBeneficiario;

                            // DataRealizacao is set only when the reply flags it. Otherwise it
                            // keeps the program class's default.
                            if (item.dataRealizacaoSpecified)
                                tmp.DataRealizacao = item.dataRealizacao;

                            #endregion

                            #region Valor Informado

                            // The processed, denied and released values are copied together only
                            // when vlInformadoGuia exists.
                            if (item.vlInformadoGuia != null)
                            {
                                tmp.ValorProcessado = item.vlInformadoGuia.valorProcessado;
                                tmp.ValorGlosa = item.vlInformadoGuia.valorGlosa;
                                tmp.ValorLiberado = item.vlInformadoGuia.valorLiberado;
                            }

                            #endregion

                            #region Glosa Guia

                            // An empty glosaGuia yields an empty MotivosGlosa list, while null
                            // leaves it null.
                            if (item.glosaGuia != null)
                            {
                                tmp.MotivosGlosa = new List<MotivoGlosa>();

                                foreach (Enums.ct_motivoGlosa gg in item.glosaGuia)
                                {
                                    tmp.MotivosGlosa.Add(new MotivoGlosa()
                                    {
                                        CodigoGlosa = Util.ReplaceItem(gg.codigoGlosa),
                                        DescricaoGlosa = gg.descricaoGlosa
                                    });
                                }
                            }

                            #endregion

                            #region Procedimento Realizado

                            if (item.procedimentosRealizados != null)
                            {
                                tmp.ProcedimentosRealizados = new List<ProcedimentoRealizado>();

                                // Each procedure is built in full, denial included, before it is
                                // added, in reply order.
                                foreach (Enums.ct_guiaDadosProcedimentoRealizado pr in item.procedimentosRealizados)
                                {
                                    ProcedimentoRealizado prc = new ProcedimentoRealizado();

                                    if (pr.glosasProcedimento != null)
                                    {
                                        // An empty reason list is treated like a missing one and
                                        // leaves MotivoGlosa null. The glosa value below is still
                                        // copied whenever glosasProcedimento exists.
                                        if (pr.glosasProcedimento.motivoGlosa != null && pr.glosasProcedimento.motivoGlosa.Count > 0)
                                        {
                                            prc.MotivoGlosa = new List<MotivoGlosa>();

                                            foreach (Enums.ct_motivoGlosa gproc in pr.glosasProcedimento.motivoGlosa)
                                            {
                                                prc.MotivoGlosa.Add(new MotivoGlosa()
                                                {
                                                    CodigoGlosa = Util.ReplaceItem(gproc.codigoGlosa),
                                                    DescricaoGlosa = gproc.descricaoGlosa
                                                });
                                            }
                                        }

                                        prc.ValorGlosaProcedimento = pr.glosasProcedimento.valorGlosaProcedimento;
                                    }

                                    // The optional values below are copied only when their
                                    // Specified flag is set. Otherwise the program field keeps its
                                    // own default or null.
                                    prc.DataExecucao = pr.dataExecucao;

                                    if (pr.horaInicialSpecified)
                                        prc.HoraInicial = pr.horaInicial;

                                    if (pr.horaFinalSpecified)
                                        prc.HoraFinal = pr.horaFinal;

                                    // procedimento must be present on every returned procedure,
                                    // and its table code is always converted.
                                    prc.CodigoTabela = Util.ReplaceItem(pr.procedimento.codigoTabela);
                                    prc.CodigoProcedimento = pr.procedimento.codigoProcedimento;
                                    prc.DescricaoProcedimento = pr.procedimento.descricaoProcedimento;

                                    if (pr.unidadeMedidaSpecified)
                                        prc.UnidadeMedida = Util.ReplaceItem(pr.unidadeMedida);

                                    // Quantity, unit value and total are copied without
                                    // conversion.
                                    prc.QuantidadeExecutada = pr.quantidadeExecutada;

                                    if (pr.viaAcessoSpecified)
                                        prc.ViaAcesso = Util.ReplaceItem(pr.viaAcesso);

                                    if (pr.tecnicaUtilizadaSpecified)
                                        prc.TecnicaUtilizada = Util.ReplaceItem(pr.tecnicaUtilizada);

                                    prc.ValorUnitario = pr.valorUnitario;
                                    prc.ValorTotal = pr.valorTotal;

                                    if (pr.codigoDespesaSpecified)
                                        prc.CodigoDespesa = Util.ReplaceItem(pr.codigoDespesa);

                                    if (pr.fatorReducaoAcrescimoSpecified)
                                        prc.FatorReducaoAcrescimo = pr.fatorReducaoAcrescimo;

                                    tmp.ProcedimentosRealizados.Add(prc);
                                }
                            }

                            #endregion

                            lote.DadosGuias.Add(tmp);
                        }
                    }
                    else
                    {
                        lote.TipoDadosGuiasProtocolo = TipoDadosGuiasProtocolo.Odonto;
                        // Dental entries fill DadosGuiasOdonto only. DadosGuias stays unset on
                        // this branch.
                        lote.DadosGuiasOdonto = new List<DadosGuiaOdonto>();

                        foreach (Enums.ct_guiaDadosOdonto item in tissItem.detalheProtocolo.dadosGuiasProtocolo.Items)
                        {
                            DadosGuiaOdonto tmp = new DadosGuiaOdonto();

                            tmp.NumeroGuiaPrestador = item.numeroGuiaPrestador;
                            tmp.NumeroGuiaOperadora = item.numeroGuiaOperadora;
                            // The beneficiary fields sit directly on the dental entry, not inside
                            // a dadosBeneficiario block as on the general branch.
                            tmp.NumeroCarteira = item.numeroCarteira;
                            // The newborn flag is turned into its enum member name through
                            // ToString.
                            tmp.AtendimentoRN = item.atendimentoRN.ToString();
                            tmp.NomeBeneficiario = item.nomeBeneficiario;
                            tmp.NumeroCNS = item.numeroCNS;
                            tmp.IdentificadorBeneficiario = item.identificadorBeneficiario;

                            #region Valor Informado

                            if (item.vlInformadoGuia != null)
                            {
                                tmp.ValorProcessado = item.vlInformadoGuia.valorProcessado;
                                tmp.ValorGlosa = item.vlInformadoGuia.valorGlosa;
                                tmp.ValorLiberado = item.vlInformadoGuia.valorLiberado;
                            }

                            #endregion

                            #region Glosa Guia

                            if (item.glosaGuia != null)
                            {
                                tmp.MotivosGlosa = new List<MotivoGlosa>();

                                foreach (Enums.ct_motivoGlosa gg in item.glosaGuia)
                                {
                                    tmp.MotivosGlosa.Add(new MotivoGlosa()
                                    {
                                        CodigoGlosa = Util.ReplaceItem(gg.codigoGlosa),
                                        DescricaoGlosa = gg.descricaoGlosa
                                    });
                                }
                            }

                            #endregion

                            #region Procedimentos Realizados
                            if (item.procedimentosRealizados != null)
                            {
                                tmp.ProcedimentosRealizados = new List<ProcedimentoRealizadoOdonto>();

                                foreach (Enums.ct_guiaDadosOdontoProcedimentoRealizado pro in item.procedimentosRealizados)
                                {
                                    // Each dental procedure is built in full before it is added.
                                    ProcedimentoRealizadoOdonto proTmp = new ProcedimentoRealizadoOdonto();
                                    if (pro.glosasProcedimento != null)
                                    {
                                        // Unlike the general branch, an empty reason list here
                                        // yields an empty MotivoGlosa list, not null.
                                        if (pro.glosasProcedimento.motivoGlosa != null)
                                        {
                                            proTmp.MotivoGlosa = new List<MotivoGlosa>();

                                            foreach (Enums.ct_motivoGlosa gg in pro.glosasProcedimento.motivoGlosa)
                                            {
                                                proTmp.MotivoGlosa.Add(new MotivoGlosa()
                                                {
                                                    CodigoGlosa = Util.ReplaceItem(gg.codigoGlosa),
                                                    DescricaoGlosa = gg.descricaoGlosa,
                                                });
                                            }
                                        }

                                        proTmp.ValorGlosaProcedimento = pro.glosasProcedimento.valorGlosaProcedimento;
                                    }

                                    // procedimento must be present, and its table code is always
                                    // converted.
                                    proTmp.CodigoTabela = Util.ReplaceItem(pro.procedimento.codigoTabela);
                                    proTmp.CodigoProcedimento = pro.procedimento.codigoProcedimento;
                                    proTmp.DescricaoProcedimento = pro.procedimento.descricaoProcedimento;

                                    if (pro.denteRegiao != null)
                                    {
                                        // The runtime type of Item tells a tooth code from a
                                        // region code. Both are stored through ReplaceItem into
                                        // the same DenteRegiao string.
                                        if (pro.denteRegiao.Item.GetType() == typeof(Enums.dm_dente))
                                        {
                                            proTmp.TipoDenteRegiao = DenteRegiao.CodDente;
                                        }
                                        else
                                        {
                                            proTmp.TipoDenteRegiao = DenteRegiao.CodRegiao;
                                        }

                                        proTmp.DenteRegiao = Util.ReplaceItem(pro.denteRegiao.Item);
                                    }

                                    // The face text is copied unchanged.
                                    proTmp.DenteFace = pro.denteFace;
                                    // qtdProc arrives as text and is parsed as short. Text that is
                                    // not a number from -32768 to 32767 makes Util.Parse fail and
                                    // the reply fails.
                                    proTmp.QtdProc = Util.Parse<short>(proTmp, "QtdProc", pro.qtdProc);

                                    // Quantity in US, procedure value and franchise are copied
                                    // only when flagged, so absent ones stay unset on the program
                                    // side.
                                    if (pro.qtdUSSpecified)
                                        proTmp.QtdUS = pro.qtdUS;

                                    if (pro.valorProcSpecified)
                                        proTmp.ValorProc = pro.valorProc;

                                    if (pro.valorFranquiaSpecified)
                                        proTmp.ValorFranquia = pro.valorFranquia;

                                    // autorizado is copied as the enum member name only when it is
                                    // specified, so an absent value stays null.
                                    if(pro.autorizadoSpecified)
                                        proTmp.Autorizado = pro.autorizado.ToString();

                                    // The realization date is copied without a check.
                                    proTmp.DataRealizacao = pro.dataRealizacao;

                                    tmp.ProcedimentosRealizados.Add(proTmp);
                                }
                            }
                            #endregion
                            lote.DadosGuiasOdonto.Add(tmp);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message has no guide suffix. Data already copied into lote stays there, so
                // callers must check the result.
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter resposta");
                return false;
            }

            return true;
        }

        #endregion

        #region Conversão TISS para Classe

        #region Mensagem de Solicitação

        #region Dados das Guias

        /// <summary>
        /// Reverse of the SP/SADT conversion. Each Items entry must be a ctm_spsadtGuia, or the
        /// foreach cast throws and the batch fails.
        /// </summary>
        protected bool Converter(List<object> guiasSPSADTTiss, out List<GuiaSPSADT> guiasSPSADT, out ErroTiss erroTiss)
        {
            // Both outs are set before the try. On failure the list keeps the guides converted
            // before the failing one.
            guiasSPSADT = new List<GuiaSPSADT>();
            erroTiss = null;

            GuiaSPSADT guiaAtual = null;

            try
            {
                foreach (Enums.ctm_spsadtGuia item in guiasSPSADTTiss)
                {
                    GuiaSPSADT tmp = new GuiaSPSADT();
                    // guiaAtual is the partly filled program guide. The error message therefore
                    // shows the number and name only if they were copied before the failure.
                    guiaAtual = tmp;

                    #region Cabeçalho da Guia

                    // cabecalhoGuia must be present, and its three values are copied as given.
                    tmp.RegistroANS = item.cabecalhoGuia.registroANS;
                    tmp.NumeroGuiaPrestador = item.cabecalhoGuia.numeroGuiaPrestador;
                    tmp.GuiaPrincipal = item.cabecalhoGuia.guiaPrincipal;

                    #endregion

                    #region Dados de Autorização

                    // A missing authorization block leaves DataAutorizacao at its default value.
                    // This matches the forward conversion, which treats the default date as "no
                    // authorization".
                    if (item.dadosAutorizacao != null)
                    {
                        tmp.NumeroGuiaOperadora = item.dadosAutorizacao.numeroGuiaOperadora;
                        tmp.DataAutorizacao = item.dadosAutorizacao.dataAutorizacao;
                        tmp.Senha = item.dadosAutorizacao.senha;

                        // DataValidadeSenha stays null unless the schema guide flags a value.
                        if (item.dadosAutorizacao.dataValidadeSenhaSpecified)
                            tmp.DataValidadeSenha = item.dadosAutorizacao.dataValidadeSenha;
                    }

                    #endregion

                    #region Dados Beneficiário

                    // dadosBeneficiario is dereferenced without a check and must be present.
                    tmp.NumeroCarteira = item.dadosBeneficiario.numeroCarteira;
                    // atendimentoRN is turned back into the member name, so ParseEnum can read it
                    // again on the way out.
                    tmp.AtendimentoRN = item.dadosBeneficiario.atendimentoRN.ToString();
                    tmp.NomeBeneficiario = item.dadosBeneficiario.nomeBeneficiario;
                    tmp.NumeroCNS = item.dadosBeneficiario.numeroCNS;
                    tmp.IdentificadorBeneficiario = item.dadosBeneficiario.identificadorBeneficiario;

                    #endregion

                    #region Dados Solicitante

                    // No default case. An unknown element name leaves TipoContratadoSolicitante at
                    // its default, while the identifier is still copied below.
                    switch (item.dadosSolicitante.contratadoSolicitante.ItemElementName)
                    {
                        case Enums.ItemChoiceType1.codigoPrestadorNaOperadora:
                            tmp.TipoContratadoSolicitante = DadosExecutante.CodigoPrestador;
                            break;
                        case Enums.ItemChoiceType1.cnpjContratado:
                            tmp.TipoContratadoSolicitante = DadosExecutante.Cnpj;
                            break;
                        case Enums.ItemChoiceType1.cpfContratado:
                            tmp.TipoContratadoSolicitante = DadosExecutante.Cpf;
                            break;
                    }

                    tmp.IdentificacaoContratadoSolicitante = item.dadosSolicitante.contratadoSolicitante.Item;
                    // The requester name returns to NomeContratado and the executor name to
                    // NomeContratadoExecutante, mirroring the forward mapping.
                    tmp.NomeContratado = item.dadosSolicitante.contratadoSolicitante.nomeContratado;
                    tmp.NomeProfissional = item.dadosSolicitante.profissionalSolicitante.nomeProfissional;
                    // Council, UF and CBOS go back through ReplaceItem, the opposite direction of
                    // the ParseEnum calls in the forward overload.
                    tmp.ConselhoProfissional = Util.ReplaceItem(item.dadosSolicitante.profissionalSolicitante.conselhoProfissional);
                    tmp.NumeroConselhoProfissional = item.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional;
                    tmp.UF = Util.ReplaceItem(item.dadosSolicitante.profissionalSolicitante.UF);
                    tmp.CBOS = Util.ReplaceItem(item.dadosSolicitante.profissionalSolicitante.CBOS);

                    #endregion

                    #region Dados Solicitação

                    // DataSolicitacao stays null when the schema guide has no flagged date.
                    if (item.dadosSolicitacao.dataSolicitacaoSpecified)
                        tmp.DataSolicitacao = item.dadosSolicitacao.dataSolicitacao;

                    tmp.CaraterAtendimento = Util.ReplaceItem(item.dadosSolicitacao.caraterAtendimento);
                    tmp.IndicacaoClinica = item.dadosSolicitacao.indicacaoClinica;

                    #endregion

                    #region Dados Executante

                    // Same element-name mapping as the requester, again with no default case.
                    switch (item.dadosExecutante.contratadoExecutante.ItemElementName)
                    {
                        case Enums.ItemChoiceType1.cnpjContratado:
                            tmp.TipoContratadoExecutante = DadosExecutante.Cnpj;
                            break;
                        case Enums.ItemChoiceType1.codigoPrestadorNaOperadora:
                            tmp.TipoContratadoExecutante = DadosExecutante.CodigoPrestador;
                            break;
                        case Enums.ItemChoiceType1.cpfContratado:
                            tmp.TipoContratadoExecutante = DadosExecutante.Cpf;
                            break;
                    }

                    tmp.IdentificacaoContratadoExecutante = item.dadosExecutante.contratadoExecutante.Item;
                    tmp.NomeContratadoExecutante = item.dadosExecutante.contratadoExecutante.nomeContratado;
                    // CNES is read from the executor block, where the forward conversion placed
                    // it.
                    tmp.CNES = item.dadosExecutante.CNES;

                    #endregion

                    #region Dados Atendimento

                    // Attendance type and accident indication are always converted. Consultation
                    // type and closing reason are converted only when flagged.
                    tmp.TipoAtendimento = Util.ReplaceItem(item.dadosAtendimento.tipoAtendimento);
                    tmp.IndicacaoAcidente = Util.ReplaceItem(item.dadosAtendimento.indicacaoAcidente);

                    if (item.dadosAtendimento.tipoConsultaSpecified)
                        tmp.TipoConsulta = Util.ReplaceItem(item.dadosAtendimento.tipoConsulta);

                    if (item.dadosAtendimento.motivoEncerramentoSpecified)
                        tmp.MotivoEncerramento = Util.ReplaceItem(item.dadosAtendimento.motivoEncerramento);

                    #endregion

                    #region Procedimentos Executados

                    // A null procedure list stays null on the program side. An empty one becomes
                    // an empty program list.
                    if (item.procedimentosExecutados != null)
                    {
                        tmp.ProcedimentosExecutados = new List<ProcedimentoExecutado>();

                        foreach (Enums.ct_procedimentoExecutadoSadt tissItem in item.procedimentosExecutados)
                        {
                            ProcedimentoExecutado procTemp = new ProcedimentoExecutado();

                            // The execution date is copied directly.
                            procTemp.DataExecucao = tissItem.dataExecucao;

                            // Times come back as text with no reformatting. Example: a time sent
                            // as "08:30:00" after expansion stays "08:30:00" and does not return
                            // to "08:30".
                            if (tissItem.horaInicialSpecified)
                                procTemp.HoraInicial = tissItem.horaInicial;

                            if (tissItem.horaFinalSpecified)
                                procTemp.HoraFinal = tissItem.horaFinal;

                            // procedimento must be present for every schema procedure.
                            procTemp.CodigoTabela = Util.ReplaceItem(tissItem.procedimento.codigoTabela);
                            procTemp.CodigoProcedimento = tissItem.procedimento.codigoProcedimento;
                            procTemp.DescricaoProcedimento = tissItem.procedimento.descricaoProcedimento;
                            // The quantity text is parsed as short, so values from -32768 to 32767
                            // succeed and anything else fails the batch.
                            procTemp.QuantidadeExecutada = Util.Parse<short>(procTemp, "QuantidadeExecutada", tissItem.quantidadeExecutada);

                            if (tissItem.viaAcessoSpecified)
                                    procTemp.ViaAcesso = Util.ReplaceItem(tissItem.viaAcesso);

                            if (tissItem.tecnicaUtilizadaSpecified)
                                    procTemp.TecnicaUtilizada = Util.ReplaceItem(tissItem.tecnicaUtilizada);

                            // Reduction factor, unit value and total are copied unchanged.
                            procTemp.ReducaoAcrescimo = tissItem.reducaoAcrescimo;
                            procTemp.ValorUnitario = tissItem.valorUnitario;
                            procTemp.ValorTotal = tissItem.valorTotal;

                            #region Equipe SADT

                            // A null team stays null on the program side.
                            if (tissItem.equipeSadt != null)
                            {
                                procTemp.EquipeSadt = new List<EquipeSADT>();

                                foreach (Enums.ct_identEquipeSADT equipe in tissItem.equipeSadt)
                                {
                                    EquipeSADT equipeTmp = new EquipeSADT();

                                    // GrauPart stays null when the schema team member does not
                                    // flag it.
                                    if (equipe.grauPartSpecified)
                                        equipeTmp.GrauPart = Util.ReplaceItem(equipe.grauPart);

                                    // Any element name other than codigoPrestadorNaOperadora is
                                    // read back as a CPF.
                                    if (equipe.codProfissional.ItemElementName == Enums.ItemChoiceType4.codigoPrestadorNaOperadora)
                                        equipeTmp.TipoCodProfissional = CodigoProfissionalContratado.CodigoPrestador;
                                    else
                                        equipeTmp.TipoCodProfissional = CodigoProfissionalContratado.Cpf;

                                    // The identifier is copied whichever element name it came
                                    // under.
                                    equipeTmp.CodProfissional = equipe.codProfissional.Item;
                                    equipeTmp.NomeProf = equipe.nomeProf;
                                    // Council, UF and CBOS are always converted for each team
                                    // member.
                                    equipeTmp.Conselho = Util.ReplaceItem(equipe.conselho);
                                    equipeTmp.NumeroConselhoProfissional = equipe.numeroConselhoProfissional;
                                    equipeTmp.UF = Util.ReplaceItem(equipe.UF);
                                    equipeTmp.CBOS = Util.ReplaceItem(equipe.CBOS);

                                    procTemp.EquipeSadt.Add(equipeTmp);
                                }
                            }

                            #endregion

                            tmp.ProcedimentosExecutados.Add(procTemp);
                        }
                    }

                    #endregion

                    #region Outras Despesas

                    // Other expenses follow the same null-versus-empty rule as the procedures.
                    if (item.outrasDespesas != null)
                    {
                        tmp.OutrasDespesas = new List<Despesa>();

                        foreach (Enums.ct_outrasDespesasDespesa tissItem in item.outrasDespesas)
                        {
                            Despesa tmpItem = new Despesa();

                            // The expense code goes back through ReplaceItem, as do the table code
                            // and unit of measure below.
                            tmpItem.CodigoDespesa = Util.ReplaceItem(tissItem.codigoDespesa);
                            // servicosExecutados must be present for every expense.
                            tmpItem.DataExecucao = tissItem.servicosExecutados.dataExecucao;

                            if (tissItem.servicosExecutados.horaInicialSpecified)
                                tmpItem.HoraInicial = tissItem.servicosExecutados.horaInicial;

                            if (tissItem.servicosExecutados.horaFinalSpecified)
                                tmpItem.HoraFinal = tissItem.servicosExecutados.horaFinal;

                            tmpItem.CodigoTabela = Util.ReplaceItem(tissItem.servicosExecutados.codigoTabela);
                            tmpItem.CodigoProcedimento = tissItem.servicosExecutados.codigoProcedimento;
                            // The quantity is copied as its own value, with no Parse step.
                            tmpItem.QuantidadeExecutada = tissItem.servicosExecutados.quantidadeExecutada;
                            tmpItem.UnidadeMedida = Util.ReplaceItem(tissItem.servicosExecutados.unidadeMedida);
                            tmpItem.ReducaoAcrescimo = tissItem.servicosExecutados.reducaoAcrescimo;
                            tmpItem.ValorUnitario = tissItem.servicosExecutados.valorUnitario;
                            tmpItem.ValorTotal = tissItem.servicosExecutados.valorTotal;
                            tmpItem.DescricaoProcedimento = tissItem.servicosExecutados.descricaoProcedimento;
                            tmpItem.RegistroANVISA = tissItem.servicosExecutados.registroANVISA;
                            tmpItem.CodigoRefFabricante = tissItem.servicosExecutados.codigoRefFabricante;
                            tmpItem.AutorizacaoFuncionamento = tissItem.servicosExecutados.autorizacaoFuncionamento;

                            tmp.OutrasDespesas.Add(tmpItem);
                        }
                    }

                    #endregion

                    tmp.Observacao = item.observacao;

                    #region Valor Total

                    // Each partial value is copied only when its flag is set. An absent value
                    // stays null on the program side.
                    if (item.valorTotal.valorProcedimentosSpecified)
                        tmp.ValorProcedimentos = item.valorTotal.valorProcedimentos;

                    if (item.valorTotal.valorDiariasSpecified)
                        tmp.ValorDiarias = item.valorTotal.valorDiarias;

                    if (item.valorTotal.valorTaxasAlugueisSpecified)
                        tmp.ValorTaxasAlugueis = item.valorTotal.valorTaxasAlugueis;

                    if (item.valorTotal.valorMateriaisSpecified)
                        tmp.ValorMateriais = item.valorTotal.valorMateriais;

                    if (item.valorTotal.valorMedicamentosSpecified)
                        tmp.ValorMedicamentos = item.valorTotal.valorMedicamentos;

                    if (item.valorTotal.valorOPMESpecified)
                        tmp.ValorOPME = item.valorTotal.valorOPME;

                    if (item.valorTotal.valorGasesMedicinaisSpecified)
                        tmp.ValorGasesMedicinais = item.valorTotal.valorGasesMedicinais;

                    // valorTotal must be present on every schema guide, and its grand total is
                    // always copied.
                    tmp.ValorTotalGeral = item.valorTotal.valorTotalGeral;

                    #endregion

                    guiasSPSADT.Add(tmp);
                }
            }
            catch (Exception ex)
            {
                // Unlike the forward overloads, this message has no "LoteGuias -" prefix. The
                // suffix shows only the values copied before the failure.
                erroTiss = new ErroTiss(ex, "Falha ao converter lote de guias SPSADT" + ExtrairDadosGuia(guiaAtual));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverse of the consultation conversion. Every entry must be a ctm_consultaGuia.
        /// </summary>
        protected bool Converter(List<object> guiasConsultaTiss, out List<GuiaConsulta> guiasConsulta, out ErroTiss erroTiss)
        {
            // Both outs are set before the try.
            guiasConsulta = new List<GuiaConsulta>();
            erroTiss = null;

            GuiaConsulta guiaAtual = null;

            try
            {
                // A null list fails with no guide suffix. An entry that is not a ctm_consultaGuia
                // fails the foreach cast.
                foreach (Enums.ctm_consultaGuia item in guiasConsultaTiss)
                {
                    GuiaConsulta tmp = new GuiaConsulta();

                    guiaAtual = tmp;
                    // cabecalhoConsulta must be present.
                    tmp.RegistroANS = item.cabecalhoConsulta.registroANS;
                    tmp.NumeroGuiaPrestador = item.cabecalhoConsulta.numeroGuiaPrestador;
                    tmp.NumeroGuiaOperadora = item.numeroGuiaOperadora;

                    #region Dados Beneficiário

                    tmp.NumeroCarteira = item.dadosBeneficiario.numeroCarteira;
                    // atendimentoRN comes back through ToString, not ReplaceItem.
                    tmp.AtendimentoRN = item.dadosBeneficiario.atendimentoRN.ToString();
                    tmp.NomeBeneficiario = item.dadosBeneficiario.nomeBeneficiario;
                    tmp.NumeroCNS = item.dadosBeneficiario.numeroCNS;
                    tmp.IdentificadorBeneficiario = item.dadosBeneficiario.identificadorBeneficiario;

                    #endregion

                    #region Contratado Executante

                    // No default case. An unknown element name keeps the default type while the
                    // identifier is still copied.
                    switch (item.contratadoExecutante.ItemElementName)
                    {
                        case Enums.ItemChoiceType1.cnpjContratado:
                            tmp.TipoContratadoExecutante = DadosExecutante.Cnpj;
                            break;
                        case Enums.ItemChoiceType1.codigoPrestadorNaOperadora:
                            tmp.TipoContratadoExecutante = DadosExecutante.CodigoPrestador;
                            break;
                        case Enums.ItemChoiceType1.cpfContratado:
                            tmp.TipoContratadoExecutante = DadosExecutante.Cpf;
                            break;
                    }

                    tmp.IdentificacaoContratadoExecutante = item.contratadoExecutante.Item;
                    tmp.NomeContratado = item.contratadoExecutante.nomeContratado;
                    // CNES comes from the executor object, where the forward conversion put it.
                    tmp.CNES = item.contratadoExecutante.CNES;

                    #endregion

                    tmp.NomeProfissional = item.profissionalExecutante.nomeProfissional;
                    // The professional's council, UF and CBOS go back through ReplaceItem.
                    tmp.ConselhoProfissional = Util.ReplaceItem(item.profissionalExecutante.conselhoProfissional);
                    tmp.NumeroConselhoProfissional = item.profissionalExecutante.numeroConselhoProfissional;
                    tmp.UF = Util.ReplaceItem(item.profissionalExecutante.UF);
                    tmp.CBOS = Util.ReplaceItem(item.profissionalExecutante.CBOS);

                    tmp.IndicacaoAcidente = Util.ReplaceItem(item.indicacaoAcidente);

                    #region Dados Atendimento
                    tmp.DataAtendimento = item.dadosAtendimento.dataAtendimento;
                    // tipoConsulta is always converted, matching the consultation's required
                    // field.
                    tmp.TipoConsulta = Util.ReplaceItem(item.dadosAtendimento.tipoConsulta);
                    tmp.CodigoTabela = Util.ReplaceItem(item.dadosAtendimento.procedimento.codigoTabela);
                    tmp.CodigoProcedimento = item.dadosAtendimento.procedimento.codigoProcedimento;
                    // The procedure value is copied unchanged.
                    tmp.ValorProcedimento = item.dadosAtendimento.procedimento.valorProcedimento;
                    #endregion

                    tmp.Observacao = item.observacao;

                    guiasConsulta.Add(tmp);
                }
            }
            catch (Exception ex)
            {
                // The suffix shows only values copied before the failure.
                erroTiss = new ErroTiss(ex, "Falha ao converter lote de guias de consulta" + ExtrairDadosGuia(guiaAtual));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverse of the fee guide conversion. procedimentosRealizados and each profissionais list
        /// must be non-null, because they are iterated without a check.
        /// </summary>
        protected bool Converter(List<object> guiasHonorarioTiss, out List<GuiaHonorarioIndividual> guiasHonorario, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Both outs are set before the try.
            guiasHonorario = new List<GuiaHonorarioIndividual>();

            GuiaHonorarioIndividual guiaAtual = null;

            try
            {
                // Each entry must be a ctm_honorarioIndividualGuia, or the cast fails.
                foreach (Enums.ctm_honorarioIndividualGuia item in guiasHonorarioTiss)
                {
                    GuiaHonorarioIndividual tmp = new GuiaHonorarioIndividual();
                    guiaAtual = tmp;

                    tmp.RegistroANS = item.cabecalhoGuia.registroANS;
                    tmp.NumeroGuiaPrestador = item.cabecalhoGuia.numeroGuiaPrestador;
                    // Request guide, password and operator number are read from the guide itself.
                    tmp.GuiaSolicInternacao = item.guiaSolicInternacao;
                    tmp.Senha = item.senha;
                    tmp.NumeroGuiaOperadora = item.numeroGuiaOperadora;

                    #region Beneficiário

                    tmp.NumeroCarteira = item.beneficiario.numeroCarteira;
                    tmp.NomeBeneficiario = item.beneficiario.nomeBeneficiario;
                    // atendimentoRN comes back through ToString.
                    tmp.AtendimentoRN = item.beneficiario.atendimentoRN.ToString();

                    #endregion

                    #region Local Contratado

                    // Any element name other than codigoNaOperadora is read back as
                    // CnpjLocalExecutante.
                    if (item.localContratado.codigoContratado.ItemElementName == Enums.ItemChoiceType6.codigoNaOperadora)
                        tmp.TipoCodigoContratado = TipoCodigoContratado.CodigoNaOperadora;
                    else
                        tmp.TipoCodigoContratado = TipoCodigoContratado.CnpjLocalExecutante;

                    // The code is copied whichever element it came under.
                    tmp.CodigoContratado = item.localContratado.codigoContratado.Item;
                    tmp.NomeContratado = item.localContratado.nomeContratado;
                    tmp.CNES = item.localContratado.cnes;

                    #endregion

                    #region Dados Contratado Executante

                    // The executor's operator code, name and CNES are copied as given.
                    tmp.CodigoNaOperadora = item.dadosContratadoExecutante.codigonaOperadora;
                    tmp.NomeContratadoExecutante = item.dadosContratadoExecutante.nomeContratadoExecutante;
                    tmp.CnesContratadoExecutante = item.dadosContratadoExecutante.cnesContratadoExecutante;

                    #endregion

                    #region Dados Internação

                    // The billing dates are copied unchanged.
                    tmp.DataInicioFaturamento = item.dadosInternacao.dataInicioFaturamento;
                    tmp.DataFimFaturamento = item.dadosInternacao.dataFimFaturamento;

                    #endregion

                    #region Procedimentos Realizados

                    // Always created, so an empty schema list gives an empty program list.
                    tmp.ProcedimentosRealizados = new List<ProcedimentoRealizadoHonorario>();

                    foreach (Enums.ct_procedimentoExecutadoHonorIndiv procedimentoRealizado in item.procedimentosRealizados)
                    {
                        ProcedimentoRealizadoHonorario tmpProc = new ProcedimentoRealizadoHonorario();

                        tmpProc.DataExecucao = procedimentoRealizado.dataExecucao;

                        // Times are copied only when flagged, as text, with no reformatting.
                        if (procedimentoRealizado.horaInicialSpecified)
                            tmpProc.HoraInicial = procedimentoRealizado.horaInicial;

                        if (procedimentoRealizado.horaFinalSpecified)
                            tmpProc.HoraFinal = procedimentoRealizado.horaFinal;

                        tmpProc.CodigoTabela = Util.ReplaceItem(procedimentoRealizado.procedimento.codigoTabela);
                        tmpProc.CodigoProcedimento = procedimentoRealizado.procedimento.codigoProcedimento;
                        tmpProc.DescricaoProcedimento = procedimentoRealizado.procedimento.descricaoProcedimento;
                        // The quantity text is parsed as short, as on the other reverse procedure
                        // paths.
                        tmpProc.QuantidadeExecutada = Util.Parse<short>(tmpProc, "QuantidadeExecutada", procedimentoRealizado.quantidadeExecutada);

                        if (procedimentoRealizado.viaAcessoSpecified)
                            tmpProc.ViaAcesso = Util.ReplaceItem(procedimentoRealizado.viaAcesso);

                        if (procedimentoRealizado.tecnicaUtilizadaSpecified)
                            tmpProc.TecnicaUtilizada = Util.ReplaceItem(procedimentoRealizado.tecnicaUtilizada);

                        tmpProc.ReducaoAcrescimo = procedimentoRealizado.reducaoAcrescimo;
                        tmpProc.ValorUnitario = procedimentoRealizado.valorUnitario;
                        tmpProc.ValorTotal = procedimentoRealizado.valorTotal;

                        // Created per procedure before its professionals are read.
                        tmpProc.Profissionais = new List<Profissional>();

                        foreach (Enums.ct_procedimentoExecutadoHonorIndivProfissionais profissional in procedimentoRealizado.profissionais)
                        {
                            Profissional tmpProf = new Profissional();

                            // grauParticipacao is always converted, matching its required forward
                            // parse.
                            tmpProf.GrauParticipacao = Util.ReplaceItem(profissional.grauParticipacao);

                            // Any element other than the provider code is read back as
                            // CpfContratado.
                            if (profissional.codProfissional.ItemElementName == Enums.ItemChoiceType7.codigoPrestadorNaOperadora)
                                tmpProf.TipoCodProfissional = TipoCodigoProfissional.CodigoPrestadorNaOperadora;
                            else
                                tmpProf.TipoCodProfissional = TipoCodigoProfissional.CpfContratado;

                            tmpProf.CodProfissional = profissional.codProfissional.Item;
                            tmpProf.NomeProfissional = profissional.nomeProfissional;
                            tmpProf.ConselhoProfissional = Util.ReplaceItem(profissional.conselhoProfissional);
                            tmpProf.NumeroConselhoProfissional = profissional.numeroConselhoProfissional;
                            tmpProf.UF = Util.ReplaceItem(profissional.UF);
                            // CBO goes back through ReplaceItem into the program's CBO property.
                            tmpProf.CBO = Util.ReplaceItem(profissional.CBO);

                            tmpProc.Profissionais.Add(tmpProf);
                        }

                        tmp.ProcedimentosRealizados.Add(tmpProc);
                    }

                    #endregion

                    tmp.Observacao = item.observacao;
                    // The total fee value and the issue date are copied unchanged.
                    tmp.ValorTotalHonorarios = item.valorTotalHonorarios;
                    tmp.DataEmissaoGuia = item.dataEmissaoGuia;

                    guiasHonorario.Add(tmp);
                }
            }
            catch (Exception ex)
            {
                // The suffix shows only values copied before the failure.
                erroTiss = new ErroTiss(ex, "Falha ao converter lote de guias de honorário" + ExtrairDadosGuia(guiaAtual));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverse of the inpatient summary conversion. dadosAutorizacao and dadosSaidaInternacao
        /// are read without a null check.
        /// </summary>
        protected bool Converter(List<object> guiasInternacaoTiss, out List<GuiaResumoInternacao> guiasInternacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Both outs are set before the try.
            guiasInternacao = new List<GuiaResumoInternacao>();

            GuiaResumoInternacao guiaAtual = null;

            try
            {
                // Each entry must be a ctm_internacaoResumoGuia, or the cast fails.
                foreach (Enums.ctm_internacaoResumoGuia item in guiasInternacaoTiss)
                {
                    GuiaResumoInternacao tmp = new GuiaResumoInternacao();
                    guiaAtual = tmp;

                    #region Cabeçalho Guia

                    // cabecalhoGuia must be present.
                    tmp.RegistroANS = item.cabecalhoGuia.registroANS;
                    tmp.NumeroGuiaPrestador = item.cabecalhoGuia.numeroGuiaPrestador;
                    tmp.NumeroGuiaSolicitacaoInternacao = item.numeroGuiaSolicitacaoInternacao;

                    #endregion

                    #region Dados Autorização

                    tmp.NumeroGuiaOperadora = item.dadosAutorizacao.numeroGuiaOperadora;
                    tmp.DataAutorizacao = item.dadosAutorizacao.dataAutorizacao;
                    tmp.Senha = item.dadosAutorizacao.senha;

                    // DataValidadeSenha stays null unless flagged.
                    if (item.dadosAutorizacao.dataValidadeSenhaSpecified)
                        tmp.DataValidadeSenha = item.dadosAutorizacao.dataValidadeSenha;

                    #endregion

                    #region Dados Beneficiário

                    tmp.NumeroCarteira = item.dadosBeneficiario.numeroCarteira;
                    tmp.AtendimentoRN = item.dadosBeneficiario.atendimentoRN.ToString();
                    tmp.NomeBeneficiario = item.dadosBeneficiario.nomeBeneficiario;
                    tmp.NumeroCNS = item.dadosBeneficiario.numeroCNS;
                    tmp.IdentificadorBeneficiario = item.dadosBeneficiario.identificadorBeneficiario;

                    #endregion

                    #region Dados Executante

                    // No default case. An unknown element name keeps the default type.
                    switch (item.dadosExecutante.contratadoExecutante.ItemElementName)
                    {
                        case Enums.ItemChoiceType1.cnpjContratado:
                            tmp.TipoContratadoExecutante = DadosExecutante.Cnpj;
                            break;
                        case Enums.ItemChoiceType1.codigoPrestadorNaOperadora:
                            tmp.TipoContratadoExecutante = DadosExecutante.CodigoPrestador;
                            break;
                        case Enums.ItemChoiceType1.cpfContratado:
                            tmp.TipoContratadoExecutante = DadosExecutante.Cpf;
                            break;
                    }

                    tmp.IdentificacaoContratadoExecutante = item.dadosExecutante.contratadoExecutante.Item;
                    tmp.NomeContratado = item.dadosExecutante.contratadoExecutante.nomeContratado;
                    tmp.CNES = item.dadosExecutante.CNES;

                    #endregion

                    #region Dados Internação

                    // dadosInternacao must be present. Its four enums go back through ReplaceItem,
                    // and dates and times are copied.
                    tmp.CaraterAtendimento = Util.ReplaceItem(item.dadosInternacao.caraterAtendimento);
                    tmp.TipoFaturamento = Util.ReplaceItem(item.dadosInternacao.tipoFaturamento);
                    tmp.DataInicioFaturamento = item.dadosInternacao.dataInicioFaturamento;
                    // Billing times are copied as given, with no reformatting.
                    tmp.HoraInicioFaturamento = item.dadosInternacao.horaInicioFaturamento;
                    tmp.DataFinalFaturamento = item.dadosInternacao.dataFinalFaturamento;
                    tmp.HoraFinalFaturamento = item.dadosInternacao.horaFinalFaturamento;
                    tmp.TipoInternacao = Util.ReplaceItem(item.dadosInternacao.tipoInternacao);
                    tmp.RegimeInternacao = Util.ReplaceItem(item.dadosInternacao.regimeInternacao);

                    #region Declarações

                    // A null declarations list stays null.
                    if (item.dadosInternacao.declaracoes != null)
                    {
                        tmp.Declaracoes = new List<Declaracao>();

                        foreach (Enums.ctm_internacaoDadosDeclaracoes te in item.dadosInternacao.declaracoes)
                        {
                            Declaracao dec = new Declaracao();

                            // The three declaration texts are copied unchanged.
                            dec.DeclaracaoNascido = te.declaracaoNascido;
                            dec.DiagnosticoObito = te.diagnosticoObito;
                            dec.DeclaracaoObito = te.declaracaoObito;

                            // indicadorDORN is copied as the member name only when it is
                            // specified.
                            if (te.indicadorDORNSpecified)
                                dec.IndicadorDORN = te.indicadorDORN.ToString();

                            tmp.Declaracoes.Add(dec);
                        }
                    }

                    #endregion

                    #endregion

                    #region Dados Saída Internação

                    // dadosSaidaInternacao must be present, and the diagnosis is copied whether or
                    // not it is null.
                    tmp.Diagnostico = item.dadosSaidaInternacao.diagnostico;
                    // The accident indicator and closing reason are always converted.
                    tmp.IndicadorAcidente = Util.ReplaceItem(item.dadosSaidaInternacao.indicadorAcidente);
                    tmp.MotivoEncerramento = Util.ReplaceItem(item.dadosSaidaInternacao.motivoEncerramento);

                    #endregion

                    #region Procedimentos Realizados

                    // A null procedure list stays null on the program side.
                    if (item.procedimentosExecutados != null)
                    {
                        tmp.ProcedimentosExecutados = new List<ProcedimentoExecutadoInternacao>();

                        foreach (Enums.ct_procedimentoExecutadoInt tissItem in item.procedimentosExecutados)
                        {
                            ProcedimentoExecutadoInternacao procTemp = new ProcedimentoExecutadoInternacao();

                            // The date is assigned to the nullable program property, so it always
                            // holds a value after this step.
                            procTemp.DataExecucao = tissItem.dataExecucao;

                            if (tissItem.horaInicialSpecified)
                                procTemp.HoraInicial = tissItem.horaInicial;

                            if (tissItem.horaFinalSpecified)
                                procTemp.HoraFinal = tissItem.horaFinal;

                            procTemp.CodigoTabela = Util.ReplaceItem(tissItem.procedimento.codigoTabela);
                            procTemp.CodigoProcedimento = tissItem.procedimento.codigoProcedimento;
                            procTemp.DescricaoProcedimento = tissItem.procedimento.descricaoProcedimento;
                            // The quantity text is parsed as short.
                            procTemp.QuantidadeExecutada = Util.Parse<short>(procTemp, "QuantidadeExecutada", tissItem.quantidadeExecutada);

                            if (tissItem.viaAcessoSpecified)
                                procTemp.ViaAcesso = Util.ReplaceItem(tissItem.viaAcesso);

                            if (tissItem.tecnicaUtilizadaSpecified)
                                procTemp.TecnicaUtilizada = Util.ReplaceItem(tissItem.tecnicaUtilizada);

                            procTemp.ReducaoAcrescimo = tissItem.reducaoAcrescimo;
                            procTemp.ValorUnitario = tissItem.valorUnitario;
                            procTemp.ValorTotal = tissItem.valorTotal;

                            #region Identificação da Equipe

                            // A null team stays null.
                            if (tissItem.identEquipe != null)
                            {
                                procTemp.IdentEquipe = new List<EquipeSADT>();

                                foreach (Enums.ct_procedimentoExecutadoIntIdentEquipe equipe in tissItem.identEquipe)
                                {
                                    EquipeSADT equipeTemp = new EquipeSADT();

                                    // grauPart is copied without a Specified check here, matching
                                    // the inpatient team, where it is always written.
                                    equipeTemp.GrauPart = Util.ReplaceItem(equipe.identificacaoEquipe.grauPart);

                                    if (equipe.identificacaoEquipe.codProfissional.ItemElementName == Enums.ItemChoiceType5.codigoPrestadorNaOperadora)
                                        equipeTemp.TipoCodProfissional = CodigoProfissionalContratado.CodigoPrestador;
                                    else
                                        equipeTemp.TipoCodProfissional = CodigoProfissionalContratado.Cpf;

                                    // The identifier is copied whichever element it came under.
                                    equipeTemp.CodProfissional = equipe.identificacaoEquipe.codProfissional.Item;
                                    equipeTemp.NomeProf = equipe.identificacaoEquipe.nomeProf;
                                    // Council, UF and CBOS are always converted.
                                    equipeTemp.Conselho = Util.ReplaceItem(equipe.identificacaoEquipe.conselho);
                                    equipeTemp.NumeroConselhoProfissional = equipe.identificacaoEquipe.numeroConselhoProfissional;
                                    equipeTemp.UF = Util.ReplaceItem(equipe.identificacaoEquipe.UF);
                                    equipeTemp.CBOS = Util.ReplaceItem(equipe.identificacaoEquipe.CBOS);

                                    procTemp.IdentEquipe.Add(equipeTemp);
                                }
                            }

                            #endregion

                            tmp.ProcedimentosExecutados.Add(procTemp);
                        }
                    }

                    #endregion

                    #region Valor Total

                    // Partials stay null unless flagged, and valorTotal must be present.
                    if (item.valorTotal.valorProcedimentosSpecified)
                        tmp.ValorProcedimentos = item.valorTotal.valorProcedimentos;

                    if (item.valorTotal.valorDiariasSpecified)
                        tmp.ValorDiarias = item.valorTotal.valorDiarias;

                    if (item.valorTotal.valorTaxasAlugueisSpecified)
                        tmp.ValorTaxasAlugueis = item.valorTotal.valorTaxasAlugueis;

                    if (item.valorTotal.valorMateriaisSpecified)
                        tmp.ValorMateriais = item.valorTotal.valorMateriais;

                    if (item.valorTotal.valorMedicamentosSpecified)
                        tmp.ValorMedicamentos = item.valorTotal.valorMedicamentos;

                    if (item.valorTotal.valorOPMESpecified)
                        tmp.ValorOPME = item.valorTotal.valorOPME;

                    if (item.valorTotal.valorGasesMedicinaisSpecified)
                        tmp.ValorGasesMedicinais = item.valorTotal.valorGasesMedicinais;

                    // The grand total is always copied.
                    tmp.ValorTotalGeral = item.valorTotal.valorTotalGeral;

                    #endregion

                    #region Outras Despesas

                    // Other expenses follow the same null-versus-empty rule.
                    if (item.outrasDespesas != null)
                    {
                        tmp.OutrasDespesas = new List<Despesa>();

                        foreach (Enums.ct_outrasDespesasDespesa tissItem in item.outrasDespesas)
                        {
                            Despesa tmpItem = new Despesa();

                            tmpItem.CodigoDespesa = Util.ReplaceItem(tissItem.codigoDespesa);
                            tmpItem.DataExecucao = tissItem.servicosExecutados.dataExecucao;

                            if (tissItem.servicosExecutados.horaInicialSpecified)
                                tmpItem.HoraInicial = tissItem.servicosExecutados.horaInicial;

                            if (tissItem.servicosExecutados.horaFinalSpecified)
                                tmpItem.HoraFinal = tissItem.servicosExecutados.horaFinal;

                            tmpItem.CodigoTabela = Util.ReplaceItem(tissItem.servicosExecutados.codigoTabela);
                            tmpItem.CodigoProcedimento = tissItem.servicosExecutados.codigoProcedimento;
                            // The quantity is copied as its own value.
                            tmpItem.QuantidadeExecutada = tissItem.servicosExecutados.quantidadeExecutada;
                            tmpItem.UnidadeMedida = Util.ReplaceItem(tissItem.servicosExecutados.unidadeMedida);
                            tmpItem.ReducaoAcrescimo = tissItem.servicosExecutados.reducaoAcrescimo;
                            tmpItem.ValorUnitario = tissItem.servicosExecutados.valorUnitario;
                            tmpItem.ValorTotal = tissItem.servicosExecutados.valorTotal;
                            tmpItem.DescricaoProcedimento = tissItem.servicosExecutados.descricaoProcedimento;
                            tmpItem.RegistroANVISA = tissItem.servicosExecutados.registroANVISA;
                            tmpItem.CodigoRefFabricante = tissItem.servicosExecutados.codigoRefFabricante;
                            tmpItem.AutorizacaoFuncionamento = tissItem.servicosExecutados.autorizacaoFuncionamento;

                            tmp.OutrasDespesas.Add(tmpItem);
                        }
                    }

                    #endregion

                    tmp.Observacao = item.observacao;

                    guiasInternacao.Add(tmp);
                }
            }
            catch (Exception ex)
            {
                // The suffix shows only values copied before the failure.
                erroTiss = new ErroTiss(ex, "Falha ao converter lote de guias de resumo internação" + ExtrairDadosGuia(guiaAtual));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverse of the dental conversion. procedimentosExecutados must be non-null.
        /// </summary>
        protected bool Converter(List<object> guiasOdontoTiss, out List<GuiaOdonto> guiasOdonto, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Both outs are set before the try.
            guiasOdonto = new List<GuiaOdonto>();

            GuiaOdonto guiaAtual = null;

            try
            {
                // Each entry must be a cto_guiaOdontologia, or the cast fails.
                foreach (Enums.cto_guiaOdontologia item in guiasOdontoTiss)
                {
                    GuiaOdonto tmp = new GuiaOdonto();
                    guiaAtual = tmp;

                    tmp.RegistroANS = item.registroANS;
                    tmp.NumeroGuiaPrestador = item.numeroGuiaPrestador;
                    tmp.NumeroGuiaPrincipal = item.numeroGuiaPrincipal;

                    // DataAutorizacao and ValidadeSenha stay null unless flagged.
                    if (item.dataAutorizacaoSpecified)
                        tmp.DataAutorizacao = item.dataAutorizacao;

                    tmp.SenhaAutorizacao = item.senhaAutorizacao;

                    if (item.validadeSenhaSpecified)
                        tmp.ValidadeSenha = item.validadeSenha;

                    tmp.NumeroGuiaOperadora = item.numeroGuiaOperadora;

                    #region Beneficiário

                    tmp.NumeroCarteira = item.dadosBeneficiario.numeroCarteira;
                    // atendimentoRN comes back through ToString.
                    tmp.AtendimentoRN = item.dadosBeneficiario.atendimentoRN.ToString();
                    tmp.NomeBeneficiario = item.dadosBeneficiario.nomeBeneficiario;
                    tmp.NumeroCNS = item.dadosBeneficiario.numeroCNS;
                    tmp.IdentificadorBeneficiario = item.dadosBeneficiario.identificadorBeneficiario;

                    #endregion

                    // Plan, company, phone and holder name are copied as given.
                    tmp.PlanoBeneficiario = item.planoBeneficiario;
                    tmp.NomeEmpresa = item.nomeEmpresa;
                    tmp.NumeroTelefone = item.numeroTelefone;
                    tmp.NomeTitular = item.nomeTitular;

                    #region Dados Profissionais Responsáveis

                    // dadosProfissionaisResponsaveis must be present.
                    tmp.NomeProfSolic = item.dadosProfissionaisResponsaveis.nomeProfSolic;
                    tmp.CroSolic = item.dadosProfissionaisResponsaveis.croSolic;
                    // ufSolic is copied only when ufSolicSpecified is set, so an absent UF stays
                    // null. cbosSolic below is guarded the same way.
                    if (item.dadosProfissionaisResponsaveis.ufSolicSpecified)
                        tmp.UfSolic = Util.ReplaceItem(item.dadosProfissionaisResponsaveis.ufSolic);

                    if (item.dadosProfissionaisResponsaveis.cbosSolicSpecified)
                        tmp.CbosSolic = Util.ReplaceItem(item.dadosProfissionaisResponsaveis.cbosSolic);

                    tmp.CodigoProfExec = item.dadosProfissionaisResponsaveis.codigoProfExec;
                    tmp.NomeProfExec = item.dadosProfissionaisResponsaveis.nomeProfExec;
                    tmp.CroExec = item.dadosProfissionaisResponsaveis.croExec;
                    // The executing UF is always converted, matching its required forward parse.
                    tmp.UfExec = Util.ReplaceItem(item.dadosProfissionaisResponsaveis.ufExec);
                    tmp.CnesExec = item.dadosProfissionaisResponsaveis.cnesExec;
                    tmp.NomeProfExec2 = item.dadosProfissionaisResponsaveis.nomeProfExec2;
                    tmp.CroExec2 = item.dadosProfissionaisResponsaveis.croExec2;
                    // ufExec2 stays null unless flagged.
                    if (item.dadosProfissionaisResponsaveis.ufExec2Specified)
                        tmp.UfExec2 = Util.ReplaceItem(item.dadosProfissionaisResponsaveis.ufExec2);

                    // cbosExec2 is always converted, matching the forward path, which always
                    // parses it.
                    tmp.CbosExec2 = Util.ReplaceItem(item.dadosProfissionaisResponsaveis.cbosExec2);

                    #endregion

                    #region Procedimentos Executados

                    // Always created, so an empty schema list gives an empty program list.
                    tmp.ProcedimentosExecutados = new List<ProcedimentoExecutadoGuiasOdonto>();

                    foreach (Enums.cto_guiaOdontologiaProcedimentosExecutados procedTemp in item.procedimentosExecutados)
                    {
                        ProcedimentoExecutadoGuiasOdonto procedtmp = new ProcedimentoExecutadoGuiasOdonto();

                        // procSolic must be present on every procedure.
                        procedtmp.CodigoTabela = Util.ReplaceItem(procedTemp.procSolic.codigoTabela);
                        procedtmp.CodigoProcedimento = procedTemp.procSolic.codigoProcedimento;
                        procedtmp.DescricaoProcedimento = procedTemp.procSolic.descricaoProcedimento;

                        if (procedTemp.denteRegiao != null)
                        {
                            // A tooth goes through ReplaceItem while a region uses plain ToString.
                            // The two kinds of code can therefore differ in spelling on the
                            // program side.
                            if (procedTemp.denteRegiao.Item.GetType() == typeof(Enums.dm_dente))
                            {
                                procedtmp.TipoDenteRegiao = DenteRegiao.CodDente;
                                procedtmp.DenteRegiao = Util.ReplaceItem(procedTemp.denteRegiao.Item);
                            }
                            else
                            {
                                procedtmp.TipoDenteRegiao = DenteRegiao.CodRegiao;
                                procedtmp.DenteRegiao = procedTemp.denteRegiao.Item.ToString();
                            }
                        }

                        // The face text is copied unchanged.
                        procedtmp.DenteFace = procedTemp.denteFace;
                        // Here QtdProc is parsed as byte, so only 0 to 255 succeed. The protocol
                        // reply path parses the same kind of field as short.
                        procedtmp.QtdProc = Util.Parse<byte>(procedtmp, "QtdProc", procedTemp.qtdProc);

                        // QtdUS and ValorFranquia are copied only when flagged, while valorProc is
                        // always copied.
                        if (procedTemp.qtdUSSpecified)
                            procedtmp.QtdUS = procedTemp.qtdUS;

                        procedtmp.ValorProc = procedTemp.valorProc;

                        if (procedTemp.valorFranquiaSpecified)
                            procedtmp.ValorFranquia = procedTemp.valorFranquia;

                        // autorizado is copied without conversion, matching the forward path.
                        procedtmp.Autorizado = procedTemp.autorizado;
                        procedtmp.DataRealizacao = procedTemp.dataRealizacao;

                        tmp.ProcedimentosExecutados.Add(procedtmp);
                    }

                    #endregion

                    // DataTerminoTrat stays null unless flagged.
                    if (item.dataTerminoTratSpecified)
                        tmp.DataTerminoTrat = item.dataTerminoTrat;

                    // Attendance and billing types are always converted.
                    tmp.TipoAtendimento = Util.ReplaceItem(item.tipoAtendimento);
                    tmp.TipoFaturamento = Util.ReplaceItem(item.tipoFaturamento);

                    // QtdTotalUS and ValorTotalFranquia stay null unless flagged. The procedure
                    // total is always copied.
                    if (item.qtdTotalUSSpecified)
                        tmp.QtdTotalUS = item.qtdTotalUS;

                    tmp.ValorTotalProc = item.valorTotalProc;

                    if (item.valorTotalFranquiaSpecified)
                        tmp.ValorTotalFranquia = item.valorTotalFranquia;

                    tmp.Observacao = item.observacao;

                    #region Trecho fora da ordem do dicionário de dados.

                    // Dentes is always created when the annex exists. Iterating situacaoClinica
                    // assumes the annex carries that list.
                    if (item.odontoInicial != null)
                    {
                        // The annex numbers are copied as given.
                        tmp.NumeroGuiaAnexo = item.odontoInicial.numeroGuiaAnexo;
                        tmp.NumeroGuiaReferenciada = item.odontoInicial.numeroGuiaReferenciada;
                        tmp.OdontoInicialNumeroGuiaOperadora = item.odontoInicial.numeroGuiaOperadora;
                        tmp.Dentes = new List<Dente>();

                        foreach (Enums.ct_situacaoClinicaDentes dente in item.odontoInicial.ct_situacaoInicial.situacaoClinica)
                        {
                            Dente tmpDente = new Dente();

                            tmpDente.ElementoDentario = Util.ReplaceItem(dente.elementoDentario);
                            tmpDente.CondicaoClinica = Util.ReplaceItem(dente.condicaoClinica);

                            tmp.Dentes.Add(tmpDente);
                        }

                        // DoencaPeriodontal and AlteracaoTecidoMole stay null unless flagged.
                        if (item.odontoInicial.ct_situacaoInicial.doencaPeriodontalSpecified)
                            tmp.DoencaPeriodontal = item.odontoInicial.ct_situacaoInicial.doencaPeriodontal;

                        if (item.odontoInicial.ct_situacaoInicial.alteracaoTecidoMoleSpecified)
                            tmp.AlteracaoTecidoMole = item.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole;

                        // The annex observation goes to OdontoInicialObservacao, not Observacao.
                        tmp.OdontoInicialObservacao = item.odontoInicial.ct_situacaoInicial.observacao;
                    }

                    #endregion

                    guiasOdonto.Add(tmp);
                }
            }
            catch (Exception ex)
            {
                // The suffix shows only values copied before the failure.
                erroTiss = new ErroTiss(ex, "Falha ao converter lote de guias de odonto" + ExtrairDadosGuia(guiaAtual));
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Reads an incoming batch back into LoteGuias. The type of the first guide decides which
        /// reverse overload runs for the whole batch.
        /// </summary>
        public bool Converter(Enums.loteGuiasWS loteGuiasTiss, out LoteGuias loteGuias, out ErroTiss erroTiss)
        {
            // erroTiss stays null on success. On an overload failure it is replaced by that
            // overload's own error.
            erroTiss = null;
            // loteGuias is created before the try, so callers always get an object.
            loteGuias = new LoteGuias();
            List<object> guiasTiss;
            System.Reflection.MethodInfo metodo;
            object[] parametros;
            try
            {
                // Maps each schema guide type to the program list type, which is also the type of
                // the matching overload's out parameter. A schema guide type missing here throws
                // KeyNotFoundException at the lookup below. That exception is caught and reported
                // as a generic failure.
                Dictionary<Type, Type> dicionario = new Dictionary<Type, Type>();
                // Example: a first guide of type ctm_consultaGuia maps to List<GuiaConsulta>,
                // which selects the overload whose out list is List<GuiaConsulta>. The forward
                // overloads never match, because their second parameter is out List<object>.
                dicionario.Add(typeof(Enums.ctm_spsadtGuia), typeof(List<GuiaSPSADT>));
                dicionario.Add(typeof(Enums.ctm_internacaoResumoGuia), typeof(List<GuiaResumoInternacao>));
                dicionario.Add(typeof(Enums.ctm_honorarioIndividualGuia), typeof(List<GuiaHonorarioIndividual>));
                dicionario.Add(typeof(Enums.ctm_consultaGuia), typeof(List<GuiaConsulta>));
                dicionario.Add(typeof(Enums.cto_guiaOdontologia), typeof(List<GuiaOdonto>));

                // objeto starts null and fills the out slot of the argument array.
                object objeto = null;

                // loteGuias, guiasTISS and Items must all be present. A null anywhere fails with
                // the generic message.
                guiasTiss = loteGuiasTiss.loteGuias.guiasTISS.Items;

                // An empty Items list throws ArgumentOutOfRangeException here. The batch is
                // assumed to hold a single guide type. A guide of a different type later in the
                // list fails the cast inside the chosen overload's foreach.
                Type tipoGuia = guiasTiss[0].GetType();
                // The out parameter appears to reflection as a by-ref type, for example
                // List<GuiaSPSADT>&. MakeByRefType is needed for the comparison to match.
                metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[1].ParameterType == dicionario[tipoGuia].MakeByRefType());

                // The argument order follows the overload signature: input list, out list, out
                // error.
                parametros = new object[] { guiasTiss, objeto, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    // The overload has already built its own error, with the guide suffix.
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                // Reads the out value back from the parameter array, because Invoke writes out
                // results there and not into the local variable.
                objeto = parametros[1];

                // The batch number is copied only after the guides have converted.
                loteGuias.NumeroLote = loteGuiasTiss.loteGuias.numeroLote;
                // The guide type name is derived from the element type name with every "Guia"
                // removed. For example, GuiaSPSADT gives "SPSADT" and GuiaResumoInternacao gives
                // "ResumoInternacao". Those strings must match TipoGuia member names for ParseEnum
                // to succeed. Renaming a guide class changes the derived name.
                loteGuias.TipoGuia = Util.ParseEnum<TipoGuia>(loteGuias, "TipoGuia", objeto.GetType().GetGenericArguments()[0].Name.Replace("Guia", ""));

                // Relies on LoteGuias having exactly one property of each guide list type.
                // Single() throws if there are none or if there are two.
                var propriedades = loteGuias.GetType().GetProperties().Where(p => p.PropertyType == objeto.GetType());

                PropertyInfo propriedade = propriedades.Single();

                // SetValue stores the converted list in its matching LoteGuias property, so
                // exactly one guide list is filled.
                propriedade.SetValue(loteGuias, objeto, null);
            }
            catch (Exception ex)
            {
                // Lookup, dispatch and type-naming failures reach here, with no guide suffix.
                erroTiss = new ErroTiss(ex, "Falha ao converter lote de guias");
                return false;
            }

            return true;
        }

        #endregion

        #region Mensagem de Resposta

        /// <summary>
        /// Extracts the batch from a full mensagemTISS, keeping its header as is. If
        /// mensagemTiss.Item is not a prestadorOperadora, the "as" gives null and the dereference
        /// throws, which is reported as a failure. If the inner Item is not a ctm_guiaLote,
        /// loteGuias is set to null and the method still returns true.
        /// </summary>
        public bool Converter(Enums.mensagemTISS mensagemTiss, out Enums.loteGuiasWS loteGuiasTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // The envelope is created before the try and stays non-null on failure.
            loteGuiasTiss = new Enums.loteGuiasWS();

            try
            {
                // The header is taken over as it is, with no ConverterCabecalho step.
                loteGuiasTiss.cabecalho = mensagemTiss.cabecalho;

                loteGuiasTiss.loteGuias = (mensagemTiss.Item as Enums.prestadorOperadora).Item as Enums.ctm_guiaLote;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter mensagemTISS");
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Builds the receipt protocol reply and stamps it with a hash. Either the denial message
        /// or the full protocol fills recebimentoLote.Item, never both.
        /// </summary>
        public bool Converter(ProtocoloRecebimento lote, CabecalhoTransacao cabecalhoTransacao, out Enums.protocoloRecebimentoWS protocoloTiss, out ErroTiss erroTiss)
        {
            // erroTiss may be replaced by ConverterCabecalho or SerializarTISS on their failure
            // paths.
            erroTiss = null;
            // The reply object is created before the try and stays non-null on failure.
            protocoloTiss = new Enums.protocoloRecebimentoWS();

            try
            {
                Enums.cabecalhoTransacao cabecalho;
                // A header failure returns before any reply content is built.
                if (!ConverterCabecalho(cabecalhoTransacao, Enums.dm_tipoTransacao.PROTOCOLO_RECEBIMENTO, out cabecalho, out erroTiss))
                    return false;

                protocoloTiss.cabecalho = cabecalho;

                // recebimentoLote is always created. Its Item is set on exactly one of the two
                // branches.
                protocoloTiss.recebimentoLote = new Enums.ct_recebimentoLote();
                // A MensagemErro reply carries only the single denial code and text. Every other
                // field of lote is ignored on this path.
                if (lote.Retorno == TipoRecebimentoLote.MensagemErro)
                {
                    Enums.ct_motivoGlosa tm = new Enums.ct_motivoGlosa();
                    // CodigoGlosa must be a name in dm_tipoGlosa. Otherwise ParseEnum fails and
                    // the whole reply fails through the catch below.
                    tm.codigoGlosa = Util.ParseEnum<Enums.dm_tipoGlosa>(tm, "codigoGlosa", lote.MensagemErro.CodigoGlosa);
                    tm.descricaoGlosa = lote.MensagemErro.DescricaoGlosa;

                    protocoloTiss.recebimentoLote.Item = tm;
                }
                else
                {
                    // The full protocol path covers provider, batch, protocol detail, optional
                    // denial and per-guide data.
                    Enums.ct_protocoloRecebimento tissItem = new Enums.ct_protocoloRecebimento();
                    tissItem.registroANS = lote.RegistroANS;
                    tissItem.dadosPrestador = new Enums.ct_contratadoDados();

                    // No default case. An unrecognized TipoDadoPrestador leaves ItemElementName at
                    // the enum's default value, while Item is still filled on the next line.
                    switch (lote.TipoDadoPrestador)
                    {
                        case DadosExecutante.CodigoPrestador:
                            tissItem.dadosPrestador.ItemElementName = Enums.ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            tissItem.dadosPrestador.ItemElementName = Enums.ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            tissItem.dadosPrestador.ItemElementName = Enums.ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    tissItem.dadosPrestador.Item = lote.DadoPrestador;
                    tissItem.dadosPrestador.nomeContratado = lote.NomeContratado;

                    // Batch number, send date, protocol number and total are copied as given.
                    tissItem.numeroLote = lote.NumeroLote;
                    tissItem.dataEnvioLote = lote.DataEnvioLote;
                    tissItem.detalheProtocolo = new Enums.ct_protocoloDetalhe();

                    tissItem.detalheProtocolo.numeroProtocolo = lote.NumeroProtocolo;
                    tissItem.detalheProtocolo.valorTotalProtocolo = lote.ValorTotalProtocolo;

                    #region Glosa

                    // glosaProtocolo is created only when MotivosGlosa is non-null. An empty list
                    // still produces the element, with no reasons and with VlGlosaProtocolo.
                    if (lote.MotivosGlosa != null)
                    {
                        tissItem.detalheProtocolo.glosaProtocolo = new Enums.ct_protocoloDetalheGlosaProtocolo();
                        tissItem.detalheProtocolo.glosaProtocolo.motivosGlosa = new List<Enums.ct_motivoGlosa>();

                        foreach (MotivoGlosa tmp in lote.MotivosGlosa)
                        {
                            Enums.ct_motivoGlosa tm = new Enums.ct_motivoGlosa();

                            // Each protocol denial code must be a dm_tipoGlosa name.
                            tm.codigoGlosa = Util.ParseEnum<Enums.dm_tipoGlosa>(tm, "codigoGlosa", tmp.CodigoGlosa);
                            tm.descricaoGlosa = tmp.DescricaoGlosa;

                            tissItem.detalheProtocolo.glosaProtocolo.motivosGlosa.Add(tm);
                        }

                        // VlGlosaProtocolo is copied without a check, and only when the reasons
                        // list exists.
                        tissItem.detalheProtocolo.glosaProtocolo.vlGlosaProtocolo = lote.VlGlosaProtocolo;
                    }

                    #endregion

                    // Items always starts as an empty list, so the element exists even when the
                    // chosen guide list has no entries.
                    tissItem.detalheProtocolo.dadosGuiasProtocolo = new Enums.ct_protocoloDetalheDadosGuiasProtocolo();
                    tissItem.detalheProtocolo.dadosGuiasProtocolo.Items = new List<object>();

                    // Anything other than Guias takes the dental branch. That branch iterates
                    // DadosGuiasOdonto, so the matching list must be non-null or the foreach
                    // throws and the reply fails.
                    if (lote.TipoDadosGuiasProtocolo == TipoDadosGuiasProtocolo.Guias)
                    {
                        // A null DadosGuias throws here and fails the reply.
                        foreach (DadosGuias item in lote.DadosGuias)
                        {
                            // One ct_guiaDados per program entry, in list order.
                            Enums.ct_guiaDados tm = new Enums.ct_guiaDados();

                            #region Dados Guias

                            tm.numeroGuiaPrestador = item.NumeroGuiaPrestador;
                            tm.numeroGuiaOperadora = item.NumeroGuiaOperadora;

                            tm.dadosBeneficiario = new Enums.ct_beneficiarioDados();
                            tm.dadosBeneficiario.numeroCarteira = item.NumeroCarteira;
                            // atendimentoRN must parse for every entry.
                            tm.dadosBeneficiario.atendimentoRN = Util.ParseEnum<Enums.dm_simNao>(tm, "dadosBeneficiario.atendimentoRN", item.AtendimentoRN);
                            tm.dadosBeneficiario.nomeBeneficiario = item.NomeBeneficiario;
                            tm.dadosBeneficiario.numeroCNS = item.NumeroCNS;
                            tm.dadosBeneficiario.identificadorBeneficiario = item.IdentificadorBeneficiario;

                            // dataRealizacao is written only when a date is present. Its Specified
                            // flag keeps the serializer from emitting the default date.
                            if (item.DataRealizacao != null)
                            {
                                tm.dataRealizacaoSpecified = true;
                                tm.dataRealizacao = item.DataRealizacao.Value;
                            }

                            #endregion

                            #region Valor Informado

                            // vlInformadoGuia is created only when ValorProcessado has a value.
                            // The glosa and released values are copied only in that case.
                            if (item.ValorProcessado != null)
                            {
                                tm.vlInformadoGuia = new Enums.ct_valorTotal();
                                tm.vlInformadoGuia.valorProcessado = item.ValorProcessado.Value;
                                tm.vlInformadoGuia.valorGlosa = item.ValorGlosa;
                                tm.vlInformadoGuia.valorLiberado = item.ValorLiberado;
                            }

                            #endregion

                            #region Glosa Guia

                            // A null MotivosGlosa leaves glosaGuia out. An empty list yields an
                            // empty one.
                            if (item.MotivosGlosa != null)
                            {
                                tm.glosaGuia = new List<Enums.ct_motivoGlosa>();

                                foreach (MotivoGlosa gg in item.MotivosGlosa)
                                {
                                    Enums.ct_motivoGlosa tmp = new Enums.ct_motivoGlosa();

                                    // Each guide denial code must parse as a dm_tipoGlosa name.
                                    tmp.codigoGlosa = Util.ParseEnum<Enums.dm_tipoGlosa>(tmp, "codigoGlosa", gg.CodigoGlosa);
                                    tmp.descricaoGlosa = gg.DescricaoGlosa;

                                    tm.glosaGuia.Add(tmp);
                                }
                            } 
                            #endregion

                            #region Procedimento Realizado

                            // Optional value-type fields on each procedure are paired with their
                            // Specified flag. A null field therefore leaves the element out of the
                            // XML instead of writing a default value.
                            if (item.ProcedimentosRealizados != null)
                            {
                                tm.procedimentosRealizados = new List<Enums.ct_guiaDadosProcedimentoRealizado>();

                                // Each procedure is built in full before it is added.
                                foreach (ProcedimentoRealizado pr in item.ProcedimentosRealizados)
                                {
                                    Enums.ct_guiaDadosProcedimentoRealizado prc = new Enums.ct_guiaDadosProcedimentoRealizado();

                                    // The execution date is copied without a check.
                                    prc.dataExecucao = pr.DataExecucao;

                                    // Times are copied as text, without the HH:mm expansion used
                                    // when sending guides.
                                    if (pr.HoraInicial != null)
                                    {
                                        prc.horaInicial = pr.HoraInicial;
                                        prc.horaInicialSpecified = true;
                                    }

                                    if (pr.HoraFinal != null)
                                    {
                                        prc.horaFinal = pr.HoraFinal;
                                        prc.horaFinalSpecified = true;
                                    }

                                    prc.procedimento = new Enums.ct_procedimentoDados();
                                    // The table code is always parsed.
                                    prc.procedimento.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(prc, "procedimento.codigoTabela", pr.CodigoTabela);
                                    prc.procedimento.codigoProcedimento = pr.CodigoProcedimento;
                                    prc.procedimento.descricaoProcedimento = pr.DescricaoProcedimento;

                                    if (pr.UnidadeMedida != null)
                                    {
                                        prc.unidadeMedida = Util.ParseEnum<Enums.dm_unidadeMedida>(prc, "unidadeMedida", pr.UnidadeMedida);
                                        prc.unidadeMedidaSpecified = true;
                                    }

                                    // Quantity, unit value and total are copied unchanged.
                                    prc.quantidadeExecutada = pr.QuantidadeExecutada;

                                    if (pr.ViaAcesso != null)
                                    {
                                        prc.viaAcesso = Util.ParseEnum<Enums.dm_viaDeAcesso>(prc, "viaAcesso", pr.ViaAcesso);
                                        prc.viaAcessoSpecified = true;
                                    }

                                    if (pr.TecnicaUtilizada != null)
                                    {
                                        prc.tecnicaUtilizada = Util.ParseEnum<Enums.dm_tecnicaUtilizada>(prc, "tecnicaUtilizada", pr.TecnicaUtilizada);
                                        prc.tecnicaUtilizadaSpecified = true;
                                    }

                                    prc.valorUnitario = pr.ValorUnitario;
                                    prc.valorTotal = pr.ValorTotal;

                                    if (pr.CodigoDespesa != null)
                                    {
                                        prc.codigoDespesa = Util.ParseEnum<Enums.dm_outrasDespesas>(prc, "codigoDespesa", pr.CodigoDespesa);
                                        prc.codigoDespesaSpecified = true;
                                    }

                                    if (pr.FatorReducaoAcrescimo != null)
                                    {
                                        prc.fatorReducaoAcrescimo = pr.FatorReducaoAcrescimo.Value;
                                        prc.fatorReducaoAcrescimoSpecified = true;
                                    }

                                    // Once MotivoGlosa is set, ValorGlosaProcedimento must have a
                                    // value. .Value on a null throws InvalidOperationException,
                                    // and the reply fails.
                                    if (pr.MotivoGlosa != null)
                                    {
                                        prc.glosasProcedimento = new Enums.ct_guiaDadosProcedimentoRealizadoGlosasProcedimento();
                                        prc.glosasProcedimento.motivoGlosa = new List<Enums.ct_motivoGlosa>();

                                        foreach (MotivoGlosa gg in pr.MotivoGlosa)
                                        {
                                            Enums.ct_motivoGlosa tm2 = new Enums.ct_motivoGlosa();

                                            tm2.codigoGlosa = Util.ParseEnum<Enums.dm_tipoGlosa>(tm2, "codigoGlosa", gg.CodigoGlosa);
                                            tm2.descricaoGlosa = gg.DescricaoGlosa;

                                            prc.glosasProcedimento.motivoGlosa.Add(tm2);
                                        }

                                        prc.glosasProcedimento.valorGlosaProcedimento = pr.ValorGlosaProcedimento.Value;
                                    }

                                    tm.procedimentosRealizados.Add(prc);
                                }
                            }

                            #endregion

                            // Entries are added in program order.
                            tissItem.detalheProtocolo.dadosGuiasProtocolo.Items.Add(tm);
                        }
                    }
                    else
                    {
                        foreach (DadosGuiaOdonto item in lote.DadosGuiasOdonto)
                        {
                            // One ct_guiaDadosOdonto per program entry, with the beneficiary
                            // fields set directly on it.
                            Enums.ct_guiaDadosOdonto tm = new Enums.ct_guiaDadosOdonto();

                            tm.numeroGuiaPrestador = item.NumeroGuiaPrestador;
                            tm.numeroGuiaOperadora = item.NumeroGuiaOperadora;
                            tm.numeroCarteira = item.NumeroCarteira;
                            // atendimentoRN must parse for every dental entry.
                            tm.atendimentoRN = Util.ParseEnum<Enums.dm_simNao>(tm, "atendimentoRN", item.AtendimentoRN);
                            tm.nomeBeneficiario = item.NomeBeneficiario;
                            tm.numeroCNS = item.NumeroCNS;
                            tm.identificadorBeneficiario = item.IdentificadorBeneficiario;

                            #region Valor Informado

                            // In the dental branch, ValorGlosa and ValorLiberado must also have
                            // values whenever ValorProcessado does. Each .Value throws on null.
                            if (item.ValorProcessado != null)
                            {
                                tm.vlInformadoGuia = new Enums.ct_valorTotal();
                                tm.vlInformadoGuia.valorProcessado = item.ValorProcessado.Value;
                                tm.vlInformadoGuia.valorGlosa = item.ValorGlosa.Value;
                                tm.vlInformadoGuia.valorLiberado = item.ValorLiberado.Value;
                            }

                            #endregion

                            #region Glosa Guia

                            // Same denial rule as the general branch.
                            if (item.MotivosGlosa != null)
                            {
                                tm.glosaGuia = new List<Enums.ct_motivoGlosa>();

                                foreach (MotivoGlosa mg in item.MotivosGlosa)
                                {
                                    Enums.ct_motivoGlosa tmp = new Enums.ct_motivoGlosa();
                                    tmp.codigoGlosa = Util.ParseEnum<Enums.dm_tipoGlosa>(tmp, "codigoGlosa", mg.CodigoGlosa);
                                    tmp.descricaoGlosa = mg.DescricaoGlosa;
                                    tm.glosaGuia.Add(tmp);
                                }
                            }

                            #endregion

                            #region Procedimentos Realizados
                            if (item.ProcedimentosRealizados != null)
                            {
                                tm.procedimentosRealizados = new List<Enums.ct_guiaDadosOdontoProcedimentoRealizado>();

                                foreach (ProcedimentoRealizadoOdonto pr in item.ProcedimentosRealizados)
                                {
                                    // The procedure data block is always created, with a required
                                    // table code.
                                    Enums.ct_guiaDadosOdontoProcedimentoRealizado prc = new Enums.ct_guiaDadosOdontoProcedimentoRealizado();
                                    prc.procedimento = new Enums.ct_procedimentoDados();
                                    prc.procedimento.codigoTabela = Util.ParseEnum<Enums.dm_tabela>(prc, "procedimento.codigoTabela", pr.CodigoTabela);
                                    prc.procedimento.codigoProcedimento = pr.CodigoProcedimento;
                                    prc.procedimento.descricaoProcedimento = pr.DescricaoProcedimento;

                                    if (pr.DenteRegiao != null)
                                    {
                                        prc.denteRegiao = new Enums.ct_procedimentoExecutadoOdontoDenteRegiao();

                                        // Any TipoDenteRegiao other than CodDente is parsed as a
                                        // region code. The same string must be a dm_dente name or
                                        // a dm_regiao name, matching the chosen kind.
                                        if (pr.TipoDenteRegiao == DenteRegiao.CodDente)
                                            prc.denteRegiao.Item = Util.ParseEnum<Enums.dm_dente>(prc, "denteRegiao.Item", pr.DenteRegiao);
                                        else
                                            prc.denteRegiao.Item = Util.ParseEnum<Enums.dm_regiao>(prc, "denteRegiao.Item", pr.DenteRegiao);
                                    }

                                    // The face text is copied unchanged.
                                    prc.denteFace = pr.DenteFace;
                                    // qtdProc is a string in the schema class, so the count is
                                    // written in its ToString form. A null QtdProc leaves the
                                    // element unset.
                                    if (pr.QtdProc != null)
                                        prc.qtdProc = pr.QtdProc.ToString();

                                    // Each optional numeric value sets its flag only when present.
                                    if (pr.QtdUS != null)
                                    {
                                        prc.qtdUS = pr.QtdUS.Value;
                                        prc.qtdUSSpecified = true;
                                    }

                                    if (pr.ValorProc != null)
                                    {
                                        prc.valorProc = pr.ValorProc.Value;
                                        prc.valorProcSpecified = true;
                                    }

                                    if (pr.ValorFranquia != null)
                                    {
                                        prc.valorFranquia = pr.ValorFranquia.Value;
                                        prc.valorFranquiaSpecified = true;
                                    }

                                    // autorizado is parsed from text as dm_simNao only when given.
                                    if (pr.Autorizado != null)
                                    {
                                        prc.autorizado = Util.ParseEnum<Enums.dm_simNao>(prc, "autorizado", pr.Autorizado);
                                        prc.autorizadoSpecified = true;
                                    }

                                    // The realization date is copied without a check.
                                    prc.dataRealizacao = pr.DataRealizacao;

                                    // As in the general branch, ValorGlosaProcedimento must be
                                    // present whenever MotivoGlosa is non-null.
                                    if (pr.MotivoGlosa != null)
                                    {
                                        prc.glosasProcedimento = new Enums.ct_guiaDadosOdontoProcedimentoRealizadoGlosasProcedimento();
                                        prc.glosasProcedimento.motivoGlosa = new List<Enums.ct_motivoGlosa>();

                                        foreach (MotivoGlosa gg in pr.MotivoGlosa)
                                        {
                                            Enums.ct_motivoGlosa tm2 = new Enums.ct_motivoGlosa();

                                            tm2.codigoGlosa = Util.ParseEnum<Enums.dm_tipoGlosa>(tm2, "codigoGlosa", gg.CodigoGlosa);
                                            tm2.descricaoGlosa = gg.DescricaoGlosa;

                                            prc.glosasProcedimento.motivoGlosa.Add(tm2);
                                        }

                                        prc.glosasProcedimento.valorGlosaProcedimento = pr.ValorGlosaProcedimento.Value;
                                    }
                                    tm.procedimentosRealizados.Add(prc);
                                }
                            }
                            #endregion
                            tissItem.detalheProtocolo.dadosGuiasProtocolo.Items.Add(tm);
                        }
                    }

                    // The protocol object is attached only after all of its guides convert. Any
                    // failure above leaves recebimentoLote.Item null, but the catch reports it.
                    protocoloTiss.recebimentoLote.Item = tissItem;
                }

                // Serialization happens before hash is assigned, so the hash covers the message as
                // it stood without its own hash value. Moving this step after the assignment would
                // change what is hashed.
                string mensagemXML;
                // A serialization failure returns the error from SerializarTISS. In that case
                // protocoloTiss is already filled but has no hash.
                if (!Util.SerializarTISS(protocoloTiss, out mensagemXML, out erroTiss))
                {
                    return false;
                }

                // Util.GerarHash receives the serialized text, and its result is stored in hash.
                protocoloTiss.hash = Util.GerarHash(mensagemXML);
            }
            catch (Exception ex)
            {
                // Failures from ParseEnum, from .Value on null, or from a null list reach here.
                // protocoloTiss may already be partly filled.
                erroTiss = new ErroTiss(ex, "LoteGuias - Falha ao converter resposta");
                return false;
            }

            return true;
        }

        #endregion
    }
}
