/*
 * Converts TISS transaction headers, glosa reasons, and chemotherapy and radiotherapy
 * authorization attachments between the web-service schema types and the Fendarix model types. It
 * also wraps outgoing XML in a SOAP envelope. Every Converter and ConverterCabecalho method
 * follows one pattern: create the output before a try, copy fields inside it, and on any exception
 * fill an ErroTiss and return false, so callers must check the bool before trusting the output.
 * Enum-like fields become strings through ReplaceItem on the way in and go back through ParseEnum
 * on the way out. The constructor caches the reflected methods of the concrete subclass in a field
 * that derived classes share.
 */
using System;
using System.Xml.Serialization;
using FENTETIA.TISS.TISS_3_02_01;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    public abstract partial class ConverteBase
    {
        /// <summary>
        /// Filled once per instance by the constructor, so derived classes can look up their own
        /// methods by reflection without querying the type again.
        /// </summary>
        protected System.Reflection.MethodInfo[] metodosClasse;

        public ConverteBase()
        {
            // GetType returns the runtime subclass, not ConverteBase, so the array holds that
            // subclass's public and non-public instance methods along with the inherited ones.
            metodosClasse = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        }

        /// <summary>
        /// Rewrites servicoXML in place in three steps: it inserts a hash element before the
        /// closing tag of the element named by tipo, strips the ans namespace declaration, and then
        /// drops a fixed prefix before wrapping the result in the SOAP envelope template.
        /// </summary>
        protected void FormatarXML(string tipo, ref string servicoXML)
        {
            const string header = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:m0=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\"><SOAP-ENV:Body>{0}</SOAP-ENV:Body></SOAP-ENV:Envelope>";
            // Builds a format pattern that puts the hash element just before the closing tag; for
            // tipo "x" it yields "<ans:hash>{0}</ans:hash></ans:x>".
            string replaceFoo = "<ans:hash>{0}</ans:hash>" + string.Format("</ans:{0}>", tipo);
            // Util.GerarHash runs on the message as it is before the replace, so the hash never
            // covers its own element. Replace changes every occurrence of the closing tag, so a
            // repeated closing tag would get a hash element each time.
            servicoXML = servicoXML.Replace(string.Format("</ans:{0}>", tipo),
                string.Format(replaceFoo, Util.GerarHash(servicoXML)));
            // The envelope header already declares the ans prefix, so the declaration is removed
            // from the body text wherever it appears.
            servicoXML = servicoXML.Replace(
                "xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\"", "");
            // The first 43 characters are dropped before the body is placed in the envelope's {0}
            // slot. A string shorter than 43 makes Substring throw, and nothing here catches it,
            // so the exception reaches the caller.
            servicoXML = string.Format(header, servicoXML.Substring(43));
        }

        #region [Metodos para converter as mensagens modelos do WS em objetos do Fendarix]
        /// <summary>
        /// Swaps origin and destination on the model header in place and clears FalhaNegocio, so
        /// the result carries no failure from the header it came from.
        /// </summary>
        public void InverterCabecalho(ref CabecalhoTransacao cabecalho)
        {
            // The origin pair is saved first because the next assignments overwrite it with the
            // destination values.
            TipoIdentificacao tipoIdentificacao = cabecalho.TipoIdentificacaoOrigem;
            string identificacao = cabecalho.IdentificacaoOrigem;

            cabecalho.FalhaNegocio = null;
            cabecalho.TipoIdentificacaoOrigem = cabecalho.TipoIdentificacaoDestino;
            cabecalho.IdentificacaoOrigem = cabecalho.IdentificacaoDestino;
            cabecalho.TipoIdentificacaoDestino = tipoIdentificacao;
            cabecalho.IdentificacaoDestino = identificacao;
        }

        /// <summary>
        /// Maps a schema header to the model header. It returns false with erro set if any step
        /// throws, for example a null nested element or a failed cast.
        /// </summary>
        public bool ConverterCabecalho(cabecalhoTransacao cabecalhoTransacao,
                                                       out CabecalhoTransacao cabecalho, out ErroTiss erro)
        {
            // The output is created before the try so the out parameter is always assigned; on
            // failure the caller gets it partly filled alongside false.
            cabecalho = new CabecalhoTransacao();
            erro = null;
            try
            {
                // This chain dereferences identificacaoTransacao without a null check, so a
                // missing element throws and ends in the catch.
                cabecalho.TipoTransacao = cabecalhoTransacao.identificacaoTransacao.tipoTransacao.ToString();
                cabecalho.SequencialTransacao = cabecalhoTransacao.identificacaoTransacao.sequencialTransacao;
                cabecalho.DataRegistroTransacao = cabecalhoTransacao.identificacaoTransacao.dataRegistroTransacao;
                // The date 1/1/0001 reads the same with day-first or month-first ordering, so only
                // the time matters; for example, "14:30:00" becomes 01/01/0001 14:30:00. A time
                // string that DateTime.Parse rejects makes the whole conversion return false.
                cabecalho.HoraRegistroTransacao = DateTime.Parse("1/1/0001 "
                                                                 + cabecalhoTransacao.identificacaoTransacao.horaRegistroTransacao);

                // The XmlSerializer Specified flag tells whether the optional element was present,
                // so falhaNegocio is read only when it was.
                if (cabecalhoTransacao.falhaNegocioSpecified)
                    cabecalho.FalhaNegocio = cabecalhoTransacao.falhaNegocio.ReplaceItem();

                // GetType on a null Item throws and is caught. The comparison is an exact type
                // match, so any other type takes the else branch.
                if (cabecalhoTransacao.origem.Item.GetType() == typeof(cabecalhoTransacaoOrigemIdentificacaoPrestador))
                {
                    var origem = (cabecalhoTransacaoOrigemIdentificacaoPrestador)cabecalhoTransacao.origem.Item;
                    // There is no default case, so any other ItemElementName leaves
                    // TipoIdentificacaoOrigem at its default while IdentificacaoOrigem is still
                    // copied.
                    switch (origem.ItemElementName)
                    {
                        case ItemChoiceType.codigoPrestadorNaOperadora:
                            cabecalho.TipoIdentificacaoOrigem = TipoIdentificacao.CodigoPrestador;
                            break;

                        case ItemChoiceType.CPF:
                            cabecalho.TipoIdentificacaoOrigem = TipoIdentificacao.Cpf;
                            break;

                        case ItemChoiceType.CNPJ:
                            cabecalho.TipoIdentificacaoOrigem = TipoIdentificacao.Cnpj;
                            break;
                    }
                    cabecalho.IdentificacaoOrigem = origem.Item;
                }
                else
                {
                    // Any item that is not a prestador identification is taken as an ANS
                    // registration string; an item of another non-string type fails the cast and
                    // lands in the catch.
                    cabecalho.TipoIdentificacaoOrigem = TipoIdentificacao.RegistroANS;
                    cabecalho.IdentificacaoOrigem = (string)cabecalhoTransacao.origem.Item;
                }

                // The destination follows the same rules as the origin, with
                // ct_prestadorIdentificacao as the prestador type and the plain string as the ANS
                // registration.
                if (cabecalhoTransacao.destino.Item.GetType() == typeof(ct_prestadorIdentificacao))
                {
                    var destino = (ct_prestadorIdentificacao)cabecalhoTransacao.destino.Item;
                    switch (destino.ItemElementName)
                    {
                        case ItemChoiceType.codigoPrestadorNaOperadora:
                            cabecalho.TipoIdentificacaoDestino = TipoIdentificacao.CodigoPrestador;
                            break;

                        case ItemChoiceType.CPF:
                            cabecalho.TipoIdentificacaoDestino = TipoIdentificacao.Cpf;
                            break;

                        case ItemChoiceType.CNPJ:
                            cabecalho.TipoIdentificacaoDestino = TipoIdentificacao.Cnpj;
                            break;
                    }

                    cabecalho.IdentificacaoDestino = destino.Item;
                }
                else
                {
                    cabecalho.TipoIdentificacaoDestino = TipoIdentificacao.RegistroANS;
                    cabecalho.IdentificacaoDestino = (string)cabecalhoTransacao.destino.Item;
                }

                // versaoPadrao is converted with no presence check, unlike falhaNegocio.
                cabecalho.VersaoPadrao = cabecalhoTransacao.versaoPadrao.ReplaceItem();

                // Login and password are copied only when the optional login element exists;
                // otherwise the model fields keep their defaults.
                if (cabecalhoTransacao.loginSenhaPrestador != null)
                {
                    cabecalho.LoginPrestador = cabecalhoTransacao.loginSenhaPrestador.loginPrestador;
                    cabecalho.SenhaPrestador = cabecalhoTransacao.loginSenhaPrestador.senhaPrestador;
                }

                return true;
            }
            catch (Exception vErro)
            {
                // The original exception is wrapped with a fixed message; the method itself never
                // rethrows.
                erro = new ErroTiss(vErro, "Falha ao extrair cabecalho do objeto TISS");
                return false;
            }
        }

        /// <summary>
        /// Builds a schema header from the model header. The transaction type comes from
        /// tipoTransacaoMensagem, not from the model's TipoTransacao string.
        /// </summary>
        public bool
            ConverterCabecalho(CabecalhoTransacao cabecalhoTransacao,
                               dm_tipoTransacao tipoTransacaoMensagem, out cabecalhoTransacao cabecalho,
                               out ErroTiss erro)
        {
            cabecalho = new global::FENTETIA.TISS.TISS_3_02_01.cabecalhoTransacao();
            erro = null;
            try
            {
                cabecalho.identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
                cabecalho.origem = new cabecalhoTransacaoOrigem();
                cabecalho.destino = new cabecalhoTransacaoDestino();
                cabecalho.identificacaoTransacao.tipoTransacao = tipoTransacaoMensagem;
                cabecalho.identificacaoTransacao.sequencialTransacao = cabecalhoTransacao.SequencialTransacao;
                // The registration date and time are always the moment of conversion, not values
                // from the source header. The time is written as HH:mm:ss in the invariant culture.
                cabecalho.identificacaoTransacao.dataRegistroTransacao = DateTime.Now;
                cabecalho.identificacaoTransacao.horaRegistroTransacao = DateTime.Now.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                // A null FalhaNegocio leaves falhaNegocioSpecified false, so the serializer omits
                // the element; setting the flag after the value is what makes it appear.
                if (cabecalhoTransacao.FalhaNegocio != null)
                {
                    cabecalho.falhaNegocio =
                        cabecalho.ParseEnum<dm_tipoGlosa>("falhaNegocio", cabecalhoTransacao.FalhaNegocio);
                    cabecalho.falhaNegocioSpecified = true;
                }

                // The prestador object is created up front but attached only for the three
                // prestador kinds.
                var origem = new cabecalhoTransacaoOrigemIdentificacaoPrestador();

                switch (cabecalhoTransacao.TipoIdentificacaoOrigem)
                {
                    case TipoIdentificacao.CodigoPrestador:
                        origem.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        origem.Item = cabecalhoTransacao.IdentificacaoOrigem;
                        cabecalho.origem.Item = origem;
                        break;

                    case TipoIdentificacao.Cpf:
                        origem.ItemElementName = ItemChoiceType.CPF;
                        origem.Item = cabecalhoTransacao.IdentificacaoOrigem;
                        cabecalho.origem.Item = origem;
                        break;

                    case TipoIdentificacao.Cnpj:
                        origem.ItemElementName = ItemChoiceType.CNPJ;
                        origem.Item = cabecalhoTransacao.IdentificacaoOrigem;
                        cabecalho.origem.Item = origem;
                        break;

                    // An ANS registration is stored as the bare string. A TipoIdentificacao value
                    // with no matching case leaves origem.Item null.
                    case TipoIdentificacao.RegistroANS:
                        cabecalho.origem.Item = cabecalhoTransacao.IdentificacaoOrigem;
                        break;
                }

                // Same scheme as the origin; an unmatched destination type leaves destino.Item
                // null.
                var destino = new ct_prestadorIdentificacao();

                switch (cabecalhoTransacao.TipoIdentificacaoDestino)
                {
                    case TipoIdentificacao.CodigoPrestador:
                        destino.ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora;
                        destino.Item = cabecalhoTransacao.IdentificacaoDestino;
                        cabecalho.destino.Item = destino;
                        break;

                    case TipoIdentificacao.Cpf:
                        destino.ItemElementName = ItemChoiceType.CPF;
                        destino.Item = cabecalhoTransacao.IdentificacaoDestino;
                        cabecalho.destino.Item = destino;
                        break;

                    case TipoIdentificacao.Cnpj:
                        destino.ItemElementName = ItemChoiceType.CNPJ;
                        destino.Item = cabecalhoTransacao.IdentificacaoDestino;
                        cabecalho.destino.Item = destino;
                        break;

                    case TipoIdentificacao.RegistroANS:
                        cabecalho.destino.Item = cabecalhoTransacao.IdentificacaoDestino;
                        break;
                }

                // ParseEnum is called through the new header object. If the version string does
                // not convert and that raises an exception, the method returns false.
                cabecalho.versaoPadrao = cabecalho.ParseEnum<dm_versao>("versaoPadrao", cabecalhoTransacao.VersaoPadrao);

                // Presence is judged only by LoginPrestador, so SenhaPrestador is copied as it is,
                // null included, whenever a login exists.
                if (cabecalhoTransacao.LoginPrestador != null)
                {
                    cabecalho.loginSenhaPrestador = new ct_loginSenha();
                    cabecalho.loginSenhaPrestador.loginPrestador = cabecalhoTransacao.LoginPrestador;
                    cabecalho.loginSenhaPrestador.senhaPrestador = cabecalhoTransacao.SenhaPrestador;
                }

                return true;
            }
            catch (Exception vErro)
            {
                erro = new ErroTiss(vErro, "Falha ao converter cabecalho Fendarix para objeto Tiss");
                return false;
            }
        }

        /// <summary>
        /// Maps one schema glosa reason to the model, with the code turned to a string by
        /// ReplaceItem. On failure it returns false and leaves a partly filled MotivoGlosa.
        /// </summary>
        protected bool Converter(ct_motivoGlosa motivoGlosaWS, out MotivoGlosa motivoGlosa, out ErroTiss erroTiss)
        {
            erroTiss = null;
            motivoGlosa = new MotivoGlosa();
            try
            {
                motivoGlosa.CodigoGlosa = motivoGlosaWS.codigoGlosa.ReplaceItem();
                motivoGlosa.DescricaoGlosa = motivoGlosaWS.descricaoGlosa;
                return true;
            }
            catch (Exception vErro)
            {
                erroTiss = new ErroTiss(vErro, "Falha ao converter mensagem de glosa");
                return false;
            }
        }

        /// <summary>
        /// Reverse of the overload above: the code string goes back to dm_tipoGlosa through
        /// ParseEnum, and the description is copied unchanged.
        /// </summary>
        protected bool Converter(MotivoGlosa motivoGlosa, out ct_motivoGlosa motivoGlosaWS, out ErroTiss erroTiss)
        {
            erroTiss = null;
            motivoGlosaWS = new ct_motivoGlosa();
            try
            {
                motivoGlosaWS.codigoGlosa = motivoGlosaWS.ParseEnum<dm_tipoGlosa>("codigoGlosa", motivoGlosa.CodigoGlosa);
                motivoGlosaWS.descricaoGlosa = motivoGlosa.DescricaoGlosa;
                return true;
            }
            catch (Exception vErro)
            {
                erroTiss = new ErroTiss(vErro, "Falha ao converter mensagem de glosa");
                return false;
            }
        }

        /// <summary>
        /// Flattens a chemotherapy authorization into AnexoQuimio, from authorization data,
        /// beneficiary data, diagnosis and drugs through prior treatments, cycles and refusal
        /// reasons. Any exception leaves a partly filled object and returns false.
        /// </summary>
        protected bool Converter(ctm_autorizacaoQuimio anexoWS, out AnexoQuimio anexoQuimio, out ErroTiss erroTiss)
        {
            erroTiss = null;
            anexoQuimio = new AnexoQuimio();
            try
            {
                anexoQuimio.NumeroGuiaPrestador = anexoWS.dadosAutorizacao.numeroGuiaPrestador;
                anexoQuimio.NumeroGuiaOperadora = anexoWS.dadosAutorizacao.numeroGuiaOperadora;
                // Optional dates are copied only when their Specified flag is set; otherwise the
                // model keeps its own default.
                if (anexoWS.dadosAutorizacao.dataAutorizacaoSpecified)
                    anexoQuimio.DataAutorizacao = anexoWS.dadosAutorizacao.dataAutorizacao;
                anexoQuimio.Senha = anexoWS.dadosAutorizacao.senha;
                if (anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified)
                    anexoQuimio.DataValidadeSenha = anexoWS.dadosAutorizacao.dataValidadeSenha;

                anexoQuimio.NumeroCarteira = anexoWS.numeroCarteira;
                anexoQuimio.StatusSolicitacao = anexoWS.statusSolicitacao.ReplaceItem();
                anexoQuimio.NomeBeneficiario = anexoWS.nomeBeneficiario;
                anexoQuimio.NumeroCNS = anexoWS.numeroCNS;

                // dadosComplementaresBeneficiario and medicoSolicitante are dereferenced without
                // null checks, so their absence ends the conversion in the catch.
                anexoQuimio.Peso = anexoWS.dadosComplementaresBeneficiario.peso;
                anexoQuimio.Altura = anexoWS.dadosComplementaresBeneficiario.altura;
                anexoQuimio.SuperficieCorporal = anexoWS.dadosComplementaresBeneficiario.superficieCorporal;
                // The age string is parsed as a byte, which holds only 0 to 255. Any exception
                // Parse raises aborts the whole attachment.
                anexoQuimio.Idade = anexoQuimio.Parse<byte>("Idade", anexoWS.dadosComplementaresBeneficiario.idade);
                anexoQuimio.Sexo = anexoWS.dadosComplementaresBeneficiario.sexo.ReplaceItem();

                anexoQuimio.NomeProfissional = anexoWS.medicoSolicitante.nomeProfissional;
                anexoQuimio.TelefoneProfissional = anexoWS.medicoSolicitante.telefoneProfissional;
                anexoQuimio.EmailProfissional = anexoWS.medicoSolicitante.emailProfissional;

                if (anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified)
                    anexoQuimio.DataDiagnostico = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico;

                anexoQuimio.DiagnosticoCID = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID;
                anexoQuimio.Estadiamento = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento.ReplaceItem();
                anexoQuimio.Finalidade = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade.ReplaceItem();
                anexoQuimio.Ecog = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog.ReplaceItem();
                anexoQuimio.DiagnosticoHispatologico = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico;
                anexoQuimio.InfoRelevantes = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes;
                anexoQuimio.TipoQuimioterapia = anexoWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia.ReplaceItem();
                anexoQuimio.PlanoTerapeutico = anexoWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico;

                // A new list always replaces DrogasSolicitadas. The source collection is iterated
                // without a null check, so a missing drugs element makes the conversion fail.
                anexoQuimio.DrogasSolicitadas = new System.Collections.Generic.List<DrogaSolicitada>();
                foreach (ct_drogasSolicitadas drogasSolicitadasWS in anexoWS.drogasSolicitadas)
                {
                    var drogaSolicitada = new DrogaSolicitada();
                    drogaSolicitada.DataProvavel = drogasSolicitadasWS.dataProvavel;
                    drogaSolicitada.CodigoTabela = drogasSolicitadasWS.identificacao.codigoTabela.ReplaceItem();
                    drogaSolicitada.CodigoProcedimento = drogasSolicitadasWS.identificacao.codigoProcedimento;
                    drogaSolicitada.DescricaoProcedimento = drogasSolicitadasWS.identificacao.descricaoProcedimento;
                    drogaSolicitada.QtDoses = drogasSolicitadasWS.qtDoses;
                    drogaSolicitada.ViaAdministracao = drogasSolicitadasWS.viaAdministracao.ReplaceItem();
                    // Frequencia is parsed per drug, so one bad value fails the whole attachment,
                    // not just that drug.
                    drogaSolicitada.Frequencia = drogaSolicitada.Parse<int>("Frequencia", drogasSolicitadasWS.frequencia);
                    anexoQuimio.DrogasSolicitadas.Add(drogaSolicitada);
                }

                // Prior treatments are optional; when absent, Cirurgia, AreaIrradiada and both
                // dates keep their defaults.
                if (anexoWS.tratamentosAnteriores != null)
                {
                    anexoQuimio.Cirurgia = anexoWS.tratamentosAnteriores.cirurgia;
                    if (anexoWS.tratamentosAnteriores.datacirurgiaSpecified)
                        anexoQuimio.DataCirurgia = anexoWS.tratamentosAnteriores.datacirurgia;
                    anexoQuimio.AreaIrradiada = anexoWS.tratamentosAnteriores.areaIrradiada;
                    if (anexoWS.tratamentosAnteriores.dataIrradiacaoSpecified)
                        anexoQuimio.DataIrradiacao = anexoWS.tratamentosAnteriores.dataIrradiacao;
                }

                // Cycle counts are parsed as byte (0 to 255) and the interval as short (-32768 to
                // 32767); an exception from any of them aborts the conversion.
                anexoQuimio.NumeroCiclos = anexoQuimio.Parse<byte>("NumeroCiclos", anexoWS.numeroCiclos);
                anexoQuimio.CicloAtual = anexoQuimio.Parse<byte>("CicloAtual", anexoWS.cicloAtual);
                anexoQuimio.IntervaloCiclos = anexoQuimio.Parse<short>("IntervaloCiclos", anexoWS.intervaloCiclos);

                // Refusal reasons are optional, and MotivosNegativa is assigned only when present.
                // Each reason uses the same mapping as the ct_motivoGlosa overload of Converter,
                // but inline, so a failure reports the anexo message.
                if (anexoWS.motivosNegativa != null)
                {
                    anexoQuimio.MotivosNegativa = new System.Collections.Generic.List<MotivoGlosa>();
                    foreach (ct_motivoGlosa motivoGlosa in anexoWS.motivosNegativa)
                    {
                        anexoQuimio.MotivosNegativa.Add(new MotivoGlosa
                                                        { CodigoGlosa = motivoGlosa.codigoGlosa.ReplaceItem(), DescricaoGlosa = motivoGlosa.descricaoGlosa });
                    }
                }
                return true;
            }
            catch (Exception vErro)
            {
                erroTiss = new ErroTiss(vErro, "Falha ao converter anexo quimio");
                return false;
            }
        }

        /// <summary>
        /// Flattens a radiotherapy authorization into AnexoRadio with the same structure and
        /// failure handling as the chemotherapy overload, but with radiotherapy diagnosis,
        /// complementary procedures and field dosage in place of drugs and cycles.
        /// </summary>
        protected bool Converter(ctm_autorizacaoRadio anexoWS, out AnexoRadio anexoRadio, out ErroTiss erroTiss)
        {
            erroTiss = null;
            anexoRadio = new AnexoRadio();
            try
            {
                anexoRadio.NumeroGuiaPrestador = anexoWS.dadosAutorizacao.numeroGuiaPrestador;
                anexoRadio.NumeroGuiaOperadora = anexoWS.dadosAutorizacao.numeroGuiaOperadora;
                if (anexoWS.dadosAutorizacao.dataAutorizacaoSpecified)
                    anexoRadio.DataAutorizacao = anexoWS.dadosAutorizacao.dataAutorizacao;
                anexoRadio.Senha = anexoWS.dadosAutorizacao.senha;
                if (anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified)
                    anexoRadio.DataValidadeSenha = anexoWS.dadosAutorizacao.dataValidadeSenha;

                anexoRadio.NumeroCarteira = anexoWS.numeroCarteira;
                anexoRadio.NomeBeneficiario = anexoWS.nomeBeneficiario;
                anexoRadio.NumeroCNS = anexoWS.numeroCNS;
                anexoRadio.StatusSolicitacao = anexoWS.statusSolicitacao.ReplaceItem();

                // Only age and sex are read from the complementary beneficiary data here; the age
                // string is parsed as a byte.
                anexoRadio.Idade = anexoRadio.Parse<byte>("Idade", anexoWS.dadosComplementaresBeneficiario.idade);
                anexoRadio.Sexo = anexoWS.dadosComplementaresBeneficiario.sexo.ReplaceItem();

                anexoRadio.NomeProfissional = anexoWS.medicoSolicitante.nomeProfissional;
                anexoRadio.TelefoneProfissional = anexoWS.medicoSolicitante.telefoneProfissional;
                anexoRadio.EmailProfissional = anexoWS.medicoSolicitante.emailProfissional;

                if (anexoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified)
                    anexoRadio.DataDiagnostico = anexoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico;

                anexoRadio.DiagnosticoCID = anexoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID;
                anexoRadio.Estadiamento = anexoWS.diagnosticoOncologicoRadio.diagRadio.estadiamento.ReplaceItem();
                anexoRadio.Finalidade = anexoWS.diagnosticoOncologicoRadio.diagRadio.finalidade.ReplaceItem();
                anexoRadio.Ecog = anexoWS.diagnosticoOncologicoRadio.diagRadio.ecog.ReplaceItem();
                anexoRadio.DiagnosticoHispatologico = anexoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico;
                anexoRadio.InfoRelevantes = anexoWS.diagnosticoOncologicoRadio.diagRadio.infoRelevantes;
                // DiagnosticoImagem is optional and is read only when its Specified flag says the
                // element was present.
                if (anexoWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified)
                    anexoRadio.DiagnosticoImagem = anexoWS.diagnosticoOncologicoRadio.diagnosticoImagem.ReplaceItem();

                // Prior treatments here carry chemotherapy instead of irradiation; each date is
                // still guarded by its own Specified flag.
                if (anexoWS.tratamentosAnteriores != null)
                {
                    anexoRadio.Cirurgia = anexoWS.tratamentosAnteriores.cirurgia;
                    if (anexoWS.tratamentosAnteriores.datacirurgiaSpecified)
                        anexoRadio.DataCirurgia = anexoWS.tratamentosAnteriores.datacirurgia;
                    anexoRadio.Quimioterapia = anexoWS.tratamentosAnteriores.quimioterapia;
                    if (anexoWS.tratamentosAnteriores.dataQuimioterapiaSpecified)
                        anexoRadio.DataQuimioterapia = anexoWS.tratamentosAnteriores.dataQuimioterapia;
                }

                // The complementary procedures list is always rebuilt, and the source is iterated
                // without a null check, so a missing element fails the conversion.
                anexoRadio.ProcedimentosComplementares = new System.Collections.Generic.List<ProcedimentoComplementar>();
                foreach (ct_procedimentosComplementares procedimentoComplementarWS in anexoWS.procedimentosComplementares)
                {
                    var procedimentoComplementar = new ProcedimentoComplementar();
                    procedimentoComplementar.DataProvavel = procedimentoComplementarWS.dataProvavel;
                    procedimentoComplementar.CodigoTabela = procedimentoComplementarWS.identificacao.codigoTabela.ReplaceItem();
                    procedimentoComplementar.CodigoProcedimento = procedimentoComplementarWS.identificacao.codigoProcedimento;
                    procedimentoComplementar.DescricaoProcedimento = procedimentoComplementarWS.identificacao.descricaoProcedimento;
                    procedimentoComplementar.Quantidade = procedimentoComplementarWS.quantidade;
                    anexoRadio.ProcedimentosComplementares.Add(procedimentoComplementar);
                }

                // Field count, doses and number of days are each parsed as short, so values
                // outside -32768 to 32767 or that fail to parse end in the catch.
                anexoRadio.NumeroCampos = anexoRadio.Parse<short>("NumeroCampos", anexoWS.numeroCampos);
                anexoRadio.DoseCampo = anexoRadio.Parse<short>("DoseCampo", anexoWS.doseCampo);
                anexoRadio.DoseTotal = anexoRadio.Parse<short>("DoseTotal", anexoWS.doseTotal);
                anexoRadio.NrDias = anexoRadio.Parse<short>("NrDias", anexoWS.nrDias);
                // The planned start date is copied with no Specified check, unlike the other
                // optional dates in this method.
                anexoRadio.DtPrevistaInicio = anexoWS.dtPrevistaInicio;

                // Refusal reasons are mapped inline exactly as in the chemotherapy overload; a
                // null source leaves MotivosNegativa unassigned.
                if (anexoWS.motivosNegativa != null)
                {
                    anexoRadio.MotivosNegativa = new System.Collections.Generic.List<MotivoGlosa>();
                    foreach (ct_motivoGlosa motivoGlosa in anexoWS.motivosNegativa)
                    {
                        anexoRadio.MotivosNegativa.Add(new MotivoGlosa
                                                        { CodigoGlosa = motivoGlosa.codigoGlosa.ReplaceItem(), DescricaoGlosa = motivoGlosa.descricaoGlosa });
                    }
                }

                return true;
            }
            catch (Exception vErro)
            {
                // Failures anywhere in the radiotherapy mapping, including nested nulls and parse
                // errors, are reported under this single message.
                erroTiss = new ErroTiss(vErro, "Falha ao converter anexo radio");
                return false;
            }
        }

        #endregion [Fim - Metodos para converter as mensagens modelos do WS em objetos do Fendarix]
    }
}
