/*
 * Translates between the project's TISS 3.02 classes and the schema classes of
 * FENTETIA.TISS.TISS_3_02_00, in both directions, and builds the outgoing XML. Each Converter
 * overload maps one type. The generic Converter methods look up a derived class's (input, header,
 * out transaction, out error) overload in metodosClasse at run time. Sending runs in this order:
 * header conversion, transaction conversion, Util.SerializarTISS, and then either FormatarXML for
 * a client-mode SOAP body or an epilogue hash on a full mensagemTISS. Every method catches its own
 * exceptions and returns false with an ErroTiss. Nested annex conversions pass their error up
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENTETIA.TISS.TISS_3_02_00;

namespace FENTETIA.Fendarix.TISS_3_02_00.Comuns
{
    /// <summary>
    /// Base for the version 3.02 converters. Each Converter overload maps one project type to or
    /// from its standard counterpart. Each returns false and sets an ErroTiss instead of throwing,
    /// and the out object may be partly filled when it fails.
    /// </summary>
    public abstract class ConverteBase
    {                
        /// <summary>
        /// Method list used for reflective overload dispatch. Filled by the constructor.
        /// </summary>
        protected MethodInfo[] metodosClasse;

        /// <summary>
        /// GetType() already returns the most derived type inside this base constructor, so the
        /// cache holds the derived class's Converter overloads. GetMethods does not return private
        /// methods declared in ancestor classes, but every Converter in this class is protected or
        /// public, so all of them are found.
        /// </summary>
        public ConverteBase() {
            // Caches every public and non-public instance method of the runtime type, including
            // the methods of derived classes. The generic Converter methods search this cache. It
            // is filled once per instance, so methods added to the type later are not seen.
            this.metodosClasse = this.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// Formata o xml para adicionar o hash, o envelope e o body
        /// </summary>
        /// <param name="tipo">Tipo da solicitação</param>
        /// <param name="servicoXML">xml da solicitação</param>
        protected void FormatarXML(string tipo, ref string servicoXML) {
            // The envelope declares the SOAP, XML Schema, xmldsig and ans namespaces. The {0} slot
            // receives the message body after the hash is inserted and the declaration is cut off.
            string xmlTransacao = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>" +
                        "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:m0=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\">" +
                            "<SOAP-ENV:Body>" +
                                "{0}" +
                            "</SOAP-ENV:Body>" +
                        "</SOAP-ENV:Envelope>";
            // Builds the exact closing tag to search for. Any whitespace or a different prefix in
            // the serializer's output would make the search miss.
            string tagFinal = string.Format("</ans:{0}>", tipo);
            // The hash element is placed as the last child, just before the closing tag of the
            // message element named by tipo. Callers pass the type name of the serialized object,
            // so the root element name must match that type name exactly, or nothing is replaced
            // and the hash silently goes missing.
            string novaTagFinal = "<ans:hash>{0}</ans:hash>" + tagFinal;
            // The hash is computed over the text as it was before this line, so it covers the ans
            // namespace declaration that the next line removes. It also cannot cover itself.
            // string.Replace rewrites every occurrence of the closing tag, so a nested element
            // with the same name would also receive a hash element.
            servicoXML = servicoXML.Replace(tagFinal, string.Format(novaTagFinal, Util.GerarHash(servicoXML)));
            // Removes the namespace declaration from the message element. The envelope declares
            // the same ans prefix, so the prefixed elements still resolve once they are wrapped.
            // This must run after the hash, or the hash would be computed over different text.
            servicoXML = servicoXML.Replace("xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\"", "");
            // Drops the first 43 characters of the serialized text before it goes into the
            // envelope body. This assumes the serializer's XML declaration is exactly that long. A
            // different encoding name or a byte-order mark would change the length, and the cut
            // would then land inside the declaration or inside the root element.
            servicoXML = string.Format(xmlTransacao, servicoXML.Substring(43));
        }

        /// <summary>
        /// Monta o cabecalho de transacao inverso para respostas
        /// </summary>
        public void InverterCabecalho(ref CabecalhoTransacao cabecalho) {
            // Saves the origin before overwriting it, so that origin and destination can be
            // swapped.
            TipoIdentificacao aux = cabecalho.TipoIdentificacaoOrigem;
            // The identifier is saved together with its kind, so both halves of each side move
            // together. If only one of them were swapped, the reply would carry a kind that no
            // longer describes its identifier.
            string auxId = cabecalho.IdentificacaoOrigem;
            // A reply must not carry the business failure of the request, so it is cleared before
            // the sides are swapped.
            cabecalho.FalhaNegocio = null;

            // Example: origin Cnpj with X and destination RegistroANS with Y become origin
            // RegistroANS with Y and destination Cnpj with X. A second call puts the sides back,
            // but FalhaNegocio stays cleared.
            cabecalho.TipoIdentificacaoOrigem = cabecalho.TipoIdentificacaoDestino;
            cabecalho.IdentificacaoOrigem = cabecalho.IdentificacaoDestino;
            cabecalho.TipoIdentificacaoDestino = aux;
            cabecalho.IdentificacaoDestino = auxId;
        }

        /// <summary>
        /// Conver o cabeçalho tiss 3.02.00 para o cabecalho fendarix
        /// </summary>
        /// <returns>Sucesso da operação</returns>
        public bool ConverterCabecalho(FENTETIA.TISS.TISS_3_02_00.cabecalhoTransacao cabecalhoTransacao, out CabecalhoTransacao cabecalho, out ErroTiss erro) {
            // Created before the try, so the caller always gets a header object. After a failure
            // it holds the fields that were copied before the exception.
            cabecalho = new CabecalhoTransacao();
            erro = null;
            try {
                //preenche as informações de transação e sequencial
                cabecalho.TipoTransacao = cabecalhoTransacao.identificacaoTransacao.tipoTransacao.ToString();
                // Copied unchanged. The opposite overload writes SequencialTransacao back into
                // sequencialTransacao, so the number survives a read followed by a reply.
                cabecalho.SequencialTransacao = cabecalhoTransacao.identificacaoTransacao.sequencialTransacao;
                // The date and the time travel in separate elements, and only the time needs the
                // parsing below. The opposite overload ignores both fields and stamps the current
                // clock.
                cabecalho.DataRegistroTransacao = cabecalhoTransacao.identificacaoTransacao.dataRegistroTransacao;
                // horaRegistroTransacao is a time-only string. Putting a fixed date in front lets
                // DateTime.Parse accept it, and the resulting value carries only the time of day
                // on that fixed date. Parsing follows the current culture, so a time string the
                // culture does not accept throws and ends up in the catch.
                cabecalho.HoraRegistroTransacao = DateTime.Parse("1/1/0001 " + cabecalhoTransacao.identificacaoTransacao.horaRegistroTransacao);

                // The business failure is copied only when the Specified flag is set. Otherwise
                // the header keeps null, which the reverse conversion reads as "no failure".
                if (cabecalhoTransacao.falhaNegocioSpecified) {
                    // The opposite overload reads FalhaNegocio back through
                    // ParseEnum<dm_tipoGlosa>. The text written here must be accepted there, or a
                    // header that is read and then answered fails on the way out.
                    cabecalho.FalhaNegocio = Util.ReplaceItem(cabecalhoTransacao.falhaNegocio);
                }

                // Compares the exact runtime type: only the provider identification counts as a
                // provider origin. Any other item, a bare string, is treated as an ANS
                // registration. A null origin item throws here.
                if (cabecalhoTransacao.origem.Item.GetType() == typeof(cabecalhoTransacaoOrigemIdentificacaoPrestador)) {
                    // This as cast cannot yield null, because the exact runtime type was checked
                    // on the line above.
                    var origem = cabecalhoTransacao.origem.Item as cabecalhoTransacaoOrigemIdentificacaoPrestador;
                    // An unlisted choice leaves TipoIdentificacaoOrigem at its default while the
                    // identifier is still copied.
                    switch (origem.ItemElementName) {
                        // Maps the choice name to the project kind: codigoPrestadorNaOperadora to
                        // CodigoPrestador, CPF to Cpf, CNPJ to Cnpj. The opposite overload maps
                        // each kind back to the same choice name.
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
                    // Item holds the identifier text whichever choice was made, so it is copied
                    // once after the switch.
                    cabecalho.IdentificacaoOrigem = origem.Item;
                }
                else {
                    // A bare string origin is read as an ANS registration. The opposite overload
                    // writes RegistroANS the same way, as the plain string in Item, so the two
                    // directions agree.
                    cabecalho.TipoIdentificacaoOrigem = TipoIdentificacao.RegistroANS;
                    // The cast assumes that any non-provider origin item is a string. Another type
                    // throws an InvalidCastException, and the catch returns false.
                    cabecalho.IdentificacaoOrigem = (string)cabecalhoTransacao.origem.Item;
                }

                // Same rule for the destination, which uses the shared ct_prestadorIdentificacao
                // type, unlike the origin.
                if (cabecalhoTransacao.destino.Item.GetType() == typeof(ct_prestadorIdentificacao)) {
                    // The exact-type check above means this as cast cannot yield null. The switch
                    // uses the same choice-to-kind table as the origin.
                    var destino = cabecalhoTransacao.destino.Item as ct_prestadorIdentificacao;
                    switch (destino.ItemElementName) {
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
                    // Copied whether or not the switch matched, as for the origin.
                    cabecalho.IdentificacaoDestino = destino.Item;
                }
                else {
                    // Whenever the destination item is not exactly a ct_prestadorIdentificacao,
                    // the destination is taken as an ANS registration.
                    cabecalho.TipoIdentificacaoDestino = TipoIdentificacao.RegistroANS;
                    // Same string assumption as for the origin.
                    cabecalho.IdentificacaoDestino = (string)cabecalhoTransacao.destino.Item;
                }

                // Read from the message, but the opposite overload ignores VersaoPadrao and always
                // writes Item30200. A header converted back therefore always claims 3.02.00,
                // whatever version was received.
                cabecalho.VersaoPadrao = Util.ReplaceItem(cabecalhoTransacao.versaoPadrao);
                //Preenche informações de segurança
                if (cabecalhoTransacao.loginSenhaPrestador != null) {
                    // Without a loginSenhaPrestador block, both fields keep their defaults. The
                    // opposite overload emits the block only when LoginPrestador is non-null, so
                    // an absent block stays absent after a round trip.
                    cabecalho.LoginPrestador = cabecalhoTransacao.loginSenhaPrestador.loginPrestador;
                    cabecalho.SenhaPrestador = cabecalhoTransacao.loginSenhaPrestador.senhaPrestador;
                }
                // Reached only when every step above ran without throwing.
                return true;
            }
            catch (Exception ex) {
                // Any exception ends here, such as a null sub-object, a time string DateTime.Parse
                // rejects, or an origin item that is not a string. The partly filled header is
                // still returned through the out parameter.
                erro = new ErroTiss(ex, "Falha ao extrair cabecalho do objeto TISS");
                return false;
            }
        }

        /// <summary>
        /// Conver o cabeçalho fendarix para o cabecalho tiss 3.02.00
        /// </summary>
        /// <returns>Sucesso da operação</returns>
        public bool ConverterCabecalho(CabecalhoTransacao cabecalhoTransacao, dm_tipoTransacao tipoTransacaoMensagem, out FENTETIA.TISS.TISS_3_02_00.cabecalhoTransacao cabecalho, out ErroTiss erro) {

            // Built before the try, so the out parameter is assigned on every path, including the
            // catch.
            cabecalho = new FENTETIA.TISS.TISS_3_02_00.cabecalhoTransacao();
            erro = null;

            try {
                // The three containers are created first, so the assignments and switches below
                // never meet a null parent.
                cabecalho.identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao();
                cabecalho.origem = new cabecalhoTransacaoOrigem();
                cabecalho.destino = new cabecalhoTransacaoDestino();

                // The transaction type comes from the argument, not from the project header's
                // TipoTransacao. The cancellation converter passes CANCELA_GUIA, and the
                // lot-of-claims path passes ENVIO_LOTE_GUIAS.
                cabecalho.identificacaoTransacao.tipoTransacao = tipoTransacaoMensagem;
                // The sequence number is the only identification field taken from the project
                // header. The date and the time come from the clock below.
                cabecalho.identificacaoTransacao.sequencialTransacao = cabecalhoTransacao.SequencialTransacao;

                // The date and the time are both taken from the clock at conversion time, not from
                // the project header. Because DateTime.Now is read twice, the two values can fall
                // on either side of midnight.
                cabecalho.identificacaoTransacao.dataRegistroTransacao = DateTime.Now;
                // Written as HH:mm:ss in the invariant culture, whatever the machine's settings.
                cabecalho.identificacaoTransacao.horaRegistroTransacao = DateTime.Now.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                // A null FalhaNegocio leaves falhaNegocioSpecified false, so no business failure
                // is written.
                if (cabecalhoTransacao.FalhaNegocio != null) {
                    // ParseEnum receives the target object and the member path, presumably to
                    // locate the enum member by name. A value that does not map throws, and the
                    // catch returns false.
                    cabecalho.falhaNegocio = Util.ParseEnum<dm_tipoGlosa>(cabecalho, "falhaNegocio", cabecalhoTransacao.FalhaNegocio);
                    // Set only after ParseEnum has returned, so a failed parse never leaves the
                    // flag set over a missing value.
                    cabecalho.falhaNegocioSpecified = true;
                }

                // One provider identification object is shared by the three provider cases. For
                // RegistroANS it is not used, and the item is a plain string.
                var origem = new cabecalhoTransacaoOrigemIdentificacaoPrestador();
                // A value not listed here leaves origem.Item null. The header is still returned as
                // a success.
                switch (cabecalhoTransacao.TipoIdentificacaoOrigem) {
                    // For the three provider kinds, the identifier is wrapped in the shared origem
                    // object, and its choice name records which kind it is.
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
                    // The plain string placed here is what the opposite overload expects: it casts
                    // any origin item that is not the provider type to string.
                    case TipoIdentificacao.RegistroANS:
                        cabecalho.origem.Item = cabecalhoTransacao.IdentificacaoOrigem;
                        break;
                }

                // The destination wrapper is the shared ct_prestadorIdentificacao type, which the
                // opposite overload checks by exact type when reading.
                var destino = new ct_prestadorIdentificacao();
                // Same mapping for the destination. An unlisted type leaves destino.Item null.
                switch (cabecalhoTransacao.TipoIdentificacaoDestino) {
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
                    // Example: TipoIdentificacaoDestino RegistroANS with IdentificacaoDestino Y
                    // gives destino.Item equal to the string Y and no wrapper object.
                    case TipoIdentificacao.RegistroANS:
                        cabecalho.destino.Item = cabecalhoTransacao.IdentificacaoDestino;
                        break;
                }

                //preenche as informações de versão padrão
                cabecalho.versaoPadrao = dm_versao.Item30200;

                //Preenche informações de segurança
                if (cabecalhoTransacao.LoginPrestador != null) {
                    // The credentials block is emitted only when a login exists. SenhaPrestador is
                    // copied even when it is null.
                    cabecalho.loginSenhaPrestador = new ct_loginSenha();
                    cabecalho.loginSenhaPrestador.loginPrestador = cabecalhoTransacao.LoginPrestador;
                    cabecalho.loginSenhaPrestador.senhaPrestador = cabecalhoTransacao.SenhaPrestador;
                }
                return true;
            }
            catch (Exception ex) {
                // A FalhaNegocio text that ParseEnum rejects ends here. The out header keeps the
                // parts built before the failure.
                erro = new ErroTiss(ex, "Falha ao converter cabecalho Fendarix para objeto Tiss");
                return false;
            }
        }        

        /// <summary>
        /// Converte motivo de glosa do xml para a classe do projeto
        /// </summary>
        protected bool Converter(ct_motivoGlosa motivoGlosaWS, out MotivoGlosa motivoGlosa, out ErroTiss erroTiss) {
            erroTiss = null;
            // The out object exists before the try, so it is never null, even when the conversion
            // fails.
            motivoGlosa = new MotivoGlosa();
            try {
                // ReplaceItem turns the enum into the project's string form. The reverse method
                // parses that string back.
                motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivoGlosaWS.codigoGlosa);
                // The description text is copied unchanged in both directions. Only the code goes
                // through a conversion.
                motivoGlosa.DescricaoGlosa = motivoGlosaWS.descricaoGlosa;
                return true;
            }
            catch (Exception ex) {
                // A null motivoGlosaWS throws on its first access and ends here.
                erroTiss = new ErroTiss(ex, "Falha ao converter mensagem de glosa");
                return false;
            }
        }

        /// <summary>
        /// Converte motivo de glosa da classe do projeto para o xml
        /// </summary>
        protected bool Converter(MotivoGlosa motivoGlosa, out ct_motivoGlosa motivoGlosaWS, out ErroTiss erroTiss) {
            erroTiss = null;
            // Created first because ParseEnum is given this very object, together with the member
            // name codigoGlosa.
            motivoGlosaWS = new ct_motivoGlosa();
            try {
                // A glosa code that does not map to dm_tipoGlosa throws, and the method returns
                // false with the error set.
                motivoGlosaWS.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosaWS, "codigoGlosa", motivoGlosa.CodigoGlosa);
                // The description needs no conversion.
                motivoGlosaWS.descricaoGlosa = motivoGlosa.DescricaoGlosa;
                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "Falha ao converter mensagem de glosa");
                return false;
            }
        }

        /// <summary>
        /// Conver anexo xml para a classe anexo do projeto - Outras despesas - Quimioterapia
        /// </summary>
        protected bool Converter(ctm_autorizacaoQuimio anexoWS, out AnexoQuimio anexoQuimio, out ErroTiss erroTiss) {
            erroTiss = null;
            // Created before the try. On failure the caller gets the annex partly filled, together
            // with erroTiss.
            anexoQuimio = new AnexoQuimio();
            try {
                // dadosAutorizacao must be present. A null block throws on this first access and
                // fails the whole annex.
                anexoQuimio.NumeroGuiaPrestador = anexoWS.dadosAutorizacao.numeroGuiaPrestador;
                anexoQuimio.NumeroGuiaOperadora = anexoWS.dadosAutorizacao.numeroGuiaOperadora;
                // Dates are copied only when their Specified flag is set. Otherwise the project
                // field keeps its default, which is null when the field is nullable.
                if (anexoWS.dadosAutorizacao.dataAutorizacaoSpecified) {
                    anexoQuimio.DataAutorizacao = anexoWS.dadosAutorizacao.dataAutorizacao;
                }
                // The password is copied whether or not its validity date was sent.
                anexoQuimio.Senha = anexoWS.dadosAutorizacao.senha;
                if (anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified) {
                    anexoQuimio.DataValidadeSenha = anexoWS.dadosAutorizacao.dataValidadeSenha;
                }
                // In this annex the card number, name and CNS sit directly on the annex element,
                // not in a dadosBeneficiario block as in OPME.
                anexoQuimio.NumeroCarteira = anexoWS.numeroCarteira;
                // The status is stored as project text. The opposite method parses it back with
                // ParseEnum<dm_statusSolicitacao>, so the text must survive that parse.
                anexoQuimio.StatusSolicitacao = Util.ReplaceItem(anexoWS.statusSolicitacao);
                anexoQuimio.NomeBeneficiario = anexoWS.nomeBeneficiario;
                anexoQuimio.NumeroCNS = anexoWS.numeroCNS;

                // dadosComplementaresBeneficiario is required here. If it is null, the whole
                // conversion fails through the catch.
                anexoQuimio.Peso = anexoWS.dadosComplementaresBeneficiario.peso;
                // Weight and height are copied without conversion, unlike the age below, which
                // arrives as text.
                anexoQuimio.Altura = anexoWS.dadosComplementaresBeneficiario.altura;
                anexoQuimio.SuperficieCorporal = anexoWS.dadosComplementaresBeneficiario.superficieCorporal;
                // The age text is parsed into a byte, so any value outside 0 to 255, or
                // non-numeric text, throws.
                anexoQuimio.Idade = Util.Parse<byte>(anexoQuimio, "Idade", anexoWS.dadosComplementaresBeneficiario.idade);
                // The sex is stored as project text and parsed back as dm_sexo on output.
                anexoQuimio.Sexo = Util.ReplaceItem(anexoWS.dadosComplementaresBeneficiario.sexo);

                // medicoSolicitante is required. A null block throws and fails the annex.
                anexoQuimio.NomeProfissional = anexoWS.medicoSolicitante.nomeProfissional;
                anexoQuimio.TelefoneProfissional = anexoWS.medicoSolicitante.telefoneProfissional;
                anexoQuimio.EmailProfissional = anexoWS.medicoSolicitante.emailProfissional;

                // The nested diagnosis objects are dereferenced without null checks. A missing
                // block makes the conversion fail.
                if (anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified) {
                    anexoQuimio.DataDiagnostico = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico;
                }
                // The CID value is assigned without the non-empty check that the request
                // conversion applies.
                anexoQuimio.DiagnosticoCID = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID;
                // Staging, purpose and ECOG each become project text. The opposite method parses
                // them back as dm_estadiamento, dm_finalidadeTratamento and dm_ecog, so each text
                // must match a member of its enum.
                anexoQuimio.Estadiamento = Util.ReplaceItem(anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento);
                anexoQuimio.Finalidade = Util.ReplaceItem(anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade);
                anexoQuimio.Ecog = Util.ReplaceItem(anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog);
                anexoQuimio.DiagnosticoHispatologico = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico;
                anexoQuimio.InfoRelevantes = anexoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes;
                // The chemotherapy type sits on the oncology block, outside diagQuimio. The plan
                // text next to it is copied as is.
                anexoQuimio.TipoQuimioterapia = Util.ReplaceItem(anexoWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia);
                anexoQuimio.PlanoTerapeutico = anexoWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico;

                // Created before the loop, so an annex with no drugs still has an empty list
                // rather than null.
                anexoQuimio.DrogasSolicitadas = new List<DrogaSolicitada>();
                // drogasSolicitadas is iterated without a null check. A null list throws, while an
                // empty list gives an empty project list.
                foreach (var drogaWS in anexoWS.drogasSolicitadas) {
                    var drogaSolicitada = new DrogaSolicitada();
                    // dataProvavel is copied directly, with no Specified check.
                    drogaSolicitada.DataProvavel = drogaWS.dataProvavel;
                    // Every drug must carry its identificacao block. A null one throws.
                    drogaSolicitada.CodigoTabela = Util.ReplaceItem(drogaWS.identificacao.codigoTabela);
                    drogaSolicitada.CodigoProcedimento = drogaWS.identificacao.codigoProcedimento;
                    drogaSolicitada.DescricaoProcedimento = drogaWS.identificacao.descricaoProcedimento;
                    // The dose count is copied as it comes, while the frequency below is parsed
                    // from text.
                    drogaSolicitada.QtDoses = drogaWS.qtDoses;
                    drogaSolicitada.ViaAdministracao = Util.ReplaceItem(drogaWS.viaAdministracao);
                    // Frequency arrives as text and is parsed into an int.
                    drogaSolicitada.Frequencia = Util.Parse<int>(drogaSolicitada, "Frequencia", drogaWS.frequencia);

                    // Drugs are added in the order they arrive, and the opposite method writes
                    // them out in that order.
                    anexoQuimio.DrogasSolicitadas.Add(drogaSolicitada);
                }

                // Previous treatments are optional. Without the block, the surgery and irradiation
                // fields stay at their defaults.
                if (anexoWS.tratamentosAnteriores != null) {
                    // cirurgia is copied even when no surgery date was sent.
                    anexoQuimio.Cirurgia = anexoWS.tratamentosAnteriores.cirurgia;
                    if (anexoWS.tratamentosAnteriores.datacirurgiaSpecified) {
                        anexoQuimio.DataCirurgia = anexoWS.tratamentosAnteriores.datacirurgia;
                    }
                    anexoQuimio.AreaIrradiada = anexoWS.tratamentosAnteriores.areaIrradiada;
                    if (anexoWS.tratamentosAnteriores.dataIrradiacaoSpecified) {
                        anexoQuimio.DataIrradiacao = anexoWS.tratamentosAnteriores.dataIrradiacao;
                    }
                }

                // The cycle count and the current cycle are limited to byte range, and the
                // interval to short range. Larger values throw.
                anexoQuimio.NumeroCiclos = Util.Parse<byte>(anexoQuimio, "NumeroCiclos", anexoWS.numeroCiclos);
                anexoQuimio.CicloAtual = Util.Parse<byte>(anexoQuimio, "CicloAtual", anexoWS.cicloAtual);
                anexoQuimio.IntervaloCiclos = Util.Parse<short>(anexoQuimio, "IntervaloCiclos", anexoWS.intervaloCiclos);

                // Denial reasons stay null when absent. An empty source list gives an empty list,
                // not null.
                if (anexoWS.motivosNegativa != null) {
                    // Each reason is rebuilt inline as a MotivoGlosa, with the same two fields as
                    // the single-reason Converter overload.
                    anexoQuimio.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (var motivo in anexoWS.motivosNegativa) {
                        anexoQuimio.MotivosNegativa.Add(new MotivoGlosa { CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa), DescricaoGlosa = motivo.descricaoGlosa });
                    }
                }
                return true;
            }
            catch (Exception ex) {
                // Any missing required block or out-of-range number ends here. The annex is
                // returned as far as it was filled.
                erroTiss = new ErroTiss(ex, "Falha ao converter anexo quimio");
                return false;
            }
        }

        /// <summary>
        /// Converter anexo xml para a classe anexo do projeto - Outras despesas - Radioterapia
        /// </summary>
        protected bool Converter(ctm_autorizacaoRadio anexoWS, out AnexoRadio anexoRadio, out ErroTiss erroTiss) {
            erroTiss = null;
            anexoRadio = new AnexoRadio();
            try {
                // dadosAutorizacao is required here as well. A null block throws on this first
                // access.
                anexoRadio.NumeroGuiaPrestador = anexoWS.dadosAutorizacao.numeroGuiaPrestador;
                anexoRadio.NumeroGuiaOperadora = anexoWS.dadosAutorizacao.numeroGuiaOperadora;
                if (anexoWS.dadosAutorizacao.dataAutorizacaoSpecified) {
                    anexoRadio.DataAutorizacao = anexoWS.dadosAutorizacao.dataAutorizacao;
                }
                anexoRadio.Senha = anexoWS.dadosAutorizacao.senha;
                if (anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified) {
                    anexoRadio.DataValidadeSenha = anexoWS.dadosAutorizacao.dataValidadeSenha;
                }
                anexoRadio.NumeroCarteira = anexoWS.numeroCarteira;
                anexoRadio.NomeBeneficiario = anexoWS.nomeBeneficiario;
                anexoRadio.NumeroCNS = anexoWS.numeroCNS;
                // The status is read after the beneficiary fields here. The result is the same as
                // in the chemotherapy annex, and it is parsed back as dm_statusSolicitacao.
                anexoRadio.StatusSolicitacao = Util.ReplaceItem(anexoWS.statusSolicitacao);

                // Only age and sex exist in the radiotherapy complementary data. There are no
                // weight or height fields.
                anexoRadio.Idade = Util.Parse<byte>(anexoRadio, "Idade", anexoWS.dadosComplementaresBeneficiario.idade);
                anexoRadio.Sexo = Util.ReplaceItem(anexoWS.dadosComplementaresBeneficiario.sexo);

                // medicoSolicitante must be present, or the annex fails.
                anexoRadio.NomeProfissional = anexoWS.medicoSolicitante.nomeProfissional;
                anexoRadio.TelefoneProfissional = anexoWS.medicoSolicitante.telefoneProfissional;
                anexoRadio.EmailProfissional = anexoWS.medicoSolicitante.emailProfissional;

                // diagnosticoOncologicoRadio and its diagRadio are dereferenced without null
                // checks, so both must be present.
                if (anexoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified) {
                    anexoRadio.DataDiagnostico = anexoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico;
                }
                anexoRadio.DiagnosticoCID = anexoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID;
                anexoRadio.Estadiamento = Util.ReplaceItem(anexoWS.diagnosticoOncologicoRadio.diagRadio.estadiamento);
                anexoRadio.Finalidade = Util.ReplaceItem(anexoWS.diagnosticoOncologicoRadio.diagRadio.finalidade);
                anexoRadio.Ecog = Util.ReplaceItem(anexoWS.diagnosticoOncologicoRadio.diagRadio.ecog);
                anexoRadio.DiagnosticoHispatologico = anexoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico;
                anexoRadio.InfoRelevantes = anexoWS.diagnosticoOncologicoRadio.diagRadio.infoRelevantes;
                // The image diagnosis is optional and copied only when its flag is set.
                if (anexoWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified) {
                    anexoRadio.DiagnosticoImagem = Util.ReplaceItem(anexoWS.diagnosticoOncologicoRadio.diagnosticoImagem);
                }

                // Unlike the chemotherapy annex, previous treatments here record surgery and
                // chemotherapy, not an irradiated area.
                if (anexoWS.tratamentosAnteriores != null) {
                    anexoRadio.Cirurgia = anexoWS.tratamentosAnteriores.cirurgia;
                    if (anexoWS.tratamentosAnteriores.datacirurgiaSpecified) {
                        anexoRadio.DataCirurgia = anexoWS.tratamentosAnteriores.datacirurgia;
                    }
                    // quimioterapia is copied even when its date is absent.
                    anexoRadio.Quimioterapia = anexoWS.tratamentosAnteriores.quimioterapia;
                    if (anexoWS.tratamentosAnteriores.dataQuimioterapiaSpecified) {
                        anexoRadio.DataQuimioterapia = anexoWS.tratamentosAnteriores.dataQuimioterapia;
                    }
                }

                // Always created, so a radiotherapy annex that converts successfully has a
                // non-null procedure list.
                anexoRadio.ProcedimentosComplementares = new List<ProcedimentoComplementar>();
                // procedimentosComplementares is iterated without a null check. A null list makes
                // the conversion fail.
                foreach (var procedimentoWS in anexoWS.procedimentosComplementares) {
                    var procedimentoComplementar = new ProcedimentoComplementar();
                    // Each procedure needs its identificacao block. A null one throws.
                    procedimentoComplementar.DataProvavel = procedimentoWS.dataProvavel;
                    procedimentoComplementar.CodigoTabela = Util.ReplaceItem(procedimentoWS.identificacao.codigoTabela);
                    procedimentoComplementar.CodigoProcedimento = procedimentoWS.identificacao.codigoProcedimento;
                    procedimentoComplementar.DescricaoProcedimento = procedimentoWS.identificacao.descricaoProcedimento;
                    // The quantity is copied without parsing, unlike the field counts and doses
                    // below.
                    procedimentoComplementar.Quantidade = procedimentoWS.quantidade;

                    anexoRadio.ProcedimentosComplementares.Add(procedimentoComplementar);
                }

                // The field count, doses and number of days are parsed as short, from -32768 to
                // 32767. Text outside that range throws.
                anexoRadio.NumeroCampos = Util.Parse<short>(anexoRadio, "NumeroCampos", anexoWS.numeroCampos);
                anexoRadio.DoseCampo = Util.Parse<short>(anexoRadio, "DoseCampo", anexoWS.doseCampo);
                anexoRadio.DoseTotal = Util.Parse<short>(anexoRadio, "DoseTotal", anexoWS.doseTotal);
                anexoRadio.NrDias = Util.Parse<short>(anexoRadio, "NrDias", anexoWS.nrDias);
                // The planned start date is copied directly; there is no Specified flag to check.
                anexoRadio.DtPrevistaInicio = anexoWS.dtPrevistaInicio;

                // Absent reasons leave MotivosNegativa null. Present reasons are rebuilt one by
                // one, in order.
                if (anexoWS.motivosNegativa != null) {
                    anexoRadio.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (var motivo in anexoWS.motivosNegativa) {
                        anexoRadio.MotivosNegativa.Add(new MotivoGlosa { CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa), DescricaoGlosa = motivo.descricaoGlosa });
                    }
                }
                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "Falha ao converter anexo radio");
                return false;
            }
        }

        /// <summary>
        /// Converter anexo xml para a classe anexo do projeto - Outras despesas - OPME
        /// </summary>
        protected bool Converter(ctm_autorizacaoOPME anexoWS, out AnexoOPME anexoOpme, out ErroTiss erroTiss) {
            erroTiss = null;
            anexoOpme = new AnexoOPME();
            try {
                anexoOpme.NumeroGuiaPrestador = anexoWS.dadosAutorizacao.numeroGuiaPrestador;
                anexoOpme.NumeroGuiaOperadora = anexoWS.dadosAutorizacao.numeroGuiaOperadora;
                if (anexoWS.dadosAutorizacao.dataAutorizacaoSpecified) {
                    anexoOpme.DataAutorizacao = anexoWS.dadosAutorizacao.dataAutorizacao;
                }
                anexoOpme.Senha = anexoWS.dadosAutorizacao.senha;
                if (anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified) {
                    anexoOpme.DataValidadeSenha = anexoWS.dadosAutorizacao.dataValidadeSenha;
                }

                // The beneficiary data sits in a dadosBeneficiario block in this annex. A null
                // block throws here.
                anexoOpme.NumeroCarteira = anexoWS.dadosBeneficiario.numeroCarteira;
                // atendimentoRN is stored as the enum's name text. The reverse method parses that
                // name back with ParseEnum.
                anexoOpme.AtendimentoRN = anexoWS.dadosBeneficiario.atendimentoRN.ToString();
                anexoOpme.NomeBeneficiario = anexoWS.dadosBeneficiario.nomeBeneficiario;
                anexoOpme.NumeroCNS = anexoWS.dadosBeneficiario.numeroCNS;
                // identificadorBeneficiario exists here, but not on the chemotherapy or
                // radiotherapy annex.
                anexoOpme.IdentificadorBeneficiario = anexoWS.dadosBeneficiario.identificadorBeneficiario;
                // Parsed back as dm_statusSolicitacao on output, so the text must match one of its
                // members.
                anexoOpme.StatusSolicitacao = Util.ReplaceItem(anexoWS.statusSolicitacao);

                // These are the denial reasons of the annex itself. Each authorized service below
                // may carry its own list as well.
                if (anexoWS.motivosNegativa != null) {
                    anexoOpme.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (var motivo in anexoWS.motivosNegativa) {
                        anexoOpme.MotivosNegativa.Add(new MotivoGlosa { CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa), DescricaoGlosa = motivo.descricaoGlosa });
                    }
                }

                // The authorized provider is optional. Its identifier kind is recorded from the
                // choice element name.
                if (anexoWS.prestadorAutorizado != null) {
                    // An unlisted choice name leaves TipoPrestadorAutorizado at its default, while
                    // the identifier is still copied.
                    switch (anexoWS.prestadorAutorizado.ItemElementName) {
                        case ItemChoiceType1.cnpjContratado:
                            anexoOpme.TipoPrestadorAutorizado = DadosExecutante.Cnpj;
                            break;
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            anexoOpme.TipoPrestadorAutorizado = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            anexoOpme.TipoPrestadorAutorizado = DadosExecutante.Cpf;
                            break;
                    }
                    // Item holds the identifier text for whichever choice was made.
                    anexoOpme.PrestadorAutorizado = anexoWS.prestadorAutorizado.Item;
                    anexoOpme.NomeContratado = anexoWS.prestadorAutorizado.nomeContratado;
                }

                // The services stay null when absent. The quantities are parsed from text into
                // short.
                if (anexoWS.servicosAutorizadosOPME != null) {
                    // Built only when the source has a services list. An empty source list gives
                    // an empty list, and a missing one leaves null.
                    anexoOpme.ServicosAutorizadosOPME = new List<ServicoAutorizado>();
                    foreach (var servicoAutorizadoWS in anexoWS.servicosAutorizadosOPME) {
                        var servicoAutorizado = new ServicoAutorizado();
                        // Every service must carry its procedimento block. A null one throws.
                        servicoAutorizado.CodigoTabela = Util.ReplaceItem(servicoAutorizadoWS.procedimento.codigoTabela);
                        servicoAutorizado.CodigoProcedimento = servicoAutorizadoWS.procedimento.codigoProcedimento;
                        servicoAutorizado.DescricaoProcedimento = servicoAutorizadoWS.procedimento.descricaoProcedimento;
                        // QuantidadeSolicitada must fit in a short, or the whole annex fails.
                        servicoAutorizado.QuantidadeSolicitada = Util.Parse<short>(servicoAutorizado, "QuantidadeSolicitada", servicoAutorizadoWS.quantidadeSolicitada);
                        servicoAutorizado.QuantidadeAutorizada = Util.Parse<short>(servicoAutorizado, "QuantidadeAutorizada", servicoAutorizadoWS.quantidadeAutorizada);
                        // Values and the manufacturer option are copied only when their Specified
                        // flags are set, so absent values stay at their defaults.
                        if (servicoAutorizadoWS.valorSolicitadoSpecified) {
                            servicoAutorizado.ValorSolicitado = servicoAutorizadoWS.valorSolicitado;
                        }
                        if (servicoAutorizadoWS.valorAutorizadoSpecified) {
                            servicoAutorizado.ValorAutorizado = servicoAutorizadoWS.valorAutorizado;
                        }
                        if (servicoAutorizadoWS.opcaoFabricanteSpecified) {
                            servicoAutorizado.OpcaoFabricante = Util.ReplaceItem(servicoAutorizadoWS.opcaoFabricante);
                        }
                        // The three regulatory fields are copied without conversion.
                        servicoAutorizado.RegistroANVISA = servicoAutorizadoWS.registroANVISA;
                        servicoAutorizado.CodigoRefFabricante = servicoAutorizadoWS.codigoRefFabricante;
                        servicoAutorizado.AutorizacaoFuncionamento = servicoAutorizadoWS.autorizacaoFuncionamento;
                        // Per-service reasons follow the annex-level rule: null stays null, and an
                        // empty list stays empty.
                        if (servicoAutorizadoWS.motivosNegativa != null) {
                            servicoAutorizado.MotivosNegativa = new List<MotivoGlosa>();
                            foreach (var motivo in servicoAutorizadoWS.motivosNegativa) {
                                servicoAutorizado.MotivosNegativa.Add(new MotivoGlosa { CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa), DescricaoGlosa = motivo.descricaoGlosa });
                            }
                        }
                        anexoOpme.ServicosAutorizadosOPME.Add(servicoAutorizado);
                    }
                }

                return true;
            }
            catch (Exception ex) {
                // This message is the same as the one in the opposite OPME method, so the message
                // alone does not tell which direction failed.
                erroTiss = new ErroTiss(ex, "Falha ao converter anexo opme");
                return false;
            }
        }

        /// <summary>
        /// Converter anexo classe anexo do projeto - Outras despesas - OPME para o xml
        /// </summary>
        protected bool Converter(AnexoOPME anexoOpme, out ctm_autorizacaoOPME anexoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            // The schema object is created before the try and returned partly filled on failure.
            anexoWS = new ctm_autorizacaoOPME();
            try {
                // dadosAutorizacao is always emitted, with the guide numbers copied even when
                // null.
                anexoWS.dadosAutorizacao = new ct_autorizacaoDados();
                anexoWS.dadosAutorizacao.numeroGuiaPrestador = anexoOpme.NumeroGuiaPrestador;
                anexoWS.dadosAutorizacao.numeroGuiaOperadora = anexoOpme.NumeroGuiaOperadora;
                // Each nullable date that has a value sets its Specified flag, so that the
                // serializer emits it. A null date leaves the element out.
                if (anexoOpme.DataAutorizacao != null) {
                    anexoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    anexoWS.dadosAutorizacao.dataAutorizacao = anexoOpme.DataAutorizacao;
                }
                // The password goes out whether or not a validity date exists.
                anexoWS.dadosAutorizacao.senha = anexoOpme.Senha;
                if (anexoOpme.DataValidadeSenha != null) {
                    anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    anexoWS.dadosAutorizacao.dataValidadeSenha = anexoOpme.DataValidadeSenha;
                }
                // The beneficiary block is always created for this annex, to match where the
                // opposite method reads it.
                anexoWS.dadosBeneficiario = new ct_beneficiarioDados();
                anexoWS.dadosBeneficiario.numeroCarteira = anexoOpme.NumeroCarteira;
                // The project text must parse as dm_simNao, or the conversion fails.
                anexoWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(anexoWS, "dadosBeneficiario.atendimentoRN", anexoOpme.AtendimentoRN);
                anexoWS.dadosBeneficiario.nomeBeneficiario = anexoOpme.NomeBeneficiario;
                anexoWS.dadosBeneficiario.numeroCNS = anexoOpme.NumeroCNS;
                anexoWS.dadosBeneficiario.identificadorBeneficiario = anexoOpme.IdentificadorBeneficiario;

                // StatusSolicitacao must parse as dm_statusSolicitacao. Text that ParseEnum does
                // not accept fails the annex.
                anexoWS.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(anexoWS, "statusSolicitacao", anexoOpme.StatusSolicitacao);

                // Each reason code must parse as dm_tipoGlosa, and a single bad code fails the
                // whole annex.
                if (anexoOpme.MotivosNegativa != null) {
                    anexoWS.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (var motivo in anexoOpme.MotivosNegativa) {
                        var motivoGlosa = new ct_motivoGlosa();
                        motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                        motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                        anexoWS.motivosNegativa.Add(motivoGlosa);
                    }
                }

                // prestadorAutorizado is always created here, even when no provider data exists.
                // An unlisted TipoPrestadorAutorizado leaves ItemElementName at its default.
                anexoWS.prestadorAutorizado = new ct_contratadoDados();
                // Maps CodigoPrestador, Cpf and Cnpj to their choice names. This is the inverse of
                // the table in the opposite method.
                switch (anexoOpme.TipoPrestadorAutorizado) {
                    case DadosExecutante.CodigoPrestador:
                        anexoWS.prestadorAutorizado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        anexoWS.prestadorAutorizado.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        anexoWS.prestadorAutorizado.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                // The identifier is written even when PrestadorAutorizado is null, so the provider
                // block then carries a null Item.
                anexoWS.prestadorAutorizado.Item = anexoOpme.PrestadorAutorizado;
                anexoWS.prestadorAutorizado.nomeContratado = anexoOpme.NomeContratado;

                // A null ServicosAutorizadosOPME leaves the services element out, and an empty
                // list gives an empty list.
                if (anexoOpme.ServicosAutorizadosOPME != null) {
                    anexoWS.servicosAutorizadosOPME = new List<ctm_autorizacaoOPMEServicosAutorizadosOPME>();
                    foreach (var servico in anexoOpme.ServicosAutorizadosOPME) {
                        var servicoAutorizado = new ctm_autorizacaoOPMEServicosAutorizadosOPME();
                        servicoAutorizado.procedimento = new ct_procedimentoDados();
                        // The path procedimento.codigoTabela names the member relative to
                        // servicoAutorizado, the object passed as the target.
                        servicoAutorizado.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(servicoAutorizado, "procedimento.codigoTabela", servico.CodigoTabela);
                        servicoAutorizado.procedimento.codigoProcedimento = servico.CodigoProcedimento;
                        servicoAutorizado.procedimento.descricaoProcedimento = servico.DescricaoProcedimento;
                        // The quantities go out as their decimal text.
                        servicoAutorizado.quantidadeSolicitada = servico.QuantidadeSolicitada.ToString();
                        servicoAutorizado.quantidadeAutorizada = servico.QuantidadeAutorizada.ToString();
                        if (servico.ValorSolicitado != null) {
                            servicoAutorizado.valorSolicitadoSpecified = true;
                            // The cast is safe only inside the null check above. The Specified
                            // flag makes the serializer emit the value.
                            servicoAutorizado.valorSolicitado = servico.ValorSolicitado;
                        }
                        if (servico.ValorAutorizado != null) {
                            servicoAutorizado.valorAutorizadoSpecified = true;
                            servicoAutorizado.valorAutorizado = servico.ValorAutorizado;
                        }
                        // The manufacturer option is emitted only when the project value is
                        // non-null, and it must parse as dm_opcaoFabricante.
                        if (servico.OpcaoFabricante != null) {
                            servicoAutorizado.opcaoFabricanteSpecified = true;
                            servicoAutorizado.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(servicoAutorizado, "opcaoFabricante", servico.OpcaoFabricante);
                        }
                        servicoAutorizado.registroANVISA = servico.RegistroANVISA;
                        servicoAutorizado.codigoRefFabricante = servico.CodigoRefFabricante;
                        servicoAutorizado.autorizacaoFuncionamento = servico.AutorizacaoFuncionamento;

                        // Reason codes on a service must parse as dm_tipoGlosa, like those on the
                        // annex.
                        if (servico.MotivosNegativa != null) {
                            servicoAutorizado.motivosNegativa = new List<ct_motivoGlosa>();
                            foreach (var motivo in servico.MotivosNegativa) {
                                var motivoGlosa = new ct_motivoGlosa();
                                motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                                motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                                servicoAutorizado.motivosNegativa.Add(motivoGlosa);
                            }
                        }

                        anexoWS.servicosAutorizadosOPME.Add(servicoAutorizado);
                    }
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "Falha ao converter anexo opme");
                return false;
            }
        }
        
        /// <summary>
        /// Builds a complete message for a lot of claims: the header, the loteGuias body taken from
        /// the converted transaction, and an epilogue hash over the serialized message without its
        /// epilogue.
        /// </summary>
        public bool Converter<TFendarixEnvio>(TFendarixEnvio objetoFendarix, CabecalhoTransacao cabecalhoTransacao, out FENTETIA.TISS.TISS_3_02_00.mensagemTISS mensagemTISS, out ErroTiss erroTiss) {
            // Receives the serialization without the epilogue. It is the text the epilogue hash is
            // computed from.
            string mensagemXML;
            // Assigned only from the invoked overload's out slot, and only after that overload
            // reported success.
            object transacao = null;
            erroTiss = null;
            mensagemTISS = new FENTETIA.TISS.TISS_3_02_00.mensagemTISS();

            try {
                FENTETIA.TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;
                // The header is always sent with the lot-of-claims transaction type, whatever type
                // the caller's header carries.
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.ENVIO_LOTE_GUIAS, out cabecalho, out erroTiss))
                    return false;

                // The header is attached before the body is built, so an early return after a
                // failed body still leaves it set.
                mensagemTISS.cabecalho = cabecalho;

                // Picks the conversion overload by reflection: it must be named Converter and its
                // first parameter type must equal TFendarixEnvio exactly. Single throws if no
                // overload matches, or if more than one does. Adding a second overload with the
                // same first parameter type, such as a further XML-to-project variant, breaks
                // every call made with that type, and the catch below reports it. A base type or
                // interface as TFendarixEnvio never matches.
                var metodoConverter = this.metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == typeof(TFendarixEnvio));
                // The array layout must match the chosen overload: input, header, then two out
                // slots. Invoke writes the out values back into positions 2 and 3. An overload
                // with a different parameter count makes Invoke throw a parameter-count error.
                object[] parametros = new object[] { objetoFendarix, cabecalhoTransacao, null, erroTiss };
                // The invoked method must return bool, or this cast throws.
                if (!(bool)metodoConverter.Invoke(this, parametros)) {
                    // Reads the error that the invoked overload wrote back into slot 3. The local
                    // erroTiss is not updated by Invoke itself.
                    erroTiss = parametros[3] as ErroTiss;
                    // On this path the message keeps its header but has no Item.
                    return false;
                }
                // Slot 2 holds the object the overload produced. It is read only after a
                // successful call.
                transacao = parametros[2];
                // The transaction object must expose a public property named loteGuias. Otherwise
                // GetProperty returns null, GetValue throws, and the catch reports the failure
                // with mensagemTISS set to null. For example, a cancelaGuiaWS reaches this catch
                // unless it has such a property.
                mensagemTISS.Item = new prestadorOperadora {
                    Item = transacao.GetType().GetProperty("loteGuias").GetValue(transacao, null),
                    ItemElementName = ItemChoiceType8.loteGuias
                };

                // The message is serialized once without its epilogue so that the hash covers the
                // header and body. The epilogue is attached afterwards and is not part of the
                // hashed text.
                if (!Util.SerializarTISS(mensagemTISS, out mensagemXML, out erroTiss))
                    return false;
                                
                // The epilogue is set only on the object. The serialized text is not refreshed, so
                // callers must serialize again to obtain XML that contains the hash, as the
                // overload below does.
                mensagemTISS.epilogo = new epilogo();
                // mensagemXML is not returned; only its hash survives, in the epilogue.
                mensagemTISS.epilogo.hash = Util.GerarHash(mensagemXML);

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "Falha de conversão do objeto Fendarix para objeto MensagemTISS");
                // On failure the out message is null, while the earlier early returns leave a
                // partly filled message. Callers must check the returned bool and not the out
                // value.
                mensagemTISS = null;
                return false;
            }
        }

        /// <summary>
        /// Converts a project request to XML. Client mode produces a SOAP-wrapped transaction with
        /// the hash inside the message element. Any other mode produces a full message whose hash
        /// sits in the epilogue.
        /// </summary>
        public bool Converter<TFendarixEnvio>(TFendarixEnvio solicitacao, CabecalhoTransacao cabecalhoTransacao, TipoConversao tipoConversao, out string mensagemXML, out ErroTiss erroTiss) {

            erroTiss = null;
            mensagemXML = null;

            try {
                // Client mode sends the bare transaction inside a SOAP body. Any other
                // TipoConversao value takes the full-message branch.
                if (tipoConversao == TipoConversao.Cliente) {
                    object transacao = null;
                    // The same reflective lookup as in the method above; the same single-match
                    // rule applies to TFendarixEnvio.
                    var metodoConverter = this.metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == typeof(TFendarixEnvio));
                    // erroTiss is still null here. The array slot only reserves room for the
                    // overload's out error.
                    object[] parametros = new object[] { solicitacao, cabecalhoTransacao, null, erroTiss };
                    if (!(bool)metodoConverter.Invoke(this, parametros)) {
                        // Returns the invoked overload's error as this method's own.
                        erroTiss = parametros[3] as ErroTiss;
                        return false;
                    }

                    // Slot 2 holds the schema transaction, for example a cancelaGuiaWS when
                    // TFendarixEnvio is CancelaGuia.
                    transacao = parametros[2];
                    // In client mode the bare transaction object is serialized, not a full
                    // message. Its type name then becomes the root element that FormatarXML looks
                    // for.
                    if (!Util.SerializarTISS(transacao, out mensagemXML, out erroTiss))
                        return false;

                    // The transaction type name is passed as the tag to find. A serializer
                    // root-name override that differs from the class name would make the hash
                    // insertion miss.
                    FormatarXML(transacao.GetType().Name, ref mensagemXML);
                }
                else {
                    // Receives the message built by the lot method above, with header, body and
                    // epilogue hash.
                    FENTETIA.TISS.TISS_3_02_00.mensagemTISS mensagemTISS;                    
                    // In server mode the full message is built, with its own epilogue hash, and it
                    // is not wrapped in an envelope.
                    if (!Converter(solicitacao, cabecalhoTransacao, out mensagemTISS, out erroTiss))
                        return false;

                    // Serializes a second time, now with the epilogue set, so that the returned
                    // XML contains the hash.
                    if (!Util.SerializarTISS(mensagemTISS, out mensagemXML, out erroTiss))
                        return false;
                }
                
                return true;
            }
            catch (Exception ex) {
                // Also catches failures raised in this method itself, such as the exception from
                // Single when no overload or several overloads match.
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação para xml");
                return false;
            }
        }        

        /// <summary>
        /// Sends an object that is already in the standard's shape. Client mode adds the hash and
        /// the envelope, while any other mode returns the plain serialized XML.
        /// </summary>
        public bool Converter(object solicitacao, TipoConversao tipoConversao, out string mensagemXML, out ErroTiss erroTiss) {
            erroTiss = null;
            mensagemXML = null;
            try {

                // Serializes whatever object is given. Only client mode wraps it in the envelope,
                // and the tag used for the hash comes from the runtime type name.
                if (!Util.SerializarTISS(solicitacao, out mensagemXML, out erroTiss))
                    return false;

                if (tipoConversao == TipoConversao.Cliente) {
                    // Example: a cancelaGuiaWS object gives the tag name cancelaGuiaWS, so
                    // FormatarXML searches for </ans:cancelaGuiaWS>.
                    FormatarXML(solicitacao.GetType().Name, ref mensagemXML);
                }
                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação para xml");
                return false;
            }
        }

        /// <summary>
        /// Converte a classe de outras despesas - quimioterapia do projeto para o xml
        /// </summary>
        protected bool Converter(AnexoQuimio autorizacao, out ctm_autorizacaoQuimio autorizacaoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacaoWS = new ctm_autorizacaoQuimio();
            try {
                autorizacaoWS.dadosAutorizacao = new ct_autorizacaoDados();
                // Every required child object is created up front so the assignments below can
                // fill them without null checks.
                autorizacaoWS.dadosComplementaresBeneficiario = new ct_dadosComplementaresBeneficiario();
                autorizacaoWS.medicoSolicitante = new ctm_anexoSolicitante();
                autorizacaoWS.diagnosticoOncologicoQuimioterapia = new ctm_autorizacaoQuimioDiagnosticoOncologicoQuimioterapia();
                // The drug list exists even when the loop below adds nothing.
                autorizacaoWS.drogasSolicitadas = new List<ct_drogasSolicitadas>();

                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao != null) {
                    autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha != null) {
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha;
                }
                // The card number goes on the annex element itself, where the opposite method
                // reads it.
                autorizacaoWS.numeroCarteira = autorizacao.NumeroCarteira;
                // The status must parse as dm_statusSolicitacao. Null or unknown text fails the
                // whole annex.
                autorizacaoWS.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao);
                autorizacaoWS.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.numeroCNS = autorizacao.NumeroCNS;

                // Weight, height and body surface go out without conversion, and the opposite
                // method reads them back the same way.
                autorizacaoWS.dadosComplementaresBeneficiario.peso = autorizacao.Peso;
                autorizacaoWS.dadosComplementaresBeneficiario.altura = autorizacao.Altura;
                autorizacaoWS.dadosComplementaresBeneficiario.superficieCorporal = autorizacao.SuperficieCorporal;
                // Age goes out as the numeric text of the project value.
                autorizacaoWS.dadosComplementaresBeneficiario.idade = autorizacao.Idade.ToString();
                // Here ParseEnum gets the complementary block and the short path sexo. The
                // radiotherapy method passes the annex and dadosComplementaresBeneficiario.sexo
                // for the same member.
                autorizacaoWS.dadosComplementaresBeneficiario.sexo = Util.ParseEnum<dm_sexo>(autorizacaoWS.dadosComplementaresBeneficiario, "sexo", autorizacao.Sexo);

                autorizacaoWS.medicoSolicitante.nomeProfissional = autorizacao.NomeProfissional;
                autorizacaoWS.medicoSolicitante.telefoneProfissional = autorizacao.TelefoneProfissional;
                autorizacaoWS.medicoSolicitante.emailProfissional = autorizacao.EmailProfissional;

                // diagQuimio is always emitted, even when every diagnosis field is empty.
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio = new ct_diagnosticoOncologico();
                if (autorizacao.DataDiagnostico != null) {
                    autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified = true;
                    autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico = autorizacao.DataDiagnostico;
                }
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID = autorizacao.DiagnosticoCID;
                // Staging, purpose and ECOG are required, and each must parse against its own
                // enum, or the annex fails.
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento = Util.ParseEnum<dm_estadiamento>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento", autorizacao.Estadiamento);
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade = Util.ParseEnum<dm_finalidadeTratamento>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade", autorizacao.Finalidade);
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog = Util.ParseEnum<dm_ecog>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.ecog", autorizacao.Ecog);
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico = autorizacao.DiagnosticoHispatologico;
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes = autorizacao.InfoRelevantes;
                // tipoQuimioterapia is parsed with a path on the oncology block, outside
                // diagQuimio.
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia = Util.ParseEnum<dm_tipoQuimioterapia>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.tipoQuimioterapia", autorizacao.TipoQuimioterapia);
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico = autorizacao.PlanoTerapeutico;

                // DrogasSolicitadas must not be null. A null list throws and the annex fails.
                foreach (var drogaSolicitada in autorizacao.DrogasSolicitadas) {
                    var droga = new ct_drogasSolicitadas();
                    // dataProvavel is copied with no null check or Specified flag.
                    droga.dataProvavel = drogaSolicitada.DataProvavel;
                    droga.identificacao = new ct_procedimentoDados();
                    droga.identificacao.codigoTabela = Util.ParseEnum<dm_tabela>(droga, "identificacao.codigoTabela", drogaSolicitada.CodigoTabela);
                    droga.identificacao.codigoProcedimento = drogaSolicitada.CodigoProcedimento;
                    droga.identificacao.descricaoProcedimento = drogaSolicitada.DescricaoProcedimento;
                    // qtDoses goes out without conversion, while frequencia below becomes text.
                    droga.qtDoses = drogaSolicitada.QtDoses;
                    droga.viaAdministracao = Util.ParseEnum<dm_viaAdministracao>(droga, "viaAdministracao", drogaSolicitada.ViaAdministracao);
                    // Example: Frequencia 8 goes out as the text 8, which the opposite method
                    // reads back with Util.Parse<int>.
                    droga.frequencia = drogaSolicitada.Frequencia.ToString();
                    autorizacaoWS.drogasSolicitadas.Add(droga);
                }

                // The previous-treatments block is emitted only when at least one of its four
                // fields is set. Otherwise it is left out entirely.
                if (autorizacao.Cirurgia != null || autorizacao.DataCirurgia != null || autorizacao.AreaIrradiada != null || autorizacao.DataIrradiacao != null) {
                    autorizacaoWS.tratamentosAnteriores = new ctm_autorizacaoQuimioTratamentosAnteriores();
                    // cirurgia is written even when null, as long as one of the other fields
                    // caused the block to be created.
                    autorizacaoWS.tratamentosAnteriores.cirurgia = autorizacao.Cirurgia;
                    if (autorizacao.DataCirurgia != null) {
                        autorizacaoWS.tratamentosAnteriores.datacirurgiaSpecified = true;
                        autorizacaoWS.tratamentosAnteriores.datacirurgia = autorizacao.DataCirurgia;
                    }
                    autorizacaoWS.tratamentosAnteriores.areaIrradiada = autorizacao.AreaIrradiada;
                    if (autorizacao.DataIrradiacao != null) {
                        autorizacaoWS.tratamentosAnteriores.dataIrradiacaoSpecified = true;
                        autorizacaoWS.tratamentosAnteriores.dataIrradiacao = autorizacao.DataIrradiacao;
                    }
                }
                
                // The cycle values go out as text. The reverse method limits NumeroCiclos and
                // CicloAtual to byte range.
                autorizacaoWS.numeroCiclos = autorizacao.NumeroCiclos.ToString();
                // Example: NumeroCiclos 6 and CicloAtual 2 go out as the texts 6 and 2. Both must
                // fit a byte when read back.
                autorizacaoWS.cicloAtual = autorizacao.CicloAtual.ToString();
                // IntervaloCiclos is read back as a short, so the value must stay between -32768
                // and 32767.
                autorizacaoWS.intervaloCiclos = autorizacao.IntervaloCiclos.ToString();

                // Each code must parse as dm_tipoGlosa. A null MotivosNegativa leaves the element
                // out.
                if (autorizacao.MotivosNegativa != null) {
                    autorizacaoWS.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (var motivo in autorizacao.MotivosNegativa) {
                        var motivoGlosa = new ct_motivoGlosa();
                        motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                        motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                        autorizacaoWS.motivosNegativa.Add(motivoGlosa);
                    }
                }
                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AnexoQuimio - Falha ao converter");
                return false;
            }
        }

        /// <summary>
        /// Converte a classe de outras despesas - radioterapia do projeto para o xml
        /// </summary>
        protected bool Converter(AnexoRadio autorizacao, out ctm_autorizacaoRadio autorizacaoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacaoWS = new ctm_autorizacaoRadio();
            try {
                autorizacaoWS.dadosAutorizacao = new ct_autorizacaoDados();
                // Radiotherapy uses its own complementary type, which carries only age and sex.
                autorizacaoWS.dadosComplementaresBeneficiario = new ct_dadosComplementaresBeneficiarioRadio();
                autorizacaoWS.medicoSolicitante = new ctm_anexoSolicitante();
                autorizacaoWS.diagnosticoOncologicoRadio = new ctm_autorizacaoRadioDiagnosticoOncologicoRadio();
                // The procedure list is created up front, so it exists even when there are no
                // procedures.
                autorizacaoWS.procedimentosComplementares = new List<ct_procedimentosComplementares>();

                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao != null) {
                    autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha != null) {
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha;
                }
                // Card number, name and CNS sit on the annex element, as in the chemotherapy
                // annex.
                autorizacaoWS.numeroCarteira = autorizacao.NumeroCarteira;
                autorizacaoWS.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.numeroCNS = autorizacao.NumeroCNS;
                autorizacaoWS.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao);

                // Example: Idade 60 goes out as the text 60, and the opposite method reads it back
                // as a byte.
                autorizacaoWS.dadosComplementaresBeneficiario.idade = autorizacao.Idade.ToString();
                // The path reaches the sex member through the annex object:
                // dadosComplementaresBeneficiario.sexo.
                autorizacaoWS.dadosComplementaresBeneficiario.sexo = Util.ParseEnum<dm_sexo>(autorizacaoWS, "dadosComplementaresBeneficiario.sexo", autorizacao.Sexo);

                autorizacaoWS.medicoSolicitante.nomeProfissional = autorizacao.NomeProfissional;
                autorizacaoWS.medicoSolicitante.telefoneProfissional = autorizacao.TelefoneProfissional;
                autorizacaoWS.medicoSolicitante.emailProfissional = autorizacao.EmailProfissional;

                // diagRadio is always emitted. Its date is written only when DataDiagnostico has a
                // value.
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio = new ct_diagnosticoOncologico();
                if (autorizacao.DataDiagnostico != null) {
                    autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified = true;
                    autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico = autorizacao.DataDiagnostico;
                }
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID = autorizacao.DiagnosticoCID;
                // Staging, purpose and ECOG must each parse against their own enum, or the annex
                // fails.
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.estadiamento = Util.ParseEnum<dm_estadiamento>(autorizacaoWS, "diagnosticoOncologicoRadio.diagRadio.estadiamento", autorizacao.Estadiamento);
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.finalidade = Util.ParseEnum<dm_finalidadeTratamento>(autorizacaoWS, "diagnosticoOncologicoRadio.diagRadio.finalidade", autorizacao.Finalidade);
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.ecog = Util.ParseEnum<dm_ecog>(autorizacaoWS, "diagnosticoOncologicoRadio.diagRadio.ecog", autorizacao.Ecog);
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico = autorizacao.DiagnosticoHispatologico;
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.infoRelevantes = autorizacao.InfoRelevantes;
                // diagnosticoImagem is optional. A null value leaves its flag false, and a
                // non-null one must parse as dm_diagnosticoImagem.
                if (autorizacao.DiagnosticoImagem != null) {
                    autorizacaoWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified = true;
                    autorizacaoWS.diagnosticoOncologicoRadio.diagnosticoImagem = Util.ParseEnum<dm_diagnosticoImagem>(autorizacaoWS, "diagnosticoOncologicoRadio.diagnosticoImagem", autorizacao.DiagnosticoImagem);
                }

                // As with chemotherapy, the radiotherapy previous-treatments block is created
                // when at least one of its four fields is set.
                if (autorizacao.Cirurgia != null || autorizacao.DataCirurgia != null || autorizacao.Quimioterapia != null || autorizacao.DataQuimioterapia != null) {
                    autorizacaoWS.tratamentosAnteriores = new ctm_autorizacaoRadioTratamentosAnteriores();
                    autorizacaoWS.tratamentosAnteriores.cirurgia = autorizacao.Cirurgia;
                    if (autorizacao.DataCirurgia != null) {
                        autorizacaoWS.tratamentosAnteriores.datacirurgiaSpecified = true;
                        autorizacaoWS.tratamentosAnteriores.datacirurgia = autorizacao.DataCirurgia;
                    }
                    // quimioterapia is written even when null, once any of the four fields has
                    // caused the block to be created.
                    autorizacaoWS.tratamentosAnteriores.quimioterapia = autorizacao.Quimioterapia;
                    if (autorizacao.DataQuimioterapia != null) {
                        autorizacaoWS.tratamentosAnteriores.dataQuimioterapiaSpecified = true;
                        autorizacaoWS.tratamentosAnteriores.dataQuimioterapia = autorizacao.DataQuimioterapia;
                    }
                }

                // ProcedimentosComplementares must not be null.
                foreach (var procedimentoComplementar in autorizacao.ProcedimentosComplementares) {
                    var procedimento = new ct_procedimentosComplementares();
                    procedimento.dataProvavel = procedimentoComplementar.DataProvavel;
                    procedimento.identificacao = new ct_procedimentoDados();
                    // Each procedure's table code must parse as dm_tabela.
                    procedimento.identificacao.codigoTabela = Util.ParseEnum<dm_tabela>(procedimento, "identificacao.codigoTabela", procedimentoComplementar.CodigoTabela);
                    procedimento.identificacao.codigoProcedimento = procedimentoComplementar.CodigoProcedimento;
                    procedimento.identificacao.descricaoProcedimento = procedimentoComplementar.DescricaoProcedimento;
                    // The quantity goes out without conversion, as the opposite method reads it.
                    procedimento.quantidade = procedimentoComplementar.Quantidade;
                    autorizacaoWS.procedimentosComplementares.Add(procedimento);
                }

                // The field count, doses and number of days go out as text.
                autorizacaoWS.numeroCampos = autorizacao.NumeroCampos.ToString();
                // Example: DoseCampo 200 and DoseTotal 5000 go out as the texts 200 and 5000, both
                // inside the short range the opposite method parses into.
                autorizacaoWS.doseCampo = autorizacao.DoseCampo.ToString();
                autorizacaoWS.doseTotal = autorizacao.DoseTotal.ToString();
                autorizacaoWS.nrDias = autorizacao.NrDias.ToString();
                // The planned start date is written directly, with no Specified flag.
                autorizacaoWS.dtPrevistaInicio = autorizacao.DtPrevistaInicio;

                if (autorizacao.MotivosNegativa != null) {
                    autorizacaoWS.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (var motivo in autorizacao.MotivosNegativa) {
                        var motivoGlosa = new ct_motivoGlosa();
                        motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                        motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                        autorizacaoWS.motivosNegativa.Add(motivoGlosa);
                    }
                }
                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AnexoRadio - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Converte a classe de autorizacao de internacao do projeto para o xml
        /// </summary>
        protected bool Converter(AutorizacaoInternacao autorizacao, out ctm_autorizacaoInternacao autorizacaoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            // The admission object gets only the admission fields and, at the very end, the
            // service part.
            autorizacaoWS = new ctm_autorizacaoInternacao();
            try {
                // An admission wraps an ordinary service authorization. That inner object is built
                // first and attached at the end.
                var autorizacaoServico = new ctm_autorizacaoServico();
                // dadosAutorizacao sits on the inner service object, not on the admission element.
                autorizacaoServico.dadosAutorizacao = new ct_autorizacaoDados();
                autorizacaoServico.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoServico.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao != null) {
                    autorizacaoServico.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoServico.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                autorizacaoServico.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha != null) {
                    autorizacaoServico.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoServico.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha;
                }
                // The beneficiary block is always emitted for an admission.
                autorizacaoServico.dadosBeneficiario = new ct_beneficiarioDados();
                autorizacaoServico.dadosBeneficiario.numeroCarteira = autorizacao.NumeroCarteira;
                // AtendimentoRN must parse as dm_simNao. Null or unknown text fails the admission.
                autorizacaoServico.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(autorizacaoServico, "dadosBeneficiario.atendimentoRN", autorizacao.AtendimentoRN);
                autorizacaoServico.dadosBeneficiario.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoServico.dadosBeneficiario.numeroCNS = autorizacao.NumeroCNS;
                autorizacaoServico.dadosBeneficiario.identificadorBeneficiario = autorizacao.IdentificadorBeneficiario;

                // The provider block is emitted only when DadosContratado is set. The kind of
                // identifier comes from TipoDadosContratado.
                if (autorizacao.DadosContratado != null) {
                    // The provider wrapper holds the contracted data and the CNES, and both are
                    // built only inside this check.
                    autorizacaoServico.prestadorAutorizado = new ctm_autorizacaoServicoPrestadorAutorizado();
                    autorizacaoServico.prestadorAutorizado.dadosContratado = new ct_contratadoDados();
                    // An unlisted TipoDadosContratado leaves ItemElementName at its default, while
                    // the identifier is still written.
                    switch (autorizacao.TipoDadosContratado) {
                        case DadosExecutante.CodigoPrestador:
                            autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    autorizacaoServico.prestadorAutorizado.dadosContratado.Item = autorizacao.DadosContratado;
                    autorizacaoServico.prestadorAutorizado.dadosContratado.nomeContratado = autorizacao.NomeContratado;
                    // The CNES goes on the wrapper, next to dadosContratado, not inside it.
                    autorizacaoServico.prestadorAutorizado.cnesContratado = autorizacao.CnesContratado;
                }

                // The status is required and is parsed as dm_statusSolicitacao on the inner
                // service object.
                autorizacaoServico.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoServico, "statusSolicitacao", autorizacao.StatusSolicitacao);

                // A null list sends no reasons. Each listed code must parse as dm_tipoGlosa.
                if (autorizacao.MotivosNegativa != null) {
                    autorizacaoServico.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (var motivo in autorizacao.MotivosNegativa) {
                        var motivoGlosa = new ct_motivoGlosa();
                        motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                        motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                        autorizacaoServico.motivosNegativa.Add(motivoGlosa);
                    }
                }

                // Services follow the same rules as in the plain service conversion: quantities
                // become text, and optional values set their Specified flags.
                if (autorizacao.ServicosAutorizados != null) {
                    autorizacaoServico.servicosAutorizados = new List<ct_procedimentoAutorizado>();
                    foreach (var servico in autorizacao.ServicosAutorizados) {
                        var servicoAutorizado = new ct_procedimentoAutorizado();
                        servicoAutorizado.procedimento = new ct_procedimentoDados();
                        // The table code must parse as dm_tabela, or the admission fails.
                        servicoAutorizado.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(servicoAutorizado, "procedimento.codigoTabela", servico.CodigoTabela);
                        servicoAutorizado.procedimento.codigoProcedimento = servico.CodigoProcedimento;
                        servicoAutorizado.procedimento.descricaoProcedimento = servico.DescricaoProcedimento;
                        // Example: QuantidadeSolicitada 3 and QuantidadeAutorizada 2 go out as the
                        // texts 3 and 2.
                        servicoAutorizado.quantidadeSolicitada = servico.QuantidadeSolicitada.ToString();
                        servicoAutorizado.quantidadeAutorizada = servico.QuantidadeAutorizada.ToString();
                        if (servico.ValorSolicitado != null) {
                            servicoAutorizado.valorSolicitadoSpecified = true;
                            servicoAutorizado.valorSolicitado = servico.ValorSolicitado;
                        }
                        if (servico.ValorAutorizado != null) {
                            servicoAutorizado.valorAutorizadoSpecified = true;
                            servicoAutorizado.valorAutorizado = servico.ValorAutorizado;
                        }
                        // The manufacturer option is optional here. When it is set, it must parse
                        // as dm_opcaoFabricante.
                        if (servico.OpcaoFabricante != null) {
                            servicoAutorizado.opcaoFabricanteSpecified = true;
                            servicoAutorizado.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(servicoAutorizado, "opcaoFabricante", servico.OpcaoFabricante);
                        }
                        servicoAutorizado.registroANVISA = servico.RegistroANVISA;
                        servicoAutorizado.codigoRefFabricante = servico.CodigoRefFabricante;
                        servicoAutorizado.autorizacaoFuncionamento = servico.AutorizacaoFuncionamento;

                        // Per-service reasons are rebuilt the same way as the admission-level
                        // ones.
                        if (servico.MotivosNegativa != null) {
                            servicoAutorizado.motivosNegativa = new List<ct_motivoGlosa>();
                            foreach (var motivo in servico.MotivosNegativa) {
                                var motivoGlosa = new ct_motivoGlosa();
                                motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                                motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                                servicoAutorizado.motivosNegativa.Add(motivoGlosa);
                            }
                        }

                        autorizacaoServico.servicosAutorizados.Add(servicoAutorizado);
                    }
                }
                // The observation belongs to the service part, which is where the opposite method
                // reads it.
                autorizacaoServico.observacao = autorizacao.Observacao;

                // The chemotherapy annex is converted by the project-to-schema annex method and
                // attached to the service part.
                if (autorizacao.AutorizacaoQuimio != null) {
                    var anexoQuimio = autorizacao.AutorizacaoQuimio;
                    ctm_autorizacaoQuimio quimioWS;
                    // A failure in the nested annex returns at once. erroTiss already holds the
                    // annex error, and autorizacaoWS is left without autorizacaoDosServicos.
                    if (!Converter(anexoQuimio, out quimioWS, out erroTiss)) {
                        return false;
                    }
                    autorizacaoServico.autorizacaoQuimio = quimioWS;
                }

                // The radiotherapy annex follows the same pattern. A failure returns the annex's
                // error unchanged.
                if (autorizacao.AutorizacaoRadio != null) {
                    var anexoRadio = autorizacao.AutorizacaoRadio;
                    ctm_autorizacaoRadio radioWS;
                    if (!Converter(anexoRadio, out radioWS, out erroTiss)) {
                        return false;
                    }
                    autorizacaoServico.autorizacaoRadio = radioWS;
                }

                // The probable admission date is written only when it has a value.
                if (autorizacao.DataProvavelAdmissao != null) {
                    autorizacaoWS.dataProvavelAdmissaoSpecified = true;
                    autorizacaoWS.dataProvavelAdmissao = autorizacao.DataProvavelAdmissao;
                }
                // The daily count is emitted only when it has a value, and it is written as
                // integer text.
                if (autorizacao.QtdDiariasAutorizadas != null) {
                    // Example: QtdDiariasAutorizadas 5 goes out as the text 5. A null value leaves
                    // the string null; this field has no Specified flag to set.
                    autorizacaoWS.qtdDiariasAutorizadas = autorizacao.QtdDiariasAutorizadas.ToString();
                }
                // The accommodation type is emitted only when it is set, and then it must parse as
                // dm_tipoAcomodacao.
                if (autorizacao.TipoAcomodacaoAutorizada != null) {
                    autorizacaoWS.tipoAcomodacaoAutorizadaSpecified = true;
                    autorizacaoWS.tipoAcomodacaoAutorizada = Util.ParseEnum<dm_tipoAcomodacao>(autorizacaoWS, "tipoAcomodacaoAutorizada", autorizacao.TipoAcomodacaoAutorizada);
                }

                // The service part is attached last, so every early return above leaves it unset.
                autorizacaoWS.autorizacaoDosServicos = autorizacaoServico;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoInternacao - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Converte a classe de autorizacao de internacao do xml para o projeto
        /// </summary>
        protected bool Converter(ctm_autorizacaoInternacao autorizacaoWS, out AutorizacaoInternacao autorizacao, out ErroTiss erroTiss) {
            erroTiss = null;
            // Created first. An early return from a nested annex leaves it filled up to that
            // point.
            autorizacao = new AutorizacaoInternacao();
            try {
                // Every field except the admission-specific ones comes from the wrapped service
                // authorization. A null autorizacaoDosServicos throws.
                var autorizacaoServico = autorizacaoWS.autorizacaoDosServicos;

                // dadosAutorizacao is required on the service part, and a null one throws.
                autorizacao.NumeroGuiaPrestador = autorizacaoServico.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = autorizacaoServico.dadosAutorizacao.numeroGuiaOperadora;
                if (autorizacaoServico.dadosAutorizacao.dataAutorizacaoSpecified) {
                    autorizacao.DataAutorizacao = autorizacaoServico.dadosAutorizacao.dataAutorizacao;
                }
                autorizacao.Senha = autorizacaoServico.dadosAutorizacao.senha;
                if (autorizacaoServico.dadosAutorizacao.dataValidadeSenhaSpecified) {
                    autorizacao.DataValidadeSenha = autorizacaoServico.dadosAutorizacao.dataValidadeSenha;
                }
                // The beneficiary block must be present, or the conversion throws here.
                autorizacao.NumeroCarteira = autorizacaoServico.dadosBeneficiario.numeroCarteira;
                // The enum's name is stored as text, and the opposite method parses it back with
                // ParseEnum<dm_simNao>.
                autorizacao.AtendimentoRN = autorizacaoServico.dadosBeneficiario.atendimentoRN.ToString();
                autorizacao.NomeBeneficiario = autorizacaoServico.dadosBeneficiario.nomeBeneficiario;
                autorizacao.NumeroCNS = autorizacaoServico.dadosBeneficiario.numeroCNS;
                autorizacao.IdentificadorBeneficiario = autorizacaoServico.dadosBeneficiario.identificadorBeneficiario;
                // A missing provider leaves the contracted fields at their defaults.
                if (autorizacaoServico.prestadorAutorizado != null) {
                    // prestadorAutorizado is checked, but its dadosContratado is assumed present.
                    // If it is null, the conversion throws.
                    switch (autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName) {
                        // Maps cnpjContratado, codigoPrestadorNaOperadora and cpfContratado to
                        // Cnpj, CodigoPrestador and Cpf. Any other choice leaves
                        // TipoDadosContratado unchanged.
                        case ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoDadosContratado = DadosExecutante.Cnpj;
                            break;
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoDadosContratado = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            autorizacao.TipoDadosContratado = DadosExecutante.Cpf;
                            break;
                    }
                    // Item is the identifier text for whichever choice was made.
                    autorizacao.DadosContratado = autorizacaoServico.prestadorAutorizado.dadosContratado.Item;
                    autorizacao.NomeContratado = autorizacaoServico.prestadorAutorizado.dadosContratado.nomeContratado;
                    // The CNES is read from the wrapper, not from dadosContratado.
                    autorizacao.CnesContratado = autorizacaoServico.prestadorAutorizado.cnesContratado;
                }
                // The status text comes from ReplaceItem and is parsed back as
                // dm_statusSolicitacao on output.
                autorizacao.StatusSolicitacao = Util.ReplaceItem(autorizacaoServico.statusSolicitacao);

                // Unlike the plain service conversion, an empty list here leaves MotivosNegativa
                // null instead of empty.
                if (autorizacaoWS.autorizacaoDosServicos.motivosNegativa != null && autorizacaoWS.autorizacaoDosServicos.motivosNegativa.Count > 0) {
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (var motivo in autorizacaoWS.autorizacaoDosServicos.motivosNegativa) {
                        var motivoGlosa = new MotivoGlosa();
                        motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                        motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(motivoGlosa);
                    }
                }

                // Services are also left null when the source list is empty.
                if (autorizacaoWS.autorizacaoDosServicos.servicosAutorizados != null && autorizacaoWS.autorizacaoDosServicos.servicosAutorizados.Count > 0) {
                    autorizacao.ServicosAutorizados = new List<ServicoAutorizado>();
                    foreach (var servicoAutorizadoWS in autorizacaoWS.autorizacaoDosServicos.servicosAutorizados) {
                        var servicoAutorizado = new ServicoAutorizado();
                        servicoAutorizado.CodigoTabela = Util.ReplaceItem(servicoAutorizadoWS.procedimento.codigoTabela);
                        servicoAutorizado.CodigoProcedimento = servicoAutorizadoWS.procedimento.codigoProcedimento;
                        servicoAutorizado.DescricaoProcedimento = servicoAutorizadoWS.procedimento.descricaoProcedimento;
                        // Quantities must fit in a short. For example, 40000 is out of range and
                        // fails the whole admission.
                        servicoAutorizado.QuantidadeSolicitada = Util.Parse<short>(servicoAutorizado, "QuantidadeSolicitada", servicoAutorizadoWS.quantidadeSolicitada);
                        servicoAutorizado.QuantidadeAutorizada = Util.Parse<short>(servicoAutorizado, "QuantidadeAutorizada", servicoAutorizadoWS.quantidadeAutorizada);
                        // Optional values are copied only when their flags are set. Otherwise the
                        // project fields keep their defaults.
                        if(servicoAutorizadoWS.valorSolicitadoSpecified) {
                            servicoAutorizado.ValorSolicitado = servicoAutorizadoWS.valorSolicitado;
                        }
                        if(servicoAutorizadoWS.valorAutorizadoSpecified) {
                            servicoAutorizado.ValorAutorizado = servicoAutorizadoWS.valorAutorizado;
                        }
                        if(servicoAutorizadoWS.opcaoFabricanteSpecified) {
                            servicoAutorizado.OpcaoFabricante = Util.ReplaceItem(servicoAutorizadoWS.opcaoFabricante);
                        }
                        servicoAutorizado.RegistroANVISA = servicoAutorizadoWS.registroANVISA;
                        servicoAutorizado.CodigoRefFabricante = servicoAutorizadoWS.codigoRefFabricante;
                        servicoAutorizado.AutorizacaoFuncionamento = servicoAutorizadoWS.autorizacaoFuncionamento;

                        // Unlike the admission-level list, an empty per-service list here gives an
                        // empty project list.
                        if (servicoAutorizadoWS.motivosNegativa != null) {
                            servicoAutorizado.MotivosNegativa = new List<MotivoGlosa>();
                            foreach (var motivo in servicoAutorizadoWS.motivosNegativa) {
                                var motivoGlosa = new MotivoGlosa();
                                motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                                motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                                servicoAutorizado.MotivosNegativa.Add(motivoGlosa);
                            }
                        }
                        autorizacao.ServicosAutorizados.Add(servicoAutorizado);
                    }
                }
                autorizacao.Observacao = autorizacaoServico.observacao;

                // A failed chemotherapy annex returns at once, and later fields such as the
                // admission date stay unset.
                if (autorizacaoServico.autorizacaoQuimio != null) {
                    var quimioWS = autorizacaoServico.autorizacaoQuimio;
                    // The new instance is replaced by the out parameter, so it is never used.
                    var quimio = new AnexoQuimio();
                    if (!Converter(quimioWS, out quimio, out erroTiss)) {
                        return false;
                    }
                    autorizacao.AutorizacaoQuimio = quimio;
                }

                // Reached only if the chemotherapy annex, when present, converted. The same early
                // return applies here.
                if (autorizacaoServico.autorizacaoRadio != null) {
                    var radioWS = autorizacaoServico.autorizacaoRadio;
                    var radio = new AnexoRadio();
                    if (!Converter(radioWS, out radio, out erroTiss)) {
                        return false;
                    }
                    autorizacao.AutorizacaoRadio = radio;
                }

                // dataProvavelAdmissao is copied only when its flag is set.
                if (autorizacaoWS.dataProvavelAdmissaoSpecified) {
                    autorizacao.DataProvavelAdmissao = autorizacaoWS.dataProvavelAdmissao;
                }
                // The daily count is parsed as int only when the text is present.
                if (autorizacaoWS.qtdDiariasAutorizadas != null) {
                    // Example: the text 7 gives QtdDiariasAutorizadas 7. Non-numeric text fails
                    // the whole admission.
                    autorizacao.QtdDiariasAutorizadas = Util.Parse<int>(autorizacao, "QtdDiariasAutorizadas", autorizacaoWS.qtdDiariasAutorizadas);
                }
                // The accommodation is copied only when its flag is set, and it is stored as
                // project text.
                if (autorizacaoWS.tipoAcomodacaoAutorizadaSpecified) {
                    autorizacao.TipoAcomodacaoAutorizada = Util.ReplaceItem(autorizacaoWS.tipoAcomodacaoAutorizada);
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoInternacao - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Converte a classe de autorizacao de servico do xml para o projeto
        /// </summary>
        protected bool Converter(ctm_autorizacaoServico autorizacaoWS, out AutorizacaoServico autorizacao, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacao = new AutorizacaoServico();
            try {
                // dadosAutorizacao sits directly on the service object here, with no wrapping
                // element.
                autorizacao.NumeroGuiaPrestador = autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora;
                if (autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified) {
                    autorizacao.DataAutorizacao = autorizacaoWS.dadosAutorizacao.dataAutorizacao;
                }
                autorizacao.Senha = autorizacaoWS.dadosAutorizacao.senha;
                if (autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified) {
                    autorizacao.DataValidadeSenha = autorizacaoWS.dadosAutorizacao.dataValidadeSenha;
                }
                // dadosBeneficiario must be present, or the conversion throws.
                autorizacao.NumeroCarteira = autorizacaoWS.dadosBeneficiario.numeroCarteira;
                autorizacao.AtendimentoRN = autorizacaoWS.dadosBeneficiario.atendimentoRN.ToString();
                autorizacao.NomeBeneficiario = autorizacaoWS.dadosBeneficiario.nomeBeneficiario;
                autorizacao.NumeroCNS = autorizacaoWS.dadosBeneficiario.numeroCNS;
                autorizacao.IdentificadorBeneficiario = autorizacaoWS.dadosBeneficiario.identificadorBeneficiario;
                // prestadorAutorizado is checked for null, but its dadosContratado is dereferenced
                // without a check.
                if (autorizacaoWS.prestadorAutorizado != null) {
                    // The same choice mapping as for admissions, but written to TipoDadoContratado
                    // and DadoContratado.
                    switch (autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName) {
                        case ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cnpj;
                            break;
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoDadoContratado = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cpf;
                            break;
                    }
                    autorizacao.DadoContratado = autorizacaoWS.prestadorAutorizado.dadosContratado.Item;
                    autorizacao.NomeContratado = autorizacaoWS.prestadorAutorizado.dadosContratado.nomeContratado;
                    autorizacao.CnesContratado = autorizacaoWS.prestadorAutorizado.cnesContratado;
                }
                autorizacao.StatusSolicitacao = Util.ReplaceItem(autorizacaoWS.statusSolicitacao);

                // Here a present but empty list gives an empty project list, unlike the admission
                // conversion.
                if (autorizacaoWS.motivosNegativa != null) {
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (var motivo in autorizacaoWS.motivosNegativa) {
                        var motivoGlosa = new MotivoGlosa();
                        motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                        motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(motivoGlosa);
                    }
                }

                // A present but empty services list gives an empty project list here as well.
                if (autorizacaoWS.servicosAutorizados != null) {
                    autorizacao.ServicosAutorizados = new List<ServicoAutorizado>();
                    foreach (var servicoAutorizadoWS in autorizacaoWS.servicosAutorizados) {
                        var servicoAutorizado = new ServicoAutorizado();
                        servicoAutorizado.CodigoTabela = Util.ReplaceItem(servicoAutorizadoWS.procedimento.codigoTabela);
                        servicoAutorizado.CodigoProcedimento = servicoAutorizadoWS.procedimento.codigoProcedimento;
                        servicoAutorizado.DescricaoProcedimento = servicoAutorizadoWS.procedimento.descricaoProcedimento;
                        // Each quantity must fit in a short, or the whole authorization fails.
                        servicoAutorizado.QuantidadeSolicitada = Util.Parse<short>(servicoAutorizado, "QuantidadeSolicitada", servicoAutorizadoWS.quantidadeSolicitada);
                        servicoAutorizado.QuantidadeAutorizada = Util.Parse<short>(servicoAutorizado, "QuantidadeAutorizada", servicoAutorizadoWS.quantidadeAutorizada);
                        // Optional values and the manufacturer option keep their defaults unless
                        // their flags are set.
                        if (servicoAutorizadoWS.valorSolicitadoSpecified) {
                            servicoAutorizado.ValorSolicitado = servicoAutorizadoWS.valorSolicitado;
                        }
                        if (servicoAutorizadoWS.valorAutorizadoSpecified) {
                            servicoAutorizado.ValorAutorizado = servicoAutorizadoWS.valorAutorizado;
                        }
                        if (servicoAutorizadoWS.opcaoFabricanteSpecified) {
                            servicoAutorizado.OpcaoFabricante = Util.ReplaceItem(servicoAutorizadoWS.opcaoFabricante);
                        }
                        servicoAutorizado.RegistroANVISA = servicoAutorizadoWS.registroANVISA;
                        servicoAutorizado.CodigoRefFabricante = servicoAutorizadoWS.codigoRefFabricante;
                        servicoAutorizado.AutorizacaoFuncionamento = servicoAutorizadoWS.autorizacaoFuncionamento;

                        if (servicoAutorizadoWS.motivosNegativa != null) {
                            servicoAutorizado.MotivosNegativa = new List<MotivoGlosa>();
                            foreach (var motivo in servicoAutorizadoWS.motivosNegativa) {
                                var motivoGlosa = new MotivoGlosa();
                                motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                                motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                                servicoAutorizado.MotivosNegativa.Add(motivoGlosa);
                            }
                        }
                        autorizacao.ServicosAutorizados.Add(servicoAutorizado);
                    }
                }
                autorizacao.Observacao = autorizacaoWS.observacao;

                // A failed annex returns at once with the annex's error, and fields set before it
                // stay set.
                if (autorizacaoWS.autorizacaoQuimio != null) {
                    var quimioWS = autorizacaoWS.autorizacaoQuimio;
                    // The instance created here is replaced by the out argument of the call below.
                    var quimio = new AnexoQuimio();
                    if (!Converter(quimioWS, out quimio, out erroTiss)) {
                        return false;
                    }
                    autorizacao.AutorizacaoQuimio = quimio;
                }

                if (autorizacaoWS.autorizacaoRadio != null) {
                    var radioWS = autorizacaoWS.autorizacaoRadio;
                    var radio = new AnexoRadio();
                    if (!Converter(radioWS, out radio, out erroTiss)) {
                        return false;
                    }
                    autorizacao.AutorizacaoRadio = radio;
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoServico - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Converte a classe de autorizacao de servico do projeto para o xml
        /// </summary>
        protected bool Converter(AutorizacaoServico autorizacao, out ctm_autorizacaoServico autorizacaoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacaoWS = new ctm_autorizacaoServico();
            try {
                // dadosAutorizacao is always emitted, with the guide numbers and password copied
                // even when null.
                autorizacaoWS.dadosAutorizacao = new ct_autorizacaoDados();
                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao != null) {
                    autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha != null) {
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    // The explicit cast runs only inside the null check, so the nullable always
                    // has a value here.
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenha = (DateTime)autorizacao.DataValidadeSenha;
                }
                // The beneficiary block is always created.
                autorizacaoWS.dadosBeneficiario = new ct_beneficiarioDados();
                autorizacaoWS.dadosBeneficiario.numeroCarteira = autorizacao.NumeroCarteira;
                // AtendimentoRN must parse as dm_simNao, or the authorization fails.
                autorizacaoWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(autorizacaoWS, "dadosBeneficiario.atendimentoRN", autorizacao.AtendimentoRN);
                autorizacaoWS.dadosBeneficiario.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.dadosBeneficiario.numeroCNS = autorizacao.NumeroCNS;
                autorizacaoWS.dadosBeneficiario.identificadorBeneficiario = autorizacao.IdentificadorBeneficiario;

                // The provider block is emitted only when DadoContratado is non-null.
                if (autorizacao.DadoContratado != null) {
                    autorizacaoWS.prestadorAutorizado = new ctm_autorizacaoServicoPrestadorAutorizado();
                    autorizacaoWS.prestadorAutorizado.dadosContratado = new ct_contratadoDados();
                    // An unlisted TipoDadoContratado leaves ItemElementName at its default.
                    switch (autorizacao.TipoDadoContratado) {
                        case DadosExecutante.CodigoPrestador:
                            autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    autorizacaoWS.prestadorAutorizado.dadosContratado.Item = autorizacao.DadoContratado;
                    autorizacaoWS.prestadorAutorizado.dadosContratado.nomeContratado = autorizacao.NomeContratado;
                    // The CNES goes on the wrapper, beside dadosContratado.
                    autorizacaoWS.prestadorAutorizado.cnesContratado = autorizacao.CnesContratado;
                }

                // The status is required and must parse as dm_statusSolicitacao.
                autorizacaoWS.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao);

                if (autorizacao.MotivosNegativa != null) {
                    autorizacaoWS.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (var motivo in autorizacao.MotivosNegativa) {
                        var motivoGlosa = new ct_motivoGlosa();
                        motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                        motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                        autorizacaoWS.motivosNegativa.Add(motivoGlosa);
                    }
                }

                // A null ServicosAutorizados leaves the element out. Each service's table code
                // must parse as dm_tabela.
                if (autorizacao.ServicosAutorizados != null) {
                    autorizacaoWS.servicosAutorizados = new List<ct_procedimentoAutorizado>();
                    foreach (var servico in autorizacao.ServicosAutorizados) {
                        var servicoAutorizado = new ct_procedimentoAutorizado();
                        servicoAutorizado.procedimento = new ct_procedimentoDados();
                        servicoAutorizado.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(servicoAutorizado, "procedimento.codigoTabela", servico.CodigoTabela);
                        servicoAutorizado.procedimento.codigoProcedimento = servico.CodigoProcedimento;
                        servicoAutorizado.procedimento.descricaoProcedimento = servico.DescricaoProcedimento;
                        // Quantities go out as text, and the opposite method reads them back with
                        // Util.Parse<short>.
                        servicoAutorizado.quantidadeSolicitada = servico.QuantidadeSolicitada.ToString();
                        servicoAutorizado.quantidadeAutorizada = servico.QuantidadeAutorizada.ToString();
                        if (servico.ValorSolicitado != null) {
                            servicoAutorizado.valorSolicitadoSpecified = true;
                            servicoAutorizado.valorSolicitado = servico.ValorSolicitado;
                        }
                        if (servico.ValorAutorizado != null) {
                            servicoAutorizado.valorAutorizadoSpecified = true;
                            servicoAutorizado.valorAutorizado = servico.ValorAutorizado;
                        }
                        // The manufacturer option is written only when it is set, and it must then
                        // parse.
                        if (servico.OpcaoFabricante != null) {
                            servicoAutorizado.opcaoFabricanteSpecified = true;
                            servicoAutorizado.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(servicoAutorizado, "opcaoFabricante", servico.OpcaoFabricante);
                        }
                        servicoAutorizado.registroANVISA = servico.RegistroANVISA;
                        servicoAutorizado.codigoRefFabricante = servico.CodigoRefFabricante;
                        servicoAutorizado.autorizacaoFuncionamento = servico.AutorizacaoFuncionamento;

                        if (servico.MotivosNegativa != null) {
                            servicoAutorizado.motivosNegativa = new List<ct_motivoGlosa>();
                            foreach (var motivo in servico.MotivosNegativa) {
                                var motivoGlosa = new ct_motivoGlosa();
                                motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                                motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                                servicoAutorizado.motivosNegativa.Add(motivoGlosa);
                            }
                        }

                        autorizacaoWS.servicosAutorizados.Add(servicoAutorizado);
                    }
                }
                // The observation is copied before the annexes, so it is set even if an annex
                // fails.
                autorizacaoWS.observacao = autorizacao.Observacao;

                if (autorizacao.AutorizacaoQuimio != null) {
                    // The instance created here is overwritten by the out argument.
                    var anexoQuimio = new ctm_autorizacaoQuimio();
                    // A failed annex returns at once, and erroTiss then holds the annex's own
                    // error.
                    if (!Converter(autorizacao.AutorizacaoQuimio, out anexoQuimio, out erroTiss)) {
                        return false;
                    }
                    autorizacaoWS.autorizacaoQuimio = anexoQuimio;
                }

                if (autorizacao.AutorizacaoRadio != null) {
                    var anexoRadio = new ctm_autorizacaoRadio();
                    if (!Converter(autorizacao.AutorizacaoRadio, out anexoRadio, out erroTiss)) {
                        return false;
                    }
                    autorizacaoWS.autorizacaoRadio = anexoRadio;
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoServico - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// converte a classe de autorizacao de prorrogacao do xml para o projeto
        /// </summary>
        protected bool Converter(ctm_autorizacaoProrrogacao autorizacaoWS, out AutorizacaoProrrogacao autorizacao, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacao = new AutorizacaoProrrogacao();
            try {
                // An extension reuses the service authorization shape, plus the daily count,
                // accommodation and justification fields.
                var autorizacaoServico = autorizacaoWS.autorizacaoDosServicos;

                // dadosAutorizacao on the service part must be present, or the extension fails.
                autorizacao.NumeroGuiaPrestador = autorizacaoServico.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = autorizacaoServico.dadosAutorizacao.numeroGuiaOperadora;
                if (autorizacaoServico.dadosAutorizacao.dataAutorizacaoSpecified) {
                    autorizacao.DataAutorizacao = autorizacaoServico.dadosAutorizacao.dataAutorizacao;
                }
                autorizacao.Senha = autorizacaoServico.dadosAutorizacao.senha;
                if (autorizacaoServico.dadosAutorizacao.dataValidadeSenhaSpecified) {
                    autorizacao.DataValidadeSenha = autorizacaoServico.dadosAutorizacao.dataValidadeSenha;
                }
                autorizacao.NumeroCarteira = autorizacaoServico.dadosBeneficiario.numeroCarteira;
                autorizacao.AtendimentoRN = autorizacaoServico.dadosBeneficiario.atendimentoRN.ToString();
                autorizacao.NomeBeneficiario = autorizacaoServico.dadosBeneficiario.nomeBeneficiario;
                autorizacao.NumeroCNS = autorizacaoServico.dadosBeneficiario.numeroCNS;
                // Copied into IdentificacaoBeneficiario, which is the property name this project
                // type uses.
                autorizacao.IdentificacaoBeneficiario = autorizacaoServico.dadosBeneficiario.identificadorBeneficiario;
                // As in the admission, only the wrapper is null-checked, and a missing
                // dadosContratado throws.
                if (autorizacaoServico.prestadorAutorizado != null) {
                    // Unlisted choice names leave TipoDadoContratado at its default.
                    switch (autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName) {
                        case ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cnpj;
                            break;
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoDadoContratado = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cpf;
                            break;
                    }
                    autorizacao.DadoContratado = autorizacaoServico.prestadorAutorizado.dadosContratado.Item;
                    autorizacao.NomeContratado = autorizacaoServico.prestadorAutorizado.dadosContratado.nomeContratado;
                    // The CNES comes from the wrapper.
                    autorizacao.CnesContratado = autorizacaoServico.prestadorAutorizado.cnesContratado;
                }
                autorizacao.StatusSolicitacao = Util.ReplaceItem(autorizacaoServico.statusSolicitacao);

                // Here an empty reasons list gives an empty project list. The admission method
                // leaves it null instead.
                if (autorizacaoServico.motivosNegativa != null) {
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (var motivo in autorizacaoServico.motivosNegativa) {
                        var motivoGlosa = new MotivoGlosa();
                        motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                        motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(motivoGlosa);
                    }
                }

                if (autorizacaoServico.servicosAutorizados != null) {
                    // Stored in ServicosAutorizado, the singular property name of this project
                    // type.
                    autorizacao.ServicosAutorizado = new List<ServicoAutorizado>();
                    foreach (var servicoAutorizadoWS in autorizacaoServico.servicosAutorizados) {
                        var servicoAutorizado = new ServicoAutorizado();
                        servicoAutorizado.CodigoTabela = Util.ReplaceItem(servicoAutorizadoWS.procedimento.codigoTabela);
                        servicoAutorizado.CodigoProcedimento = servicoAutorizadoWS.procedimento.codigoProcedimento;
                        servicoAutorizado.DescricaoProcedimento = servicoAutorizadoWS.procedimento.descricaoProcedimento;
                        // Quantities must fit in a short.
                        servicoAutorizado.QuantidadeSolicitada = Util.Parse<short>(servicoAutorizado, "QuantidadeSolicitada", servicoAutorizadoWS.quantidadeSolicitada);
                        servicoAutorizado.QuantidadeAutorizada = Util.Parse<short>(servicoAutorizado, "QuantidadeAutorizada", servicoAutorizadoWS.quantidadeAutorizada);
                        if (servicoAutorizadoWS.valorSolicitadoSpecified) {
                            servicoAutorizado.ValorSolicitado = servicoAutorizadoWS.valorSolicitado;
                        }
                        if (servicoAutorizadoWS.valorAutorizadoSpecified) {
                            servicoAutorizado.ValorAutorizado = servicoAutorizadoWS.valorAutorizado;
                        }
                        if (servicoAutorizadoWS.opcaoFabricanteSpecified) {
                            servicoAutorizado.OpcaoFabricante = Util.ReplaceItem(servicoAutorizadoWS.opcaoFabricante);
                        }
                        servicoAutorizado.RegistroANVISA = servicoAutorizadoWS.registroANVISA;
                        servicoAutorizado.CodigoRefFabricante = servicoAutorizadoWS.codigoRefFabricante;
                        servicoAutorizado.AutorizacaoFuncionamento = servicoAutorizadoWS.autorizacaoFuncionamento;

                        if (servicoAutorizadoWS.motivosNegativa != null) {
                            servicoAutorizado.MotivosNegativa = new List<MotivoGlosa>();
                            foreach (var motivo in servicoAutorizadoWS.motivosNegativa) {
                                var motivoGlosa = new MotivoGlosa();
                                motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                                motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                                servicoAutorizado.MotivosNegativa.Add(motivoGlosa);
                            }
                        }
                        autorizacao.ServicosAutorizado.Add(servicoAutorizado);
                    }
                }
                // The observation is copied before the annexes, so it survives an annex failure.
                autorizacao.Observacao = autorizacaoServico.observacao;

                // Reads the annex through autorizacaoWS.autorizacaoDosServicos, the same object
                // held in autorizacaoServico.
                if (autorizacaoWS.autorizacaoDosServicos.autorizacaoQuimio != null) {
                    var quimioWS = autorizacaoWS.autorizacaoDosServicos.autorizacaoQuimio;
                    var quimio = new AnexoQuimio();
                    // A failed annex returns at once, leaving DiariasAutorizadas,
                    // AcomodacaoAutorizada and JustificativaOperadora unset.
                    if (!Converter(quimioWS, out quimio, out erroTiss)) {
                        return false;
                    }
                    autorizacao.AutorizacaoQuimio = quimio;
                }

                if (autorizacaoWS.autorizacaoDosServicos.autorizacaoRadio != null) {
                    var radioWS = autorizacaoWS.autorizacaoDosServicos.autorizacaoRadio;
                    var radio = new AnexoRadio();
                    if (!Converter(radioWS, out radio, out erroTiss)) {
                        return false;
                    }
                    autorizacao.AutorizacaoRadio = radio;
                }

                // The authorized days are limited to byte range, so values above 255 fail the
                // conversion.
                if (autorizacaoWS.diariasAutorizadas != null) {
                    autorizacao.DiariasAutorizadas = Util.Parse<byte>(autorizacao, "DiariasAutorizadas", autorizacaoWS.diariasAutorizadas);
                }
                // The accommodation is copied only when its flag is set.
                if (autorizacaoWS.acomodacaoAutorizadaSpecified) {
                    autorizacao.AcomodacaoAutorizada = Util.ReplaceItem(autorizacaoWS.acomodacaoAutorizada);
                }
                // The justification is copied as is, whether or not an annex was present.
                autorizacao.JustificativaOperadora = autorizacaoWS.justificativaOperadora;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoProrrogacao - Falha ao converter resposta");

                return false;
            }
        }

        /// <summary>
        /// converte a classe de autorizacao de prorrogacao do projeto para o xml
        /// </summary>
        protected bool Converter(AutorizacaoProrrogacao autorizacao, out ctm_autorizacaoProrrogacao autorizacaoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacaoWS = new ctm_autorizacaoProrrogacao();
            try {
                // The service part is built separately and attached only after both annexes have
                // converted.
                var autorizacaoServico = new ctm_autorizacaoServico();
                autorizacaoServico.dadosAutorizacao = new ct_autorizacaoDados();
                autorizacaoServico.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoServico.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao != null) {
                    autorizacaoServico.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoServico.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                autorizacaoServico.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha != null) {
                    autorizacaoServico.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoServico.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha;
                }
                autorizacaoServico.dadosBeneficiario = new ct_beneficiarioDados();
                autorizacaoServico.dadosBeneficiario.numeroCarteira = autorizacao.NumeroCarteira;
                // AtendimentoRN must parse as dm_simNao.
                autorizacaoServico.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(autorizacaoServico, "dadosBeneficiario.atendimentoRN", autorizacao.AtendimentoRN);
                autorizacaoServico.dadosBeneficiario.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoServico.dadosBeneficiario.numeroCNS = autorizacao.NumeroCNS;
                // The project property IdentificacaoBeneficiario feeds the schema's
                // identificadorBeneficiario.
                autorizacaoServico.dadosBeneficiario.identificadorBeneficiario = autorizacao.IdentificacaoBeneficiario;

                // The provider wrapper is built only when DadoContratado is non-null.
                if (autorizacao.DadoContratado != null) {
                    autorizacaoServico.prestadorAutorizado = new ctm_autorizacaoServicoPrestadorAutorizado();
                    autorizacaoServico.prestadorAutorizado.dadosContratado = new ct_contratadoDados();
                    switch (autorizacao.TipoDadoContratado) {
                        case DadosExecutante.CodigoPrestador:
                            autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            autorizacaoServico.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    autorizacaoServico.prestadorAutorizado.dadosContratado.Item = autorizacao.DadoContratado;
                    autorizacaoServico.prestadorAutorizado.dadosContratado.nomeContratado = autorizacao.NomeContratado;
                    autorizacaoServico.prestadorAutorizado.cnesContratado = autorizacao.CnesContratado;
                }

                autorizacaoServico.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoServico, "statusSolicitacao", autorizacao.StatusSolicitacao);

                if (autorizacao.MotivosNegativa != null) {
                    autorizacaoServico.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (var motivo in autorizacao.MotivosNegativa) {
                        var motivoGlosa = new ct_motivoGlosa();
                        motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                        motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                        autorizacaoServico.motivosNegativa.Add(motivoGlosa);
                    }
                }

                // Services come from the ServicosAutorizado list, whose name is singular. A null
                // list leaves the element out.
                if (autorizacao.ServicosAutorizado != null) {
                    autorizacaoServico.servicosAutorizados = new List<ct_procedimentoAutorizado>();
                    foreach (var servico in autorizacao.ServicosAutorizado) {
                        var servicoAutorizado = new ct_procedimentoAutorizado();
                        servicoAutorizado.procedimento = new ct_procedimentoDados();
                        servicoAutorizado.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(servicoAutorizado, "procedimento.codigoTabela", servico.CodigoTabela);
                        servicoAutorizado.procedimento.codigoProcedimento = servico.CodigoProcedimento;
                        servicoAutorizado.procedimento.descricaoProcedimento = servico.DescricaoProcedimento;
                        servicoAutorizado.quantidadeSolicitada = servico.QuantidadeSolicitada.ToString();
                        servicoAutorizado.quantidadeAutorizada = servico.QuantidadeAutorizada.ToString();
                        if (servico.ValorSolicitado != null) {
                            servicoAutorizado.valorSolicitadoSpecified = true;
                            servicoAutorizado.valorSolicitado = servico.ValorSolicitado;
                        }
                        if (servico.ValorAutorizado != null) {
                            servicoAutorizado.valorAutorizadoSpecified = true;
                            servicoAutorizado.valorAutorizado = servico.ValorAutorizado;
                        }
                        if (servico.OpcaoFabricante != null) {
                            servicoAutorizado.opcaoFabricanteSpecified = true;
                            servicoAutorizado.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(servicoAutorizado, "opcaoFabricante", servico.OpcaoFabricante);
                        }
                        servicoAutorizado.registroANVISA = servico.RegistroANVISA;
                        servicoAutorizado.codigoRefFabricante = servico.CodigoRefFabricante;
                        servicoAutorizado.autorizacaoFuncionamento = servico.AutorizacaoFuncionamento;

                        if (servico.MotivosNegativa != null) {
                            servicoAutorizado.motivosNegativa = new List<ct_motivoGlosa>();
                            foreach (var motivo in servico.MotivosNegativa) {
                                var motivoGlosa = new ct_motivoGlosa();
                                motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                                motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                                servicoAutorizado.motivosNegativa.Add(motivoGlosa);
                            }
                        }

                        autorizacaoServico.servicosAutorizados.Add(servicoAutorizado);
                    }
                }
                // The observation goes on the service part.
                autorizacaoServico.observacao = autorizacao.Observacao;

                if (autorizacao.AutorizacaoQuimio != null) {
                    var anexoQuimio = new ctm_autorizacaoQuimio();
                    if (!Converter(autorizacao.AutorizacaoQuimio, out anexoQuimio, out erroTiss)) {
                        return false;
                    }
                    autorizacaoServico.autorizacaoQuimio = anexoQuimio;
                }

                if (autorizacao.AutorizacaoRadio != null) {
                    var autorizacaoRadio = new ctm_autorizacaoRadio();
                    if (!Converter(autorizacao.AutorizacaoRadio, out autorizacaoRadio, out erroTiss)) {
                        return false;
                    }
                    autorizacaoServico.autorizacaoRadio = autorizacaoRadio;
                }

                // The service part is attached before the extension fields. An early return from
                // an annex leaves it unset.
                autorizacaoWS.autorizacaoDosServicos = autorizacaoServico;

                if (autorizacao.DiariasAutorizadas != null) {
                    // Days go out as integer text only when a value exists.
                    autorizacaoWS.diariasAutorizadas = ((int)autorizacao.DiariasAutorizadas).ToString();
                }
                // The accommodation is written only when it is set, and it must then parse as
                // dm_tipoAcomodacao.
                if (autorizacao.AcomodacaoAutorizada != null) {
                    autorizacaoWS.acomodacaoAutorizadaSpecified = true;
                    autorizacaoWS.acomodacaoAutorizada = Util.ParseEnum<dm_tipoAcomodacao>(autorizacaoWS, "acomodacaoAutorizada", autorizacao.AcomodacaoAutorizada);
                }
                // The justification is written last, with no conversion.
                autorizacaoWS.justificativaOperadora = autorizacao.JustificativaOperadora;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoProrrogacao - Falha ao converter resposta");

                return false;
            }
        }        

        /// <summary>
        /// Converte a classe de autorizacao de odontologia do xml para o projeto
        /// </summary>
        protected bool Converter(cto_autorizacaoServico autorizacaoWS, out AutorizacaoServicoOdonto autorizacao, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacao = new AutorizacaoServicoOdonto();
            try {
                // dadosAutorizacao must be present, or the conversion throws.
                autorizacao.NumeroGuiaPrestador = autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora;
                if (autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified) {
                    autorizacao.DataAutorizacao = autorizacaoWS.dadosAutorizacao.dataAutorizacao;
                }
                autorizacao.Senha = autorizacaoWS.dadosAutorizacao.senha;
                if (autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified) {
                    autorizacao.DataValidadeSenha = autorizacaoWS.dadosAutorizacao.dataValidadeSenha;
                }
                // Card number, name, CNS and identifier sit on the authorization element itself.
                autorizacao.NumeroCarteira = autorizacaoWS.numeroCarteira;
                autorizacao.NomeBeneficiario = autorizacaoWS.nomeBeneficiario;
                autorizacao.NumeroCNS = autorizacaoWS.numeroCNS;
                autorizacao.IdentificadorBeneficiario = autorizacaoWS.identificadorBeneficiario;
                // The status is read before the provider and stored as project text.
                autorizacao.StatusSolicitacao = Util.ReplaceItem(autorizacaoWS.statusSolicitacao);
                // The provider is optional. An unlisted choice leaves TipoPrestadorAutorizado at
                // its default.
                if (autorizacaoWS.prestadorAutorizado != null) {
                    switch (autorizacaoWS.prestadorAutorizado.ItemElementName) {
                        case ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoPrestadorAutorizado = DadosExecutante.Cnpj;
                            break;
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoPrestadorAutorizado = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            autorizacao.TipoPrestadorAutorizado = DadosExecutante.Cpf;
                            break;
                    }
                    autorizacao.PrestadorAutorizado = autorizacaoWS.prestadorAutorizado.Item;
                    autorizacao.NomeContratado = autorizacaoWS.prestadorAutorizado.nomeContratado;
                }

                // A null procedure list leaves ProcedimentosAutorizados null, and an empty one
                // gives an empty list.
                if (autorizacaoWS.procedimentosAutorizados != null) {
                    autorizacao.ProcedimentosAutorizados = new List<ProcedimentoAutorizadoOdonto>();
                    foreach (var procedimentoWS in autorizacaoWS.procedimentosAutorizados) {
                        var procedimento = new ProcedimentoAutorizadoOdonto();
                        // procSolic is required on every procedure, and a null one throws.
                        procedimento.CodigoTabela = Util.ReplaceItem(procedimentoWS.procSolic.codigoTabela);
                        procedimento.CodigoProcedimento = procedimentoWS.procSolic.codigoProcedimento;
                        procedimento.DescricaoProcedimento = procedimentoWS.procSolic.descricaoProcedimento;
                        // The choice is told apart by its runtime type: a dm_dente value is a
                        // tooth code, and anything else is treated as a region. A null denteRegiao
                        // or Item leaves the tooth and region fields unset.
                        if (procedimentoWS.denteRegiao == null || procedimentoWS.denteRegiao.Item == null) {
                            // The optional tooth/region element was not sent.
                        }
                        else if (procedimentoWS.denteRegiao.Item.GetType() == typeof(dm_dente)) {
                            // Example: a dm_dente item gives TipoDenteRegiao CodDente with the
                            // text from ReplaceItem. The opposite method parses that text back as
                            // dm_dente.
                            procedimento.TipoDenteRegiao = DenteRegiao.CodDente;
                            procedimento.DenteRegiao = Util.ReplaceItem(procedimentoWS.denteRegiao.Item);
                        }
                        else {
                            // Any other item type is taken as a region, so the exact-type test
                            // above decides the kind.
                            procedimento.TipoDenteRegiao = DenteRegiao.CodRegiao;
                            // Regions are stored with ToString, not ReplaceItem. The reverse
                            // method parses them as dm_regiao.
                            procedimento.DenteRegiao = procedimentoWS.denteRegiao.Item.ToString();
                        }
                        // The face text is copied as is.
                        procedimento.DenteFace = procedimentoWS.denteFace;
                        // The procedure quantity must fit in a byte.
                        procedimento.QtdProc = Util.Parse<byte>(procedimento, "QtdProc", procedimentoWS.qtdProc);
                        if (procedimentoWS.qtdUSSpecified) {
                            // The US count is copied only when its flag is set.
                            procedimento.QtdUS = procedimentoWS.qtdUS;
                        }
                        // valorProc is copied directly, with no flag.
                        procedimento.ValorProc = procedimentoWS.valorProc;
                        if (procedimentoWS.valorFranquiaSpecified) {
                            procedimento.ValorFranquia = procedimentoWS.valorFranquia;
                        }
                        // aut is stored as its enum name, and it is parsed back as dm_simNao on
                        // output.
                        procedimento.Aut = procedimentoWS.aut.ToString();

                        autorizacao.ProcedimentosAutorizados.Add(procedimento);
                    }
                }

                // A null reasons list leaves MotivosNegativa null, and an empty one gives an empty
                // list.
                if (autorizacaoWS.motivosNegativa != null) {
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (var motivo in autorizacaoWS.motivosNegativa) {
                        var motivoGlosa = new MotivoGlosa();
                        motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                        motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(motivoGlosa);
                    }
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoServicoOdonto - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Converte a classe de autorizacao de odontologia do projeto para o xml
        /// </summary>
        protected bool Converter(AutorizacaoServicoOdonto autorizacao, out cto_autorizacaoServico autorizacaoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacaoWS = new cto_autorizacaoServico();
            try {
                autorizacaoWS.dadosAutorizacao = new ct_autorizacaoDados();
                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao != null) {
                    autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao;
                }
                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha != null) {
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha;
                }
                autorizacaoWS.numeroCarteira = autorizacao.NumeroCarteira;
                autorizacaoWS.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.numeroCNS = autorizacao.NumeroCNS;
                autorizacaoWS.identificadorBeneficiario = autorizacao.IdentificadorBeneficiario;
                // The status must parse as dm_statusSolicitacao, or the authorization fails.
                autorizacaoWS.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao);
                // The provider is emitted only when PrestadorAutorizado is non-null.
                if (autorizacao.PrestadorAutorizado != null) {
                    autorizacaoWS.prestadorAutorizado = new ct_contratadoDados();
                    // An unlisted TipoPrestadorAutorizado leaves ItemElementName at its default.
                    switch (autorizacao.TipoPrestadorAutorizado) {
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

                if (autorizacao.ProcedimentosAutorizados != null) {
                    // A null ProcedimentosAutorizados leaves the element out.
                    autorizacaoWS.procedimentosAutorizados = new List<cto_autorizacaoServicoProcedimentosAutorizados>();
                    foreach (var procedimento in autorizacao.ProcedimentosAutorizados) {
                        var procedimentoWS = new cto_autorizacaoServicoProcedimentosAutorizados();
                        procedimentoWS.procSolic = new ct_procedimentoDados();
                        // The table code must parse as dm_tabela.
                        procedimentoWS.procSolic.codigoTabela = Util.ParseEnum<dm_tabela>(procedimentoWS, "procSolic.codigoTabela", procedimento.CodigoTabela);
                        procedimentoWS.procSolic.codigoProcedimento = procedimento.CodigoProcedimento;
                        procedimentoWS.procSolic.descricaoProcedimento = procedimento.DescricaoProcedimento;
                        // Tooth or region is emitted only when DenteRegiao has a value.
                        // TipoDenteRegiao chooses which enum it is parsed as.
                        if (procedimento.DenteRegiao != null) {
                            procedimentoWS.denteRegiao = new cto_autorizacaoServicoProcedimentosAutorizadosDenteRegiao();
                            // Any TipoDenteRegiao other than CodDente is parsed as a region, which
                            // mirrors the exact-type test in the opposite method.
                            if (procedimento.TipoDenteRegiao == DenteRegiao.CodDente) {
                                procedimentoWS.denteRegiao.Item = Util.ParseEnum<dm_dente>(procedimentoWS, "denteRegiao.Item", procedimento.DenteRegiao);
                            }
                            else {
                                procedimentoWS.denteRegiao.Item = Util.ParseEnum<dm_regiao>(procedimentoWS, "denteRegiao.Item", procedimento.DenteRegiao);
                            }
                        }
                        procedimentoWS.denteFace = procedimento.DenteFace;
                        // Example: QtdProc 2 goes out as the text 2, and the opposite method reads
                        // it back as a byte.
                        procedimentoWS.qtdProc = procedimento.QtdProc.ToString();
                        // The US count is written only when it has a value.
                        if (procedimento.QtdUS != null) {
                            procedimentoWS.qtdUSSpecified = true;
                            procedimentoWS.qtdUS = procedimento.QtdUS;
                        }
                        // valorProc is written directly, with no flag.
                        procedimentoWS.valorProc = procedimento.ValorProc;
                        if (procedimento.ValorFranquia != null) {
                            procedimentoWS.valorFranquiaSpecified = true;
                            procedimentoWS.valorFranquia = procedimento.ValorFranquia;
                        }
                        // Aut must parse as dm_simNao. A null or unknown value fails the whole
                        // authorization.
                        procedimentoWS.aut = Util.ParseEnum<dm_simNao>(procedimentoWS, "aut", procedimento.Aut);

                        autorizacaoWS.procedimentosAutorizados.Add(procedimentoWS);
                    }
                }

                // Each reason code must parse as dm_tipoGlosa.
                if (autorizacao.MotivosNegativa != null) {
                    autorizacaoWS.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (var motivo in autorizacao.MotivosNegativa) {
                        var motivoGlosa = new ct_motivoGlosa();
                        motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivo.CodigoGlosa);
                        motivoGlosa.descricaoGlosa = motivo.DescricaoGlosa;
                        autorizacaoWS.motivosNegativa.Add(motivoGlosa);
                    }
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AutorizacaoServicoOdonto - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de solicitacao de proc. de quimioterapia do projeto para o xml
        /// </summary>
        protected bool Converter(AnexoSolicitacaoQuimio solicitacaoQuimio, out ctm_anexoSolicitacaoQuimio solicitacaoQuimioWS, out ErroTiss erroTiss) {
            erroTiss = null;
            solicitacaoQuimioWS = new ctm_anexoSolicitacaoQuimio();
            try {
                // The required sections are created first. The annex header carries the
                // registration and the guide numbers.
                solicitacaoQuimioWS.cabecalhoAnexo = new ct_anexoCabecalho();
                solicitacaoQuimioWS.dadosBeneficiario = new ct_beneficiarioDados();
                solicitacaoQuimioWS.dadosComplementaresBeneficiario = new ct_dadosComplementaresBeneficiario();
                solicitacaoQuimioWS.medicoSolicitante = new ctm_anexoSolicitante();
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia = new ctm_anexoSolicitacaoQuimioDiagnosticoOncologicoQuimioterapia();
                solicitacaoQuimioWS.drogasSolicitadas = new List<ct_drogasSolicitadas>();

                // The annex header carries its own guide numbers, and none of them is checked for
                // null.
                solicitacaoQuimioWS.cabecalhoAnexo.registroANS = solicitacaoQuimio.RegistroANS;
                solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaAnexo = solicitacaoQuimio.NumeroGuiaAnexo;
                solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaReferenciada = solicitacaoQuimio.NumeroGuiaReferenciada;
                solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaOperadora = solicitacaoQuimio.NumeroGuiaOperadora;
                // dataSolicitacao is written directly, with no Specified flag.
                solicitacaoQuimioWS.cabecalhoAnexo.dataSolicitacao = solicitacaoQuimio.DataSolicitacao;
                solicitacaoQuimioWS.cabecalhoAnexo.senha = solicitacaoQuimio.Senha;
                // The authorization date is written only when it has a value.
                if (solicitacaoQuimio.DataAutorizacao != null) {
                    solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacaoSpecified = true;
                    solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacao = solicitacaoQuimio.DataAutorizacao;
                }

                solicitacaoQuimioWS.dadosBeneficiario.numeroCarteira = solicitacaoQuimio.NumeroCarteira;
                // AtendimentoRN must parse as dm_simNao, or the request fails.
                solicitacaoQuimioWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoQuimioWS, "dadosBeneficiario.atendimentoRN", solicitacaoQuimio.AtendimentoRN);
                solicitacaoQuimioWS.dadosBeneficiario.nomeBeneficiario = solicitacaoQuimio.NomeBeneficiario;
                solicitacaoQuimioWS.dadosBeneficiario.numeroCNS = solicitacaoQuimio.NumeroCNS;
                solicitacaoQuimioWS.dadosBeneficiario.identificadorBeneficiario = solicitacaoQuimio.IdentificadorBeneficiario;

                solicitacaoQuimioWS.dadosComplementaresBeneficiario.peso = solicitacaoQuimio.Peso;
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.altura = solicitacaoQuimio.Altura;
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.superficieCorporal = solicitacaoQuimio.SuperficieCorporal;
                // Example: Idade 45 goes out as the text 45.
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.idade = solicitacaoQuimio.Idade.ToString();
                // The sex must parse as dm_sexo.
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.sexo = Util.ParseEnum<dm_sexo>(solicitacaoQuimioWS, "dadosComplementaresBeneficiario.sexo", solicitacaoQuimio.Sexo);

                solicitacaoQuimioWS.medicoSolicitante.nomeProfissional = solicitacaoQuimio.NomeProfissional;
                solicitacaoQuimioWS.medicoSolicitante.telefoneProfissional = solicitacaoQuimio.TelefoneProfissional;
                solicitacaoQuimioWS.medicoSolicitante.emailProfissional = solicitacaoQuimio.EmailProfissional;

                // diagQuimio is always emitted. Staging, purpose and ECOG below must each parse,
                // or the request fails.
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio = new ct_diagnosticoOncologico();
                if (solicitacaoQuimio.DataDiagnostico != null) {
                    solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified = true;
                    solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico = solicitacaoQuimio.DataDiagnostico;
                }
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID = solicitacaoQuimio.DiagnosticoCID;
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento = Util.ParseEnum<dm_estadiamento>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento", solicitacaoQuimio.Estadiamento);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade = Util.ParseEnum<dm_finalidadeTratamento>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade", solicitacaoQuimio.Finalidade);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog = Util.ParseEnum<dm_ecog>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.ecog", solicitacaoQuimio.Ecog);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico = solicitacaoQuimio.DiagnosticoHispatologico;
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes = solicitacaoQuimio.InfoRelevantes;
                // tipoQuimioterapia must parse as dm_tipoQuimioterapia.
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia = Util.ParseEnum<dm_tipoQuimioterapia>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.tipoQuimioterapia", solicitacaoQuimio.TipoQuimioterapia);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico = solicitacaoQuimio.PlanoTerapeutico;

                // This replaces the list created above, so the list always exists even when the
                // loop adds nothing.
                solicitacaoQuimioWS.drogasSolicitadas = new List<ct_drogasSolicitadas>();
                // A null DrogasSolicitadas throws and fails the request. Each drug's table code
                // and route must parse.
                foreach (var drogaSolicitada in solicitacaoQuimio.DrogasSolicitadas) {
                    var drogaWS = new ct_drogasSolicitadas();
                    drogaWS.dataProvavel = drogaSolicitada.DataProvavel;
                    drogaWS.identificacao = new ct_procedimentoDados();
                    drogaWS.identificacao.codigoTabela = Util.ParseEnum<dm_tabela>(drogaWS, "identificacao.codigoTabela", drogaSolicitada.CodigoTabela);
                    drogaWS.identificacao.codigoProcedimento = drogaSolicitada.CodigoProcedimento;
                    drogaWS.identificacao.descricaoProcedimento = drogaSolicitada.DescricaoProcedimento;
                    drogaWS.qtDoses = drogaSolicitada.QtDoses;
                    drogaWS.viaAdministracao = Util.ParseEnum<dm_viaAdministracao>(drogaWS, "viaAdministracao", drogaSolicitada.ViaAdministracao);
                    // Example: Frequencia 12 goes out as the text 12.
                    drogaWS.frequencia = drogaSolicitada.Frequencia.ToString();
                    solicitacaoQuimioWS.drogasSolicitadas.Add(drogaWS);
                }

                // The previous-treatments block is sent only if at least one of its fields is set.
                if (solicitacaoQuimio.Cirurgia != null || solicitacaoQuimio.DataCirurgia != null || solicitacaoQuimio.AreaIrradiada != null || solicitacaoQuimio.DataIrradiacao != null) {
                    solicitacaoQuimioWS.tratamentosAnteriores = new ctm_anexoSolicitacaoQuimioTratamentosAnteriores();
                    solicitacaoQuimioWS.tratamentosAnteriores.cirurgia = solicitacaoQuimio.Cirurgia;
                    if (solicitacaoQuimio.DataCirurgia != null) {
                        solicitacaoQuimioWS.tratamentosAnteriores.datacirurgiaSpecified = true;
                        solicitacaoQuimioWS.tratamentosAnteriores.datacirurgia = solicitacaoQuimio.DataCirurgia;
                    }
                    solicitacaoQuimioWS.tratamentosAnteriores.areaIrradiada = solicitacaoQuimio.AreaIrradiada;
                    if (solicitacaoQuimio.DataIrradiacao != null) {
                        solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacaoSpecified = true;
                        solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacao = solicitacaoQuimio.DataIrradiacao;
                    }
                }

                // Cycle values go out as text, and the opposite method reads them back as byte,
                // byte and short.
                solicitacaoQuimioWS.numeroCiclos = solicitacaoQuimio.NumeroCiclos.ToString();
                solicitacaoQuimioWS.cicloAtual = solicitacaoQuimio.CicloAtual.ToString();
                solicitacaoQuimioWS.intervaloCiclos = solicitacaoQuimio.IntervaloCiclos.ToString();
                // Unlike the authorization annex, a request carries an observation and no denial
                // reasons.
                solicitacaoQuimioWS.observacao = solicitacaoQuimio.Observacao;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AnexoSolicitacaoQuimioterapia - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de solicitacao de proc. de radioterapia do projeto para o xml
        /// </summary>
        protected bool Converter(AnexoSolicitacaoRadio solicitacaoRadio, out ctm_anexoSolicitacaoRadio solicitacaoRadioWS, out ErroTiss erroTiss) {
            erroTiss = null;
            solicitacaoRadioWS = new ctm_anexoSolicitacaoRadio();
            try {
                // The required sections are created first. procedimentosComplementares is created
                // further down, just before it is filled.
                solicitacaoRadioWS.cabecalhoAnexo = new ct_anexoCabecalho();
                solicitacaoRadioWS.dadosBeneficiario = new ct_beneficiarioDados();
                // Radiotherapy uses the complementary type with age and sex only.
                solicitacaoRadioWS.dadosComplementaresBeneficiario = new ct_dadosComplementaresBeneficiarioRadio();
                solicitacaoRadioWS.medicoSolicitante = new ctm_anexoSolicitante();
                solicitacaoRadioWS.diagnosticoOncologicoRadio = new ctm_anexoSolicitacaoRadioDiagnosticoOncologicoRadio();

                solicitacaoRadioWS.cabecalhoAnexo.registroANS = solicitacaoRadio.RegistroANS;
                solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaAnexo = solicitacaoRadio.NumeroGuiaAnexo;
                solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaReferenciada = solicitacaoRadio.NumeroGuiaReferenciada;
                solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaOperadora = solicitacaoRadio.NumeroGuiaOperadora;
                // dataSolicitacao is written directly, with no flag.
                solicitacaoRadioWS.cabecalhoAnexo.dataSolicitacao = solicitacaoRadio.DataSolicitacao;
                solicitacaoRadioWS.cabecalhoAnexo.senha = solicitacaoRadio.Senha;
                if (solicitacaoRadio.DataAutorizacao != null) {
                    solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacaoSpecified = true;
                    solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacao = solicitacaoRadio.DataAutorizacao;
                }

                solicitacaoRadioWS.dadosBeneficiario.numeroCarteira = solicitacaoRadio.NumeroCarteira;
                // AtendimentoRN must parse as dm_simNao.
                solicitacaoRadioWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoRadioWS, "dadosBeneficiario.atendimentoRN", solicitacaoRadio.AtendimentoRN);
                solicitacaoRadioWS.dadosBeneficiario.nomeBeneficiario = solicitacaoRadio.NomeBeneficiario;
                solicitacaoRadioWS.dadosBeneficiario.numeroCNS = solicitacaoRadio.NumeroCNS;
                solicitacaoRadioWS.dadosBeneficiario.identificadorBeneficiario = solicitacaoRadio.IdentificadorBeneficiario;

                // Example: Idade 70 goes out as the text 70.
                solicitacaoRadioWS.dadosComplementaresBeneficiario.idade = solicitacaoRadio.Idade.ToString();
                solicitacaoRadioWS.dadosComplementaresBeneficiario.sexo = Util.ParseEnum<dm_sexo>(solicitacaoRadioWS, "dadosComplementaresBeneficiario.sexo", solicitacaoRadio.Sexo);

                solicitacaoRadioWS.medicoSolicitante.nomeProfissional = solicitacaoRadio.NomeProfissional;
                solicitacaoRadioWS.medicoSolicitante.telefoneProfissional = solicitacaoRadio.TelefoneProfissional;
                solicitacaoRadioWS.medicoSolicitante.emailProfissional = solicitacaoRadio.EmailProfissional;

                // diagRadio is always emitted, and its date only when it is set.
                solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio = new ct_diagnosticoOncologico();
                if (solicitacaoRadio.DataDiagnostico != null) {
                    solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified = true;
                    solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico = solicitacaoRadio.DataDiagnostico;
                }
                solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID = solicitacaoRadio.DiagnosticoCID;
                // Staging, purpose and ECOG must each parse against their own enum.
                solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.estadiamento = Util.ParseEnum<dm_estadiamento>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagRadio.estadiamento", solicitacaoRadio.Estadiamento);
                solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.finalidade = Util.ParseEnum<dm_finalidadeTratamento>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagRadio.finalidade", solicitacaoRadio.Finalidade);
                solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.ecog = Util.ParseEnum<dm_ecog>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagRadio.ecog", solicitacaoRadio.Ecog);
                solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico = solicitacaoRadio.DiagnosticoHispatologico;
                solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.infoRelevantes = solicitacaoRadio.InfoRelevantes;

                // The image diagnosis is optional, and it must parse when it is set.
                if (solicitacaoRadio.DiagnosticoImagem != null) {
                    solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified = true;
                    solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagem = Util.ParseEnum<dm_diagnosticoImagem>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagnosticoImagem", solicitacaoRadio.DiagnosticoImagem);
                }

                // For radiotherapy requests, any one of the four fields is enough to emit the
                // block, as in the authorization conversion.
                if (solicitacaoRadio.Cirurgia != null || solicitacaoRadio.DataCirurgia != null || solicitacaoRadio.Quimioterapia != null || solicitacaoRadio.DataQuimioterapia != null) {
                    solicitacaoRadioWS.tratamentosAnteriores = new ctm_anexoSolicitacaoRadioTratamentosAnteriores();
                    solicitacaoRadioWS.tratamentosAnteriores.cirurgia = solicitacaoRadio.Cirurgia;
                    if (solicitacaoRadio.DataCirurgia != null) {
                        solicitacaoRadioWS.tratamentosAnteriores.datacirurgiaSpecified = true;
                        solicitacaoRadioWS.tratamentosAnteriores.datacirurgia = solicitacaoRadio.DataCirurgia;
                    }
                    solicitacaoRadioWS.tratamentosAnteriores.quimioterapia = solicitacaoRadio.Quimioterapia;
                    if (solicitacaoRadio.DataQuimioterapia != null) {
                        solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapiaSpecified = true;
                        solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapia = solicitacaoRadio.DataQuimioterapia;
                    }
                }
                
                // Always emitted as a list, empty when there are no procedures. A null source list
                // throws.
                solicitacaoRadioWS.procedimentosComplementares = new List<ct_procedimentosComplementares>();
                foreach (var procedimentoComplementar in solicitacaoRadio.ProcedimentosComplementares) {
                    var procedimento = new ct_procedimentosComplementares();
                    procedimento.dataProvavel = procedimentoComplementar.DataProvavel;
                    procedimento.identificacao = new ct_procedimentoDados();
                    // Each procedure's table code must parse as dm_tabela.
                    procedimento.identificacao.codigoTabela = Util.ParseEnum<dm_tabela>(procedimento, "identificacao.codigoTabela", procedimentoComplementar.CodigoTabela);
                    procedimento.identificacao.codigoProcedimento = procedimentoComplementar.CodigoProcedimento;
                    procedimento.identificacao.descricaoProcedimento = procedimentoComplementar.DescricaoProcedimento;
                    procedimento.quantidade = procedimentoComplementar.Quantidade;
                    solicitacaoRadioWS.procedimentosComplementares.Add(procedimento);
                }

                // Field counts, doses and days go out as text, and the opposite method reads them
                // back as short.
                solicitacaoRadioWS.numeroCampos = solicitacaoRadio.NumeroCampos.ToString();
                solicitacaoRadioWS.doseCampo = solicitacaoRadio.DoseCampo.ToString();
                solicitacaoRadioWS.doseTotal = solicitacaoRadio.DoseTotal.ToString();
                solicitacaoRadioWS.nrDias = solicitacaoRadio.NrDias.ToString();
                // The planned start date is written directly.
                solicitacaoRadioWS.dtPrevistaInicio = solicitacaoRadio.DtPrevistaInicio;
                solicitacaoRadioWS.observacao = solicitacaoRadio.Observacao;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AnexoSolicitacaoRadioterapia - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de solicitacao de proc. de OPME do projeto para o xml
        /// </summary>
        protected bool Converter(AnexoSolicitacaoOPME solicitacaoOpme, out ctm_anexoSolicitacaoOPME solicitacaoOpmeWS, out ErroTiss erroTiss) {
            erroTiss = null;
            solicitacaoOpmeWS = new ctm_anexoSolicitacaoOPME();
            try {
                // The header, beneficiary, professional and OPME list are always emitted.
                solicitacaoOpmeWS.cabecalhoAnexo = new ct_anexoCabecalho();
                solicitacaoOpmeWS.dadosBeneficiario = new ct_beneficiarioDados();
                // Here the professional goes in profissionalSolicitante, where the chemotherapy
                // and radiotherapy requests use medicoSolicitante.
                solicitacaoOpmeWS.profissionalSolicitante = new ctm_anexoSolicitante();
                solicitacaoOpmeWS.opmeSolicitadas = new List<ctm_anexoSolicitacaoOPMEOpmeSolicitada>();
                                
                solicitacaoOpmeWS.cabecalhoAnexo.registroANS = solicitacaoOpme.RegistroANS;
                solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaAnexo = solicitacaoOpme.NumeroGuiaAnexo;
                solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaReferenciada = solicitacaoOpme.NumeroGuiaReferenciada;
                solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaOperadora = solicitacaoOpme.NumeroGuiaOperadora;
                solicitacaoOpmeWS.cabecalhoAnexo.dataSolicitacao = solicitacaoOpme.DataSolicitacao;
                solicitacaoOpmeWS.cabecalhoAnexo.senha = solicitacaoOpme.Senha;
                if (solicitacaoOpme.DataAutorizacao != null) {
                    solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacaoSpecified = true;
                    solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacao = solicitacaoOpme.DataAutorizacao;
                }

                solicitacaoOpmeWS.dadosBeneficiario.numeroCarteira = solicitacaoOpme.NumeroCarteira;
                solicitacaoOpmeWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoOpmeWS, "dadosBeneficiario.atendimentoRN", solicitacaoOpme.AtendimentoRN);
                solicitacaoOpmeWS.dadosBeneficiario.nomeBeneficiario = solicitacaoOpme.NomeBeneficiario;
                solicitacaoOpmeWS.dadosBeneficiario.numeroCNS = solicitacaoOpme.NumeroCNS;
                solicitacaoOpmeWS.dadosBeneficiario.identificadorBeneficiario = solicitacaoOpme.IdentificadorBeneficiario;

                solicitacaoOpmeWS.profissionalSolicitante.nomeProfissional = solicitacaoOpme.NomeProfissional;
                solicitacaoOpmeWS.profissionalSolicitante.telefoneProfissional = solicitacaoOpme.TelefoneProfissional;
                solicitacaoOpmeWS.profissionalSolicitante.emailProfissional = solicitacaoOpme.EmailProfissional;

                // The justification and the material specification are copied as text, without
                // checks.
                solicitacaoOpmeWS.justificativaTecnica = solicitacaoOpme.JustificativaTecnica;
                solicitacaoOpmeWS.especificacaoMaterial = solicitacaoOpme.EspecificacaoMaterial;
                
                // OpmeSolicitadas must not be null. The manufacturer option is required here,
                // unlike on authorized services.
                foreach (var opmeSolicitada in solicitacaoOpme.OpmeSolicitadas) {
                    var opme = new ctm_anexoSolicitacaoOPMEOpmeSolicitada();
                    opme.identificacaoOPME = new ct_procedimentoDados();
                    opme.identificacaoOPME.codigoTabela = Util.ParseEnum<dm_tabela>(opme, "identificacaoOPME.codigoTabela", opmeSolicitada.CodigoTabela);
                    opme.identificacaoOPME.codigoProcedimento = opmeSolicitada.CodigoProcedimento;
                    opme.identificacaoOPME.descricaoProcedimento = opmeSolicitada.DescricaoProcedimento;
                    opme.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(opme, "opcaoFabricante", opmeSolicitada.OpcaoFabricante);
                    // Example: QuantidadeSolicitada 4 goes out as the text 4, which the opposite
                    // method reads back as a short.
                    opme.quantidadeSolicitada = opmeSolicitada.QuantidadeSolicitada.ToString();
                    // The requested value is written only when it has a value.
                    if (opmeSolicitada.ValorSolicitado != null) {
                        opme.valorSolicitadoSpecified = true;
                        opme.valorSolicitado = opmeSolicitada.ValorSolicitado;
                    }
                    opme.registroANVISA = opmeSolicitada.RegistroANVISA;
                    opme.codigoRefFabricante = opmeSolicitada.CodigoRefFabricante;
                    opme.autorizacaoFuncionamento = opmeSolicitada.AutorizacaoFuncionamento;
                    solicitacaoOpmeWS.opmeSolicitadas.Add(opme);
                }

                // Here the schema member is Observacao with a capital O, unlike the observacao of
                // the other requests.
                solicitacaoOpmeWS.Observacao = solicitacaoOpme.Observacao;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AnexoSolicitacaoOPME - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de anexo de situacao inicial do odontologia do projeto para o xml
        /// </summary>
        protected bool Converter(List<AnexoSituacaoInicial> listaSolicitacao, out List<object> listaAnexoInicial, out ErroTiss erroTiss) {
            erroTiss = null;
            // Results are collected as plain objects, and each element is a
            // cto_anexoSituacaoInicial.
            listaAnexoInicial = new List<object>();
            try {
                // A null listaSolicitacao throws and fails the conversion, and an empty one gives
                // an empty list.
                foreach (var itemSolicitacao in listaSolicitacao) {
                    var anexo = new cto_anexoSituacaoInicial();
                    // The registration, guide numbers, name and card go straight onto the annex
                    // element.
                    anexo.registroANS = itemSolicitacao.RegistroANS;
                    anexo.numeroGuiaAnexo = itemSolicitacao.NumeroGuiaAnexo;
                    anexo.numeroGuiaReferenciada = itemSolicitacao.NumeroGuiaReferenciada;
                    anexo.numeroGuiaOperadora = itemSolicitacao.NumeroGuiaOperadora;
                    anexo.nomeBeneficiario = itemSolicitacao.NomeBeneficiario;
                    anexo.numeroCarteira = itemSolicitacao.NumeroCarteira;

                    // The initial-situation block and its clinical list are always created, even
                    // for an item with no teeth.
                    anexo.ct_situacaoInicial = new cto_anexoSituacaoInicialCt_situacaoInicial();
                    anexo.ct_situacaoInicial.situacaoClinica = new List<ct_situacaoClinicaDentes>();
                    // Every tooth needs a valid tooth code and clinical condition. One bad entry
                    // fails the whole list.
                    foreach (var dente in itemSolicitacao.Dentes) {
                        var situacao = new ct_situacaoClinicaDentes();
                        situacao.elementoDentario = Util.ParseEnum<dm_dente>(situacao, "elementoDentario", dente.ElementoDentario);
                        situacao.condicaoClinica = Util.ParseEnum<dm_condicaoClinica>(situacao, "condicaoClinica", dente.CondicaoClinica);
                        anexo.ct_situacaoInicial.situacaoClinica.Add(situacao);
                    }

                    // The periodontal, soft-tissue and observation fields are copied without
                    // conversion.
                    anexo.ct_situacaoInicial.doencaPeriodontal = itemSolicitacao.DoencaPeriodontal;

                    anexo.ct_situacaoInicial.alteracaoTecidoMole = itemSolicitacao.AlteracaoTecidoMole;

                    anexo.ct_situacaoInicial.observacao = itemSolicitacao.Observacao;
                    // An item is added only after all its teeth have converted. A failure partway
                    // leaves the earlier items in the list.
                    listaAnexoInicial.Add(anexo);
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AnexoSituacaoInicial - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de anexo de situacao inicial do odontologia do xml para o projeto
        /// </summary>
        protected bool Converter(List<object> listaAnexoInicial, out List<AnexoSituacaoInicial> listaSolicitacao, out ErroTiss erroTiss) {
            erroTiss = null;
            // The out list is returned with the items that converted before any failure.
            listaSolicitacao = new List<AnexoSituacaoInicial>();
            try {
                // The foreach cast assumes every item is a cto_anexoSituacaoInicial. Any other
                // object throws InvalidCastException, and the list stays partly filled.
                foreach (cto_anexoSituacaoInicial anexo in listaAnexoInicial) {
                    var itemSolicitacao = new AnexoSituacaoInicial();
                    itemSolicitacao.RegistroANS = anexo.registroANS;
                    itemSolicitacao.NumeroGuiaAnexo = anexo.numeroGuiaAnexo;
                    itemSolicitacao.NumeroGuiaReferenciada = anexo.numeroGuiaReferenciada;
                    itemSolicitacao.NumeroGuiaOperadora = anexo.numeroGuiaOperadora;
                    itemSolicitacao.NomeBeneficiario = anexo.nomeBeneficiario;
                    itemSolicitacao.NumeroCarteira = anexo.numeroCarteira;

                    // Created for each item, so an annex with no clinical entries still has an
                    // empty Dentes list.
                    itemSolicitacao.Dentes = new List<Dente>();
                    // ct_situacaoInicial and its situacaoClinica must be present, and a null one
                    // throws.
                    foreach (var situacao in anexo.ct_situacaoInicial.situacaoClinica) {
                        var dente = new Dente();
                        dente.ElementoDentario = Util.ReplaceItem(situacao.elementoDentario);
                        // The condition is stored as its enum name with ToString, while the tooth
                        // uses ReplaceItem. The output side parses both with ParseEnum.
                        dente.CondicaoClinica = situacao.condicaoClinica.ToString();
                        itemSolicitacao.Dentes.Add(dente);
                    }

                    itemSolicitacao.DoencaPeriodontal = anexo.ct_situacaoInicial.doencaPeriodontal;

                    itemSolicitacao.AlteracaoTecidoMole = anexo.ct_situacaoInicial.alteracaoTecidoMole;

                    itemSolicitacao.Observacao = anexo.ct_situacaoInicial.observacao;
                    listaSolicitacao.Add(itemSolicitacao);
                }

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "cto_anexoSituacaoInicial - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de solicitacao de proc. de quimioterapia do xml para o projeto
        /// </summary>
        protected bool Converter(ctm_anexoSolicitacaoQuimio solicitacaoQuimioWS, out AnexoSolicitacaoQuimio solicitacaoQuimio, out ErroTiss erroTiss) {
            erroTiss = null;
            solicitacaoQuimio = new AnexoSolicitacaoQuimio();
            try {
                // cabecalhoAnexo must be present, or the conversion throws here.
                solicitacaoQuimio.RegistroANS = solicitacaoQuimioWS.cabecalhoAnexo.registroANS;
                solicitacaoQuimio.NumeroGuiaAnexo = solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaAnexo;
                solicitacaoQuimio.NumeroGuiaReferenciada = solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaReferenciada;
                solicitacaoQuimio.NumeroGuiaOperadora = solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaOperadora;
                // dataSolicitacao is copied directly, with no flag.
                solicitacaoQuimio.DataSolicitacao = solicitacaoQuimioWS.cabecalhoAnexo.dataSolicitacao;
                solicitacaoQuimio.Senha = solicitacaoQuimioWS.cabecalhoAnexo.senha;
                if (solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacaoSpecified) {
                    solicitacaoQuimio.DataAutorizacao = solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacao;
                }

                solicitacaoQuimio.NumeroCarteira = solicitacaoQuimioWS.dadosBeneficiario.numeroCarteira;
                // The enum name is stored as text and parsed back as dm_simNao on output.
                solicitacaoQuimio.AtendimentoRN = solicitacaoQuimioWS.dadosBeneficiario.atendimentoRN.ToString();
                solicitacaoQuimio.NomeBeneficiario = solicitacaoQuimioWS.dadosBeneficiario.nomeBeneficiario;
                solicitacaoQuimio.NumeroCNS = solicitacaoQuimioWS.dadosBeneficiario.numeroCNS;
                solicitacaoQuimio.IdentificadorBeneficiario = solicitacaoQuimioWS.dadosBeneficiario.identificadorBeneficiario;

                solicitacaoQuimio.Peso = solicitacaoQuimioWS.dadosComplementaresBeneficiario.peso;
                solicitacaoQuimio.Altura = solicitacaoQuimioWS.dadosComplementaresBeneficiario.altura;
                solicitacaoQuimio.SuperficieCorporal = solicitacaoQuimioWS.dadosComplementaresBeneficiario.superficieCorporal;
                // The age must fit in a byte, from 0 to 255.
                solicitacaoQuimio.Idade = Util.Parse<byte>(solicitacaoQuimio, "Idade", solicitacaoQuimioWS.dadosComplementaresBeneficiario.idade);
                solicitacaoQuimio.Sexo = Util.ReplaceItem(solicitacaoQuimioWS.dadosComplementaresBeneficiario.sexo);

                solicitacaoQuimio.NomeProfissional = solicitacaoQuimioWS.medicoSolicitante.nomeProfissional;
                solicitacaoQuimio.TelefoneProfissional = solicitacaoQuimioWS.medicoSolicitante.telefoneProfissional;
                solicitacaoQuimio.EmailProfissional = solicitacaoQuimioWS.medicoSolicitante.emailProfissional;

                // diagnosticoOncologicoQuimioterapia and diagQuimio must be present, and a null
                // one throws.
                var diagQuimio = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio;
                if (diagQuimio.dataDiagnosticoSpecified) {
                    solicitacaoQuimio.DataDiagnostico = diagQuimio.dataDiagnostico;
                }
                // The CID list is copied only when it is non-empty, so an empty list leaves the
                // project field at its default.
                if (diagQuimio.diagnosticoCID != null && diagQuimio.diagnosticoCID.Count > 0) {
                    solicitacaoQuimio.DiagnosticoCID = diagQuimio.diagnosticoCID;
                }
                solicitacaoQuimio.Estadiamento = Util.ReplaceItem(diagQuimio.estadiamento);
                solicitacaoQuimio.Finalidade = Util.ReplaceItem(diagQuimio.finalidade);
                solicitacaoQuimio.Ecog = Util.ReplaceItem(diagQuimio.ecog);
                solicitacaoQuimio.DiagnosticoHispatologico = diagQuimio.diagnosticoHispatologico;
                solicitacaoQuimio.InfoRelevantes = diagQuimio.infoRelevantes;
                solicitacaoQuimio.TipoQuimioterapia = Util.ReplaceItem(solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia);
                solicitacaoQuimio.PlanoTerapeutico = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico;

                // Created before the loop, so a request with an empty drug list keeps an empty
                // list.
                solicitacaoQuimio.DrogasSolicitadas = new List<DrogaSolicitada>();
                // drogasSolicitadas must be present. A null list throws.
                foreach (var drogaWS in solicitacaoQuimioWS.drogasSolicitadas) {
                    var drogaSolicitada = new DrogaSolicitada();
                    drogaSolicitada.DataProvavel = drogaWS.dataProvavel;
                    drogaSolicitada.CodigoTabela = Util.ReplaceItem(drogaWS.identificacao.codigoTabela);
                    drogaSolicitada.CodigoProcedimento = drogaWS.identificacao.codigoProcedimento;
                    drogaSolicitada.DescricaoProcedimento = drogaWS.identificacao.descricaoProcedimento;
                    drogaSolicitada.QtDoses = drogaWS.qtDoses;
                    drogaSolicitada.ViaAdministracao = Util.ReplaceItem(drogaWS.viaAdministracao);
                    // Example: the text 8 gives Frequencia 8. Text that is not a whole number
                    // fails the request.
                    drogaSolicitada.Frequencia = Util.Parse<int>(drogaSolicitada, "Frequencia", drogaWS.frequencia);
                    solicitacaoQuimio.DrogasSolicitadas.Add(drogaSolicitada);
                }

                // Without previous treatments, the four fields keep their defaults.
                if (solicitacaoQuimioWS.tratamentosAnteriores != null) {
                    solicitacaoQuimio.Cirurgia = solicitacaoQuimioWS.tratamentosAnteriores.cirurgia;
                    if (solicitacaoQuimioWS.tratamentosAnteriores.datacirurgiaSpecified) {
                        solicitacaoQuimio.DataCirurgia = solicitacaoQuimioWS.tratamentosAnteriores.datacirurgia;
                    }
                    solicitacaoQuimio.AreaIrradiada = solicitacaoQuimioWS.tratamentosAnteriores.areaIrradiada;
                    if (solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacaoSpecified) {
                        solicitacaoQuimio.DataIrradiacao = solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacao;
                    }
                }

                // Cycle numbers are limited to byte range and the interval to short range.
                solicitacaoQuimio.NumeroCiclos = Util.Parse<byte>(solicitacaoQuimio, "NumeroCiclos", solicitacaoQuimioWS.numeroCiclos);
                solicitacaoQuimio.CicloAtual = Util.Parse<byte>(solicitacaoQuimio, "CicloAtual", solicitacaoQuimioWS.cicloAtual);
                solicitacaoQuimio.IntervaloCiclos = Util.Parse<short>(solicitacaoQuimio, "IntervaloCiclos", solicitacaoQuimioWS.intervaloCiclos);
                // The observation is copied as is.
                solicitacaoQuimio.Observacao = solicitacaoQuimioWS.observacao;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "AnexoSolicitacaoQuimioterapia - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de solicitacao de proc. de radioterapia do xml para o projeto
        /// </summary>
        protected bool Converter(ctm_anexoSolicitacaoRadio solicitacaoRadioWS, out AnexoSolicitacaoRadio solicitacaoRadio, out ErroTiss erroTiss) {
            erroTiss = null;
            solicitacaoRadio = new AnexoSolicitacaoRadio();
            try {
                // cabecalhoAnexo and dadosBeneficiario must both be present, and a null one
                // throws.
                solicitacaoRadio.RegistroANS = solicitacaoRadioWS.cabecalhoAnexo.registroANS;
                solicitacaoRadio.NumeroGuiaAnexo = solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaAnexo;
                solicitacaoRadio.NumeroGuiaReferenciada = solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaReferenciada;
                solicitacaoRadio.NumeroGuiaOperadora = solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaOperadora;
                solicitacaoRadio.DataSolicitacao = solicitacaoRadioWS.cabecalhoAnexo.dataSolicitacao;
                solicitacaoRadio.Senha = solicitacaoRadioWS.cabecalhoAnexo.senha;
                if (solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacaoSpecified) {
                    solicitacaoRadio.DataAutorizacao = solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacao;
                }

                solicitacaoRadio.NumeroCarteira = solicitacaoRadioWS.dadosBeneficiario.numeroCarteira;
                solicitacaoRadio.AtendimentoRN = solicitacaoRadioWS.dadosBeneficiario.atendimentoRN.ToString();
                solicitacaoRadio.NomeBeneficiario = solicitacaoRadioWS.dadosBeneficiario.nomeBeneficiario;
                solicitacaoRadio.NumeroCNS = solicitacaoRadioWS.dadosBeneficiario.numeroCNS;
                solicitacaoRadio.IdentificadorBeneficiario = solicitacaoRadioWS.dadosBeneficiario.identificadorBeneficiario;

                // The age must fit in a byte. For example, 300 fails the request.
                solicitacaoRadio.Idade = Util.Parse<byte>(solicitacaoRadio, "Idade", solicitacaoRadioWS.dadosComplementaresBeneficiario.idade);
                solicitacaoRadio.Sexo = Util.ReplaceItem(solicitacaoRadioWS.dadosComplementaresBeneficiario.sexo);

                solicitacaoRadio.NomeProfissional = solicitacaoRadioWS.medicoSolicitante.nomeProfissional;
                solicitacaoRadio.TelefoneProfissional = solicitacaoRadioWS.medicoSolicitante.telefoneProfissional;
                solicitacaoRadio.EmailProfissional = solicitacaoRadioWS.medicoSolicitante.emailProfissional;

                // diagnosticoOncologicoRadio and diagRadio must be present.
                var diagRadio = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio;
                if (diagRadio.dataDiagnosticoSpecified) {
                    solicitacaoRadio.DataDiagnostico = diagRadio.dataDiagnostico;
                }
                // An empty CID list is treated like an absent one.
                if (diagRadio.diagnosticoCID != null && diagRadio.diagnosticoCID.Count > 0) {
                    solicitacaoRadio.DiagnosticoCID = diagRadio.diagnosticoCID;
                }
                solicitacaoRadio.Estadiamento = Util.ReplaceItem(diagRadio.estadiamento);
                solicitacaoRadio.Finalidade = Util.ReplaceItem(diagRadio.finalidade);
                solicitacaoRadio.Ecog = Util.ReplaceItem(diagRadio.ecog);
                solicitacaoRadio.DiagnosticoHispatologico = diagRadio.diagnosticoHispatologico;
                solicitacaoRadio.InfoRelevantes = diagRadio.infoRelevantes;
                // The image diagnosis is copied only when its flag is set.
                if (solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified) {
                    solicitacaoRadio.DiagnosticoImagem = Util.ReplaceItem(solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagem);
                }

                // Previous treatments here are surgery and chemotherapy, and each date is read
                // only when its flag is set.
                if (solicitacaoRadioWS.tratamentosAnteriores != null) {
                    solicitacaoRadio.Cirurgia = solicitacaoRadioWS.tratamentosAnteriores.cirurgia;
                    if (solicitacaoRadioWS.tratamentosAnteriores.datacirurgiaSpecified) {
                        solicitacaoRadio.DataCirurgia = solicitacaoRadioWS.tratamentosAnteriores.datacirurgia;
                    }
                    solicitacaoRadio.Quimioterapia = solicitacaoRadioWS.tratamentosAnteriores.quimioterapia;
                    if (solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapiaSpecified) {
                        solicitacaoRadio.DataQuimioterapia = solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapia;
                    }
                }

                // Created before the loop, so an empty source list gives an empty project list.
                solicitacaoRadio.ProcedimentosComplementares = new List<ProcedimentoComplementar>();
                // A null list of complementary procedures throws, which ends the conversion.
                foreach (var procedimentoWS in solicitacaoRadioWS.procedimentosComplementares) {
                    var procedimentoComplementar = new ProcedimentoComplementar();
                    procedimentoComplementar.DataProvavel = procedimentoWS.dataProvavel;
                    procedimentoComplementar.CodigoTabela = Util.ReplaceItem(procedimentoWS.identificacao.codigoTabela);
                    procedimentoComplementar.CodigoProcedimento = procedimentoWS.identificacao.codigoProcedimento;
                    procedimentoComplementar.DescricaoProcedimento = procedimentoWS.identificacao.descricaoProcedimento;
                    procedimentoComplementar.Quantidade = procedimentoWS.quantidade;
                    solicitacaoRadio.ProcedimentosComplementares.Add(procedimentoComplementar);
                }

                // Radiotherapy counts and doses must fit in a short.
                solicitacaoRadio.NumeroCampos = Util.Parse<short>(solicitacaoRadio, "NumeroCampos", solicitacaoRadioWS.numeroCampos);
                solicitacaoRadio.DoseCampo = Util.Parse<short>(solicitacaoRadio, "DoseCampo", solicitacaoRadioWS.doseCampo);
                solicitacaoRadio.DoseTotal = Util.Parse<short>(solicitacaoRadio, "DoseTotal", solicitacaoRadioWS.doseTotal);
                solicitacaoRadio.NrDias = Util.Parse<short>(solicitacaoRadio, "NrDias", solicitacaoRadioWS.nrDias);
                // The planned start date is copied directly.
                solicitacaoRadio.DtPrevistaInicio = solicitacaoRadioWS.dtPrevistaInicio;
                solicitacaoRadio.Observacao = solicitacaoRadioWS.observacao;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "ctm_anexoSolicitacaoRadio - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Conver a classe de solicitacao de proc. de OPME do xml para o projeto
        /// </summary>
        protected bool Converter(ctm_anexoSolicitacaoOPME solicitacaoOpmeWS, out AnexoSolicitacaoOPME solicitacaoOpme, out ErroTiss erroTiss) {
            erroTiss = null;
            solicitacaoOpme = new AnexoSolicitacaoOPME();
            try {
                // The annex header, beneficiary and professional blocks must all be present.
                solicitacaoOpme.RegistroANS = solicitacaoOpmeWS.cabecalhoAnexo.registroANS;
                solicitacaoOpme.NumeroGuiaAnexo = solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaAnexo;
                solicitacaoOpme.NumeroGuiaReferenciada = solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaReferenciada;
                solicitacaoOpme.NumeroGuiaOperadora = solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaOperadora;
                solicitacaoOpme.DataSolicitacao = solicitacaoOpmeWS.cabecalhoAnexo.dataSolicitacao;
                solicitacaoOpme.Senha = solicitacaoOpmeWS.cabecalhoAnexo.senha;
                if (solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacaoSpecified) {
                    solicitacaoOpme.DataAutorizacao = solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacao;
                }

                solicitacaoOpme.NumeroCarteira = solicitacaoOpmeWS.dadosBeneficiario.numeroCarteira;
                solicitacaoOpme.AtendimentoRN = solicitacaoOpmeWS.dadosBeneficiario.atendimentoRN.ToString();
                solicitacaoOpme.NomeBeneficiario = solicitacaoOpmeWS.dadosBeneficiario.nomeBeneficiario;
                solicitacaoOpme.NumeroCNS = solicitacaoOpmeWS.dadosBeneficiario.numeroCNS;
                solicitacaoOpme.IdentificadorBeneficiario = solicitacaoOpmeWS.dadosBeneficiario.identificadorBeneficiario;

                // The professional comes from profissionalSolicitante, the member the opposite
                // method writes.
                solicitacaoOpme.NomeProfissional = solicitacaoOpmeWS.profissionalSolicitante.nomeProfissional;
                solicitacaoOpme.TelefoneProfissional = solicitacaoOpmeWS.profissionalSolicitante.telefoneProfissional;
                solicitacaoOpme.EmailProfissional = solicitacaoOpmeWS.profissionalSolicitante.emailProfissional;

                solicitacaoOpme.JustificativaTecnica = solicitacaoOpmeWS.justificativaTecnica;
                solicitacaoOpme.EspecificacaoMaterial = solicitacaoOpmeWS.especificacaoMaterial;

                // Created before the loop, so an empty source list gives an empty project list.
                solicitacaoOpme.OpmeSolicitadas = new List<OpmeSolicitada>();
                // A null opmeSolicitadas list throws. Each quantity must fit in a short.
                foreach (var opmeWS in solicitacaoOpmeWS.opmeSolicitadas) {
                    var opme = new OpmeSolicitada();
                    opme.CodigoTabela = Util.ReplaceItem(opmeWS.identificacaoOPME.codigoTabela);
                    opme.CodigoProcedimento = opmeWS.identificacaoOPME.codigoProcedimento;
                    opme.DescricaoProcedimento = opmeWS.identificacaoOPME.descricaoProcedimento;
                    // The manufacturer option has no Specified flag here and is always converted.
                    opme.OpcaoFabricante = Util.ReplaceItem(opmeWS.opcaoFabricante);
                    opme.QuantidadeSolicitada = Util.Parse<short>(opme, "QuantidadeSolicitada", opmeWS.quantidadeSolicitada);
                    // The value is copied only when its flag is set.
                    if (opmeWS.valorSolicitadoSpecified) {
                        opme.ValorSolicitado = opmeWS.valorSolicitado;
                    }
                    opme.RegistroANVISA = opmeWS.registroANVISA;
                    opme.CodigoRefFabricante = opmeWS.codigoRefFabricante;
                    opme.AutorizacaoFuncionamento = opmeWS.autorizacaoFuncionamento;
                    solicitacaoOpme.OpmeSolicitadas.Add(opme);
                }

                // Read from the capitalized Observacao member, which matches the opposite method.
                solicitacaoOpme.Observacao = solicitacaoOpmeWS.Observacao;

                return true;
            }
            catch (Exception ex) {
                erroTiss = new ErroTiss(ex, "ctm_anexoSolicitacaoOPME - Falha ao converter solicitação");
                return false;
            }
        }
    }
}
