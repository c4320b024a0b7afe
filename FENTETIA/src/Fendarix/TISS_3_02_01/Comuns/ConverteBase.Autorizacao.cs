/*
 * Converts between the domain authorization models and the TISS 3.02.01 message objects through
 * three Converter overloads that follow one pattern. Each assigns both out parameters before a try
 * block and fills the target field by field. On any exception it returns false with an ErroTiss
 * that wraps the exception, and the caller keeps a partly filled target. The outgoing conversions
 * turn text into enum values through Util.ParseEnum, which is given the object being built and a
 * field path. They raise each Specified flag only when the optional source value is non-null. The
 * incoming odonto conversion reads those flags and turns enum values back into text with
 * Util.ReplaceItem. The prorrogacao conversion also calls other Converter overloads of this
 * partial class and stops at the first one that fails.
 */
using System.Collections.Generic;
using FENTETIA.TISS.TISS_3_02_01;
using System;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    /// <summary>
    /// Classe que efetua as conversões inerentes ao pacote Autorizacao de Serviços
    /// </summary>
    public abstract partial class ConverteBase
    {
        /// <summary>
        /// Classe responsável por converter o objeto AutorizacaoProrrogacao para o objeto ctm_autorizacaoProrrogacao
        /// De acordo com os valores, será montado o XML do TISS
        /// </summary>
        /// <param name="autorizacao">AutorizacaoProrrogacao</param>
        /// <param name="autorizacaoWS">ctm_autorizacaoProrrogacao</param>
        /// <param name="erroTiss">ErroTiss</param>
        /// <returns>true caso a conversão tenha ocorrido sem erros e false caso tenha ocorrido erro na conversão, o erro encontrado será retornado no parâmetro erroTiss</returns>
        protected bool Converter(AutorizacaoProrrogacao autorizacao, out ctm_autorizacaoProrrogacao autorizacaoWS, out ErroTiss erroTiss)
        {
            // erroTiss stays null on success; only the catch block or a failing nested Converter
            // call sets it.
            erroTiss = null;
            // The result object is created before the try, so the out parameter is assigned on
            // every path. A caller that gets false still receives this instance, filled only up to
            // the step that failed.
            autorizacaoWS = new ctm_autorizacaoProrrogacao();
            try
            {
                // The service part is built in a local variable and is attached to autorizacaoWS
                // only after both nested conversions below have succeeded.
                ctm_autorizacaoServico servico = new ctm_autorizacaoServico();

                servico.dadosAutorizacao = new ct_autorizacaoDados();
                servico.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                servico.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                // The Specified flag is raised only when a date is present, so a null
                // DataAutorizacao leaves the optional date marked as not sent.
                if (autorizacao.DataAutorizacao != null)
                {
                    servico.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    servico.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                servico.dadosAutorizacao.senha = autorizacao.Senha;
                // The validity date follows the same rule: with no date, no Specified flag.
                if (autorizacao.DataValidadeSenha != null)
                {
                    servico.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    servico.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha;
                }

                servico.dadosBeneficiario = new ct_beneficiarioDados();
                servico.dadosBeneficiario.numeroCarteira = autorizacao.NumeroCarteira;
                // The AtendimentoRN text becomes a dm_simNao value. If ParseEnum throws, the catch
                // below turns the exception into an ErroTiss and the whole conversion returns
                // false.
                servico.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(servico, "dadosBeneficiario.atendimentoRN", autorizacao.AtendimentoRN);
                servico.dadosBeneficiario.nomeBeneficiario = autorizacao.NomeBeneficiario;
                servico.dadosBeneficiario.numeroCNS = autorizacao.NumeroCNS;
                servico.dadosBeneficiario.identificadorBeneficiario = autorizacao.IdentificacaoBeneficiario;

                // The contracted-provider block is created only when DadoContratado has a value;
                // otherwise prestadorAutorizado stays null.
                if (autorizacao.DadoContratado != null)
                {
                    servico.prestadorAutorizado = new ctm_autorizacaoServicoPrestadorAutorizado();
                    servico.prestadorAutorizado.dadosContratado = new ct_contratadoDados();

                    // TipoDadoContratado chooses the element name that the single Item value is
                    // written under. For example, DadosExecutante.Cpf makes Item go out as
                    // cpfContratado. A type outside the three cases leaves ItemElementName at its
                    // default.
                    switch (autorizacao.TipoDadoContratado)
                    {
                        case DadosExecutante.CodigoPrestador:
                            servico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            servico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            servico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    // Item holds the identifier text itself, whichever of the three kinds was
                    // chosen above.
                    servico.prestadorAutorizado.dadosContratado.Item = autorizacao.DadoContratado;
                    servico.prestadorAutorizado.dadosContratado.nomeContratado = autorizacao.NomeContratado;
                    servico.prestadorAutorizado.cnesContratado = autorizacao.CnesContratado;
                }

                // Unlike the optional fields above, the status is parsed with no null check on
                // StatusSolicitacao.
                servico.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(servico, "statusSolicitacao", autorizacao.StatusSolicitacao);

                // A null MotivosNegativa leaves motivosNegativa null, and an empty one gives an
                // empty list. Each reason is copied in source order, with its code parsed into
                // dm_tipoGlosa.
                if (autorizacao.MotivosNegativa != null)
                {
                    servico.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (MotivoGlosa motivoGlosa in autorizacao.MotivosNegativa)
                    {
                        ct_motivoGlosa motivoGlosaWS = new ct_motivoGlosa();
                        motivoGlosaWS.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosaWS, "codigoGlosa", motivoGlosa.CodigoGlosa);
                        motivoGlosaWS.descricaoGlosa = motivoGlosa.DescricaoGlosa;
                        servico.motivosNegativa.Add(motivoGlosaWS);
                    }
                }

                // Each authorized service becomes one ct_procedimentoAutorizado, added in source
                // order. A null list leaves servicosAutorizados null.
                if (autorizacao.ServicosAutorizado != null)
                {
                    servico.servicosAutorizados = new List<ct_procedimentoAutorizado>();
                    foreach (ServicoAutorizado servicoAutorizado in autorizacao.ServicosAutorizado)
                    {
                        ct_procedimentoAutorizado servicoAutorizadoWS = new ct_procedimentoAutorizado();
                        servicoAutorizadoWS.procedimento = new ct_procedimentoDados();
                        servicoAutorizadoWS.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(servicoAutorizadoWS, "procedimento.codigoTabela", servicoAutorizado.CodigoTabela);
                        servicoAutorizadoWS.procedimento.codigoProcedimento = servicoAutorizado.CodigoProcedimento;
                        servicoAutorizadoWS.procedimento.descricaoProcedimento = servicoAutorizado.DescricaoProcedimento;
                        // Quantities are written as text through ToString, so a requested quantity
                        // of 3 is sent as "3"; the authorized quantity is handled the same way.
                        servicoAutorizadoWS.quantidadeSolicitada = servicoAutorizado.QuantidadeSolicitada.ToString();
                        servicoAutorizadoWS.quantidadeAutorizada = servicoAutorizado.QuantidadeAutorizada.ToString();
                        // The cast to decimal is reached only after the null check, and the
                        // Specified flag marks the value as sent. A null ValorSolicitado leaves
                        // both unset, and ValorAutorizado follows the same rule below.
                        if (servicoAutorizado.ValorSolicitado != null)
                        {
                            servicoAutorizadoWS.valorSolicitadoSpecified = true;
                            servicoAutorizadoWS.valorSolicitado = (decimal)servicoAutorizado.ValorSolicitado;
                        }

                        if (servicoAutorizado.ValorAutorizado != null)
                        {
                            servicoAutorizadoWS.valorAutorizadoSpecified = true;
                            servicoAutorizadoWS.valorAutorizado = (decimal)servicoAutorizado.ValorAutorizado;
                        }


                        // The manufacturer option is parsed only when present, so a null
                        // OpcaoFabricante never reaches ParseEnum.
                        if (servicoAutorizado.OpcaoFabricante != null)
                        {
                            servicoAutorizadoWS.opcaoFabricanteSpecified = true;
                            servicoAutorizadoWS.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(servicoAutorizadoWS, "opcaoFabricante", servicoAutorizado.OpcaoFabricante);
                        }

                        servicoAutorizadoWS.registroANVISA = servicoAutorizado.RegistroANVISA;
                        servicoAutorizadoWS.codigoRefFabricante = servicoAutorizado.CodigoRefFabricante;
                        servicoAutorizadoWS.autorizacaoFuncionamento = servicoAutorizado.AutorizacaoFuncionamento;


                        // Per-service denial reasons use the same mapping as the request-level
                        // list above but are stored on this service entry.
                        if (servicoAutorizado.MotivosNegativa != null)
                        {
                            servicoAutorizadoWS.motivosNegativa = new List<ct_motivoGlosa>();
                            foreach (MotivoGlosa motivoGlosa in servicoAutorizado.MotivosNegativa)
                            {
                                ct_motivoGlosa motivoGlosaWS = new ct_motivoGlosa();
                                motivoGlosaWS.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosaWS, "codigoGlosa", motivoGlosa.CodigoGlosa);
                                motivoGlosaWS.descricaoGlosa = motivoGlosa.DescricaoGlosa;
                                servicoAutorizadoWS.motivosNegativa.Add(motivoGlosaWS);
                            }
                        }

                        servico.servicosAutorizados.Add(servicoAutorizadoWS);
                    }
                }

                servico.observacao = autorizacao.Observacao;

                // The nested call writes its own error into this method's erroTiss. On failure
                // this method returns at once, without attaching servico to autorizacaoWS.
                if(autorizacao.AutorizacaoQuimio != null)
                {
                    ctm_autorizacaoQuimio autorizacaoQuimioWS;
                    bool ok = this.Converter(autorizacao.AutorizacaoQuimio, out autorizacaoQuimioWS, out erroTiss);
                    if (!ok)
                    {
                        return false;
                    }
                    servico.autorizacaoQuimio = autorizacaoQuimioWS;
                }

                // The AutorizacaoRadio conversion follows the same pattern and runs only after the
                // AutorizacaoQuimio step, if any, has succeeded.
                if(autorizacao.AutorizacaoRadio != null)
                {
                    ctm_autorizacaoRadio autorizacaoRadioWS;
                    bool ok = this.Converter(autorizacao.AutorizacaoRadio, out autorizacaoRadioWS, out erroTiss);
                    if (!ok)
                    {
                        return false;
                    }
                    servico.autorizacaoRadio = autorizacaoRadioWS;
                }

                // The service part is attached only once the nested conversions have succeeded.
                // The fields set below belong to the prorrogacao envelope itself.
                autorizacaoWS.autorizacaoDosServicos = servico;
                // Authorized days are sent as text and only when present; for example, 5 becomes
                // "5".
                if (autorizacao.DiariasAutorizadas != null)
                {
                    autorizacaoWS.diariasAutorizadas = autorizacao.DiariasAutorizadas.ToString();
                }
                // The accommodation is parsed and flagged as present only when
                // AcomodacaoAutorizada is non-null.
                if (autorizacao.AcomodacaoAutorizada != null)
                {
                    autorizacaoWS.acomodacaoAutorizadaSpecified = true;
                    autorizacaoWS.acomodacaoAutorizada = Util.ParseEnum<dm_tipoAcomodacao>(autorizacaoWS, "acomodacaoAutorizada", autorizacao.AcomodacaoAutorizada);
                }
                autorizacaoWS.justificativaOperadora = autorizacao.JustificativaOperadora;
                return true;
            }
            catch (Exception exception)
            {
                // Any exception from the steps above, including those thrown by ParseEnum, ends
                // here. The fixed message is stored together with the exception, and the method
                // returns false.
                erroTiss = new ErroTiss(exception, "AutorizacaoProrrogacao - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Classe responsável por converter o objeto cto_autorizacaoServico para o objeto AutorizacaoServicoOdonto
        /// De acordo com os setados na instancia do serviço, serão atribuídos aos respectivos atributos do objeto AutorizacaoServicoOdonto
        /// </summary>
        /// <param name="autorizacaoWS">cto_autorizacaoServico</param>
        /// <param name="autorizacao">AutorizacaoServicoOdonto</param>
        /// <param name="erroTiss">ErroTiss</param>
        /// <returns>true caso a conversão tenha ocorrido sem erros e false caso tenha ocorrido erro na conversão, o erro encontrado será retornado no parâmetro erroTiss</returns>
        protected bool Converter(cto_autorizacaoServico autorizacaoWS, out AutorizacaoServicoOdonto autorizacao, out ErroTiss erroTiss)
        {
            // As in the other overloads, both out parameters are set before the try.
            erroTiss = null;
            // If a later step throws, the caller still receives this model, filled up to that
            // step.
            autorizacao = new AutorizacaoServicoOdonto();
            try
            {
                // dadosAutorizacao is read with no null check. If it is null, the resulting
                // exception is caught and the method returns false.
                autorizacao.NumeroGuiaPrestador = autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora;
                // Dates are copied only when their Specified flag is set, so an unset flag leaves
                // the model's date untouched.
                if (autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified)
                {
                    autorizacao.DataAutorizacao = autorizacaoWS.dadosAutorizacao.dataAutorizacao;
                }
                autorizacao.Senha = autorizacaoWS.dadosAutorizacao.senha;
                if (autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified)
                {
                    autorizacao.DataValidadeSenha = autorizacaoWS.dadosAutorizacao.dataValidadeSenha;
                }

                autorizacao.NumeroCarteira = autorizacaoWS.numeroCarteira;
                autorizacao.NomeBeneficiario = autorizacaoWS.nomeBeneficiario;
                autorizacao.NumeroCNS = autorizacaoWS.numeroCNS;
                autorizacao.IdentificadorBeneficiario = autorizacaoWS.identificadorBeneficiario;

                // ReplaceItem turns the status enum value into the model's text form, in the place
                // where the outgoing overloads use ParseEnum.
                autorizacao.StatusSolicitacao = Util.ReplaceItem(autorizacaoWS.statusSolicitacao);
                // A null prestadorAutorizado leaves the provider type, identifier and name unset.
                if(autorizacaoWS.prestadorAutorizado != null)
                {
                    // The element name tells which kind of identifier Item holds; for example,
                    // cnpjContratado sets TipoPrestadorAutorizado to Cnpj. Any other element name
                    // leaves the type at its default, while Item is still copied below.
                    switch (autorizacaoWS.prestadorAutorizado.ItemElementName)
                    {
                        case FENTETIA.TISS.TISS_3_02_01.ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoPrestadorAutorizado = DadosExecutante.Cnpj;
                            break;
                        case FENTETIA.TISS.TISS_3_02_01.ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoPrestadorAutorizado = DadosExecutante.CodigoPrestador;
                            break;
                        case FENTETIA.TISS.TISS_3_02_01.ItemChoiceType1.cpfContratado:
                            autorizacao.TipoPrestadorAutorizado = DadosExecutante.Cpf;

                            break;
                    }
                    autorizacao.PrestadorAutorizado = autorizacaoWS.prestadorAutorizado.Item;
                    autorizacao.NomeContratado = autorizacaoWS.prestadorAutorizado.nomeContratado;
                }

                // Each procedure in the message becomes one ProcedimentoAutorizadoOdonto, in the
                // same order. procSolic is read without a null check, so a missing one ends in the
                // catch.
                if (autorizacaoWS.procedimentosAutorizados != null)
                {
                    autorizacao.ProcedimentosAutorizados = new List<ProcedimentoAutorizadoOdonto>();
                    foreach (cto_autorizacaoServicoProcedimentosAutorizados procs in autorizacaoWS.procedimentosAutorizados)
                    {
                        ProcedimentoAutorizadoOdonto p = new ProcedimentoAutorizadoOdonto();
                        p.CodigoTabela = Util.ReplaceItem(procs.procSolic.codigoTabela);
                        p.CodigoProcedimento = procs.procSolic.codigoProcedimento;
                        p.DescricaoProcedimento = procs.procSolic.descricaoProcedimento;

                        // The tooth-or-region choice is told apart by the runtime type of Item: a
                        // dm_dente value becomes a tooth code through ReplaceItem, and any other
                        // value is treated as a region and copied with ToString. A missing
                        // denteRegiao or a null Item leaves the tooth and region fields unset.
                        if (procs.denteRegiao == null || procs.denteRegiao.Item == null)
                        {
                            // The optional tooth/region element was not sent.
                        }
                        else if (procs.denteRegiao.Item.GetType() == typeof(dm_dente))
                        {
                            p.TipoDenteRegiao = DenteRegiao.CodDente;
                            p.DenteRegiao = Util.ReplaceItem(procs.denteRegiao.Item);
                        }
                        else
                        {
                            p.TipoDenteRegiao =  DenteRegiao.CodRegiao;
                            p.DenteRegiao= procs.denteRegiao.Item.ToString();
                        }

                        p.DenteFace = procs.denteFace;

                        // qtdProc arrives as text and is parsed into a byte, so the model holds
                        // counts from 0 to 255. Parse is given the target object and field name
                        // along with the text.
                        p.QtdProc  = Util.Parse<byte>(p, "QtdProc", procs.qtdProc);

                        // Optional values are copied only when flagged as present; valorProc has
                        // no flag and is copied in every case.
                        if (procs.qtdUSSpecified)
                        {
                            p.QtdUS = procs.qtdUS;
                        }
                        p.ValorProc = procs.valorProc;

                        if (procs.valorFranquiaSpecified)
                        {
                            p.ValorFranquia = procs.valorFranquia;
                        }
                        // aut is a dm_simNao value in the message, so ToString stores the enum
                        // member's name as the model's text.
                        p.Aut =procs.aut.ToString();
                        autorizacao.ProcedimentosAutorizados.Add(p);
                    }
                }

                // Denial reasons map back one to one, with each code turned into text by
                // ReplaceItem; a null list leaves MotivosNegativa unset.
                if(autorizacaoWS.motivosNegativa != null)
                {
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach(ct_motivoGlosa glosa in autorizacaoWS.motivosNegativa)
                    {
                        MotivoGlosa motivo = new MotivoGlosa();
                        motivo.CodigoGlosa = Util.ReplaceItem(glosa.codigoGlosa);
                        motivo.DescricaoGlosa = glosa.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(motivo);
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                // Any exception from the steps above is wrapped with this fixed message, and the
                // method returns false.
                erroTiss = new ErroTiss(exception, "AutorizacaoServicoOdonto - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Classe responsável por converter o objeto AutorizacaoServicoOdonto para o objeto cto_autorizacaoServico
        /// De acordo com os valores, será montado o XML do TISS
        /// </summary>
        /// <param name="autorizacaoWS">cto_autorizacaoServico</param>
        /// <param name="autorizacao">AutorizacaoServicoOdonto</param>
        /// <param name="erroTiss">ErroTiss</param>
        /// <returns>true caso a conversão tenha ocorrido sem erros e false caso tenha ocorrido erro na conversão, o erro encontrado será retornado no parâmetro erroTiss</returns>
        protected bool Converter(AutorizacaoServicoOdonto autorizacao, out cto_autorizacaoServico autorizacaoWS, out ErroTiss erroTiss)
        {
            // erroTiss stays null unless the catch block runs.
            erroTiss = null;
            // The message object exists before the try, so the caller receives it even when the
            // conversion fails partway.
            autorizacaoWS = new cto_autorizacaoServico();
            try
            {
                // The authorization block is created in every case, even when all of its source
                // fields are empty.
                autorizacaoWS.dadosAutorizacao = new ct_autorizacaoDados();
                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao != null)
                {
                    autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;

                if (autorizacao.DataValidadeSenha != null)
                {
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha;
                }
                autorizacaoWS.numeroCarteira = autorizacao.NumeroCarteira;
                autorizacaoWS.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.numeroCNS = autorizacao.NumeroCNS;
                autorizacaoWS.identificadorBeneficiario = autorizacao.IdentificadorBeneficiario;

                // The status text is parsed into dm_statusSolicitacao with no null check on
                // StatusSolicitacao.
                autorizacaoWS.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao);

                // The provider identifier decides whether the block exists at all.
                // TipoPrestadorAutorizado only chooses the element name; for example, Cpf writes
                // Item as cpfContratado.
                if (autorizacao.PrestadorAutorizado != null)
                {
                    autorizacaoWS.prestadorAutorizado = new ct_contratadoDados();
                    switch (autorizacao.TipoPrestadorAutorizado)
                    {
                        case DadosExecutante.CodigoPrestador:
                            autorizacaoWS.prestadorAutorizado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            autorizacaoWS.prestadorAutorizado.ItemElementName = ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            autorizacaoWS.prestadorAutorizado.ItemElementName = ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    autorizacaoWS.prestadorAutorizado.Item = autorizacao.PrestadorAutorizado;
                    autorizacaoWS.prestadorAutorizado.nomeContratado = autorizacao.NomeContratado;
                }

                // Procedures are copied in order into the message list; a null list leaves
                // procedimentosAutorizados null.
                if (autorizacao.ProcedimentosAutorizados != null)
                {
                    autorizacaoWS.procedimentosAutorizados = new List<cto_autorizacaoServicoProcedimentosAutorizados>();
                    foreach (ProcedimentoAutorizadoOdonto procs in autorizacao.ProcedimentosAutorizados)
                    {
                        cto_autorizacaoServicoProcedimentosAutorizados p = new cto_autorizacaoServicoProcedimentosAutorizados();
                        p.procSolic = new ct_procedimentoDados();
                        p.procSolic.codigoTabela = Util.ParseEnum<dm_tabela>(p, "procSolic.codigoTabela", procs.CodigoTabela);
                        p.procSolic.codigoProcedimento = procs.CodigoProcedimento;
                        p.procSolic.descricaoProcedimento = procs.DescricaoProcedimento;

                        // The tooth-or-region element is created only when DenteRegiao has text.
                        // CodDente parses the text as dm_dente, and every other type parses it as
                        // dm_regiao. The incoming overload tells the two apart again by the
                        // runtime type of Item.
                        if (procs.DenteRegiao != null)
                        {
                            p.denteRegiao = new cto_autorizacaoServicoProcedimentosAutorizadosDenteRegiao();
                            if (procs.TipoDenteRegiao == DenteRegiao.CodDente)
                            {
                                p.denteRegiao.Item = Util.ParseEnum<dm_dente>(p, "denteRegiao.Item", procs.DenteRegiao);
                            }
                            else
                            {
                                p.denteRegiao.Item = Util.ParseEnum<dm_regiao>(p, "denteRegiao.Item", procs.DenteRegiao);
                            }
                        }
                        p.denteFace = procs.DenteFace;
                        // QtdProc goes out as text, so a count of 2 is sent as "2"; the incoming
                        // overload parses it back into a byte.
                        p.qtdProc = procs.QtdProc.ToString();

                        // QtdUS and ValorFranquia are flagged as present only when non-null. The
                        // incoming overload checks the same flags before copying.
                        if (procs.QtdUS != null)
                        {
                            p.qtdUSSpecified = true;
                            p.qtdUS = procs.QtdUS;
                        }
                        p.valorProc = procs.ValorProc;

                        if (procs.ValorFranquia != null)
                        {
                            p.valorFranquiaSpecified = true;
                            p.valorFranquia = procs.ValorFranquia;
                        }
                        // Aut holds text that is parsed into dm_simNao; the incoming overload
                        // fills it with the enum member's name through ToString.
                        p.aut = Util.ParseEnum<dm_simNao>(p, "aut", procs.Aut);

                        autorizacaoWS.procedimentosAutorizados.Add(p);
                    }
                }
                // Denial reasons are rebuilt one per model entry, with their codes parsed into
                // dm_tipoGlosa.
                if (autorizacao.MotivosNegativa != null)
                {
                    autorizacaoWS.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (MotivoGlosa glosa in autorizacao.MotivosNegativa)
                    {
                        ct_motivoGlosa motivo = new ct_motivoGlosa();
                        motivo.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivo, "codigoGlosa", glosa.CodigoGlosa);
                        motivo.descricaoGlosa = glosa.DescricaoGlosa;
                        autorizacaoWS.motivosNegativa.Add(motivo);
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                // Any exception from the steps above is wrapped with this fixed message.
                // autorizacaoWS keeps whatever was filled before the failure.
                erroTiss = new ErroTiss(exception, "AutorizacaoServicoOdonto - Falha ao converter resposta");
                return false;
            }
        }

    }
}
