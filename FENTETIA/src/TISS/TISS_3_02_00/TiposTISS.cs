// Written from this program's own use of these types (006's converters and SOAP client, and the
// callers in 004/005/009): each type carries the members those callers read and write.
// TISS 3.02 schema classes in the XmlSerializer style of the xsd.exe-made ones beside them.
using System;
using System.Collections.Generic;

namespace FENTETIA.TISS.TISS_3_02_00
{
    /// <summary>
    /// Choice identifier for the string Item of cabecalhoTransacaoOrigemIdentificacaoPrestador and
    /// ct_prestadorIdentificacao. XmlSerializer turns the chosen member's name, spelled exactly as
    /// here, into the element name, so renaming a member changes both the XML written and the XML
    /// that can be read back.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType
    {
        /// <summary>
        /// Declared first, so it is value 0 and the default: when ItemElementName is never
        /// assigned, whatever string sits in Item goes out as codigoPrestadorNaOperadora.
        /// </summary>
        codigoPrestadorNaOperadora,
        /// <summary>
        /// CPF and CNPJ keep upper case because XML element names are matched case-sensitively; a
        /// member spelled Cpf would match no element on read and write the wrong name.
        /// </summary>
        CPF,
        CNPJ,
    }

    /// <summary>
    /// Choice identifier shared by ct_contratadoDados and ctm_consultaGuiaContratadoExecutante. The
    /// identifier maps by name, not by position, so this declaration order does not have to follow
    /// the order of the XmlElement attributes on those Item members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType1
    {
        /// <summary>
        /// Being first, cpfContratado is value 0 and the default: a contractor built without
        /// setting ItemElementName is written as cpfContratado even when Item holds an operator
        /// code or a CNPJ.
        /// </summary>
        cpfContratado,
        cnpjContratado,
        codigoPrestadorNaOperadora,
    }

    /// <summary>
    /// None of these members carries XmlEnum, so each is written under its own name; declaration
    /// order fixes the numeric values, which makes cnpjPrestador the default value 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType2
    {
        cnpjPrestador,
        cpfContratado,
    }

    /// <summary>
    /// Choice identifier of ct_identEquipeSADTCodProfissional; codigoPrestadorNaOperadora is value
    /// 0, so a team member whose ItemElementName is left alone is written under that element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType4
    {
        codigoPrestadorNaOperadora,
        cpfContratado,
    }

    /// <summary>
    /// Same names in the same order as ItemChoiceType4, yet a separate CLR type: a value passes
    /// between the two only through a cast, which maps by number and lands on the same name only
    /// while both orders stay equal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType5
    {
        codigoPrestadorNaOperadora,
        cpfContratado,
    }

    /// <summary>
    /// These names differ from the other choice enums (codigoNaOperadora rather than
    /// codigoPrestadorNaOperadora), so a value cannot be carried over from them by name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType6
    {
        codigoNaOperadora,
        cnpjLocalExecutante,
    }

    /// <summary>
    /// Identical in members and order to ItemChoiceType4 and ItemChoiceType5; reordering any one of
    /// the three breaks numeric casts between them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType7
    {
        codigoPrestadorNaOperadora,
        cpfContratado,
    }

    /// <summary>
    /// Eleven names, each written as-is because none has XmlEnum; comunicacaoInternacao, declared
    /// first, is the default value 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum ItemChoiceType8
    {
        comunicacaoInternacao,
        solicitacaoProcedimento,
        loteAnexos,
        verificaElegibilidade,
        cancelaGuia,
        recursoGlosa,
        loteGuias,
        solicitaStatusAutorizacao,
        solicitacaoDemonstrativoRetorno,
        solicitacaoStatusProtocolo,
        solicitacaoStatusRecursoGlosa,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class assinaturaDigital
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cabecalhoTransacao
    {
        /// <summary>
        /// Every serialized member of this header carries an Order, and XmlSerializer refuses a
        /// class where only some of them do, so a member added here or in another part of this
        /// partial class needs an Order too. Elements are written in ascending Order, and a null
        /// reference member such as identificacaoTransacao is simply left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; XmlSerializer finds it by the name
        /// pattern falhaNegocio plus Specified and writes falhaNegocio only while it is true. When
        /// reading, it is set to true if the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool falhaNegocioSpecified { get; set; }
        /// <summary>
        /// Check falhaNegocioSpecified before trusting this value: with the element absent the enum
        /// keeps its default, Item1001, which looks exactly like a real 1001.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoGlosa falhaNegocio { get; set; }
        /// <summary>
        /// Holds either a cabecalhoTransacaoOrigemIdentificacaoPrestador or a registroANS string;
        /// cabecalhoTransacaoOrigem decides the element name from which of the two it gets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public cabecalhoTransacaoOrigem origem { get; set; }
        /// <summary>
        /// A null destino leaves the element out; nothing in this class requires it to be set
        /// before serializing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public cabecalhoTransacaoDestino destino { get; set; }
        /// <summary>
        /// No Specified flag and enums cannot be null, so the version is always written; a header
        /// never touched sends Item30200, whose text is 3.02.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_versao versaoPadrao { get; set; }
        /// <summary>
        /// Optional by reference: a null ct_loginSenha omits the whole login block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_loginSenha loginSenhaPrestador { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cabecalhoTransacaoIdentificacaoTransacao
    {
        /// <summary>
        /// Always written because an enum has no null state; a header whose tipoTransacao is never
        /// set goes out as CANCELA_GUIA, the first member of dm_tipoTransacao.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoTransacao tipoTransacao { get; set; }
        /// <summary>
        /// Kept as text rather than a number, so padding and length are the caller's job; a null
        /// value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sequencialTransacao { get; set; }
        /// <summary>
        /// DataType date writes only year, month and day and reads back midnight, which is why the
        /// time of day travels separately in horaRegistroTransacao.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="date")]
        public DateTime dataRegistroTransacao { get; set; }
        /// <summary>
        /// Plain string: no time format is applied or checked here, so the caller supplies the text
        /// exactly as it must appear in the message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string horaRegistroTransacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cabecalhoTransacaoOrigem
    {
        /// <summary>
        /// No choice identifier is needed because the two options differ in CLR type: an
        /// identificacaoPrestador object writes the identificacaoPrestador element and a string
        /// writes registroANS. On reading, the element name decides which type lands in Item. Any
        /// other type throws InvalidOperationException when serializing, and null writes neither
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("identificacaoPrestador", typeof(cabecalhoTransacaoOrigemIdentificacaoPrestador), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("registroANS", typeof(string), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cabecalhoTransacaoOrigemIdentificacaoPrestador
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
        /// <summary>
        /// All three options are strings, so Item's runtime type cannot tell them apart and
        /// ItemElementName must. Example: a CNPJ text with ItemElementName set to CNPJ writes a
        /// CNPJ element; the same text with ItemElementName left at its default is written as
        /// codigoPrestadorNaOperadora.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codigoPrestadorNaOperadora", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_anexoCabecalho
    {
        /// <summary>
        /// Header shared by the OPME, chemotherapy and radiotherapy request classes; the strings
        /// drop out when null, dataSolicitacao is always written and dataAutorizacao only when its
        /// flag says so.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaAnexo { get; set; }
        /// <summary>
        /// numeroGuiaReferenciada and numeroGuiaOperadora are independent strings; nothing here
        /// links them to numeroGuiaAnexo, so the caller keeps the three consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroGuiaReferenciada { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroGuiaOperadora { get; set; }
        /// <summary>
        /// No Specified flag: a header whose dataSolicitacao is never set writes DateTime's
        /// default, the minimum date, rather than leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="date")]
        public DateTime dataSolicitacao { get; set; }
        /// <summary>
        /// A null senha omits the element; an attachment sent before authorization simply leaves it
        /// unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string senha { get; set; }
        /// <summary>
        /// Set to true to write dataAutorizacao; while false the date is dropped even if assigned.
        /// After reading it reports whether the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataAutorizacaoSpecified { get; set; }
        /// <summary>
        /// Meaningful only when dataAutorizacaoSpecified is true; otherwise it holds DateTime's
        /// default after a read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, DataType="date")]
        public DateTime dataAutorizacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_autorizacaoDados
    {
        /// <summary>
        /// Authorization data reused by the OPME, chemotherapy, radiotherapy, service and dental
        /// authorization classes; its two dates are optional through Specified flags and its
        /// strings through null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        /// <summary>
        /// Gate for dataAutorizacao (Order 2): false by default, so an authorization date is sent
        /// only after this is set to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataAutorizacaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="date")]
        public DateTime dataAutorizacao { get; set; }
        /// <summary>
        /// A null senha omits the element, which lets a pending authorization be written without a
        /// password.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string senha { get; set; }
        /// <summary>
        /// Gate for dataValidadeSenha; the two flags are independent, so a validity date can be
        /// sent without an authorization date and the other way round.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataValidadeSenhaSpecified { get; set; }
        /// <summary>
        /// Date only, like every DateTime here marked DataType date: any time part is discarded on
        /// write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="date")]
        public DateTime dataValidadeSenha { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_autorizacaoSADT
    {
        /// <summary>
        /// Unlike ct_autorizacaoDados, this class gives dataAutorizacao no Specified flag, so it is
        /// always written; code copying between the two must supply a date here even when the other
        /// side has none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaOperadora { get; set; }
        /// <summary>
        /// Always present in the XML; left unset it writes the minimum date rather than being
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime dataAutorizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha { get; set; }
        /// <summary>
        /// Only the password validity date is optional in this class; set this flag with it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataValidadeSenhaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataValidadeSenha { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_autorizacaoSolicitaStatus
    {
        /// <summary>
        /// Groups the three parts of an authorization status query; each is a reference, so a null
        /// part is omitted rather than written as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaCabecalho identificacaoSolicitacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        /// <summary>
        /// ct_contratadoDados carries its own choice between CPF, CNPJ and operator code; see that
        /// class for why ItemElementName must be set alongside Item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_contratadoDados dadosContratado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_beneficiarioDados
    {
        /// <summary>
        /// Beneficiary block reused across guides, authorizations and attachments; the strings and
        /// the byte array drop out when null, while atendimentoRN is always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroCarteira { get; set; }
        /// <summary>
        /// Enums cannot be null and there is no Specified flag, so this is always written; a new
        /// instance sends S, the first member of dm_simNao.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_simNao atendimentoRN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeBeneficiario { get; set; }
        /// <summary>
        /// A null numeroCNS omits the element; there is no check of its content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCNS { get; set; }
        /// <summary>
        /// XmlSerializer writes byte[] as base64 text and decodes it back on read; a null array
        /// omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public byte[] identificadorBeneficiario { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_contaMedicaResumo
    {
        /// <summary>
        /// Protocol-level summary: the repeated relacaoGuias entries carry per-guide values and the
        /// four protocol totals follow them; nothing here sums the guides into the totals, so the
        /// caller sets them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroLotePrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroProtocolo { get; set; }
        /// <summary>
        /// Always written, date only; an unset value goes out as the minimum date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="date")]
        public DateTime dataProtocolo { get; set; }
        /// <summary>
        /// With no name given in the attribute, the element name is the property name exactly as
        /// spelled, capital G included, so renaming the property renames the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_motivoGlosa GlosaProtocolo { get; set; }
        /// <summary>
        /// Also named by the property's spelling; changing the identifier would change the element
        /// and stop existing XML from binding to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_statusProtocolo situacaoProtrocolo { get; set; }
        /// <summary>
        /// XmlElement on a list writes one relacaoGuias element per entry with no wrapper element;
        /// a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public List<ct_contaMedicaResumoRelacaoGuias> relacaoGuias { get; set; }
        /// <summary>
        /// decimal values go through XmlConvert, so they use a dot and no grouping whatever the
        /// machine culture, and keep their scale: 1234.50m writes 1234.50.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorInformadoProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorProcessadoProtocolo { get; set; }
        /// <summary>
        /// Always written; a value never set goes out as 0, which a reader cannot tell from a real
        /// zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorLiberadoProtocolo { get; set; }
        /// <summary>
        /// Only the glosa total is optional; the other three totals are always written, so after
        /// reading, 0 there may mean either zero or a missing element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaProtocoloSpecified { get; set; }
        /// <summary>
        /// Read only together with valorGlosaProtocoloSpecified: with the flag false this is 0
        /// because the element was absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorGlosaProtocolo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_contaMedicaResumoRelacaoGuias
    {
        /// <summary>
        /// One guide inside a protocol summary: numbers, beneficiary, billing period, glosa
        /// reasons, status, item details and four guide-level totals, written in that order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nomeBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroCarteira { get; set; }
        /// <summary>
        /// The billing start date has no flag and is always written; the end date and both times
        /// are optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="date")]
        public DateTime dataInicioFat { get; set; }
        /// <summary>
        /// A string is already omitted when null, yet this flag gates horaInicioFat as well: with
        /// the flag false the time is dropped even when the string is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaInicioFatSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string horaInicioFat { get; set; }
        /// <summary>
        /// Gate for dataFimFat; a guide with an open period leaves it false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataFimFatSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7, DataType="date")]
        public DateTime dataFimFat { get; set; }
        /// <summary>
        /// Gate for horaFimFat, with the same double rule as horaInicioFat: the string must be
        /// non-null and this flag true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaFimFatSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string horaFimFat { get; set; }
        /// <summary>
        /// Each ct_motivoGlosa in the list becomes its own motivoGlosaGuia element; an empty list
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public List<ct_motivoGlosa> motivoGlosaGuia { get; set; }
        /// <summary>
        /// Always written; an unset status goes out as Item1, text 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public dm_statusProtocolo situacaoGuia { get; set; }
        /// <summary>
        /// One detalhesGuia element per entry, in list order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public List<ct_contaMedicaResumoRelacaoGuiasDetalhesGuia> detalhesGuia { get; set; }
        /// <summary>
        /// The guide totals are independent values; nothing here checks that informed, processed,
        /// released and glosa amounts add up.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal valorInformadoGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal valorProcessadoGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal valorLiberadoGuia { get; set; }
        /// <summary>
        /// Only valorGlosaGuia is optional among the guide totals; set this flag when a glosa
        /// amount is to be sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaGuiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal valorGlosaGuia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_contratadoDados
    {
        /// <summary>
        /// Choice identifier for Item; its default, value 0, is cpfContratado, so it should be set
        /// whenever Item is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName { get; set; }
        /// <summary>
        /// All three options are strings, so ItemElementName alone picks the element. Example: an
        /// operator code with ItemElementName set to codigoPrestadorNaOperadora writes that
        /// element; with the identifier untouched the same text is sent as cpfContratado. When
        /// reading, ItemElementName is filled from the element found.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cpfContratado", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cnpjContratado", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codigoPrestadorNaOperadora", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item { get; set; }
        /// <summary>
        /// Follows the chosen identifier element at Order 1; a null name omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeContratado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_contratadoProfissionalDados
    {
        /// <summary>
        /// Professional identification used in consultation guides and in admission and extension
        /// requests; three of its five members are enums and so are always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nomeProfissional { get; set; }
        /// <summary>
        /// Always written; a new instance sends Item01, text 01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_conselhoProfissional conselhoProfissional { get; set; }
        /// <summary>
        /// Kept as text so any leading zeros survive as given; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroConselhoProfissional { get; set; }
        /// <summary>
        /// Always written; a UF never set goes out as Item11's text 11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_UF UF { get; set; }
        /// <summary>
        /// Always written; an unset CBOS goes out as 225103, the first member of dm_CBOS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_CBOS CBOS { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_dadosComplementaresBeneficiario
    {
        /// <summary>
        /// Weight, height, body surface and age are strings, so no numeric conversion happens here:
        /// the caller chooses the decimal separator and precision, unlike the decimal members
        /// elsewhere that always use a dot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string peso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string altura { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string superficieCorporal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string idade { get; set; }
        /// <summary>
        /// Always written; an unset sex goes out as Item1, text 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_sexo sexo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_dadosComplementaresBeneficiarioRadio
    {
        /// <summary>
        /// Only age and sex; a separate type from ct_dadosComplementaresBeneficiario, so an
        /// instance of one cannot be assigned where the other is expected, and copying is member by
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string idade { get; set; }
        /// <summary>
        /// Always written, defaulting to Item1 exactly as in the fuller class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_sexo sexo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_dadosResumoDemonstrativo
    {
        /// <summary>
        /// One protocol line of a payment statement; the date and the three leading values always
        /// appear, and only valorGlosa is optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroProtocolo { get; set; }
        /// <summary>
        /// numeroProtocolo and numeroLote are text, so their formatting is whatever the caller
        /// assigns.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroLote { get; set; }
        /// <summary>
        /// Written with invariant formatting; a value never set goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorInformado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorProcessado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorLiberado { get; set; }
        /// <summary>
        /// Gate for valorGlosa; after reading, valorGlosa equal to 0 with this flag false means the
        /// element was missing, not a zero glosa.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorGlosa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_demonstrativoCabecalho
    {
        /// <summary>
        /// Header of a payment statement: four strings that drop out when null and one emission
        /// date that is always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroDemonstrativo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCNPJ { get; set; }
        /// <summary>
        /// Date only; an unset value is written as the minimum date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="date")]
        public DateTime dataEmissao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_descontos
    {
        /// <summary>
        /// Debit or credit entry; indicador defaults to Item1, text 1, when never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_debitoCreditoIndicador indicador { get; set; }
        /// <summary>
        /// Always written; the default is Item01, text 01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_debitoCreditoTipo tipoDebitoCredito { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricaoDbCr { get; set; }
        /// <summary>
        /// Nothing here ties the sign of valorDbCr to indicador; the caller sets both consistently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorDbCr { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_diagnosticoOncologico
    {
        /// <summary>
        /// Gate for dataDiagnostico, the only optional value member of the diagnosis; set it to
        /// true or the date is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataDiagnosticoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataDiagnostico { get; set; }
        /// <summary>
        /// Each string becomes its own diagnosticoCID element in list order; a null or empty list
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public List<string> diagnosticoCID { get; set; }
        /// <summary>
        /// estadiamento, finalidade and ecog have no Specified flags, so all three are written on
        /// every diagnosis; a new instance sends 1, 1 and 0, the first member of each enum.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_estadiamento estadiamento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_finalidadeTratamento finalidade { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_ecog ecog { get; set; }
        /// <summary>
        /// Named by the property's spelling, so the element keeps that exact name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string diagnosticoHispatologico { get; set; }
        /// <summary>
        /// A null string omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string infoRelevantes { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_drogasSolicitadas
    {
        /// <summary>
        /// One drug line of a chemotherapy request or authorization: probable date, drug identity,
        /// dose quantity, route and frequency.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataProvavel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_procedimentoDados identificacao { get; set; }
        /// <summary>
        /// Decimal, so a fractional dose such as 2.5m is written as 2.5 with a dot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal qtDoses { get; set; }
        /// <summary>
        /// Always written; an unset route goes out as Item1, text 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_viaAdministracao viaAdministracao { get; set; }
        /// <summary>
        /// Frequency is free text with no check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string frequencia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_elegibilidadeRecibo
    {
        /// <summary>
        /// Eligibility answer: operator, beneficiary identity, the answer and any reasons for
        /// refusal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroCarteira { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCNS { get; set; }
        /// <summary>
        /// respostaSolicitacao is a string, not dm_simNao, so no value check happens when reading;
        /// the caller compares the text itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string respostaSolicitacao { get; set; }
        /// <summary>
        /// Each refusal reason becomes a motivosNegativa element; an empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_elegibilidadeVerifica
    {
        /// <summary>
        /// Eligibility query: provider, beneficiary card, name, CNS and identifier bytes, with an
        /// optional card validity date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados dadosPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroCarteira { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCNS { get; set; }
        /// <summary>
        /// Written as base64 text; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public byte[] identificadorBeneficiario { get; set; }
        /// <summary>
        /// Gate for validadeCarteira; false by default, so the validity date is sent only when set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validadeCarteiraSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="date")]
        public DateTime validadeCarteira { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_glosaRecibo
    {
        /// <summary>
        /// Receipt returned for a medical glosa appeal: operator, guide numbers, appeal object,
        /// contractor, lot, protocol, the appeal choices, date and the two totals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaRecGlosaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroGuiaRecGlosaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nomeOperadora { get; set; }
        /// <summary>
        /// Always written; the default is Item1, text 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_objetoRecurso objetoRecurso { get; set; }
        /// <summary>
        /// Uses ct_glosaReciboDadosContratado, two plain strings, rather than ct_contratadoDados
        /// with its choice identifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_glosaReciboDadosContratado dadosContratado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string numeroLote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string numeroProtocolo { get; set; }
        /// <summary>
        /// Holds a mixed list of protocol-level and guide-level answers; see
        /// ct_glosaReciboOpcaoRecurso.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ct_glosaReciboOpcaoRecurso opcaoRecurso { get; set; }
        /// <summary>
        /// Here dataRecurso (Order 9) comes before the totals, whereas ctm_recursoGlosa writes
        /// valorTotalRecursado before dataRecurso; copying between the two must not assume the same
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, DataType="date")]
        public DateTime dataRecurso { get; set; }
        /// <summary>
        /// Both totals are always written; valorTotalAcatado is not derived from the entries in
        /// opcaoRecurso.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal valorTotalRecursado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal valorTotalAcatado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_glosaReciboDadosContratado
    {
        /// <summary>
        /// Two plain strings with no choice identifier: the provider code always goes out as
        /// codigoPrestador.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codigoPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomePrestador { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo
    {
        /// <summary>
        /// Same three members as ct_glosaReciboOpcaoRecursoRecursoProtocolo but a distinct type, so
        /// an instance of one cannot stand in for the other in a choice list, which picks the
        /// element by exact runtime type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoGlosa codigoGlosaProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string justificativaProtocolo { get; set; }
        /// <summary>
        /// Always written; the default is S.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_simNao recursoAcatado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_glosaReciboOpcaoRecurso
    {
        /// <summary>
        /// A list of mixed entries whose element name is picked by runtime type:
        /// ct_glosaReciboOpcaoRecursoRecursoProtocolo writes recursoProtocolo and
        /// ct_glosaReciboOpcaoRecursoRecursoGuia writes recursoGuia, flat and in list order. On
        /// read the list gets one object per element, so code must test each entry's type. Any
        /// other type throws when serializing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("recursoProtocolo", typeof(ct_glosaReciboOpcaoRecursoRecursoProtocolo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("recursoGuia", typeof(ct_glosaReciboOpcaoRecursoRecursoGuia), Order=0)]
        public List<object> Items { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_glosaReciboOpcaoRecursoRecursoGuia
    {
        /// <summary>
        /// One entry chosen by runtime type: ct_respostaGlosaGuiaMedica writes
        /// respostaGlosaGuiaMedica, ct_respostaGlosaItemMedico writes respostaGlosaItemMedico; null
        /// writes neither.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("respostaGlosaGuiaMedica", typeof(ct_respostaGlosaGuiaMedica), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("respostaGlosaItemMedico", typeof(ct_respostaGlosaItemMedico), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_glosaReciboOpcaoRecursoRecursoProtocolo
    {
        /// <summary>
        /// Protocol-level answer in a glosa receipt: the glosa code, the justification and whether
        /// it was accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoGlosa codigoGlosaProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string justificativaProtocolo { get; set; }
        /// <summary>
        /// Always written; the default is S.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_simNao recursoAcatado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_guiaCabecalho
    {
        /// <summary>
        /// Guide header with the operator register and the provider's guide number; both are
        /// strings and drop out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaPrestador { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_guiaCancelamento
    {
        /// <summary>
        /// Cancellation request: the provider, the guide type as text, an optional protocol number
        /// and the guides to cancel.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados dadosPrestador { get; set; }
        /// <summary>
        /// tipoGuia is a string, so no enumeration check applies on read or write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string tipoGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroProtocolo { get; set; }
        /// <summary>
        /// One guiasCancelamento element per entry; an empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public List<ct_guiaCancelamentoGuiasCancelamento> guiasCancelamento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_guiaCancelamentoGuiasCancelamento
    {
        /// <summary>
        /// Pair of numbers identifying one guide to cancel; either string may be null and is then
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_guiaDados
    {
        /// <summary>
        /// Guide-level data inside a lot status reply: numbers, beneficiary, date, totals, glosas
        /// and procedures.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        /// <summary>
        /// A null beneficiary omits the whole block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        /// <summary>
        /// Gate for dataRealizacao; false by default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRealizacaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataRealizacao { get; set; }
        /// <summary>
        /// Typed ct_valorTotal, whose members are valorProcessado, valorGlosa and valorLiberado.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_valorTotal vlInformadoGuia { get; set; }
        /// <summary>
        /// Each glosa reason becomes a glosaGuia element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public List<ct_motivoGlosa> glosaGuia { get; set; }
        /// <summary>
        /// Each performed procedure becomes a procedimentosRealizados element, in list order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public List<ct_guiaDadosProcedimentoRealizado> procedimentosRealizados { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_guiaDadosProcedimentoRealizado
    {
        /// <summary>
        /// One performed procedure; most optional members are gated by Specified flags, while
        /// dataExecucao, quantidadeExecutada, valorUnitario and valorTotal are always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataExecucao { get; set; }
        /// <summary>
        /// Gate for horaInicial; the string is dropped while this is false even when set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaInicialSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string horaInicial { get; set; }
        /// <summary>
        /// Gate for horaFinal, independent of the start time flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaFinalSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string horaFinal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_procedimentoDados procedimento { get; set; }
        /// <summary>
        /// Enums cannot be null, so this flag is the only way to leave unidadeMedida out; while
        /// false nothing is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unidadeMedidaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_unidadeMedida unidadeMedida { get; set; }
        /// <summary>
        /// Decimal here but string in ct_procedimentoExecutadoSadt and
        /// ct_procedimentoExecutadoHonorIndiv, so moving a quantity between them needs an explicit
        /// parse or format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal quantidadeExecutada { get; set; }
        /// <summary>
        /// Gate for viaAcesso.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viaAcessoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_viaDeAcesso viaAcesso { get; set; }
        /// <summary>
        /// Gate for tecnicaUtilizada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tecnicaUtilizadaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_tecnicaUtilizada tecnicaUtilizada { get; set; }
        /// <summary>
        /// valorTotal is not computed from valorUnitario times quantidadeExecutada: with 2 units at
        /// 15.50 the caller must set 31.00 itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorUnitario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotal { get; set; }
        /// <summary>
        /// Gate for codigoDespesa.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codigoDespesaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public dm_outrasDespesas codigoDespesa { get; set; }
        /// <summary>
        /// Gate for fatorReducaoAcrescimo; without it the decimal would always be written, 0 when
        /// never set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fatorReducaoAcrescimoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal fatorReducaoAcrescimo { get; set; }
        /// <summary>
        /// A null glosasProcedimento omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ct_guiaDadosProcedimentoRealizadoGlosasProcedimento glosasProcedimento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_guiaRecursoLote
    {
        /// <summary>
        /// One appeal chosen by runtime type: ctm_recursoGlosa writes guiaRecursoGlosa and
        /// cto_recursoGlosaOdonto writes guiaRecursoGlosaOdonto.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("guiaRecursoGlosa", typeof(ctm_recursoGlosa), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaRecursoGlosaOdonto", typeof(cto_recursoGlosaOdonto), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_guiaValorTotal
    {
        /// <summary>
        /// Seven optional component values, each behind its own Specified flag, followed by a
        /// mandatory valorTotalGeral.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorProcedimentosSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorProcedimentos { get; set; }
        /// <summary>
        /// Each component flag is independent; setting a value without its flag leaves that
        /// component out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorDiariasSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorDiarias { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorTaxasAlugueisSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorTaxasAlugueis { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorMateriaisSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorMateriais { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorMedicamentosSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorMedicamentos { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorOPMESpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorOPME { get; set; }
        /// <summary>
        /// Gate for valorGasesMedicinais, the last optional component before the total.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGasesMedicinaisSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorGasesMedicinais { get; set; }
        /// <summary>
        /// Not computed from the components: valorProcedimentos 100 and valorMateriais 20 with
        /// their flags set still send valorTotalGeral 0 until the caller assigns 120.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorTotalGeral { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_identEquipeSADT
    {
        /// <summary>
        /// Gate for grauPart; team members without a participation degree leave it false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grauPartSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_grauPart grauPart { get; set; }
        /// <summary>
        /// Carries the choice between operator code and CPF; see ct_identEquipeSADTCodProfissional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_identEquipeSADTCodProfissional codProfissional { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeProf { get; set; }
        /// <summary>
        /// conselho, UF and CBOS have no flags and are always written, defaulting to the first
        /// member of each enum.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_conselhoProfissional conselho { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroConselhoProfissional { get; set; }
        /// <summary>
        /// Always written; the default is Item11, text 11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_UF UF { get; set; }
        /// <summary>
        /// Always written; the default is Item225103, text 225103.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_CBOS CBOS { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_identEquipeSADTCodProfissional
    {
        /// <summary>
        /// Choice identifier typed ItemChoiceType4; its default is codigoPrestadorNaOperadora.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName { get; set; }
        /// <summary>
        /// Both options are strings, so only ItemElementName decides the element: a CPF text with
        /// ItemElementName set to cpfContratado writes cpfContratado; left at default it is written
        /// as codigoPrestadorNaOperadora.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codigoPrestadorNaOperadora", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cpfContratado", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_loginSenha
    {
        /// <summary>
        /// Login pair for the transaction header; both strings, each dropped when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string loginPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string senhaPrestador { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_loteAnexoStatus
    {
        /// <summary>
        /// Status of an attachment lot: status and send date are always written, the other members
        /// drop out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_statusProtocolo statusProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroLote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataEnvioLote { get; set; }
        /// <summary>
        /// Holds a single attachment; see ct_loteAnexoStatusAnexosClinicos.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_loteAnexoStatusAnexosClinicos anexosClinicos { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_loteAnexoStatusAnexosClinicos
    {
        /// <summary>
        /// One attachment chosen by runtime type: ctm_autorizacaoOPME writes anexoOPME,
        /// ctm_autorizacaoQuimio anexoQuimio and ctm_autorizacaoRadio anexoRadio.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("anexoOPME", typeof(ctm_autorizacaoOPME), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("anexoQuimio", typeof(ctm_autorizacaoQuimio), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("anexoRadio", typeof(ctm_autorizacaoRadio), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_loteStatus
    {
        /// <summary>
        /// Lot status: status and send date always written, totals and guides optional by
        /// reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_statusProtocolo statusProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroLote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataEnvioLote { get; set; }
        /// <summary>
        /// ct_valorTotal supplies processed, glosa and released amounts for the whole lot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_valorTotal valorTotalLote { get; set; }
        /// <summary>
        /// Holds the mixed list of medical and dental guide groups.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_loteStatusGuiasTISS guiasTISS { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_loteStatusGuiasTISS
    {
        /// <summary>
        /// List of mixed entries: ct_loteStatusGuiasTISSGuiasMedicas writes guiasMedicas,
        /// ct_loteStatusGuiasTISSGuiasOdonto writes guiasOdonto, in list order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("guiasMedicas", typeof(ct_loteStatusGuiasTISSGuiasMedicas), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiasOdonto", typeof(ct_loteStatusGuiasTISSGuiasOdonto), Order=0)]
        public List<object> Items { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_loteStatusGuiasTISSGuiasMedicas
    {
        /// <summary>
        /// A single guias element, not a list, so one group holds at most one ct_guiaDados.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaDados guias { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_motivoGlosa
    {
        /// <summary>
        /// Glosa reason pair; it also serves as the mensagemErro payload in several response
        /// choices. The code is always written and defaults to Item1001.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoGlosa codigoGlosa { get; set; }
        /// <summary>
        /// A null description omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricaoGlosa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_outrasDespesasDespesa
    {
        /// <summary>
        /// One other-expense entry: its code, always written with default Item01, and the executed
        /// services.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_outrasDespesas codigoDespesa { get; set; }
        /// <summary>
        /// A null services block omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_procedimentoExecutadoOutras servicosExecutados { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_pagamentoDados
    {
        /// <summary>
        /// Payment data: date and method always written, bank details as optional strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataPagamento { get; set; }
        /// <summary>
        /// Always written; the default is Item1, text 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_formaPagamento formaPagamento { get; set; }
        /// <summary>
        /// banco, agencia and nrContaCheque are strings, so any leading zeros are kept exactly as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string banco { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string agencia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string nrContaCheque { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_prestadorIdentificacao
    {
        /// <summary>
        /// Same layout and identifier enum as cabecalhoTransacaoOrigemIdentificacaoPrestador, but a
        /// separate class; values are copied member by member.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
        /// <summary>
        /// ItemElementName decides the element: with CPF set, a CPF text writes a CPF element; left
        /// at default it is written as codigoPrestadorNaOperadora.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codigoPrestadorNaOperadora", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_procedimentoAutorizado
    {
        /// <summary>
        /// Authorized procedure line used by ctm_autorizacaoServico: quantities as text, values and
        /// manufacturer option optional, then supplier details and refusal reasons.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_procedimentoDados procedimento { get; set; }
        /// <summary>
        /// Quantities are strings, so the caller formats them and no numeric check applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string quantidadeSolicitada { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string quantidadeAutorizada { get; set; }
        /// <summary>
        /// Gate for valorSolicitado.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorSolicitadoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorSolicitado { get; set; }
        /// <summary>
        /// Gate for valorAutorizado, independent of the requested value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorAutorizadoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorAutorizado { get; set; }
        /// <summary>
        /// Gate for opcaoFabricante; without it the enum is never written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opcaoFabricanteSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_opcaoFabricante opcaoFabricante { get; set; }
        /// <summary>
        /// Three optional strings; each null one is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string registroANVISA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string codigoRefFabricante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string autorizacaoFuncionamento { get; set; }
        /// <summary>
        /// Each refusal reason becomes a motivosNegativa element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_procedimentoDados
    {
        /// <summary>
        /// Procedure identity used throughout the schema; codigoTabela is always written,
        /// defaulting to Item00, text 00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tabela codigoTabela { get; set; }
        /// <summary>
        /// Procedure code and description are strings and drop out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string codigoProcedimento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricaoProcedimento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_procedimentoExecutadoHonorIndiv
    {
        /// <summary>
        /// Procedure executed under individual fees: quantity as text, optional times, access route
        /// and technique, a reduction/addition factor that is always written, values and
        /// professionals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataExecucao { get; set; }
        /// <summary>
        /// Gate for horaInicial.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaInicialSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string horaInicial { get; set; }
        /// <summary>
        /// Gate for horaFinal.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaFinalSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string horaFinal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_procedimentoDados procedimento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string quantidadeExecutada { get; set; }
        /// <summary>
        /// Gate for viaAcesso.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viaAcessoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_viaDeAcesso viaAcesso { get; set; }
        /// <summary>
        /// Gate for tecnicaUtilizada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tecnicaUtilizadaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_tecnicaUtilizada tecnicaUtilizada { get; set; }
        /// <summary>
        /// No flag here, unlike fatorReducaoAcrescimo in ct_guiaDadosProcedimentoRealizado: a new
        /// instance always writes 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal reducaoAcrescimo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorUnitario { get; set; }
        /// <summary>
        /// Not computed from valorUnitario and quantidadeExecutada; the caller assigns it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotal { get; set; }
        /// <summary>
        /// Each professional becomes a profissionais element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public List<ct_procedimentoExecutadoHonorIndivProfissionais> profissionais { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_procedimentoExecutadoOutras
    {
        /// <summary>
        /// Other-expense procedure with flat table and code fields instead of a
        /// ct_procedimentoDados, and with unidadeMedida always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataExecucao { get; set; }
        /// <summary>
        /// Gate for horaInicial.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaInicialSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string horaInicial { get; set; }
        /// <summary>
        /// Gate for horaFinal.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaFinalSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string horaFinal { get; set; }
        /// <summary>
        /// Always written; the default is Item00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_tabela codigoTabela { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string codigoProcedimento { get; set; }
        /// <summary>
        /// Decimal quantity, written with invariant formatting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal quantidadeExecutada { get; set; }
        /// <summary>
        /// Always written here; an unset unit goes out as Item001, text 001.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_unidadeMedida unidadeMedida { get; set; }
        /// <summary>
        /// Always written; 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal reducaoAcrescimo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorUnitario { get; set; }
        /// <summary>
        /// Not computed from the quantity and unit value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotal { get; set; }
        /// <summary>
        /// The description follows the values here (Order 10), whereas ct_procedimentoDados places
        /// it right after the code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string descricaoProcedimento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string registroANVISA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string codigoRefFabricante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string autorizacaoFuncionamento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_procedimentoExecutadoSadt
    {
        /// <summary>
        /// SADT executed procedure: date, optional times, procedure, quantity as text, optional
        /// route and technique, factor, values and team.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataExecucao { get; set; }
        /// <summary>
        /// Gate for horaInicial.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaInicialSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string horaInicial { get; set; }
        /// <summary>
        /// Gate for horaFinal.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaFinalSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string horaFinal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_procedimentoDados procedimento { get; set; }
        /// <summary>
        /// String quantity, unlike the decimal one in ct_guiaDadosProcedimentoRealizado.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string quantidadeExecutada { get; set; }
        /// <summary>
        /// Gate for viaAcesso.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viaAcessoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_viaDeAcesso viaAcesso { get; set; }
        /// <summary>
        /// Gate for tecnicaUtilizada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tecnicaUtilizadaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_tecnicaUtilizada tecnicaUtilizada { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal reducaoAcrescimo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorUnitario { get; set; }
        /// <summary>
        /// Not computed; with quantity text 3 and unit value 10.00 the caller still sets 30.00
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotal { get; set; }
        /// <summary>
        /// Each team member becomes an equipeSadt element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public List<ct_identEquipeSADT> equipeSadt { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_procedimentosComplementares
    {
        /// <summary>
        /// Complementary procedure in a radiotherapy request or authorization; the probable date is
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataProvavel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_procedimentoDados identificacao { get; set; }
        /// <summary>
        /// Decimal quantity, unlike the string quantities in most procedure lines.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal quantidade { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_protocoloAnexoStatus
    {
        /// <summary>
        /// Attachment protocol status: operator identification, provider and the lot result.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string identificacaoOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_contratadoDados dadosPrestador { get; set; }
        /// <summary>
        /// Holds either an error or a status; see ct_protocoloAnexoStatusLoteAnexo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_protocoloAnexoStatusLoteAnexo loteAnexo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_protocoloAnexoStatusLoteAnexo
    {
        /// <summary>
        /// Chosen by runtime type: a ct_motivoGlosa is written as mensagemErro and a
        /// ct_loteAnexoStatus as loteAnexoStatus, so readers test the type of Item to tell failure
        /// from success.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("loteAnexoStatus", typeof(ct_loteAnexoStatus), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_protocoloDetalheDadosGuiasProtocolo
    {
        /// <summary>
        /// Mixed list: ct_guiaDados entries write guiaDados and ct_guiaDadosOdonto entries write
        /// guiaDadosOdonto, in list order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("guiaDados", typeof(ct_guiaDados), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaDadosOdonto", typeof(ct_guiaDadosOdonto), Order=0)]
        public List<object> Items { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_protocoloDetalheGlosaProtocolo
    {
        /// <summary>
        /// Protocol glosa: the reasons, one element each, and the glosa value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public List<ct_motivoGlosa> motivosGlosa { get; set; }
        /// <summary>
        /// Always written and not derived from the reasons.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal vlGlosaProtocolo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_protocoloRecebimento
    {
        /// <summary>
        /// Lot receipt protocol: operator register, provider, lot number, send date and detail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_contratadoDados dadosPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroLote { get; set; }
        /// <summary>
        /// Always written, date only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataEnvioLote { get; set; }
        /// <summary>
        /// A null detail omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_protocoloDetalhe detalheProtocolo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_recebimentoLote
    {
        /// <summary>
        /// Chosen by runtime type: ct_motivoGlosa writes mensagemErro and ct_protocoloRecebimento
        /// writes protocoloRecebimento; readers test Item's type to see which came back.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("protocoloRecebimento", typeof(ct_protocoloRecebimento), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_reciboCancelaGuia
    {
        /// <summary>
        /// Same error-or-result pattern: ct_motivoGlosa writes mensagemErro,
        /// ct_reciboCancelaGuiaReciboCancelaGuia writes reciboCancelaGuia.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("reciboCancelaGuia", typeof(ct_reciboCancelaGuiaReciboCancelaGuia), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_reciboCancelaGuiaReciboCancelaGuia
    {
        /// <summary>
        /// Cancellation receipt: provider, operator register, protocol and the guides handled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados dadosPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroProtocolo { get; set; }
        /// <summary>
        /// Each cancelled guide becomes a guiasCanceladas element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public List<ct_reciboCancelaGuiaReciboCancelaGuiaGuiasCanceladas> guiasCanceladas { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_reciboCancelaGuiaReciboCancelaGuiaGuiasCanceladas
    {
        /// <summary>
        /// Guide numbers and a cancellation status held as text, so no enumeration check applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statusCancelamento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_reciboComunicacao
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_respostaGlosa
    {
        /// <summary>
        /// Four options chosen by runtime type: ct_glosaRecibo, ct_glosaReciboOdonto,
        /// ct_respostaGlosaReciboGlosaStatus and ct_motivoGlosa write glosaRecibo,
        /// glosaReciboOdonto, reciboGlosaStatus and mensagemErro respectively.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("glosaRecibo", typeof(ct_glosaRecibo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("glosaReciboOdonto", typeof(ct_glosaReciboOdonto), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("reciboGlosaStatus", typeof(ct_respostaGlosaReciboGlosaStatus), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_respostaGlosaGuiaMedica
    {
        /// <summary>
        /// Guide-level glosa answer: guide numbers, password, glosa code, provider justification
        /// and whether the appeal was accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha { get; set; }
        /// <summary>
        /// Always written; defaults to Item1001.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_tipoGlosa codGlosa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string justificativaPrestador { get; set; }
        /// <summary>
        /// Always written; defaults to S.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_simNao recursoGuiaAcatado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_respostaGlosaItemMedico
    {
        /// <summary>
        /// Item-level glosa answer with dates, procedure, code, amounts and both justifications.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha { get; set; }
        /// <summary>
        /// Always written; only the end date is optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataRealizacao { get; set; }
        /// <summary>
        /// Gate for dataFim.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataFimSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="date")]
        public DateTime dataFim { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_procedimentoDados procRecurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_tipoGlosa codGlosa { get; set; }
        /// <summary>
        /// Always written with invariant formatting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorRecursado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string justificativaPrestador { get; set; }
        /// <summary>
        /// Element named by the property's spelling; renaming the property changes the element
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorAcatadado { get; set; }
        /// <summary>
        /// A null operator justification omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string justificativaOperadora { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_respostaGlosaReciboGlosaStatus
    {
        /// <summary>
        /// Status of a glosa appeal: protocol numbers, three dates that are always written, lot,
        /// register, provider and the protocol status.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nrProtocoloRecursoGlosa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime dataEnvioRecurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="date")]
        public DateTime dataRecebimentoRecurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroLote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_contratadoDados dadosPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string nrProtocoloSituacaoRecursoGlosa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7, DataType="date")]
        public DateTime dataSituacao { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public dm_statusProtocolo situacaoProtocolo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_situacaoAutorizacao
    {
        /// <summary>
        /// Five options chosen by runtime type: the internment, service, extension and dental
        /// authorizations, or a ct_motivoGlosa written as mensagemErro; readers check Item's type
        /// before casting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("autorizacaoInternacao", typeof(ctm_autorizacaoInternacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("autorizacaoServico", typeof(ctm_autorizacaoServico), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("autorizacaoProrrogacao", typeof(ctm_autorizacaoProrrogacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("autorizacaoServicoOdonto", typeof(cto_autorizacaoServico), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_situacaoClinicaDentes
    {
        /// <summary>
        /// Tooth and clinical condition; both enums are always written, defaulting to Item11 and A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_dente elementoDentario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_condicaoClinica condicaoClinica { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_valorTotal
    {
        /// <summary>
        /// Three amounts always written; nothing checks that valorLiberado equals valorProcessado
        /// minus valorGlosa, so 100, 30 and 70 must all be set by the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorProcessado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorGlosa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorLiberado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoOPME
    {
        /// <summary>
        /// OPME request: attachment header, beneficiary, requesting professional, items, technical
        /// justification, material specification and a remark.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_anexoCabecalho cabecalhoAnexo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ctm_anexoSolicitante profissionalSolicitante { get; set; }
        /// <summary>
        /// Each requested item becomes an opmeSolicitadas element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public List<ctm_anexoSolicitacaoOPMEOpmeSolicitada> opmeSolicitadas { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string justificativaTecnica { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string especificacaoMaterial { get; set; }
        /// <summary>
        /// Capital O comes from the property's spelling; the element keeps that exact name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Observacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoOPMEOpmeSolicitada
    {
        /// <summary>
        /// Requested OPME item; here opcaoFabricante is always written, unlike the authorized item
        /// classes where it has a flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_procedimentoDados identificacaoOPME { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_opcaoFabricante opcaoFabricante { get; set; }
        /// <summary>
        /// Quantity as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string quantidadeSolicitada { get; set; }
        /// <summary>
        /// Gate for valorSolicitado.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorSolicitadoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorSolicitado { get; set; }
        /// <summary>
        /// Three optional supplier strings, each omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string registroANVISA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string codigoRefFabricante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string autorizacaoFuncionamento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoQuimio
    {
        /// <summary>
        /// Chemotherapy request: header, beneficiary, complementary data, requesting doctor,
        /// diagnosis, drugs, previous treatments, cycle data and a remark.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_anexoCabecalho cabecalhoAnexo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_dadosComplementaresBeneficiario dadosComplementaresBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_anexoSolicitante medicoSolicitante { get; set; }
        /// <summary>
        /// Wraps the diagnosis, the chemotherapy type and the plan.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_anexoSolicitacaoQuimioDiagnosticoOncologicoQuimioterapia diagnosticoOncologicoQuimioterapia { get; set; }
        /// <summary>
        /// Each drug becomes a drogasSolicitadas element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public List<ct_drogasSolicitadas> drogasSolicitadas { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_anexoSolicitacaoQuimioTratamentosAnteriores tratamentosAnteriores { get; set; }
        /// <summary>
        /// Cycle counts and interval are strings, so no numeric check applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string numeroCiclos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string cicloAtual { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string intervaloCiclos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string observacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoQuimioDiagnosticoOncologicoQuimioterapia
    {
        /// <summary>
        /// Chemotherapy diagnosis wrapper; tipoQuimioterapia has no flag and is always written,
        /// defaulting to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_diagnosticoOncologico diagQuimio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoQuimioterapia tipoQuimioterapia { get; set; }
        /// <summary>
        /// Free text; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string planoTerapeutico { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoQuimioTratamentosAnteriores
    {
        /// <summary>
        /// Previous treatments: surgery and irradiated area as text, each with an optional date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cirurgia { get; set; }
        /// <summary>
        /// Gate for datacirurgia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacirurgiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime datacirurgia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string areaIrradiada { get; set; }
        /// <summary>
        /// Gate for dataIrradiacao, independent of the surgery date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataIrradiacaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataIrradiacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoRadio
    {
        /// <summary>
        /// Radiotherapy request: header, beneficiary, age and sex, doctor, diagnosis, previous
        /// treatments, complementary procedures, dose data, planned start and a remark.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_anexoCabecalho cabecalhoAnexo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_dadosComplementaresBeneficiarioRadio dadosComplementaresBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_anexoSolicitante medicoSolicitante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_anexoSolicitacaoRadioDiagnosticoOncologicoRadio diagnosticoOncologicoRadio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ctm_anexoSolicitacaoRadioTratamentosAnteriores tratamentosAnteriores { get; set; }
        /// <summary>
        /// Each complementary procedure becomes its own element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public List<ct_procedimentosComplementares> procedimentosComplementares { get; set; }
        /// <summary>
        /// Field count, doses and days are strings, so the caller formats them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string numeroCampos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string doseCampo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string doseTotal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string nrDias { get; set; }
        /// <summary>
        /// Always written; an unset start goes out as the minimum date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, DataType="date")]
        public DateTime dtPrevistaInicio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string observacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoRadioDiagnosticoOncologicoRadio
    {
        /// <summary>
        /// Radiotherapy diagnosis wrapper with an optional imaging diagnosis.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_diagnosticoOncologico diagRadio { get; set; }
        /// <summary>
        /// Gate for diagnosticoImagem; while false the enum is not written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diagnosticoImagemSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_diagnosticoImagem diagnosticoImagem { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitacaoRadioTratamentosAnteriores
    {
        /// <summary>
        /// Previous treatments for radiotherapy: surgery and chemotherapy, each with an optional
        /// date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cirurgia { get; set; }
        /// <summary>
        /// Gate for datacirurgia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacirurgiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime datacirurgia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string quimioterapia { get; set; }
        /// <summary>
        /// Gate for dataQuimioterapia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataQuimioterapiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataQuimioterapia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_anexoSolicitante
    {
        /// <summary>
        /// Requesting professional: name, phone and email, all strings, each omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nomeProfissional { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string telefoneProfissional { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string emailProfissional { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoInternacao
    {
        /// <summary>
        /// Gate for dataProvavelAdmissao.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataProvavelAdmissaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataProvavelAdmissao { get; set; }
        /// <summary>
        /// Authorized days as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string qtdDiariasAutorizadas { get; set; }
        /// <summary>
        /// Gate for tipoAcomodacaoAutorizada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAcomodacaoAutorizadaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_tipoAcomodacao tipoAcomodacaoAutorizada { get; set; }
        /// <summary>
        /// The service authorization comes last here, whereas ctm_autorizacaoProrrogacao writes it
        /// first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_autorizacaoServico autorizacaoDosServicos { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoOPME
    {
        /// <summary>
        /// OPME authorization: authorization data, beneficiary, status, refusal reasons, authorized
        /// provider and the authorized items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_autorizacaoDados dadosAutorizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_statusSolicitacao statusSolicitacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_contratadoDados prestadorAutorizado { get; set; }
        /// <summary>
        /// Each authorized item becomes a servicosAutorizadosOPME element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public List<ctm_autorizacaoOPMEServicosAutorizadosOPME> servicosAutorizadosOPME { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoOPMEServicosAutorizadosOPME
    {
        /// <summary>
        /// Same members and order as ct_procedimentoAutorizado but a separate type, so instances
        /// are copied member by member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_procedimentoDados procedimento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string quantidadeSolicitada { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string quantidadeAutorizada { get; set; }
        /// <summary>
        /// Gate for valorSolicitado.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorSolicitadoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorSolicitado { get; set; }
        /// <summary>
        /// Gate for valorAutorizado.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorAutorizadoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorAutorizado { get; set; }
        /// <summary>
        /// Gate for opcaoFabricante.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opcaoFabricanteSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_opcaoFabricante opcaoFabricante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string registroANVISA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string codigoRefFabricante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string autorizacaoFuncionamento { get; set; }
        /// <summary>
        /// Each refusal reason becomes a motivosNegativa element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoProrrogacao
    {
        /// <summary>
        /// Extension authorization: service authorization first, then days, optional accommodation
        /// and the operator's justification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ctm_autorizacaoServico autorizacaoDosServicos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string diariasAutorizadas { get; set; }
        /// <summary>
        /// Gate for acomodacaoAutorizada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acomodacaoAutorizadaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_tipoAcomodacao acomodacaoAutorizada { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string justificativaOperadora { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoQuimio
    {
        /// <summary>
        /// Chemotherapy authorization: beneficiary fields are flat members rather than a
        /// ct_beneficiarioDados, and statusSolicitacao sits at Order 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_autorizacaoDados dadosAutorizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroCarteira { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_statusSolicitacao statusSolicitacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nomeBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroCNS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_dadosComplementaresBeneficiario dadosComplementaresBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_anexoSolicitante medicoSolicitante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ctm_autorizacaoQuimioDiagnosticoOncologicoQuimioterapia diagnosticoOncologicoQuimioterapia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public List<ct_drogasSolicitadas> drogasSolicitadas { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ctm_autorizacaoQuimioTratamentosAnteriores tratamentosAnteriores { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string numeroCiclos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string cicloAtual { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string intervaloCiclos { get; set; }
        /// <summary>
        /// Each refusal reason becomes a motivosNegativa element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoQuimioDiagnosticoOncologicoQuimioterapia
    {
        /// <summary>
        /// Same layout as the request's diagnosis wrapper but a separate type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_diagnosticoOncologico diagQuimio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoQuimioterapia tipoQuimioterapia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string planoTerapeutico { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoQuimioTratamentosAnteriores
    {
        /// <summary>
        /// Same layout as the request's previous treatments but a separate type; both dates are
        /// optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cirurgia { get; set; }
        /// <summary>
        /// Gate for datacirurgia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacirurgiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime datacirurgia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string areaIrradiada { get; set; }
        /// <summary>
        /// Gate for dataIrradiacao.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataIrradiacaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataIrradiacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoRadio
    {
        /// <summary>
        /// Radiotherapy authorization: statusSolicitacao sits at Order 4, after numeroCNS, whereas
        /// the chemotherapy authorization puts it at Order 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_autorizacaoDados dadosAutorizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroCarteira { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCNS { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_statusSolicitacao statusSolicitacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_dadosComplementaresBeneficiarioRadio dadosComplementaresBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_anexoSolicitante medicoSolicitante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ctm_autorizacaoRadioDiagnosticoOncologicoRadio diagnosticoOncologicoRadio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ctm_autorizacaoRadioTratamentosAnteriores tratamentosAnteriores { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public List<ct_procedimentosComplementares> procedimentosComplementares { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string numeroCampos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string doseCampo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string doseTotal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string nrDias { get; set; }
        /// <summary>
        /// Always written; an unset start goes out as the minimum date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14, DataType="date")]
        public DateTime dtPrevistaInicio { get; set; }
        /// <summary>
        /// Each refusal reason becomes a motivosNegativa element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoRadioDiagnosticoOncologicoRadio
    {
        /// <summary>
        /// Same layout as the request's radiotherapy diagnosis but a separate type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_diagnosticoOncologico diagRadio { get; set; }
        /// <summary>
        /// Gate for diagnosticoImagem.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diagnosticoImagemSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_diagnosticoImagem diagnosticoImagem { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoRadioTratamentosAnteriores
    {
        /// <summary>
        /// Same layout as the request's radiotherapy previous treatments but a separate type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cirurgia { get; set; }
        /// <summary>
        /// Gate for datacirurgia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacirurgiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime datacirurgia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string quimioterapia { get; set; }
        /// <summary>
        /// Gate for dataQuimioterapia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataQuimioterapiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataQuimioterapia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoServico
    {
        /// <summary>
        /// Service authorization: authorization data, beneficiary, provider, status, refusal
        /// reasons, services, remark and optional nested chemotherapy or radiotherapy
        /// authorizations.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_autorizacaoDados dadosAutorizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ctm_autorizacaoServicoPrestadorAutorizado prestadorAutorizado { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_statusSolicitacao statusSolicitacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
        /// <summary>
        /// Each authorized service becomes a servicosAutorizados element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public List<ct_procedimentoAutorizado> servicosAutorizados { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string observacao { get; set; }
        /// <summary>
        /// The nested chemotherapy and radiotherapy authorizations are separate members, so both,
        /// either or neither may be present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ctm_autorizacaoQuimio autorizacaoQuimio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ctm_autorizacaoRadio autorizacaoRadio { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_autorizacaoServicoPrestadorAutorizado
    {
        /// <summary>
        /// Authorized provider: contractor data and the CNES as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados dadosContratado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cnesContratado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_consultaAtendimento
    {
        /// <summary>
        /// Consultation attendance: date and type always written, procedure optional by reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataAtendimento { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoConsulta tipoConsulta { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ctm_consultaAtendimentoProcedimento procedimento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_consultaAtendimentoProcedimento
    {
        /// <summary>
        /// Flat procedure with its value; codigoTabela defaults to Item00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tabela codigoTabela { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string codigoProcedimento { get; set; }
        /// <summary>
        /// Always written; 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorProcedimento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_consultaGuia
    {
        /// <summary>
        /// Consultation guide; the digital signature is a plain string written first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string assinaturaDigitalGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_guiaCabecalho cabecalhoConsulta { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        /// <summary>
        /// Carries the executing contractor's choice of identifier; see
        /// ctm_consultaGuiaContratadoExecutante.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_consultaGuiaContratadoExecutante contratadoExecutante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_contratadoProfissionalDados profissionalExecutante { get; set; }
        /// <summary>
        /// Always written; an unset indicator goes out as Item0, text 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_indicadorAcidente indicacaoAcidente { get; set; }
        /// <summary>
        /// A null attendance omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ctm_consultaAtendimento dadosAtendimento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string observacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_consultaGuiaContratadoExecutante
    {
        /// <summary>
        /// Uses ItemChoiceType1, whose default is cpfContratado even though the attribute list
        /// below starts with codigoPrestadorNaOperadora; the identifier, not attribute order,
        /// decides the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName { get; set; }
        /// <summary>
        /// All three options are strings: a CNPJ text with ItemElementName set to cnpjContratado
        /// writes cnpjContratado; left at default it goes out as cpfContratado.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codigoPrestadorNaOperadora", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cpfContratado", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cnpjContratado", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item { get; set; }
        /// <summary>
        /// Follows the identifier at Order 1; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeContratado { get; set; }
        /// <summary>
        /// CNES as text, written after the name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CNES { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamento
    {
        /// <summary>
        /// Payment statement: header, contractor, payments by date, totals and a remark.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_demonstrativoCabecalho cabecalhoDemonstrativo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ctm_demonstrativoPagamentoDadosContratado dadosContratado { get; set; }
        /// <summary>
        /// Each payment date becomes a pagamentos element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public List<ctm_demonstrativoPagamentoPagamentosPorData> pagamentos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_demonstrativoPagamentoTotaisDemonstrativo totaisDemonstrativo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string observacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamentoDadosContratado
    {
        /// <summary>
        /// Contractor data plus the CNES text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados dadosPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CNES { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamentoPagamentosPorData
    {
        /// <summary>
        /// Payments for one date: payment data, protocol summaries, gross totals, debits and
        /// credits, net totals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_pagamentoDados dadosPagamento { get; set; }
        /// <summary>
        /// Each summary becomes a dadosResumo element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public List<ct_dadosResumoDemonstrativo> dadosResumo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ctm_demonstrativoPagamentoPagamentosPorDataTotaisBrutosPorData totaisBrutosPorData { get; set; }
        /// <summary>
        /// Each debit or credit becomes a debitosCreditosPorData element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public List<ct_descontos> debitosCreditosPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_demonstrativoPagamentoPagamentosPorDataTotaisLiquidosPorData totaisLiquidosPorData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamentoPagamentosPorDataTotaisBrutosPorData
    {
        /// <summary>
        /// Gross totals per date, always written and not summed from dadosResumo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal totalInformadoPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal totalProcessadoPorData { get; set; }
        /// <summary>
        /// Element named by the property's spelling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal totaLiberadoPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal totalGlosaPorData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamentoPagamentosPorDataTotaisLiquidosPorData
    {
        /// <summary>
        /// Net totals per date are not computed: debits 10 and credits 5 do not set liquidoPorData,
        /// which the caller assigns.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal totalDebitosPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal totalCreditosPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal liquidoPorData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamentoTotaisDemonstrativo
    {
        /// <summary>
        /// Statement totals: gross totals, the debit and credit entries and the net totals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisBrutosDemonstrativo totaisBrutosDemonstrativo { get; set; }
        /// <summary>
        /// Each entry becomes a debitosCreditosDemonstrativo element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public List<ct_descontos> debitosCreditosDemonstrativo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisLiquidosDemonstrativo totaisLiquidosDemonstrativo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisBrutosDemonstrativo
    {
        /// <summary>
        /// Gross statement totals, always written, 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorInformadoBruto { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorProcessadoBruto { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorLiberadoBruto { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorGlosaBruto { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisLiquidosDemonstrativo
    {
        /// <summary>
        /// Net statement totals, not computed from the entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal totalDebitosDemonstrativo { get; set; }
        /// <summary>
        /// Element named by the property's spelling, lower-case d included.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal totalCreditosdemonstrativo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorLiberadoDemonstrativo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_internacaoSolicitacaoGuia
    {
        /// <summary>
        /// Admission request: register, guide number, beneficiary, requester, hospital, admission
        /// data, diagnoses, procedures, date, remark and clinical attachment.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_internacaoSolicitacaoGuiaIdentificacaoSolicitante identificacaoSolicitante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_internacaoSolicitacaoGuiaDadosHospitalSolicitado dadosHospitalSolicitado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ctm_internacaoSolicitacaoGuiaDadosInternacao dadosInternacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_internacaoSolicitacaoGuiaHipotesesDiagnosticas hipotesesDiagnosticas { get; set; }
        /// <summary>
        /// Each requested procedure becomes a procedimentosSolicitados element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public List<ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados> procedimentosSolicitados { get; set; }
        /// <summary>
        /// Always written; an unset date goes out as the minimum date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, DataType="date")]
        public DateTime dataSolicitacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string observacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ctm_internacaoSolicitacaoGuiaAnexoClinico anexoClinico { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_internacaoSolicitacaoGuiaDadosHospitalSolicitado
    {
        /// <summary>
        /// Suggested hospital: code and name as text, with a suggested admission date that is
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codigoIndicadonaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeContratadoIndicado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="date")]
        public DateTime dataSugeridaInternacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_internacaoSolicitacaoGuiaIdentificacaoSolicitante
    {
        /// <summary>
        /// Requester: contractor data and the professional's data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados dadosDoContratado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_contratadoProfissionalDados dadosProfissionalContratado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_prorrogacaoSolicitacaoGuia
    {
        /// <summary>
        /// Extension request; the clinical attachment is written first here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ctm_prorrogacaoSolicitacaoGuiaAnexoClinicoProrrogacao anexoClinicoProrrogacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroGuiaPrestador { get; set; }
        /// <summary>
        /// Referenced guide number as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nrGuiaReferenciada { get; set; }
        /// <summary>
        /// A shorter beneficiary block than ct_beneficiarioDados: card, name and identifier bytes
        /// only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_prorrogacaoSolicitacaoGuiaDadosBeneficiario dadosBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_contratadoDados dadosContratadoSolicitante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ct_contratadoProfissionalDados dadosProfissionalSolicitante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ctm_prorrogacaoSolicitacaoGuiaDadosInternacao dadosInternacao { get; set; }
        /// <summary>
        /// Each additional procedure becomes a procedimentosAdicionais element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public List<ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais> procedimentosAdicionais { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string observacao { get; set; }
        /// <summary>
        /// The request date comes last and is always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, DataType="date")]
        public DateTime dataSolicitacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_prorrogacaoSolicitacaoGuiaAnexoClinicoProrrogacao
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_prorrogacaoSolicitacaoGuiaDadosBeneficiario
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroCarteira { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeBeneficiario { get; set; }
        /// <summary>
        /// Written as base64 text; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public byte[] identificadorBeneficiario { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_prorrogacaoSolicitacaoGuiaDadosInternacao
    {
        /// <summary>
        /// Additional days as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string qtDiariasAdicionais { get; set; }
        /// <summary>
        /// Gate for tipoAcomodacaoSolicitada.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAcomodacaoSolicitadaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoAcomodacao tipoAcomodacaoSolicitada { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string indicacaoClinica { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais
    {
        /// <summary>
        /// Additional procedure with its requested quantity as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_procedimentoDados procedimento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string quantidadeSolicitada { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_recursoGlosa
    {
        /// <summary>
        /// Medical glosa appeal; compared with cto_recursoGlosaOdonto, nomeOperadora and
        /// numeroGuiaRecGlosaPrestador swap places and valorTotalRecursado precedes dataRecurso.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroGuiaRecGlosaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroGuiaRecGlosaOperadora { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_objetoRecurso objetoRecurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_contratadoDados dadosContratado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string numeroLote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string numeroProtocolo { get; set; }
        /// <summary>
        /// Mixed list of protocol-level and guide-level appeals; see ctm_recursoGlosaOpcaoRecurso.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ctm_recursoGlosaOpcaoRecurso opcaoRecurso { get; set; }
        /// <summary>
        /// Always written; not summed from the appealed items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotalRecursado { get; set; }
        /// <summary>
        /// Always written, date only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, DataType="date")]
        public DateTime dataRecurso { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_recursoGlosaOpcaoRecurso
    {
        /// <summary>
        /// Mixed list by runtime type: ctm_recursoGlosaOpcaoRecursoRecursoProtocolo writes
        /// recursoProtocolo and ctm_recursoGlosaOpcaoRecursoRecursoGuia writes recursoGuia, in list
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("recursoProtocolo", typeof(ctm_recursoGlosaOpcaoRecursoRecursoProtocolo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("recursoGuia", typeof(ctm_recursoGlosaOpcaoRecursoRecursoGuia), Order=0)]
        public List<object> Items { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_recursoGlosaOpcaoRecursoRecursoGuia
    {
        /// <summary>
        /// Guide appeal: original and operator guide numbers, password, then the whole-guide or
        /// per-item appeal list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaOrigem { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha { get; set; }
        /// <summary>
        /// A null choice block omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuia opcaoRecursoGuia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuia
    {
        /// <summary>
        /// Mixed list by runtime type: the whole-guide appeal writes recursoGuiaCompleta and
        /// per-item appeals write itensGuia.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("recursoGuiaCompleta", typeof(ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("itensGuia", typeof(ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaItensGuia), Order=0)]
        public List<object> Items { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaItensGuia
    {
        /// <summary>
        /// Appealed item: start date always written, end date optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public DateTime dataInicio { get; set; }
        /// <summary>
        /// Gate for dataFim.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataFimSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime dataFim { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_procedimentoDados procRecurso { get; set; }
        /// <summary>
        /// Gate for grauParticipacao.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grauParticipacaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_grauPart grauParticipacao { get; set; }
        /// <summary>
        /// Always written; defaults to Item1001.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_tipoGlosa codGlosaItem { get; set; }
        /// <summary>
        /// Always written with invariant formatting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorRecursado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string justificativaItem { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta
    {
        /// <summary>
        /// Whole-guide appeal: glosa code, always written with default Item1001, and justification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoGlosa codGlosaGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string justificativaGuia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_recursoGlosaOpcaoRecursoRecursoProtocolo
    {
        /// <summary>
        /// Protocol appeal: glosa code, always written, and justification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoGlosa codigoGlosaProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string justificativaProtocolo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_spsadtAtendimento
    {
        /// <summary>
        /// SP/SADT attendance: type and accident indicator always written, consultation type and
        /// closing reason optional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoAtendimento tipoAtendimento { get; set; }
        /// <summary>
        /// Always written; defaults to Item0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_indicadorAcidente indicacaoAcidente { get; set; }
        /// <summary>
        /// Gate for tipoConsulta.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoConsultaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_tipoConsulta tipoConsulta { get; set; }
        /// <summary>
        /// Gate for motivoEncerramento.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool motivoEncerramentoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_motivoSaidaObito motivoEncerramento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_anexoSituacaoInicial
    {
        /// <summary>
        /// Dental initial situation attachment: register, guide numbers, beneficiary name and card,
        /// then the situation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaAnexo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroGuiaReferenciada { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string nomeBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string numeroCarteira { get; set; }
        /// <summary>
        /// The element takes the property's name, ct_situacaoInicial, as spelled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public cto_anexoSituacaoInicialCt_situacaoInicial ct_situacaoInicial { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_anexoSituacaoInicialCt_situacaoInicial
    {
        /// <summary>
        /// Each tooth entry becomes a situacaoClinica element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public List<ct_situacaoClinicaDentes> situacaoClinica { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string doencaPeriodontal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string alteracaoTecidoMole { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string observacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_autorizacaoServico
    {
        /// <summary>
        /// Dental authorization with flat beneficiary fields; statusSolicitacao sits at Order 5,
        /// after the identifier bytes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_autorizacaoDados dadosAutorizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroCarteira { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCNS { get; set; }
        /// <summary>
        /// Written as base64 text; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public byte[] identificadorBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_statusSolicitacao statusSolicitacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ct_contratadoDados prestadorAutorizado { get; set; }
        /// <summary>
        /// Each authorized procedure becomes a procedimentosAutorizados element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public List<cto_autorizacaoServicoProcedimentosAutorizados> procedimentosAutorizados { get; set; }
        /// <summary>
        /// Each refusal reason becomes a motivosNegativa element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public List<ct_motivoGlosa> motivosNegativa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_autorizacaoServicoProcedimentosAutorizados
    {
        /// <summary>
        /// Authorized dental procedure; procSolic comes first here but second in the executed and
        /// requested procedure classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_procedimentoDados procSolic { get; set; }
        /// <summary>
        /// Tooth or region; see the DenteRegiao class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public cto_autorizacaoServicoProcedimentosAutorizadosDenteRegiao denteRegiao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string denteFace { get; set; }
        /// <summary>
        /// Quantity as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string qtdProc { get; set; }
        /// <summary>
        /// Gate for qtdUS.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdUSSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal qtdUS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProc { get; set; }
        /// <summary>
        /// Gate for valorFranquia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorFranquiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorFranquia { get; set; }
        /// <summary>
        /// Always written; defaults to S.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_simNao aut { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_autorizacaoServicoProcedimentosAutorizadosDenteRegiao
    {
        /// <summary>
        /// Tooth or region chosen by boxed enum type: a dm_dente value writes codDente and a
        /// dm_regiao value writes codRegiao; any other type throws when serializing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codDente", typeof(dm_dente), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codRegiao", typeof(dm_regiao), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia
    {
        /// <summary>
        /// One dental guide in a payment statement: numbers, appeal flag, names, payment lines,
        /// remark and five totals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        /// <summary>
        /// Always written; defaults to S.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_simNao recurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nomeExecutante { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string carteiraBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nomeBeneficiario { get; set; }
        /// <summary>
        /// Each payment line becomes a dadosPagamento element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public List<cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento> dadosPagamento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string observacaoGuia { get; set; }
        /// <summary>
        /// The five guide totals are always written and not summed from the payment lines.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorTotalInformadoGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotalProcessadoGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal valorTotalGlosaGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal valorTotalFranquiaGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal valorTotalLiberadoGuia { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento
    {
        /// <summary>
        /// Payment line for a dental procedure: procedure, tooth or region, face, date, quantity,
        /// five amounts and glosa codes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_procedimentoDados procedimento { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamentoDenteRegiao denteRegiao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string denteFace { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="date")]
        public DateTime dataRealizacao { get; set; }
        /// <summary>
        /// Quantity as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string qtdProc { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorInformado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorProcessado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorGlosaEstorno { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorFranquia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorLiberado { get; set; }
        /// <summary>
        /// Each dm_tipoGlosa in the list becomes its own codigosGlosa element holding its code
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public List<dm_tipoGlosa> codigosGlosa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamentoDenteRegiao
    {
        /// <summary>
        /// Tooth or region chosen by boxed enum type, as in the other DenteRegiao classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codDente", typeof(dm_dente), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codRegiao", typeof(dm_regiao), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosTotaisPorProtocolo
    {
        /// <summary>
        /// Protocol totals, always written and not computed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorTotalInformadoPorProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorTotalProcessadoPorProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorTotalGlosaPorProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorTotalFranquiaPorProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorTotalLiberadoPorProtocolo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_demonstrativoOdontologiaDadosPagamentoPorDataTotaisPorData
    {
        /// <summary>
        /// Element named by the property's spelling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorBrutonformadoPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorBrutoProcessadoPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorBrutoGlosaPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorBrutoFranquiaPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorBrutoLiberadoPorData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_demonstrativoOdontologiaDadosPagamentoPorDataTotalLiquidoPorData
    {
        /// <summary>
        /// Net totals per date, not computed from the gross totals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorTotalDebitosPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorTotalCreditosPorData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorFinalAReceberPorData { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_demonstrativoOdontologiaTotaisBrutoDemonstrativo
    {
        /// <summary>
        /// Dental statement totals; the franchise total is a string while its siblings are
        /// decimals, so it is written as given with no invariant formatting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorInformadoPorDemonstrativoData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorlProcessadoPorDemonstrativo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorlGlosaPorDemonstrativo { get; set; }
        /// <summary>
        /// Text; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string valoFranquiaPorDemonstrativo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorLiberadoPorDemonstrativo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_guiaOdontologia
    {
        /// <summary>
        /// Dental guide; odontoInicial is written first here (Order 0), whereas
        /// cto_odontoSolicitacaoGuia writes it last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cto_anexoSituacaoInicialnaGTO odontoInicial { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string assinaturaDigitalGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroGuiaPrincipal { get; set; }
        /// <summary>
        /// Gate for dataAutorizacao.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataAutorizacaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="date")]
        public DateTime dataAutorizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string senhaAutorizacao { get; set; }
        /// <summary>
        /// Gate for validadeSenha.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validadeSenhaSpecified { get; set; }
        /// <summary>
        /// Nullable, but the flag still rules: with validadeSenhaSpecified false the element is
        /// omitted whether this holds a value or not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, DataType="date")]
        public DateTime? validadeSenha { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string numeroGuiaOperadora { get; set; }
        /// <summary>
        /// A null beneficiary omits the whole block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ct_beneficiarioDados dadosBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string planoBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string nomeEmpresa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string numeroTelefone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string nomeTitular { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public cto_guiaOdontologiaDadosProfissionaisResponsaveis dadosProfissionaisResponsaveis { get; set; }
        /// <summary>
        /// Each executed procedure becomes a procedimentosExecutados element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public List<cto_guiaOdontologiaProcedimentosExecutados> procedimentosExecutados { get; set; }
        /// <summary>
        /// Gate for dataTerminoTrat.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataTerminoTratSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=16, DataType="date")]
        public DateTime dataTerminoTrat { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public dm_tipoAtendimentoOdonto tipoAtendimento { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public dm_tipoFaturamentoOdonto tipoFaturamento { get; set; }
        /// <summary>
        /// Gate for qtdTotalUS.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdTotalUSSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public decimal qtdTotalUS { get; set; }
        /// <summary>
        /// Always written; not summed from the procedures.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public decimal valorTotalProc { get; set; }
        /// <summary>
        /// Gate for valorTotalFranquia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorTotalFranquiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public decimal valorTotalFranquia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string observacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_guiaOdontologiaDadosProfissionaisResponsaveis
    {
        /// <summary>
        /// Responsible professionals: requester with optional UF and CBOS, executor with UF always
        /// written, second executor with optional UF and CBOS always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nomeProfSolic { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string croSolic { get; set; }
        /// <summary>
        /// Gate for ufSolic.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ufSolicSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_UF ufSolic { get; set; }
        /// <summary>
        /// Gate for cbosSolic.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cbosSolicSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_CBOS cbosSolic { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string codigoProfExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nomeProfExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string croExec { get; set; }
        /// <summary>
        /// Always written; defaults to Item11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_UF ufExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string cnesExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string nomeProfExec2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string croExec2 { get; set; }
        /// <summary>
        /// Gate for ufExec2.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ufExec2Specified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public dm_UF ufExec2 { get; set; }
        /// <summary>
        /// Always written even when no second executor is named; defaults to Item225103.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public dm_CBOS cbosExec2 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_guiaOdontologiaProcedimentosExecutados
    {
        /// <summary>
        /// Executed dental procedure; denteRegiao comes first here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cto_guiaOdontologiaProcedimentosExecutadosDenteRegiao denteRegiao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_procedimentoDados procSolic { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string denteFace { get; set; }
        /// <summary>
        /// Quantity as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string qtdProc { get; set; }
        /// <summary>
        /// Gate for qtdUS.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdUSSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal qtdUS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProc { get; set; }
        /// <summary>
        /// Gate for valorFranquia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorFranquiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorFranquia { get; set; }
        /// <summary>
        /// A string here, whereas the other dental procedure classes use dm_simNao aut, so no value
        /// check applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string autorizado { get; set; }
        /// <summary>
        /// Always written here; optional in the requested procedure class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, DataType="date")]
        public DateTime dataRealizacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_guiaOdontologiaProcedimentosExecutadosDenteRegiao
    {
        /// <summary>
        /// Tooth or region chosen by boxed enum type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codDente", typeof(dm_dente), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codRegiao", typeof(dm_regiao), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_odontoSolicitacaoGuia
    {
        /// <summary>
        /// Dental request: register, guide numbers, beneficiary, plan, employer, phone, holder,
        /// professionals, procedures, totals, remark and initial situation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroGuiaPrincipal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCarteira { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string nomeBeneficiario { get; set; }
        /// <summary>
        /// Always written; defaults to S.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_simNao atendimentoRN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string numeroCNS { get; set; }
        /// <summary>
        /// Written as base64 text; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public byte[] identificadorBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string planoBeneficiario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string nomeEmpresa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string numeroTelefone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string nomeTitular { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public cto_odontoSolicitacaoGuiaDadosProfissionaisResponsaveis dadosProfissionaisResponsaveis { get; set; }
        /// <summary>
        /// Each requested procedure becomes a procedimentosSolicitados element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public List<cto_odontoSolicitacaoGuiaProcedimentosSolicitados> procedimentosSolicitados { get; set; }
        /// <summary>
        /// Gate for dataTerminoTrat.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataTerminoTratSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=14, DataType="date")]
        public DateTime dataTerminoTrat { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public dm_tipoAtendimentoOdonto tipoAtendimento { get; set; }
        /// <summary>
        /// Gate for qtdTotalUS.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdTotalUSSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public decimal qtdTotalUS { get; set; }
        /// <summary>
        /// Always written; not summed from the procedures.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public decimal valorTotalProc { get; set; }
        /// <summary>
        /// Gate for valorTotalFranquia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorTotalFranquiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public decimal valorTotalFranquia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string observacao { get; set; }
        /// <summary>
        /// The initial situation comes last here (Order 20).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public cto_anexoSituacaoInicial odontoInicial { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_odontoSolicitacaoGuiaDadosProfissionaisResponsaveis
    {
        /// <summary>
        /// Same members and order as the guide's professionals class but a separate type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nomeProfSolic { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string croSolic { get; set; }
        /// <summary>
        /// Gate for ufSolic.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ufSolicSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_UF ufSolic { get; set; }
        /// <summary>
        /// Gate for cbosSolic.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cbosSolicSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_CBOS cbosSolic { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string codigoProfExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nomeProfExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string croExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_UF ufExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string cnesExec { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string nomeProfExec2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string croExec2 { get; set; }
        /// <summary>
        /// Gate for ufExec2.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ufExec2Specified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public dm_UF ufExec2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public dm_CBOS cbosExec2 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_odontoSolicitacaoGuiaProcedimentosSolicitados
    {
        /// <summary>
        /// Requested dental procedure; denteRegiao first, procSolic second.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cto_odontoSolicitacaoGuiaProcedimentosSolicitadosDenteRegiao denteRegiao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_procedimentoDados procSolic { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string denteFace { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string qtdProc { get; set; }
        /// <summary>
        /// Gate for qtdUS.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdUSSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal qtdUS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProc { get; set; }
        /// <summary>
        /// Gate for valorFranquia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorFranquiaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorFranquia { get; set; }
        /// <summary>
        /// Always written; defaults to S.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_simNao aut { get; set; }
        /// <summary>
        /// Gate for dataRealizacao.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRealizacaoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8, DataType="date")]
        public DateTime dataRealizacao { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_odontoSolicitacaoGuiaProcedimentosSolicitadosDenteRegiao
    {
        /// <summary>
        /// Tooth or region chosen by boxed enum type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codDente", typeof(dm_dente), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codRegiao", typeof(dm_regiao), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_recursoGlosaOdonto
    {
        /// <summary>
        /// Dental glosa appeal; its element order differs from ctm_recursoGlosa, so the two cannot
        /// be treated as one sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaRecGlosaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeOperadora { get; set; }
        /// <summary>
        /// Always written; defaults to Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_objetoRecurso objetoRecurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroGuiaRecGlosaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_contratadoDados dadosContratado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string numeroLote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string numeroProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public cto_recursoGlosaOdontoOpcaoRecurso opcaoRecurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotalRecursado { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10, DataType="date")]
        public DateTime dataRecurso { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_recursoGlosaOdontoOpcaoRecurso
    {
        /// <summary>
        /// Mixed list by runtime type: the protocol appeal writes recursoProtocolo and the guide
        /// appeal writes recursoGuia.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("recursoProtocolo", typeof(cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("recursoGuia", typeof(cto_recursoGlosaOdontoOpcaoRecursoRecursoGuia), Order=0)]
        public List<object> Items { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_recursoGlosaOdontoOpcaoRecursoRecursoGuia
    {
        /// <summary>
        /// Dental guide appeal: numbers, password, beneficiary, glosa code, justification and
        /// per-procedure appeals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nomeBeneficiario { get; set; }
        /// <summary>
        /// Always written; defaults to Item1001.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_tipoGlosa codGlosaGuia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string justificativaGuia { get; set; }
        /// <summary>
        /// Each procedure appeal becomes a recursoProcedimento element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public List<cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento> recursoProcedimento { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento
    {
        /// <summary>
        /// Appealed dental procedure: tooth or region, date, face, quantity, procedure, code,
        /// justification and amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimentoDenteRegiao denteRegiao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public DateTime dataRealizacao { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string denteFace { get; set; }
        /// <summary>
        /// Quantity as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string quantidade { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_procedimentoDados procRecurso { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_tipoGlosa codGlosaProc { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string justificativaProc { get; set; }
        /// <summary>
        /// Always written with invariant formatting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorRecursado { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimentoDenteRegiao
    {
        /// <summary>
        /// Tooth or region chosen by boxed enum type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("codDente", typeof(dm_dente), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codRegiao", typeof(dm_regiao), Order=0)]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo
    {
        /// <summary>
        /// Dental protocol appeal: glosa code, always written, and justification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_tipoGlosa codigoGlosaProtocolo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string justificativaProtocolo { get; set; }
    }

    /// <summary>
    /// Each member writes its XmlEnum text; the C# names carry an Item prefix because identifiers
    /// cannot start with a digit. Reading a text not listed throws InvalidOperationException, and
    /// the default is the first member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_CBOS
    {
        [System.Xml.Serialization.XmlEnumAttribute("225103")]
        Item225103,
        [System.Xml.Serialization.XmlEnumAttribute("225105")]
        Item225105,
        [System.Xml.Serialization.XmlEnumAttribute("225106")]
        Item225106,
        [System.Xml.Serialization.XmlEnumAttribute("225109")]
        Item225109,
        [System.Xml.Serialization.XmlEnumAttribute("225110")]
        Item225110,
        [System.Xml.Serialization.XmlEnumAttribute("225112")]
        Item225112,
        [System.Xml.Serialization.XmlEnumAttribute("225115")]
        Item225115,
        [System.Xml.Serialization.XmlEnumAttribute("225120")]
        Item225120,
        [System.Xml.Serialization.XmlEnumAttribute("225124")]
        Item225124,
        [System.Xml.Serialization.XmlEnumAttribute("225125")]
        Item225125,
        [System.Xml.Serialization.XmlEnumAttribute("225127")]
        Item225127,
        [System.Xml.Serialization.XmlEnumAttribute("225130")]
        Item225130,
        [System.Xml.Serialization.XmlEnumAttribute("225133")]
        Item225133,
        [System.Xml.Serialization.XmlEnumAttribute("225135")]
        Item225135,
        [System.Xml.Serialization.XmlEnumAttribute("225140")]
        Item225140,
        [System.Xml.Serialization.XmlEnumAttribute("225150")]
        Item225150,
        [System.Xml.Serialization.XmlEnumAttribute("225151")]
        Item225151,
        [System.Xml.Serialization.XmlEnumAttribute("225155")]
        Item225155,
        [System.Xml.Serialization.XmlEnumAttribute("225160")]
        Item225160,
        [System.Xml.Serialization.XmlEnumAttribute("225165")]
        Item225165,
        [System.Xml.Serialization.XmlEnumAttribute("225170")]
        Item225170,
        [System.Xml.Serialization.XmlEnumAttribute("225175")]
        Item225175,
        [System.Xml.Serialization.XmlEnumAttribute("225180")]
        Item225180,
        [System.Xml.Serialization.XmlEnumAttribute("225185")]
        Item225185,
        [System.Xml.Serialization.XmlEnumAttribute("225195")]
        Item225195,
        [System.Xml.Serialization.XmlEnumAttribute("225203")]
        Item225203,
        [System.Xml.Serialization.XmlEnumAttribute("225210")]
        Item225210,
        [System.Xml.Serialization.XmlEnumAttribute("225215")]
        Item225215,
        [System.Xml.Serialization.XmlEnumAttribute("225220")]
        Item225220,
        [System.Xml.Serialization.XmlEnumAttribute("225225")]
        Item225225,
        [System.Xml.Serialization.XmlEnumAttribute("225230")]
        Item225230,
        [System.Xml.Serialization.XmlEnumAttribute("225235")]
        Item225235,
        [System.Xml.Serialization.XmlEnumAttribute("225240")]
        Item225240,
        [System.Xml.Serialization.XmlEnumAttribute("225250")]
        Item225250,
        [System.Xml.Serialization.XmlEnumAttribute("225255")]
        Item225255,
        [System.Xml.Serialization.XmlEnumAttribute("225260")]
        Item225260,
        [System.Xml.Serialization.XmlEnumAttribute("225265")]
        Item225265,
        [System.Xml.Serialization.XmlEnumAttribute("225270")]
        Item225270,
        [System.Xml.Serialization.XmlEnumAttribute("225275")]
        Item225275,
        [System.Xml.Serialization.XmlEnumAttribute("225280")]
        Item225280,
        [System.Xml.Serialization.XmlEnumAttribute("225285")]
        Item225285,
        /// <summary>
        /// Declared after the 225 codes, so Item223204 has a larger numeric value than Item225285;
        /// sorting or casting by value does not follow the code text.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("223204")]
        Item223204,
        [System.Xml.Serialization.XmlEnumAttribute("223208")]
        Item223208,
        [System.Xml.Serialization.XmlEnumAttribute("223212")]
        Item223212,
        [System.Xml.Serialization.XmlEnumAttribute("223216")]
        Item223216,
        [System.Xml.Serialization.XmlEnumAttribute("223220")]
        Item223220,
        [System.Xml.Serialization.XmlEnumAttribute("223224")]
        Item223224,
        [System.Xml.Serialization.XmlEnumAttribute("223228")]
        Item223228,
        [System.Xml.Serialization.XmlEnumAttribute("223232")]
        Item223232,
        [System.Xml.Serialization.XmlEnumAttribute("223236")]
        Item223236,
        [System.Xml.Serialization.XmlEnumAttribute("223240")]
        Item223240,
        [System.Xml.Serialization.XmlEnumAttribute("223244")]
        Item223244,
        [System.Xml.Serialization.XmlEnumAttribute("223248")]
        Item223248,
        [System.Xml.Serialization.XmlEnumAttribute("223252")]
        Item223252,
        [System.Xml.Serialization.XmlEnumAttribute("223256")]
        Item223256,
        [System.Xml.Serialization.XmlEnumAttribute("223260")]
        Item223260,
        [System.Xml.Serialization.XmlEnumAttribute("223268")]
        Item223268,
        [System.Xml.Serialization.XmlEnumAttribute("223505")]
        Item223505,
        [System.Xml.Serialization.XmlEnumAttribute("223605")]
        Item223605,
        [System.Xml.Serialization.XmlEnumAttribute("223710")]
        Item223710,
        [System.Xml.Serialization.XmlEnumAttribute("223810")]
        Item223810,
        [System.Xml.Serialization.XmlEnumAttribute("223905")]
        Item223905,
        [System.Xml.Serialization.XmlEnumAttribute("251510")]
        Item251510,
        [System.Xml.Serialization.XmlEnumAttribute("999999")]
        Item999999,
    }

    /// <summary>
    /// Written and read by the XmlEnum text; only the listed texts are accepted on read, and the
    /// default is Item11.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_UF
    {
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        [System.Xml.Serialization.XmlEnumAttribute("53")]
        Item53,
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98,
    }

    /// <summary>
    /// Two accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_caraterAtendimento
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <summary>
    /// No XmlEnum, so each letter is both member name and text; the default is A.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_condicaoClinica
    {
        A,
        E,
        H,
        C,
        R,
    }

    /// <summary>
    /// Two-digit texts with a leading zero; the zero is kept because the value is written from the
    /// XmlEnum text, not the number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_conselhoProfissional
    {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
    }

    /// <summary>
    /// Two accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_debitoCreditoIndicador
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <summary>
    /// Two-digit texts; the default is Item01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_debitoCreditoTipo
    {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
    }

    /// <summary>
    /// Written by the XmlEnum text; the member's numeric value is its declaration position, not the
    /// text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_dente
    {
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        [System.Xml.Serialization.XmlEnumAttribute("44")]
        Item44,
        [System.Xml.Serialization.XmlEnumAttribute("45")]
        Item45,
        [System.Xml.Serialization.XmlEnumAttribute("46")]
        Item46,
        [System.Xml.Serialization.XmlEnumAttribute("47")]
        Item47,
        [System.Xml.Serialization.XmlEnumAttribute("48")]
        Item48,
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        [System.Xml.Serialization.XmlEnumAttribute("53")]
        Item53,
        [System.Xml.Serialization.XmlEnumAttribute("54")]
        Item54,
        [System.Xml.Serialization.XmlEnumAttribute("55")]
        Item55,
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,
        [System.Xml.Serialization.XmlEnumAttribute("71")]
        Item71,
        [System.Xml.Serialization.XmlEnumAttribute("72")]
        Item72,
        [System.Xml.Serialization.XmlEnumAttribute("73")]
        Item73,
        [System.Xml.Serialization.XmlEnumAttribute("74")]
        Item74,
        [System.Xml.Serialization.XmlEnumAttribute("75")]
        Item75,
        [System.Xml.Serialization.XmlEnumAttribute("81")]
        Item81,
        [System.Xml.Serialization.XmlEnumAttribute("82")]
        Item82,
        [System.Xml.Serialization.XmlEnumAttribute("83")]
        Item83,
        [System.Xml.Serialization.XmlEnumAttribute("84")]
        Item84,
        [System.Xml.Serialization.XmlEnumAttribute("85")]
        Item85,
    }

    /// <summary>
    /// Six accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_diagnosticoImagem
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }

    /// <summary>
    /// Starts at Item0, text 0, which is also the default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_ecog
    {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <summary>
    /// Five accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_estadiamento
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    /// <summary>
    /// Five accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_finalidadeTratamento
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    /// <summary>
    /// Six accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_formaPagamento
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }

    /// <summary>
    /// Two-digit texts starting at 00; the default is Item00.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_grauPart
    {
        [System.Xml.Serialization.XmlEnumAttribute("00")]
        Item00,
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
    }

    /// <summary>
    /// The texts skip from 2 to 9; any other text fails on read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_indicadorAcidente
    {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
    }

    /// <summary>
    /// Numeric value is the declaration position: Item41 here is value 17.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_motivoSaida
    {
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,
        [System.Xml.Serialization.XmlEnumAttribute("66")]
        Item66,
        [System.Xml.Serialization.XmlEnumAttribute("67")]
        Item67,
    }

    /// <summary>
    /// Its texts also appear in dm_motivoSaida but with other numeric values (Item41 is 0 here and
    /// 17 there), so convert by text, not by casting.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_motivoSaidaObito
    {
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,
        [System.Xml.Serialization.XmlEnumAttribute("66")]
        Item66,
        [System.Xml.Serialization.XmlEnumAttribute("67")]
        Item67,
    }

    /// <summary>
    /// Two accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_objetoRecurso
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <summary>
    /// Three accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_opcaoFabricante
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// The texts skip some numbers; only those listed are accepted on read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_outrasDespesas
    {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
    }

    /// <summary>
    /// No XmlEnum, so each name is also its text; the default is AI.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_regiao
    {
        AI,
        AS,
        HAID,
        HASD,
        HASE,
        HAIE,
        LG,
        LM,
        ASAI,
    }

    /// <summary>
    /// Three accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_regimeInternacao
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// Only the texts 1 and 3 exist; any other text fails on read, and the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_sexo
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// Letters as both names and texts; S is value 0 and the default wherever a dm_simNao is left
    /// unset.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_simNao
    {
        S,
        N,
    }

    /// <summary>
    /// Eight accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_statusProtocolo
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
    }

    /// <summary>
    /// Seven accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_statusSolicitacao
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
    }

    /// <summary>
    /// Two-digit texts; the default is Item00.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tabela
    {
        [System.Xml.Serialization.XmlEnumAttribute("00")]
        Item00,
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90,
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98,
    }

    /// <summary>
    /// Three accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tecnicaUtilizada
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// Three accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoAcomodacao
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// Two-digit texts; the default is Item01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoAtendimento
    {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
    }

    /// <summary>
    /// Five accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoAtendimentoOdonto
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    /// <summary>
    /// Four accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoConsulta
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <summary>
    /// Three accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoDemonstrativo
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// Same texts as dm_tipoDemonstrativo but a separate type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoDemonstrativoPagamento
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// Letters as both names and texts; the default is I.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoEvento
    {
        I,
        A,
    }

    /// <summary>
    /// Four accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoFaturamento
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <summary>
    /// Same texts as dm_tipoFaturamento but a separate type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoFaturamentoOdonto
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <summary>
    /// Written by the XmlEnum text; the numeric value is the declaration position, so Item1001 is 0
    /// and casting to int never yields the code.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoGlosa
    {
        [System.Xml.Serialization.XmlEnumAttribute("1001")]
        Item1001,
        [System.Xml.Serialization.XmlEnumAttribute("1002")]
        Item1002,
        [System.Xml.Serialization.XmlEnumAttribute("1003")]
        Item1003,
        [System.Xml.Serialization.XmlEnumAttribute("1004")]
        Item1004,
        [System.Xml.Serialization.XmlEnumAttribute("1005")]
        Item1005,
        [System.Xml.Serialization.XmlEnumAttribute("1006")]
        Item1006,
        [System.Xml.Serialization.XmlEnumAttribute("1007")]
        Item1007,
        [System.Xml.Serialization.XmlEnumAttribute("1008")]
        Item1008,
        [System.Xml.Serialization.XmlEnumAttribute("1009")]
        Item1009,
        [System.Xml.Serialization.XmlEnumAttribute("1010")]
        Item1010,
        [System.Xml.Serialization.XmlEnumAttribute("1011")]
        Item1011,
        [System.Xml.Serialization.XmlEnumAttribute("1012")]
        Item1012,
        [System.Xml.Serialization.XmlEnumAttribute("1013")]
        Item1013,
        [System.Xml.Serialization.XmlEnumAttribute("1014")]
        Item1014,
        [System.Xml.Serialization.XmlEnumAttribute("1015")]
        Item1015,
        [System.Xml.Serialization.XmlEnumAttribute("1016")]
        Item1016,
        [System.Xml.Serialization.XmlEnumAttribute("1017")]
        Item1017,
        [System.Xml.Serialization.XmlEnumAttribute("1018")]
        Item1018,
        [System.Xml.Serialization.XmlEnumAttribute("1019")]
        Item1019,
        [System.Xml.Serialization.XmlEnumAttribute("1020")]
        Item1020,
        [System.Xml.Serialization.XmlEnumAttribute("1021")]
        Item1021,
        [System.Xml.Serialization.XmlEnumAttribute("1022")]
        Item1022,
        [System.Xml.Serialization.XmlEnumAttribute("1023")]
        Item1023,
        [System.Xml.Serialization.XmlEnumAttribute("1024")]
        Item1024,
        [System.Xml.Serialization.XmlEnumAttribute("1025")]
        Item1025,
        [System.Xml.Serialization.XmlEnumAttribute("1026")]
        Item1026,
        [System.Xml.Serialization.XmlEnumAttribute("1027")]
        Item1027,
        [System.Xml.Serialization.XmlEnumAttribute("1028")]
        Item1028,
        [System.Xml.Serialization.XmlEnumAttribute("1029")]
        Item1029,
        [System.Xml.Serialization.XmlEnumAttribute("1030")]
        Item1030,
        [System.Xml.Serialization.XmlEnumAttribute("1031")]
        Item1031,
        [System.Xml.Serialization.XmlEnumAttribute("1032")]
        Item1032,
        [System.Xml.Serialization.XmlEnumAttribute("1033")]
        Item1033,
        [System.Xml.Serialization.XmlEnumAttribute("1034")]
        Item1034,
        [System.Xml.Serialization.XmlEnumAttribute("1035")]
        Item1035,
        [System.Xml.Serialization.XmlEnumAttribute("1036")]
        Item1036,
        [System.Xml.Serialization.XmlEnumAttribute("1037")]
        Item1037,
        [System.Xml.Serialization.XmlEnumAttribute("1038")]
        Item1038,
        [System.Xml.Serialization.XmlEnumAttribute("1039")]
        Item1039,
        [System.Xml.Serialization.XmlEnumAttribute("1040")]
        Item1040,
        [System.Xml.Serialization.XmlEnumAttribute("1101")]
        Item1101,
        [System.Xml.Serialization.XmlEnumAttribute("1102")]
        Item1102,
        [System.Xml.Serialization.XmlEnumAttribute("1103")]
        Item1103,
        [System.Xml.Serialization.XmlEnumAttribute("1104")]
        Item1104,
        [System.Xml.Serialization.XmlEnumAttribute("1105")]
        Item1105,
        [System.Xml.Serialization.XmlEnumAttribute("1106")]
        Item1106,
        [System.Xml.Serialization.XmlEnumAttribute("1107")]
        Item1107,
        [System.Xml.Serialization.XmlEnumAttribute("1108")]
        Item1108,
        [System.Xml.Serialization.XmlEnumAttribute("1109")]
        Item1109,
        [System.Xml.Serialization.XmlEnumAttribute("1110")]
        Item1110,
        [System.Xml.Serialization.XmlEnumAttribute("1111")]
        Item1111,
        [System.Xml.Serialization.XmlEnumAttribute("1112")]
        Item1112,
        [System.Xml.Serialization.XmlEnumAttribute("1113")]
        Item1113,
        [System.Xml.Serialization.XmlEnumAttribute("1114")]
        Item1114,
        [System.Xml.Serialization.XmlEnumAttribute("1115")]
        Item1115,
        [System.Xml.Serialization.XmlEnumAttribute("1116")]
        Item1116,
        [System.Xml.Serialization.XmlEnumAttribute("1117")]
        Item1117,
        [System.Xml.Serialization.XmlEnumAttribute("1118")]
        Item1118,
        [System.Xml.Serialization.XmlEnumAttribute("1119")]
        Item1119,
        [System.Xml.Serialization.XmlEnumAttribute("1120")]
        Item1120,
        [System.Xml.Serialization.XmlEnumAttribute("1121")]
        Item1121,
        [System.Xml.Serialization.XmlEnumAttribute("1122")]
        Item1122,
        [System.Xml.Serialization.XmlEnumAttribute("1123")]
        Item1123,
        [System.Xml.Serialization.XmlEnumAttribute("1124")]
        Item1124,
        [System.Xml.Serialization.XmlEnumAttribute("1125")]
        Item1125,
        [System.Xml.Serialization.XmlEnumAttribute("1126")]
        Item1126,
        [System.Xml.Serialization.XmlEnumAttribute("1127")]
        Item1127,
        [System.Xml.Serialization.XmlEnumAttribute("1128")]
        Item1128,
        [System.Xml.Serialization.XmlEnumAttribute("1129")]
        Item1129,
        [System.Xml.Serialization.XmlEnumAttribute("1130")]
        Item1130,
        [System.Xml.Serialization.XmlEnumAttribute("1131")]
        Item1131,
        [System.Xml.Serialization.XmlEnumAttribute("1132")]
        Item1132,
        [System.Xml.Serialization.XmlEnumAttribute("1133")]
        Item1133,
        [System.Xml.Serialization.XmlEnumAttribute("1134")]
        Item1134,
        [System.Xml.Serialization.XmlEnumAttribute("1135")]
        Item1135,
        [System.Xml.Serialization.XmlEnumAttribute("1136")]
        Item1136,
        [System.Xml.Serialization.XmlEnumAttribute("1137")]
        Item1137,
        [System.Xml.Serialization.XmlEnumAttribute("1138")]
        Item1138,
        [System.Xml.Serialization.XmlEnumAttribute("1139")]
        Item1139,
        [System.Xml.Serialization.XmlEnumAttribute("1140")]
        Item1140,
        [System.Xml.Serialization.XmlEnumAttribute("1201")]
        Item1201,
        [System.Xml.Serialization.XmlEnumAttribute("1202")]
        Item1202,
        [System.Xml.Serialization.XmlEnumAttribute("1203")]
        Item1203,
        [System.Xml.Serialization.XmlEnumAttribute("1204")]
        Item1204,
        [System.Xml.Serialization.XmlEnumAttribute("1205")]
        Item1205,
        [System.Xml.Serialization.XmlEnumAttribute("1206")]
        Item1206,
        [System.Xml.Serialization.XmlEnumAttribute("1207")]
        Item1207,
        [System.Xml.Serialization.XmlEnumAttribute("1208")]
        Item1208,
        [System.Xml.Serialization.XmlEnumAttribute("1209")]
        Item1209,
        [System.Xml.Serialization.XmlEnumAttribute("1210")]
        Item1210,
        [System.Xml.Serialization.XmlEnumAttribute("1211")]
        Item1211,
        [System.Xml.Serialization.XmlEnumAttribute("1212")]
        Item1212,
        [System.Xml.Serialization.XmlEnumAttribute("1213")]
        Item1213,
        [System.Xml.Serialization.XmlEnumAttribute("1214")]
        Item1214,
        [System.Xml.Serialization.XmlEnumAttribute("1215")]
        Item1215,
        [System.Xml.Serialization.XmlEnumAttribute("1216")]
        Item1216,
        [System.Xml.Serialization.XmlEnumAttribute("1217")]
        Item1217,
        [System.Xml.Serialization.XmlEnumAttribute("1218")]
        Item1218,
        [System.Xml.Serialization.XmlEnumAttribute("1219")]
        Item1219,
        [System.Xml.Serialization.XmlEnumAttribute("1220")]
        Item1220,
        [System.Xml.Serialization.XmlEnumAttribute("1221")]
        Item1221,
        [System.Xml.Serialization.XmlEnumAttribute("1222")]
        Item1222,
        [System.Xml.Serialization.XmlEnumAttribute("1223")]
        Item1223,
        [System.Xml.Serialization.XmlEnumAttribute("1224")]
        Item1224,
        [System.Xml.Serialization.XmlEnumAttribute("1225")]
        Item1225,
        [System.Xml.Serialization.XmlEnumAttribute("1226")]
        Item1226,
        [System.Xml.Serialization.XmlEnumAttribute("1227")]
        Item1227,
        [System.Xml.Serialization.XmlEnumAttribute("1228")]
        Item1228,
        [System.Xml.Serialization.XmlEnumAttribute("1229")]
        Item1229,
        [System.Xml.Serialization.XmlEnumAttribute("1230")]
        Item1230,
        [System.Xml.Serialization.XmlEnumAttribute("1231")]
        Item1231,
        [System.Xml.Serialization.XmlEnumAttribute("1232")]
        Item1232,
        [System.Xml.Serialization.XmlEnumAttribute("1233")]
        Item1233,
        [System.Xml.Serialization.XmlEnumAttribute("1234")]
        Item1234,
        [System.Xml.Serialization.XmlEnumAttribute("1235")]
        Item1235,
        [System.Xml.Serialization.XmlEnumAttribute("1236")]
        Item1236,
        [System.Xml.Serialization.XmlEnumAttribute("1237")]
        Item1237,
        [System.Xml.Serialization.XmlEnumAttribute("1238")]
        Item1238,
        [System.Xml.Serialization.XmlEnumAttribute("1239")]
        Item1239,
        [System.Xml.Serialization.XmlEnumAttribute("1240")]
        Item1240,
        [System.Xml.Serialization.XmlEnumAttribute("1301")]
        Item1301,
        [System.Xml.Serialization.XmlEnumAttribute("1302")]
        Item1302,
        [System.Xml.Serialization.XmlEnumAttribute("1303")]
        Item1303,
        [System.Xml.Serialization.XmlEnumAttribute("1304")]
        Item1304,
        [System.Xml.Serialization.XmlEnumAttribute("1305")]
        Item1305,
        [System.Xml.Serialization.XmlEnumAttribute("1306")]
        Item1306,
        [System.Xml.Serialization.XmlEnumAttribute("1307")]
        Item1307,
        [System.Xml.Serialization.XmlEnumAttribute("1308")]
        Item1308,
        [System.Xml.Serialization.XmlEnumAttribute("1309")]
        Item1309,
        [System.Xml.Serialization.XmlEnumAttribute("1310")]
        Item1310,
        [System.Xml.Serialization.XmlEnumAttribute("1311")]
        Item1311,
        [System.Xml.Serialization.XmlEnumAttribute("1312")]
        Item1312,
        [System.Xml.Serialization.XmlEnumAttribute("1313")]
        Item1313,
        [System.Xml.Serialization.XmlEnumAttribute("1314")]
        Item1314,
        [System.Xml.Serialization.XmlEnumAttribute("1315")]
        Item1315,
        [System.Xml.Serialization.XmlEnumAttribute("1316")]
        Item1316,
        [System.Xml.Serialization.XmlEnumAttribute("1317")]
        Item1317,
        [System.Xml.Serialization.XmlEnumAttribute("1318")]
        Item1318,
        [System.Xml.Serialization.XmlEnumAttribute("1319")]
        Item1319,
        [System.Xml.Serialization.XmlEnumAttribute("1320")]
        Item1320,
        [System.Xml.Serialization.XmlEnumAttribute("1321")]
        Item1321,
        [System.Xml.Serialization.XmlEnumAttribute("1322")]
        Item1322,
        [System.Xml.Serialization.XmlEnumAttribute("1323")]
        Item1323,
        [System.Xml.Serialization.XmlEnumAttribute("1324")]
        Item1324,
        [System.Xml.Serialization.XmlEnumAttribute("1325")]
        Item1325,
        [System.Xml.Serialization.XmlEnumAttribute("1326")]
        Item1326,
        [System.Xml.Serialization.XmlEnumAttribute("1327")]
        Item1327,
        [System.Xml.Serialization.XmlEnumAttribute("1328")]
        Item1328,
        [System.Xml.Serialization.XmlEnumAttribute("1329")]
        Item1329,
        [System.Xml.Serialization.XmlEnumAttribute("1330")]
        Item1330,
        [System.Xml.Serialization.XmlEnumAttribute("1331")]
        Item1331,
        [System.Xml.Serialization.XmlEnumAttribute("1332")]
        Item1332,
        [System.Xml.Serialization.XmlEnumAttribute("1333")]
        Item1333,
        [System.Xml.Serialization.XmlEnumAttribute("1334")]
        Item1334,
        [System.Xml.Serialization.XmlEnumAttribute("1335")]
        Item1335,
        [System.Xml.Serialization.XmlEnumAttribute("1336")]
        Item1336,
        [System.Xml.Serialization.XmlEnumAttribute("1337")]
        Item1337,
        [System.Xml.Serialization.XmlEnumAttribute("1338")]
        Item1338,
        [System.Xml.Serialization.XmlEnumAttribute("1339")]
        Item1339,
        [System.Xml.Serialization.XmlEnumAttribute("1340")]
        Item1340,
        [System.Xml.Serialization.XmlEnumAttribute("1401")]
        Item1401,
        [System.Xml.Serialization.XmlEnumAttribute("1402")]
        Item1402,
        [System.Xml.Serialization.XmlEnumAttribute("1403")]
        Item1403,
        [System.Xml.Serialization.XmlEnumAttribute("1404")]
        Item1404,
        [System.Xml.Serialization.XmlEnumAttribute("1405")]
        Item1405,
        [System.Xml.Serialization.XmlEnumAttribute("1406")]
        Item1406,
        [System.Xml.Serialization.XmlEnumAttribute("1407")]
        Item1407,
        [System.Xml.Serialization.XmlEnumAttribute("1408")]
        Item1408,
        [System.Xml.Serialization.XmlEnumAttribute("1409")]
        Item1409,
        [System.Xml.Serialization.XmlEnumAttribute("1410")]
        Item1410,
        [System.Xml.Serialization.XmlEnumAttribute("1411")]
        Item1411,
        [System.Xml.Serialization.XmlEnumAttribute("1412")]
        Item1412,
        [System.Xml.Serialization.XmlEnumAttribute("1413")]
        Item1413,
        [System.Xml.Serialization.XmlEnumAttribute("1414")]
        Item1414,
        [System.Xml.Serialization.XmlEnumAttribute("1415")]
        Item1415,
        [System.Xml.Serialization.XmlEnumAttribute("1416")]
        Item1416,
        [System.Xml.Serialization.XmlEnumAttribute("1417")]
        Item1417,
        [System.Xml.Serialization.XmlEnumAttribute("1418")]
        Item1418,
        [System.Xml.Serialization.XmlEnumAttribute("1419")]
        Item1419,
        [System.Xml.Serialization.XmlEnumAttribute("1420")]
        Item1420,
        [System.Xml.Serialization.XmlEnumAttribute("1421")]
        Item1421,
        [System.Xml.Serialization.XmlEnumAttribute("1422")]
        Item1422,
        [System.Xml.Serialization.XmlEnumAttribute("1423")]
        Item1423,
        [System.Xml.Serialization.XmlEnumAttribute("1424")]
        Item1424,
        [System.Xml.Serialization.XmlEnumAttribute("1425")]
        Item1425,
        [System.Xml.Serialization.XmlEnumAttribute("1426")]
        Item1426,
        [System.Xml.Serialization.XmlEnumAttribute("1427")]
        Item1427,
        [System.Xml.Serialization.XmlEnumAttribute("1428")]
        Item1428,
        [System.Xml.Serialization.XmlEnumAttribute("1429")]
        Item1429,
        [System.Xml.Serialization.XmlEnumAttribute("1430")]
        Item1430,
        [System.Xml.Serialization.XmlEnumAttribute("1431")]
        Item1431,
        [System.Xml.Serialization.XmlEnumAttribute("1432")]
        Item1432,
        [System.Xml.Serialization.XmlEnumAttribute("1433")]
        Item1433,
        [System.Xml.Serialization.XmlEnumAttribute("1434")]
        Item1434,
        [System.Xml.Serialization.XmlEnumAttribute("1435")]
        Item1435,
        [System.Xml.Serialization.XmlEnumAttribute("1436")]
        Item1436,
        [System.Xml.Serialization.XmlEnumAttribute("1437")]
        Item1437,
        [System.Xml.Serialization.XmlEnumAttribute("1438")]
        Item1438,
        [System.Xml.Serialization.XmlEnumAttribute("1439")]
        Item1439,
        [System.Xml.Serialization.XmlEnumAttribute("1440")]
        Item1440,
        [System.Xml.Serialization.XmlEnumAttribute("1501")]
        Item1501,
        [System.Xml.Serialization.XmlEnumAttribute("1502")]
        Item1502,
        [System.Xml.Serialization.XmlEnumAttribute("1503")]
        Item1503,
        [System.Xml.Serialization.XmlEnumAttribute("1504")]
        Item1504,
        [System.Xml.Serialization.XmlEnumAttribute("1505")]
        Item1505,
        [System.Xml.Serialization.XmlEnumAttribute("1506")]
        Item1506,
        [System.Xml.Serialization.XmlEnumAttribute("1507")]
        Item1507,
        [System.Xml.Serialization.XmlEnumAttribute("1508")]
        Item1508,
        [System.Xml.Serialization.XmlEnumAttribute("1509")]
        Item1509,
        [System.Xml.Serialization.XmlEnumAttribute("1510")]
        Item1510,
        [System.Xml.Serialization.XmlEnumAttribute("1511")]
        Item1511,
        [System.Xml.Serialization.XmlEnumAttribute("1512")]
        Item1512,
        [System.Xml.Serialization.XmlEnumAttribute("1513")]
        Item1513,
        [System.Xml.Serialization.XmlEnumAttribute("1514")]
        Item1514,
        [System.Xml.Serialization.XmlEnumAttribute("1515")]
        Item1515,
        [System.Xml.Serialization.XmlEnumAttribute("1516")]
        Item1516,
        [System.Xml.Serialization.XmlEnumAttribute("1517")]
        Item1517,
        [System.Xml.Serialization.XmlEnumAttribute("1518")]
        Item1518,
        [System.Xml.Serialization.XmlEnumAttribute("1519")]
        Item1519,
        [System.Xml.Serialization.XmlEnumAttribute("1520")]
        Item1520,
        [System.Xml.Serialization.XmlEnumAttribute("1521")]
        Item1521,
        [System.Xml.Serialization.XmlEnumAttribute("1522")]
        Item1522,
        [System.Xml.Serialization.XmlEnumAttribute("1523")]
        Item1523,
        [System.Xml.Serialization.XmlEnumAttribute("1524")]
        Item1524,
        [System.Xml.Serialization.XmlEnumAttribute("1525")]
        Item1525,
        [System.Xml.Serialization.XmlEnumAttribute("1526")]
        Item1526,
        [System.Xml.Serialization.XmlEnumAttribute("1527")]
        Item1527,
        [System.Xml.Serialization.XmlEnumAttribute("1528")]
        Item1528,
        [System.Xml.Serialization.XmlEnumAttribute("1529")]
        Item1529,
        [System.Xml.Serialization.XmlEnumAttribute("1530")]
        Item1530,
        [System.Xml.Serialization.XmlEnumAttribute("1531")]
        Item1531,
        [System.Xml.Serialization.XmlEnumAttribute("1532")]
        Item1532,
        [System.Xml.Serialization.XmlEnumAttribute("1533")]
        Item1533,
        [System.Xml.Serialization.XmlEnumAttribute("1534")]
        Item1534,
        [System.Xml.Serialization.XmlEnumAttribute("1535")]
        Item1535,
        [System.Xml.Serialization.XmlEnumAttribute("1536")]
        Item1536,
        [System.Xml.Serialization.XmlEnumAttribute("1537")]
        Item1537,
        [System.Xml.Serialization.XmlEnumAttribute("1538")]
        Item1538,
        [System.Xml.Serialization.XmlEnumAttribute("1539")]
        Item1539,
        [System.Xml.Serialization.XmlEnumAttribute("1540")]
        Item1540,
        [System.Xml.Serialization.XmlEnumAttribute("1601")]
        Item1601,
        [System.Xml.Serialization.XmlEnumAttribute("1602")]
        Item1602,
        [System.Xml.Serialization.XmlEnumAttribute("1603")]
        Item1603,
        [System.Xml.Serialization.XmlEnumAttribute("1604")]
        Item1604,
        [System.Xml.Serialization.XmlEnumAttribute("1605")]
        Item1605,
        [System.Xml.Serialization.XmlEnumAttribute("1606")]
        Item1606,
        [System.Xml.Serialization.XmlEnumAttribute("1607")]
        Item1607,
        [System.Xml.Serialization.XmlEnumAttribute("1608")]
        Item1608,
        [System.Xml.Serialization.XmlEnumAttribute("1609")]
        Item1609,
        [System.Xml.Serialization.XmlEnumAttribute("1610")]
        Item1610,
        [System.Xml.Serialization.XmlEnumAttribute("1611")]
        Item1611,
        [System.Xml.Serialization.XmlEnumAttribute("1612")]
        Item1612,
        [System.Xml.Serialization.XmlEnumAttribute("1613")]
        Item1613,
        [System.Xml.Serialization.XmlEnumAttribute("1614")]
        Item1614,
        [System.Xml.Serialization.XmlEnumAttribute("1615")]
        Item1615,
        [System.Xml.Serialization.XmlEnumAttribute("1616")]
        Item1616,
        [System.Xml.Serialization.XmlEnumAttribute("1617")]
        Item1617,
        [System.Xml.Serialization.XmlEnumAttribute("1618")]
        Item1618,
        [System.Xml.Serialization.XmlEnumAttribute("1619")]
        Item1619,
        [System.Xml.Serialization.XmlEnumAttribute("1620")]
        Item1620,
        [System.Xml.Serialization.XmlEnumAttribute("1621")]
        Item1621,
        [System.Xml.Serialization.XmlEnumAttribute("1622")]
        Item1622,
        [System.Xml.Serialization.XmlEnumAttribute("1623")]
        Item1623,
        [System.Xml.Serialization.XmlEnumAttribute("1624")]
        Item1624,
        [System.Xml.Serialization.XmlEnumAttribute("1625")]
        Item1625,
        [System.Xml.Serialization.XmlEnumAttribute("1626")]
        Item1626,
        [System.Xml.Serialization.XmlEnumAttribute("1627")]
        Item1627,
        [System.Xml.Serialization.XmlEnumAttribute("1628")]
        Item1628,
        [System.Xml.Serialization.XmlEnumAttribute("1629")]
        Item1629,
        [System.Xml.Serialization.XmlEnumAttribute("1630")]
        Item1630,
        [System.Xml.Serialization.XmlEnumAttribute("1631")]
        Item1631,
        [System.Xml.Serialization.XmlEnumAttribute("1632")]
        Item1632,
        [System.Xml.Serialization.XmlEnumAttribute("1633")]
        Item1633,
        [System.Xml.Serialization.XmlEnumAttribute("1634")]
        Item1634,
        [System.Xml.Serialization.XmlEnumAttribute("1635")]
        Item1635,
        [System.Xml.Serialization.XmlEnumAttribute("1636")]
        Item1636,
        [System.Xml.Serialization.XmlEnumAttribute("1637")]
        Item1637,
        [System.Xml.Serialization.XmlEnumAttribute("1638")]
        Item1638,
        [System.Xml.Serialization.XmlEnumAttribute("1639")]
        Item1639,
        [System.Xml.Serialization.XmlEnumAttribute("1640")]
        Item1640,
        [System.Xml.Serialization.XmlEnumAttribute("1701")]
        Item1701,
        [System.Xml.Serialization.XmlEnumAttribute("1702")]
        Item1702,
        [System.Xml.Serialization.XmlEnumAttribute("1703")]
        Item1703,
        [System.Xml.Serialization.XmlEnumAttribute("1704")]
        Item1704,
        [System.Xml.Serialization.XmlEnumAttribute("1705")]
        Item1705,
        [System.Xml.Serialization.XmlEnumAttribute("1706")]
        Item1706,
        [System.Xml.Serialization.XmlEnumAttribute("1707")]
        Item1707,
        [System.Xml.Serialization.XmlEnumAttribute("1708")]
        Item1708,
        [System.Xml.Serialization.XmlEnumAttribute("1709")]
        Item1709,
        [System.Xml.Serialization.XmlEnumAttribute("1710")]
        Item1710,
        [System.Xml.Serialization.XmlEnumAttribute("1711")]
        Item1711,
        [System.Xml.Serialization.XmlEnumAttribute("1712")]
        Item1712,
        [System.Xml.Serialization.XmlEnumAttribute("1713")]
        Item1713,
        [System.Xml.Serialization.XmlEnumAttribute("1714")]
        Item1714,
        [System.Xml.Serialization.XmlEnumAttribute("1715")]
        Item1715,
        [System.Xml.Serialization.XmlEnumAttribute("1716")]
        Item1716,
        [System.Xml.Serialization.XmlEnumAttribute("1717")]
        Item1717,
        [System.Xml.Serialization.XmlEnumAttribute("1718")]
        Item1718,
        [System.Xml.Serialization.XmlEnumAttribute("1719")]
        Item1719,
        [System.Xml.Serialization.XmlEnumAttribute("1720")]
        Item1720,
        [System.Xml.Serialization.XmlEnumAttribute("1721")]
        Item1721,
        [System.Xml.Serialization.XmlEnumAttribute("1722")]
        Item1722,
        [System.Xml.Serialization.XmlEnumAttribute("1723")]
        Item1723,
        [System.Xml.Serialization.XmlEnumAttribute("1724")]
        Item1724,
        [System.Xml.Serialization.XmlEnumAttribute("1725")]
        Item1725,
        [System.Xml.Serialization.XmlEnumAttribute("1726")]
        Item1726,
        [System.Xml.Serialization.XmlEnumAttribute("1727")]
        Item1727,
        [System.Xml.Serialization.XmlEnumAttribute("1728")]
        Item1728,
        [System.Xml.Serialization.XmlEnumAttribute("1729")]
        Item1729,
        [System.Xml.Serialization.XmlEnumAttribute("1730")]
        Item1730,
        [System.Xml.Serialization.XmlEnumAttribute("1731")]
        Item1731,
        [System.Xml.Serialization.XmlEnumAttribute("1732")]
        Item1732,
        [System.Xml.Serialization.XmlEnumAttribute("1733")]
        Item1733,
        [System.Xml.Serialization.XmlEnumAttribute("1734")]
        Item1734,
        [System.Xml.Serialization.XmlEnumAttribute("1735")]
        Item1735,
        [System.Xml.Serialization.XmlEnumAttribute("1736")]
        Item1736,
        [System.Xml.Serialization.XmlEnumAttribute("1737")]
        Item1737,
        [System.Xml.Serialization.XmlEnumAttribute("1738")]
        Item1738,
        [System.Xml.Serialization.XmlEnumAttribute("1739")]
        Item1739,
        [System.Xml.Serialization.XmlEnumAttribute("1740")]
        Item1740,
        [System.Xml.Serialization.XmlEnumAttribute("1801")]
        Item1801,
        [System.Xml.Serialization.XmlEnumAttribute("1802")]
        Item1802,
        [System.Xml.Serialization.XmlEnumAttribute("1803")]
        Item1803,
        [System.Xml.Serialization.XmlEnumAttribute("1804")]
        Item1804,
        [System.Xml.Serialization.XmlEnumAttribute("1805")]
        Item1805,
        [System.Xml.Serialization.XmlEnumAttribute("1806")]
        Item1806,
        [System.Xml.Serialization.XmlEnumAttribute("1807")]
        Item1807,
        [System.Xml.Serialization.XmlEnumAttribute("1808")]
        Item1808,
        [System.Xml.Serialization.XmlEnumAttribute("1809")]
        Item1809,
        [System.Xml.Serialization.XmlEnumAttribute("1810")]
        Item1810,
        [System.Xml.Serialization.XmlEnumAttribute("1811")]
        Item1811,
        [System.Xml.Serialization.XmlEnumAttribute("1812")]
        Item1812,
        [System.Xml.Serialization.XmlEnumAttribute("1813")]
        Item1813,
        [System.Xml.Serialization.XmlEnumAttribute("1814")]
        Item1814,
        [System.Xml.Serialization.XmlEnumAttribute("1815")]
        Item1815,
        [System.Xml.Serialization.XmlEnumAttribute("1816")]
        Item1816,
        [System.Xml.Serialization.XmlEnumAttribute("1817")]
        Item1817,
        [System.Xml.Serialization.XmlEnumAttribute("1818")]
        Item1818,
        [System.Xml.Serialization.XmlEnumAttribute("1819")]
        Item1819,
        [System.Xml.Serialization.XmlEnumAttribute("1820")]
        Item1820,
        [System.Xml.Serialization.XmlEnumAttribute("1821")]
        Item1821,
        [System.Xml.Serialization.XmlEnumAttribute("1822")]
        Item1822,
        [System.Xml.Serialization.XmlEnumAttribute("1823")]
        Item1823,
        [System.Xml.Serialization.XmlEnumAttribute("1824")]
        Item1824,
        [System.Xml.Serialization.XmlEnumAttribute("1825")]
        Item1825,
        [System.Xml.Serialization.XmlEnumAttribute("1826")]
        Item1826,
        [System.Xml.Serialization.XmlEnumAttribute("1827")]
        Item1827,
        [System.Xml.Serialization.XmlEnumAttribute("1828")]
        Item1828,
        [System.Xml.Serialization.XmlEnumAttribute("1829")]
        Item1829,
        [System.Xml.Serialization.XmlEnumAttribute("1830")]
        Item1830,
        [System.Xml.Serialization.XmlEnumAttribute("1831")]
        Item1831,
        [System.Xml.Serialization.XmlEnumAttribute("1832")]
        Item1832,
        [System.Xml.Serialization.XmlEnumAttribute("1833")]
        Item1833,
        [System.Xml.Serialization.XmlEnumAttribute("1834")]
        Item1834,
        [System.Xml.Serialization.XmlEnumAttribute("1835")]
        Item1835,
        [System.Xml.Serialization.XmlEnumAttribute("1836")]
        Item1836,
        [System.Xml.Serialization.XmlEnumAttribute("1837")]
        Item1837,
        [System.Xml.Serialization.XmlEnumAttribute("1838")]
        Item1838,
        [System.Xml.Serialization.XmlEnumAttribute("1839")]
        Item1839,
        [System.Xml.Serialization.XmlEnumAttribute("1840")]
        Item1840,
        [System.Xml.Serialization.XmlEnumAttribute("1901")]
        Item1901,
        [System.Xml.Serialization.XmlEnumAttribute("1902")]
        Item1902,
        [System.Xml.Serialization.XmlEnumAttribute("1903")]
        Item1903,
        [System.Xml.Serialization.XmlEnumAttribute("1904")]
        Item1904,
        [System.Xml.Serialization.XmlEnumAttribute("1905")]
        Item1905,
        [System.Xml.Serialization.XmlEnumAttribute("1906")]
        Item1906,
        [System.Xml.Serialization.XmlEnumAttribute("1907")]
        Item1907,
        [System.Xml.Serialization.XmlEnumAttribute("1908")]
        Item1908,
        [System.Xml.Serialization.XmlEnumAttribute("1909")]
        Item1909,
        [System.Xml.Serialization.XmlEnumAttribute("1910")]
        Item1910,
        [System.Xml.Serialization.XmlEnumAttribute("1911")]
        Item1911,
        [System.Xml.Serialization.XmlEnumAttribute("1912")]
        Item1912,
        [System.Xml.Serialization.XmlEnumAttribute("1913")]
        Item1913,
        [System.Xml.Serialization.XmlEnumAttribute("1914")]
        Item1914,
        [System.Xml.Serialization.XmlEnumAttribute("1915")]
        Item1915,
        [System.Xml.Serialization.XmlEnumAttribute("1916")]
        Item1916,
        [System.Xml.Serialization.XmlEnumAttribute("1917")]
        Item1917,
        [System.Xml.Serialization.XmlEnumAttribute("1918")]
        Item1918,
        [System.Xml.Serialization.XmlEnumAttribute("1919")]
        Item1919,
        [System.Xml.Serialization.XmlEnumAttribute("1920")]
        Item1920,
        [System.Xml.Serialization.XmlEnumAttribute("1921")]
        Item1921,
        [System.Xml.Serialization.XmlEnumAttribute("1922")]
        Item1922,
        [System.Xml.Serialization.XmlEnumAttribute("1923")]
        Item1923,
        [System.Xml.Serialization.XmlEnumAttribute("1924")]
        Item1924,
        [System.Xml.Serialization.XmlEnumAttribute("1925")]
        Item1925,
        [System.Xml.Serialization.XmlEnumAttribute("1926")]
        Item1926,
        [System.Xml.Serialization.XmlEnumAttribute("1927")]
        Item1927,
        [System.Xml.Serialization.XmlEnumAttribute("1928")]
        Item1928,
        [System.Xml.Serialization.XmlEnumAttribute("1929")]
        Item1929,
        [System.Xml.Serialization.XmlEnumAttribute("1930")]
        Item1930,
        [System.Xml.Serialization.XmlEnumAttribute("1931")]
        Item1931,
        [System.Xml.Serialization.XmlEnumAttribute("1932")]
        Item1932,
        [System.Xml.Serialization.XmlEnumAttribute("1933")]
        Item1933,
        [System.Xml.Serialization.XmlEnumAttribute("1934")]
        Item1934,
        [System.Xml.Serialization.XmlEnumAttribute("1935")]
        Item1935,
        [System.Xml.Serialization.XmlEnumAttribute("1936")]
        Item1936,
        [System.Xml.Serialization.XmlEnumAttribute("1937")]
        Item1937,
        [System.Xml.Serialization.XmlEnumAttribute("1938")]
        Item1938,
        [System.Xml.Serialization.XmlEnumAttribute("1939")]
        Item1939,
        [System.Xml.Serialization.XmlEnumAttribute("1940")]
        Item1940,
        [System.Xml.Serialization.XmlEnumAttribute("2001")]
        Item2001,
        [System.Xml.Serialization.XmlEnumAttribute("2002")]
        Item2002,
        [System.Xml.Serialization.XmlEnumAttribute("2003")]
        Item2003,
        [System.Xml.Serialization.XmlEnumAttribute("2004")]
        Item2004,
        [System.Xml.Serialization.XmlEnumAttribute("2005")]
        Item2005,
        [System.Xml.Serialization.XmlEnumAttribute("2006")]
        Item2006,
        [System.Xml.Serialization.XmlEnumAttribute("2007")]
        Item2007,
        [System.Xml.Serialization.XmlEnumAttribute("2008")]
        Item2008,
        [System.Xml.Serialization.XmlEnumAttribute("2009")]
        Item2009,
        [System.Xml.Serialization.XmlEnumAttribute("2010")]
        Item2010,
        [System.Xml.Serialization.XmlEnumAttribute("2011")]
        Item2011,
        [System.Xml.Serialization.XmlEnumAttribute("2012")]
        Item2012,
        [System.Xml.Serialization.XmlEnumAttribute("2013")]
        Item2013,
        [System.Xml.Serialization.XmlEnumAttribute("2014")]
        Item2014,
        [System.Xml.Serialization.XmlEnumAttribute("2015")]
        Item2015,
        [System.Xml.Serialization.XmlEnumAttribute("2016")]
        Item2016,
        [System.Xml.Serialization.XmlEnumAttribute("2017")]
        Item2017,
        [System.Xml.Serialization.XmlEnumAttribute("2018")]
        Item2018,
        [System.Xml.Serialization.XmlEnumAttribute("2019")]
        Item2019,
        [System.Xml.Serialization.XmlEnumAttribute("2020")]
        Item2020,
        [System.Xml.Serialization.XmlEnumAttribute("2021")]
        Item2021,
        [System.Xml.Serialization.XmlEnumAttribute("2022")]
        Item2022,
        [System.Xml.Serialization.XmlEnumAttribute("2023")]
        Item2023,
        [System.Xml.Serialization.XmlEnumAttribute("2024")]
        Item2024,
        [System.Xml.Serialization.XmlEnumAttribute("2025")]
        Item2025,
        [System.Xml.Serialization.XmlEnumAttribute("2026")]
        Item2026,
        [System.Xml.Serialization.XmlEnumAttribute("2027")]
        Item2027,
        [System.Xml.Serialization.XmlEnumAttribute("2028")]
        Item2028,
        [System.Xml.Serialization.XmlEnumAttribute("2029")]
        Item2029,
        [System.Xml.Serialization.XmlEnumAttribute("2030")]
        Item2030,
        [System.Xml.Serialization.XmlEnumAttribute("2031")]
        Item2031,
        [System.Xml.Serialization.XmlEnumAttribute("2032")]
        Item2032,
        [System.Xml.Serialization.XmlEnumAttribute("2033")]
        Item2033,
        [System.Xml.Serialization.XmlEnumAttribute("2034")]
        Item2034,
        [System.Xml.Serialization.XmlEnumAttribute("2035")]
        Item2035,
        [System.Xml.Serialization.XmlEnumAttribute("2036")]
        Item2036,
        [System.Xml.Serialization.XmlEnumAttribute("2037")]
        Item2037,
        [System.Xml.Serialization.XmlEnumAttribute("2038")]
        Item2038,
        [System.Xml.Serialization.XmlEnumAttribute("2039")]
        Item2039,
        [System.Xml.Serialization.XmlEnumAttribute("2040")]
        Item2040,
        [System.Xml.Serialization.XmlEnumAttribute("2101")]
        Item2101,
        [System.Xml.Serialization.XmlEnumAttribute("2102")]
        Item2102,
        [System.Xml.Serialization.XmlEnumAttribute("2103")]
        Item2103,
        [System.Xml.Serialization.XmlEnumAttribute("2104")]
        Item2104,
        [System.Xml.Serialization.XmlEnumAttribute("2105")]
        Item2105,
        [System.Xml.Serialization.XmlEnumAttribute("2106")]
        Item2106,
        [System.Xml.Serialization.XmlEnumAttribute("2107")]
        Item2107,
        [System.Xml.Serialization.XmlEnumAttribute("2108")]
        Item2108,
        [System.Xml.Serialization.XmlEnumAttribute("2109")]
        Item2109,
        [System.Xml.Serialization.XmlEnumAttribute("2110")]
        Item2110,
        [System.Xml.Serialization.XmlEnumAttribute("2111")]
        Item2111,
        [System.Xml.Serialization.XmlEnumAttribute("2112")]
        Item2112,
        [System.Xml.Serialization.XmlEnumAttribute("2113")]
        Item2113,
        [System.Xml.Serialization.XmlEnumAttribute("2114")]
        Item2114,
        [System.Xml.Serialization.XmlEnumAttribute("2115")]
        Item2115,
        [System.Xml.Serialization.XmlEnumAttribute("2116")]
        Item2116,
        [System.Xml.Serialization.XmlEnumAttribute("2117")]
        Item2117,
        [System.Xml.Serialization.XmlEnumAttribute("2118")]
        Item2118,
        [System.Xml.Serialization.XmlEnumAttribute("2119")]
        Item2119,
        [System.Xml.Serialization.XmlEnumAttribute("2120")]
        Item2120,
        [System.Xml.Serialization.XmlEnumAttribute("2121")]
        Item2121,
        [System.Xml.Serialization.XmlEnumAttribute("2122")]
        Item2122,
        [System.Xml.Serialization.XmlEnumAttribute("2123")]
        Item2123,
        [System.Xml.Serialization.XmlEnumAttribute("2124")]
        Item2124,
        [System.Xml.Serialization.XmlEnumAttribute("2125")]
        Item2125,
        [System.Xml.Serialization.XmlEnumAttribute("2126")]
        Item2126,
        [System.Xml.Serialization.XmlEnumAttribute("2127")]
        Item2127,
        [System.Xml.Serialization.XmlEnumAttribute("2128")]
        Item2128,
        [System.Xml.Serialization.XmlEnumAttribute("2129")]
        Item2129,
        [System.Xml.Serialization.XmlEnumAttribute("2130")]
        Item2130,
        [System.Xml.Serialization.XmlEnumAttribute("2131")]
        Item2131,
        [System.Xml.Serialization.XmlEnumAttribute("2132")]
        Item2132,
        [System.Xml.Serialization.XmlEnumAttribute("2133")]
        Item2133,
        [System.Xml.Serialization.XmlEnumAttribute("2134")]
        Item2134,
        [System.Xml.Serialization.XmlEnumAttribute("2135")]
        Item2135,
        [System.Xml.Serialization.XmlEnumAttribute("2136")]
        Item2136,
        [System.Xml.Serialization.XmlEnumAttribute("2137")]
        Item2137,
        [System.Xml.Serialization.XmlEnumAttribute("2138")]
        Item2138,
        [System.Xml.Serialization.XmlEnumAttribute("2139")]
        Item2139,
        [System.Xml.Serialization.XmlEnumAttribute("2140")]
        Item2140,
        [System.Xml.Serialization.XmlEnumAttribute("2201")]
        Item2201,
        [System.Xml.Serialization.XmlEnumAttribute("2202")]
        Item2202,
        [System.Xml.Serialization.XmlEnumAttribute("2203")]
        Item2203,
        [System.Xml.Serialization.XmlEnumAttribute("2204")]
        Item2204,
        [System.Xml.Serialization.XmlEnumAttribute("2205")]
        Item2205,
        [System.Xml.Serialization.XmlEnumAttribute("2206")]
        Item2206,
        [System.Xml.Serialization.XmlEnumAttribute("2207")]
        Item2207,
        [System.Xml.Serialization.XmlEnumAttribute("2208")]
        Item2208,
        [System.Xml.Serialization.XmlEnumAttribute("2209")]
        Item2209,
        [System.Xml.Serialization.XmlEnumAttribute("2210")]
        Item2210,
        [System.Xml.Serialization.XmlEnumAttribute("2211")]
        Item2211,
        [System.Xml.Serialization.XmlEnumAttribute("2212")]
        Item2212,
        [System.Xml.Serialization.XmlEnumAttribute("2213")]
        Item2213,
        [System.Xml.Serialization.XmlEnumAttribute("2214")]
        Item2214,
        [System.Xml.Serialization.XmlEnumAttribute("2215")]
        Item2215,
        [System.Xml.Serialization.XmlEnumAttribute("2216")]
        Item2216,
        [System.Xml.Serialization.XmlEnumAttribute("2217")]
        Item2217,
        [System.Xml.Serialization.XmlEnumAttribute("2218")]
        Item2218,
        [System.Xml.Serialization.XmlEnumAttribute("2219")]
        Item2219,
        [System.Xml.Serialization.XmlEnumAttribute("2220")]
        Item2220,
        [System.Xml.Serialization.XmlEnumAttribute("2221")]
        Item2221,
        [System.Xml.Serialization.XmlEnumAttribute("2222")]
        Item2222,
        [System.Xml.Serialization.XmlEnumAttribute("2223")]
        Item2223,
        [System.Xml.Serialization.XmlEnumAttribute("2224")]
        Item2224,
        [System.Xml.Serialization.XmlEnumAttribute("2225")]
        Item2225,
        [System.Xml.Serialization.XmlEnumAttribute("2226")]
        Item2226,
        [System.Xml.Serialization.XmlEnumAttribute("2227")]
        Item2227,
        [System.Xml.Serialization.XmlEnumAttribute("2228")]
        Item2228,
        [System.Xml.Serialization.XmlEnumAttribute("2229")]
        Item2229,
        [System.Xml.Serialization.XmlEnumAttribute("2230")]
        Item2230,
        [System.Xml.Serialization.XmlEnumAttribute("2231")]
        Item2231,
        [System.Xml.Serialization.XmlEnumAttribute("2232")]
        Item2232,
        [System.Xml.Serialization.XmlEnumAttribute("2233")]
        Item2233,
        [System.Xml.Serialization.XmlEnumAttribute("2234")]
        Item2234,
        [System.Xml.Serialization.XmlEnumAttribute("2235")]
        Item2235,
        [System.Xml.Serialization.XmlEnumAttribute("2236")]
        Item2236,
        [System.Xml.Serialization.XmlEnumAttribute("2237")]
        Item2237,
        [System.Xml.Serialization.XmlEnumAttribute("2238")]
        Item2238,
        [System.Xml.Serialization.XmlEnumAttribute("2239")]
        Item2239,
        [System.Xml.Serialization.XmlEnumAttribute("2240")]
        Item2240,
        [System.Xml.Serialization.XmlEnumAttribute("2301")]
        Item2301,
        [System.Xml.Serialization.XmlEnumAttribute("2302")]
        Item2302,
        [System.Xml.Serialization.XmlEnumAttribute("2303")]
        Item2303,
        [System.Xml.Serialization.XmlEnumAttribute("2304")]
        Item2304,
        [System.Xml.Serialization.XmlEnumAttribute("2305")]
        Item2305,
        [System.Xml.Serialization.XmlEnumAttribute("2306")]
        Item2306,
        [System.Xml.Serialization.XmlEnumAttribute("2307")]
        Item2307,
        [System.Xml.Serialization.XmlEnumAttribute("2308")]
        Item2308,
        [System.Xml.Serialization.XmlEnumAttribute("2309")]
        Item2309,
        [System.Xml.Serialization.XmlEnumAttribute("2310")]
        Item2310,
        [System.Xml.Serialization.XmlEnumAttribute("2311")]
        Item2311,
        [System.Xml.Serialization.XmlEnumAttribute("2312")]
        Item2312,
        [System.Xml.Serialization.XmlEnumAttribute("2313")]
        Item2313,
        [System.Xml.Serialization.XmlEnumAttribute("2314")]
        Item2314,
        [System.Xml.Serialization.XmlEnumAttribute("2315")]
        Item2315,
        [System.Xml.Serialization.XmlEnumAttribute("2316")]
        Item2316,
        [System.Xml.Serialization.XmlEnumAttribute("2317")]
        Item2317,
        [System.Xml.Serialization.XmlEnumAttribute("2318")]
        Item2318,
        [System.Xml.Serialization.XmlEnumAttribute("2319")]
        Item2319,
        [System.Xml.Serialization.XmlEnumAttribute("2320")]
        Item2320,
        [System.Xml.Serialization.XmlEnumAttribute("2321")]
        Item2321,
        [System.Xml.Serialization.XmlEnumAttribute("2322")]
        Item2322,
        [System.Xml.Serialization.XmlEnumAttribute("2323")]
        Item2323,
        [System.Xml.Serialization.XmlEnumAttribute("2324")]
        Item2324,
        [System.Xml.Serialization.XmlEnumAttribute("2325")]
        Item2325,
        [System.Xml.Serialization.XmlEnumAttribute("2326")]
        Item2326,
        [System.Xml.Serialization.XmlEnumAttribute("2327")]
        Item2327,
        [System.Xml.Serialization.XmlEnumAttribute("2328")]
        Item2328,
        [System.Xml.Serialization.XmlEnumAttribute("2329")]
        Item2329,
        [System.Xml.Serialization.XmlEnumAttribute("2330")]
        Item2330,
        [System.Xml.Serialization.XmlEnumAttribute("2331")]
        Item2331,
        [System.Xml.Serialization.XmlEnumAttribute("2332")]
        Item2332,
        [System.Xml.Serialization.XmlEnumAttribute("2333")]
        Item2333,
        [System.Xml.Serialization.XmlEnumAttribute("2334")]
        Item2334,
        [System.Xml.Serialization.XmlEnumAttribute("2335")]
        Item2335,
        [System.Xml.Serialization.XmlEnumAttribute("2336")]
        Item2336,
        [System.Xml.Serialization.XmlEnumAttribute("2337")]
        Item2337,
        [System.Xml.Serialization.XmlEnumAttribute("2338")]
        Item2338,
        [System.Xml.Serialization.XmlEnumAttribute("2339")]
        Item2339,
        [System.Xml.Serialization.XmlEnumAttribute("2340")]
        Item2340,
        [System.Xml.Serialization.XmlEnumAttribute("2401")]
        Item2401,
        [System.Xml.Serialization.XmlEnumAttribute("2402")]
        Item2402,
        [System.Xml.Serialization.XmlEnumAttribute("2403")]
        Item2403,
        [System.Xml.Serialization.XmlEnumAttribute("2404")]
        Item2404,
        [System.Xml.Serialization.XmlEnumAttribute("2405")]
        Item2405,
        [System.Xml.Serialization.XmlEnumAttribute("2406")]
        Item2406,
        [System.Xml.Serialization.XmlEnumAttribute("2407")]
        Item2407,
        [System.Xml.Serialization.XmlEnumAttribute("2408")]
        Item2408,
        [System.Xml.Serialization.XmlEnumAttribute("2409")]
        Item2409,
        [System.Xml.Serialization.XmlEnumAttribute("2410")]
        Item2410,
        [System.Xml.Serialization.XmlEnumAttribute("2411")]
        Item2411,
        [System.Xml.Serialization.XmlEnumAttribute("2412")]
        Item2412,
        [System.Xml.Serialization.XmlEnumAttribute("2413")]
        Item2413,
        [System.Xml.Serialization.XmlEnumAttribute("2414")]
        Item2414,
        [System.Xml.Serialization.XmlEnumAttribute("2415")]
        Item2415,
        [System.Xml.Serialization.XmlEnumAttribute("2416")]
        Item2416,
        [System.Xml.Serialization.XmlEnumAttribute("2417")]
        Item2417,
        [System.Xml.Serialization.XmlEnumAttribute("2418")]
        Item2418,
        [System.Xml.Serialization.XmlEnumAttribute("2419")]
        Item2419,
        [System.Xml.Serialization.XmlEnumAttribute("2420")]
        Item2420,
        [System.Xml.Serialization.XmlEnumAttribute("2421")]
        Item2421,
        [System.Xml.Serialization.XmlEnumAttribute("2422")]
        Item2422,
        [System.Xml.Serialization.XmlEnumAttribute("2423")]
        Item2423,
        [System.Xml.Serialization.XmlEnumAttribute("2424")]
        Item2424,
        [System.Xml.Serialization.XmlEnumAttribute("2425")]
        Item2425,
        [System.Xml.Serialization.XmlEnumAttribute("2426")]
        Item2426,
        [System.Xml.Serialization.XmlEnumAttribute("2427")]
        Item2427,
        [System.Xml.Serialization.XmlEnumAttribute("2428")]
        Item2428,
        [System.Xml.Serialization.XmlEnumAttribute("2429")]
        Item2429,
        [System.Xml.Serialization.XmlEnumAttribute("2430")]
        Item2430,
        [System.Xml.Serialization.XmlEnumAttribute("2431")]
        Item2431,
        [System.Xml.Serialization.XmlEnumAttribute("2432")]
        Item2432,
        [System.Xml.Serialization.XmlEnumAttribute("2433")]
        Item2433,
        [System.Xml.Serialization.XmlEnumAttribute("2434")]
        Item2434,
        [System.Xml.Serialization.XmlEnumAttribute("2435")]
        Item2435,
        [System.Xml.Serialization.XmlEnumAttribute("2436")]
        Item2436,
        [System.Xml.Serialization.XmlEnumAttribute("2437")]
        Item2437,
        [System.Xml.Serialization.XmlEnumAttribute("2438")]
        Item2438,
        [System.Xml.Serialization.XmlEnumAttribute("2439")]
        Item2439,
        [System.Xml.Serialization.XmlEnumAttribute("2440")]
        Item2440,
        [System.Xml.Serialization.XmlEnumAttribute("2501")]
        Item2501,
        [System.Xml.Serialization.XmlEnumAttribute("2502")]
        Item2502,
        [System.Xml.Serialization.XmlEnumAttribute("2503")]
        Item2503,
        [System.Xml.Serialization.XmlEnumAttribute("2504")]
        Item2504,
        [System.Xml.Serialization.XmlEnumAttribute("2505")]
        Item2505,
        [System.Xml.Serialization.XmlEnumAttribute("2506")]
        Item2506,
        [System.Xml.Serialization.XmlEnumAttribute("2507")]
        Item2507,
        [System.Xml.Serialization.XmlEnumAttribute("2508")]
        Item2508,
        [System.Xml.Serialization.XmlEnumAttribute("2509")]
        Item2509,
        [System.Xml.Serialization.XmlEnumAttribute("2510")]
        Item2510,
        [System.Xml.Serialization.XmlEnumAttribute("2511")]
        Item2511,
        [System.Xml.Serialization.XmlEnumAttribute("2512")]
        Item2512,
        [System.Xml.Serialization.XmlEnumAttribute("2513")]
        Item2513,
        [System.Xml.Serialization.XmlEnumAttribute("2514")]
        Item2514,
        [System.Xml.Serialization.XmlEnumAttribute("2515")]
        Item2515,
        [System.Xml.Serialization.XmlEnumAttribute("2516")]
        Item2516,
        [System.Xml.Serialization.XmlEnumAttribute("2517")]
        Item2517,
        [System.Xml.Serialization.XmlEnumAttribute("2518")]
        Item2518,
        [System.Xml.Serialization.XmlEnumAttribute("2519")]
        Item2519,
        [System.Xml.Serialization.XmlEnumAttribute("2520")]
        Item2520,
        [System.Xml.Serialization.XmlEnumAttribute("2521")]
        Item2521,
        [System.Xml.Serialization.XmlEnumAttribute("2522")]
        Item2522,
        [System.Xml.Serialization.XmlEnumAttribute("2523")]
        Item2523,
        [System.Xml.Serialization.XmlEnumAttribute("2524")]
        Item2524,
        [System.Xml.Serialization.XmlEnumAttribute("2525")]
        Item2525,
        [System.Xml.Serialization.XmlEnumAttribute("2526")]
        Item2526,
        [System.Xml.Serialization.XmlEnumAttribute("2527")]
        Item2527,
        [System.Xml.Serialization.XmlEnumAttribute("2528")]
        Item2528,
        [System.Xml.Serialization.XmlEnumAttribute("2529")]
        Item2529,
        [System.Xml.Serialization.XmlEnumAttribute("2530")]
        Item2530,
        [System.Xml.Serialization.XmlEnumAttribute("2531")]
        Item2531,
        [System.Xml.Serialization.XmlEnumAttribute("2532")]
        Item2532,
        [System.Xml.Serialization.XmlEnumAttribute("2533")]
        Item2533,
        [System.Xml.Serialization.XmlEnumAttribute("2534")]
        Item2534,
        [System.Xml.Serialization.XmlEnumAttribute("2535")]
        Item2535,
        [System.Xml.Serialization.XmlEnumAttribute("2536")]
        Item2536,
        [System.Xml.Serialization.XmlEnumAttribute("2537")]
        Item2537,
        [System.Xml.Serialization.XmlEnumAttribute("2538")]
        Item2538,
        [System.Xml.Serialization.XmlEnumAttribute("2539")]
        Item2539,
        [System.Xml.Serialization.XmlEnumAttribute("2540")]
        Item2540,
        [System.Xml.Serialization.XmlEnumAttribute("2601")]
        Item2601,
        [System.Xml.Serialization.XmlEnumAttribute("2602")]
        Item2602,
        [System.Xml.Serialization.XmlEnumAttribute("2603")]
        Item2603,
        [System.Xml.Serialization.XmlEnumAttribute("2604")]
        Item2604,
        [System.Xml.Serialization.XmlEnumAttribute("2605")]
        Item2605,
        [System.Xml.Serialization.XmlEnumAttribute("2606")]
        Item2606,
        [System.Xml.Serialization.XmlEnumAttribute("2607")]
        Item2607,
        [System.Xml.Serialization.XmlEnumAttribute("2608")]
        Item2608,
        [System.Xml.Serialization.XmlEnumAttribute("2609")]
        Item2609,
        [System.Xml.Serialization.XmlEnumAttribute("2610")]
        Item2610,
        [System.Xml.Serialization.XmlEnumAttribute("2611")]
        Item2611,
        [System.Xml.Serialization.XmlEnumAttribute("2612")]
        Item2612,
        [System.Xml.Serialization.XmlEnumAttribute("2613")]
        Item2613,
        [System.Xml.Serialization.XmlEnumAttribute("2614")]
        Item2614,
        [System.Xml.Serialization.XmlEnumAttribute("2615")]
        Item2615,
        [System.Xml.Serialization.XmlEnumAttribute("2616")]
        Item2616,
        [System.Xml.Serialization.XmlEnumAttribute("2617")]
        Item2617,
        [System.Xml.Serialization.XmlEnumAttribute("2618")]
        Item2618,
        [System.Xml.Serialization.XmlEnumAttribute("2619")]
        Item2619,
        [System.Xml.Serialization.XmlEnumAttribute("2620")]
        Item2620,
        [System.Xml.Serialization.XmlEnumAttribute("2621")]
        Item2621,
        [System.Xml.Serialization.XmlEnumAttribute("2622")]
        Item2622,
        [System.Xml.Serialization.XmlEnumAttribute("2623")]
        Item2623,
        [System.Xml.Serialization.XmlEnumAttribute("2624")]
        Item2624,
        [System.Xml.Serialization.XmlEnumAttribute("2625")]
        Item2625,
        [System.Xml.Serialization.XmlEnumAttribute("2626")]
        Item2626,
        [System.Xml.Serialization.XmlEnumAttribute("2627")]
        Item2627,
        [System.Xml.Serialization.XmlEnumAttribute("2628")]
        Item2628,
        [System.Xml.Serialization.XmlEnumAttribute("2629")]
        Item2629,
        [System.Xml.Serialization.XmlEnumAttribute("2630")]
        Item2630,
        [System.Xml.Serialization.XmlEnumAttribute("2631")]
        Item2631,
        [System.Xml.Serialization.XmlEnumAttribute("2632")]
        Item2632,
        [System.Xml.Serialization.XmlEnumAttribute("2633")]
        Item2633,
        [System.Xml.Serialization.XmlEnumAttribute("2634")]
        Item2634,
        [System.Xml.Serialization.XmlEnumAttribute("2635")]
        Item2635,
        [System.Xml.Serialization.XmlEnumAttribute("2636")]
        Item2636,
        [System.Xml.Serialization.XmlEnumAttribute("2637")]
        Item2637,
        [System.Xml.Serialization.XmlEnumAttribute("2638")]
        Item2638,
        [System.Xml.Serialization.XmlEnumAttribute("2639")]
        Item2639,
        [System.Xml.Serialization.XmlEnumAttribute("2640")]
        Item2640,
        [System.Xml.Serialization.XmlEnumAttribute("2701")]
        Item2701,
        [System.Xml.Serialization.XmlEnumAttribute("2702")]
        Item2702,
        [System.Xml.Serialization.XmlEnumAttribute("2703")]
        Item2703,
        [System.Xml.Serialization.XmlEnumAttribute("2704")]
        Item2704,
        [System.Xml.Serialization.XmlEnumAttribute("2705")]
        Item2705,
        [System.Xml.Serialization.XmlEnumAttribute("2706")]
        Item2706,
        [System.Xml.Serialization.XmlEnumAttribute("2707")]
        Item2707,
        [System.Xml.Serialization.XmlEnumAttribute("2708")]
        Item2708,
        [System.Xml.Serialization.XmlEnumAttribute("2709")]
        Item2709,
        [System.Xml.Serialization.XmlEnumAttribute("2710")]
        Item2710,
        [System.Xml.Serialization.XmlEnumAttribute("2711")]
        Item2711,
        [System.Xml.Serialization.XmlEnumAttribute("2712")]
        Item2712,
        [System.Xml.Serialization.XmlEnumAttribute("2713")]
        Item2713,
        [System.Xml.Serialization.XmlEnumAttribute("2714")]
        Item2714,
        [System.Xml.Serialization.XmlEnumAttribute("2715")]
        Item2715,
        [System.Xml.Serialization.XmlEnumAttribute("2716")]
        Item2716,
        [System.Xml.Serialization.XmlEnumAttribute("2717")]
        Item2717,
        [System.Xml.Serialization.XmlEnumAttribute("2718")]
        Item2718,
        [System.Xml.Serialization.XmlEnumAttribute("2719")]
        Item2719,
        [System.Xml.Serialization.XmlEnumAttribute("2720")]
        Item2720,
        [System.Xml.Serialization.XmlEnumAttribute("2721")]
        Item2721,
        [System.Xml.Serialization.XmlEnumAttribute("2722")]
        Item2722,
        [System.Xml.Serialization.XmlEnumAttribute("2723")]
        Item2723,
        [System.Xml.Serialization.XmlEnumAttribute("2724")]
        Item2724,
        [System.Xml.Serialization.XmlEnumAttribute("2725")]
        Item2725,
        [System.Xml.Serialization.XmlEnumAttribute("2726")]
        Item2726,
        [System.Xml.Serialization.XmlEnumAttribute("2727")]
        Item2727,
        [System.Xml.Serialization.XmlEnumAttribute("2728")]
        Item2728,
        [System.Xml.Serialization.XmlEnumAttribute("2729")]
        Item2729,
        [System.Xml.Serialization.XmlEnumAttribute("2730")]
        Item2730,
        [System.Xml.Serialization.XmlEnumAttribute("2731")]
        Item2731,
        [System.Xml.Serialization.XmlEnumAttribute("2732")]
        Item2732,
        [System.Xml.Serialization.XmlEnumAttribute("2733")]
        Item2733,
        [System.Xml.Serialization.XmlEnumAttribute("2734")]
        Item2734,
        [System.Xml.Serialization.XmlEnumAttribute("2735")]
        Item2735,
        [System.Xml.Serialization.XmlEnumAttribute("2736")]
        Item2736,
        [System.Xml.Serialization.XmlEnumAttribute("2737")]
        Item2737,
        [System.Xml.Serialization.XmlEnumAttribute("2738")]
        Item2738,
        [System.Xml.Serialization.XmlEnumAttribute("2739")]
        Item2739,
        [System.Xml.Serialization.XmlEnumAttribute("2740")]
        Item2740,
        [System.Xml.Serialization.XmlEnumAttribute("2801")]
        Item2801,
        [System.Xml.Serialization.XmlEnumAttribute("2802")]
        Item2802,
        [System.Xml.Serialization.XmlEnumAttribute("2803")]
        Item2803,
        [System.Xml.Serialization.XmlEnumAttribute("2804")]
        Item2804,
        [System.Xml.Serialization.XmlEnumAttribute("2805")]
        Item2805,
        [System.Xml.Serialization.XmlEnumAttribute("2806")]
        Item2806,
        [System.Xml.Serialization.XmlEnumAttribute("2807")]
        Item2807,
        [System.Xml.Serialization.XmlEnumAttribute("2808")]
        Item2808,
        [System.Xml.Serialization.XmlEnumAttribute("2809")]
        Item2809,
        [System.Xml.Serialization.XmlEnumAttribute("2810")]
        Item2810,
        [System.Xml.Serialization.XmlEnumAttribute("2811")]
        Item2811,
        [System.Xml.Serialization.XmlEnumAttribute("2812")]
        Item2812,
        [System.Xml.Serialization.XmlEnumAttribute("2813")]
        Item2813,
        [System.Xml.Serialization.XmlEnumAttribute("2814")]
        Item2814,
        [System.Xml.Serialization.XmlEnumAttribute("2815")]
        Item2815,
        [System.Xml.Serialization.XmlEnumAttribute("2816")]
        Item2816,
        [System.Xml.Serialization.XmlEnumAttribute("2817")]
        Item2817,
        [System.Xml.Serialization.XmlEnumAttribute("2818")]
        Item2818,
        [System.Xml.Serialization.XmlEnumAttribute("2819")]
        Item2819,
        [System.Xml.Serialization.XmlEnumAttribute("2820")]
        Item2820,
        [System.Xml.Serialization.XmlEnumAttribute("2821")]
        Item2821,
        [System.Xml.Serialization.XmlEnumAttribute("2822")]
        Item2822,
        [System.Xml.Serialization.XmlEnumAttribute("2823")]
        Item2823,
        [System.Xml.Serialization.XmlEnumAttribute("2824")]
        Item2824,
        [System.Xml.Serialization.XmlEnumAttribute("2825")]
        Item2825,
        [System.Xml.Serialization.XmlEnumAttribute("2826")]
        Item2826,
        [System.Xml.Serialization.XmlEnumAttribute("2827")]
        Item2827,
        [System.Xml.Serialization.XmlEnumAttribute("2828")]
        Item2828,
        [System.Xml.Serialization.XmlEnumAttribute("2829")]
        Item2829,
        [System.Xml.Serialization.XmlEnumAttribute("2830")]
        Item2830,
        [System.Xml.Serialization.XmlEnumAttribute("2831")]
        Item2831,
        [System.Xml.Serialization.XmlEnumAttribute("2832")]
        Item2832,
        [System.Xml.Serialization.XmlEnumAttribute("2833")]
        Item2833,
        [System.Xml.Serialization.XmlEnumAttribute("2834")]
        Item2834,
        [System.Xml.Serialization.XmlEnumAttribute("2835")]
        Item2835,
        [System.Xml.Serialization.XmlEnumAttribute("2836")]
        Item2836,
        [System.Xml.Serialization.XmlEnumAttribute("2837")]
        Item2837,
        [System.Xml.Serialization.XmlEnumAttribute("2838")]
        Item2838,
        [System.Xml.Serialization.XmlEnumAttribute("2839")]
        Item2839,
        [System.Xml.Serialization.XmlEnumAttribute("2840")]
        Item2840,
        [System.Xml.Serialization.XmlEnumAttribute("2901")]
        Item2901,
        [System.Xml.Serialization.XmlEnumAttribute("2902")]
        Item2902,
        [System.Xml.Serialization.XmlEnumAttribute("2903")]
        Item2903,
        [System.Xml.Serialization.XmlEnumAttribute("2904")]
        Item2904,
        [System.Xml.Serialization.XmlEnumAttribute("2905")]
        Item2905,
        [System.Xml.Serialization.XmlEnumAttribute("2906")]
        Item2906,
        [System.Xml.Serialization.XmlEnumAttribute("2907")]
        Item2907,
        [System.Xml.Serialization.XmlEnumAttribute("2908")]
        Item2908,
        [System.Xml.Serialization.XmlEnumAttribute("2909")]
        Item2909,
        [System.Xml.Serialization.XmlEnumAttribute("2910")]
        Item2910,
        [System.Xml.Serialization.XmlEnumAttribute("2911")]
        Item2911,
        [System.Xml.Serialization.XmlEnumAttribute("2912")]
        Item2912,
        [System.Xml.Serialization.XmlEnumAttribute("2913")]
        Item2913,
        [System.Xml.Serialization.XmlEnumAttribute("2914")]
        Item2914,
        [System.Xml.Serialization.XmlEnumAttribute("2915")]
        Item2915,
        [System.Xml.Serialization.XmlEnumAttribute("2916")]
        Item2916,
        [System.Xml.Serialization.XmlEnumAttribute("2917")]
        Item2917,
        [System.Xml.Serialization.XmlEnumAttribute("2918")]
        Item2918,
        [System.Xml.Serialization.XmlEnumAttribute("2919")]
        Item2919,
        [System.Xml.Serialization.XmlEnumAttribute("2920")]
        Item2920,
        [System.Xml.Serialization.XmlEnumAttribute("2921")]
        Item2921,
        [System.Xml.Serialization.XmlEnumAttribute("2922")]
        Item2922,
        [System.Xml.Serialization.XmlEnumAttribute("2923")]
        Item2923,
        [System.Xml.Serialization.XmlEnumAttribute("2924")]
        Item2924,
        [System.Xml.Serialization.XmlEnumAttribute("2925")]
        Item2925,
        [System.Xml.Serialization.XmlEnumAttribute("2926")]
        Item2926,
        [System.Xml.Serialization.XmlEnumAttribute("2927")]
        Item2927,
        [System.Xml.Serialization.XmlEnumAttribute("2928")]
        Item2928,
        [System.Xml.Serialization.XmlEnumAttribute("2929")]
        Item2929,
        [System.Xml.Serialization.XmlEnumAttribute("2930")]
        Item2930,
        [System.Xml.Serialization.XmlEnumAttribute("2931")]
        Item2931,
        [System.Xml.Serialization.XmlEnumAttribute("2932")]
        Item2932,
        [System.Xml.Serialization.XmlEnumAttribute("2933")]
        Item2933,
        [System.Xml.Serialization.XmlEnumAttribute("2934")]
        Item2934,
        [System.Xml.Serialization.XmlEnumAttribute("2935")]
        Item2935,
        [System.Xml.Serialization.XmlEnumAttribute("2936")]
        Item2936,
        [System.Xml.Serialization.XmlEnumAttribute("2937")]
        Item2937,
        [System.Xml.Serialization.XmlEnumAttribute("2938")]
        Item2938,
        [System.Xml.Serialization.XmlEnumAttribute("2939")]
        Item2939,
        [System.Xml.Serialization.XmlEnumAttribute("2940")]
        Item2940,
        [System.Xml.Serialization.XmlEnumAttribute("3001")]
        Item3001,
        [System.Xml.Serialization.XmlEnumAttribute("3002")]
        Item3002,
        [System.Xml.Serialization.XmlEnumAttribute("3003")]
        Item3003,
        [System.Xml.Serialization.XmlEnumAttribute("3004")]
        Item3004,
        [System.Xml.Serialization.XmlEnumAttribute("3005")]
        Item3005,
        [System.Xml.Serialization.XmlEnumAttribute("3006")]
        Item3006,
        [System.Xml.Serialization.XmlEnumAttribute("3007")]
        Item3007,
        [System.Xml.Serialization.XmlEnumAttribute("3008")]
        Item3008,
        [System.Xml.Serialization.XmlEnumAttribute("3009")]
        Item3009,
        [System.Xml.Serialization.XmlEnumAttribute("3010")]
        Item3010,
        [System.Xml.Serialization.XmlEnumAttribute("3011")]
        Item3011,
        [System.Xml.Serialization.XmlEnumAttribute("3012")]
        Item3012,
        [System.Xml.Serialization.XmlEnumAttribute("3013")]
        Item3013,
        [System.Xml.Serialization.XmlEnumAttribute("3014")]
        Item3014,
        [System.Xml.Serialization.XmlEnumAttribute("3015")]
        Item3015,
        [System.Xml.Serialization.XmlEnumAttribute("3016")]
        Item3016,
        [System.Xml.Serialization.XmlEnumAttribute("3017")]
        Item3017,
        [System.Xml.Serialization.XmlEnumAttribute("3018")]
        Item3018,
        [System.Xml.Serialization.XmlEnumAttribute("3019")]
        Item3019,
        [System.Xml.Serialization.XmlEnumAttribute("3020")]
        Item3020,
        [System.Xml.Serialization.XmlEnumAttribute("3021")]
        Item3021,
        [System.Xml.Serialization.XmlEnumAttribute("3022")]
        Item3022,
        [System.Xml.Serialization.XmlEnumAttribute("3023")]
        Item3023,
        [System.Xml.Serialization.XmlEnumAttribute("3024")]
        Item3024,
        [System.Xml.Serialization.XmlEnumAttribute("3025")]
        Item3025,
        [System.Xml.Serialization.XmlEnumAttribute("3026")]
        Item3026,
        [System.Xml.Serialization.XmlEnumAttribute("3027")]
        Item3027,
        [System.Xml.Serialization.XmlEnumAttribute("3028")]
        Item3028,
        [System.Xml.Serialization.XmlEnumAttribute("3029")]
        Item3029,
        [System.Xml.Serialization.XmlEnumAttribute("3030")]
        Item3030,
        [System.Xml.Serialization.XmlEnumAttribute("3031")]
        Item3031,
        [System.Xml.Serialization.XmlEnumAttribute("3032")]
        Item3032,
        [System.Xml.Serialization.XmlEnumAttribute("3033")]
        Item3033,
        [System.Xml.Serialization.XmlEnumAttribute("3034")]
        Item3034,
        [System.Xml.Serialization.XmlEnumAttribute("3035")]
        Item3035,
        [System.Xml.Serialization.XmlEnumAttribute("3036")]
        Item3036,
        [System.Xml.Serialization.XmlEnumAttribute("3037")]
        Item3037,
        [System.Xml.Serialization.XmlEnumAttribute("3038")]
        Item3038,
        [System.Xml.Serialization.XmlEnumAttribute("3039")]
        Item3039,
        [System.Xml.Serialization.XmlEnumAttribute("3040")]
        Item3040,
        [System.Xml.Serialization.XmlEnumAttribute("3101")]
        Item3101,
        [System.Xml.Serialization.XmlEnumAttribute("3102")]
        Item3102,
        [System.Xml.Serialization.XmlEnumAttribute("3103")]
        Item3103,
        [System.Xml.Serialization.XmlEnumAttribute("3104")]
        Item3104,
        [System.Xml.Serialization.XmlEnumAttribute("3105")]
        Item3105,
        [System.Xml.Serialization.XmlEnumAttribute("3106")]
        Item3106,
        [System.Xml.Serialization.XmlEnumAttribute("3107")]
        Item3107,
        [System.Xml.Serialization.XmlEnumAttribute("3108")]
        Item3108,
        [System.Xml.Serialization.XmlEnumAttribute("3109")]
        Item3109,
        [System.Xml.Serialization.XmlEnumAttribute("3110")]
        Item3110,
        [System.Xml.Serialization.XmlEnumAttribute("3111")]
        Item3111,
        [System.Xml.Serialization.XmlEnumAttribute("3112")]
        Item3112,
        [System.Xml.Serialization.XmlEnumAttribute("3113")]
        Item3113,
        [System.Xml.Serialization.XmlEnumAttribute("3114")]
        Item3114,
        [System.Xml.Serialization.XmlEnumAttribute("3115")]
        Item3115,
        [System.Xml.Serialization.XmlEnumAttribute("3116")]
        Item3116,
        [System.Xml.Serialization.XmlEnumAttribute("3117")]
        Item3117,
        [System.Xml.Serialization.XmlEnumAttribute("3118")]
        Item3118,
        [System.Xml.Serialization.XmlEnumAttribute("3119")]
        Item3119,
        [System.Xml.Serialization.XmlEnumAttribute("3120")]
        Item3120,
        [System.Xml.Serialization.XmlEnumAttribute("3121")]
        Item3121,
        [System.Xml.Serialization.XmlEnumAttribute("3122")]
        Item3122,
        [System.Xml.Serialization.XmlEnumAttribute("3123")]
        Item3123,
        [System.Xml.Serialization.XmlEnumAttribute("3124")]
        Item3124,
        [System.Xml.Serialization.XmlEnumAttribute("3125")]
        Item3125,
        [System.Xml.Serialization.XmlEnumAttribute("3126")]
        Item3126,
        [System.Xml.Serialization.XmlEnumAttribute("3127")]
        Item3127,
        [System.Xml.Serialization.XmlEnumAttribute("3128")]
        Item3128,
        [System.Xml.Serialization.XmlEnumAttribute("3129")]
        Item3129,
        [System.Xml.Serialization.XmlEnumAttribute("3130")]
        Item3130,
        [System.Xml.Serialization.XmlEnumAttribute("3131")]
        Item3131,
        [System.Xml.Serialization.XmlEnumAttribute("3132")]
        Item3132,
        [System.Xml.Serialization.XmlEnumAttribute("3133")]
        Item3133,
        [System.Xml.Serialization.XmlEnumAttribute("3134")]
        Item3134,
        [System.Xml.Serialization.XmlEnumAttribute("3135")]
        Item3135,
        [System.Xml.Serialization.XmlEnumAttribute("3136")]
        Item3136,
        [System.Xml.Serialization.XmlEnumAttribute("3137")]
        Item3137,
        [System.Xml.Serialization.XmlEnumAttribute("3138")]
        Item3138,
        [System.Xml.Serialization.XmlEnumAttribute("3139")]
        Item3139,
        [System.Xml.Serialization.XmlEnumAttribute("3140")]
        Item3140,
        [System.Xml.Serialization.XmlEnumAttribute("5001")]
        Item5001,
        [System.Xml.Serialization.XmlEnumAttribute("5002")]
        Item5002,
        [System.Xml.Serialization.XmlEnumAttribute("5003")]
        Item5003,
        [System.Xml.Serialization.XmlEnumAttribute("5004")]
        Item5004,
        [System.Xml.Serialization.XmlEnumAttribute("5005")]
        Item5005,
        [System.Xml.Serialization.XmlEnumAttribute("5006")]
        Item5006,
        [System.Xml.Serialization.XmlEnumAttribute("5007")]
        Item5007,
        [System.Xml.Serialization.XmlEnumAttribute("5008")]
        Item5008,
        [System.Xml.Serialization.XmlEnumAttribute("5009")]
        Item5009,
        [System.Xml.Serialization.XmlEnumAttribute("5010")]
        Item5010,
        [System.Xml.Serialization.XmlEnumAttribute("5011")]
        Item5011,
        [System.Xml.Serialization.XmlEnumAttribute("5012")]
        Item5012,
        [System.Xml.Serialization.XmlEnumAttribute("5013")]
        Item5013,
        [System.Xml.Serialization.XmlEnumAttribute("5014")]
        Item5014,
        [System.Xml.Serialization.XmlEnumAttribute("5015")]
        Item5015,
        [System.Xml.Serialization.XmlEnumAttribute("5016")]
        Item5016,
        [System.Xml.Serialization.XmlEnumAttribute("5017")]
        Item5017,
        [System.Xml.Serialization.XmlEnumAttribute("5018")]
        Item5018,
        [System.Xml.Serialization.XmlEnumAttribute("5019")]
        Item5019,
        [System.Xml.Serialization.XmlEnumAttribute("5020")]
        Item5020,
        [System.Xml.Serialization.XmlEnumAttribute("5021")]
        Item5021,
        [System.Xml.Serialization.XmlEnumAttribute("5022")]
        Item5022,
        [System.Xml.Serialization.XmlEnumAttribute("5023")]
        Item5023,
        [System.Xml.Serialization.XmlEnumAttribute("5024")]
        Item5024,
        [System.Xml.Serialization.XmlEnumAttribute("5025")]
        Item5025,
        [System.Xml.Serialization.XmlEnumAttribute("5026")]
        Item5026,
        [System.Xml.Serialization.XmlEnumAttribute("5027")]
        Item5027,
        [System.Xml.Serialization.XmlEnumAttribute("5028")]
        Item5028,
        [System.Xml.Serialization.XmlEnumAttribute("5029")]
        Item5029,
        [System.Xml.Serialization.XmlEnumAttribute("5030")]
        Item5030,
        [System.Xml.Serialization.XmlEnumAttribute("5031")]
        Item5031,
        [System.Xml.Serialization.XmlEnumAttribute("5032")]
        Item5032,
        [System.Xml.Serialization.XmlEnumAttribute("5033")]
        Item5033,
        [System.Xml.Serialization.XmlEnumAttribute("5034")]
        Item5034,
        [System.Xml.Serialization.XmlEnumAttribute("5035")]
        Item5035,
        [System.Xml.Serialization.XmlEnumAttribute("5036")]
        Item5036,
        [System.Xml.Serialization.XmlEnumAttribute("5037")]
        Item5037,
        [System.Xml.Serialization.XmlEnumAttribute("5038")]
        Item5038,
        [System.Xml.Serialization.XmlEnumAttribute("5039")]
        Item5039,
        [System.Xml.Serialization.XmlEnumAttribute("5040")]
        Item5040,
        [System.Xml.Serialization.XmlEnumAttribute("5041")]
        Item5041,
        [System.Xml.Serialization.XmlEnumAttribute("5042")]
        Item5042,
        [System.Xml.Serialization.XmlEnumAttribute("5043")]
        Item5043,
        [System.Xml.Serialization.XmlEnumAttribute("5044")]
        Item5044,
        [System.Xml.Serialization.XmlEnumAttribute("5045")]
        Item5045,
        [System.Xml.Serialization.XmlEnumAttribute("5046")]
        Item5046,
        [System.Xml.Serialization.XmlEnumAttribute("5047")]
        Item5047,
        [System.Xml.Serialization.XmlEnumAttribute("5048")]
        Item5048,
        [System.Xml.Serialization.XmlEnumAttribute("5049")]
        Item5049,
        [System.Xml.Serialization.XmlEnumAttribute("5050")]
        Item5050,
        [System.Xml.Serialization.XmlEnumAttribute("5051")]
        Item5051,
        [System.Xml.Serialization.XmlEnumAttribute("5052")]
        Item5052,
        [System.Xml.Serialization.XmlEnumAttribute("5053")]
        Item5053,
        [System.Xml.Serialization.XmlEnumAttribute("5054")]
        Item5054,
        [System.Xml.Serialization.XmlEnumAttribute("5055")]
        Item5055,
        [System.Xml.Serialization.XmlEnumAttribute("5056")]
        Item5056,
        [System.Xml.Serialization.XmlEnumAttribute("5057")]
        Item5057,
        [System.Xml.Serialization.XmlEnumAttribute("5058")]
        Item5058,
        [System.Xml.Serialization.XmlEnumAttribute("5059")]
        Item5059,
        [System.Xml.Serialization.XmlEnumAttribute("5060")]
        Item5060,
        /// <summary>
        /// Declared after Item5060, so its numeric value is higher than Item5060's even though its
        /// code text is lower.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("3052")]
        Item3052,
        [System.Xml.Serialization.XmlEnumAttribute("3053")]
        Item3053,
    }

    /// <summary>
    /// Five accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoInternacao
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    /// <summary>
    /// Four accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoQuimioterapia
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <summary>
    /// No XmlEnum, so names with underscores are written as-is; CANCELA_GUIA is value 0 and the
    /// default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_tipoTransacao
    {
        CANCELA_GUIA,
        VERIFICA_ELEGIBILIDADE,
        ENVIO_LOTE_GUIAS,
        SOLIC_STATUS_PROTOCOLO,
        SOLICITACAO_PROCEDIMENTOS,
        SOLIC_DEMONSTRATIVO_RETORNO,
        RESPOSTA_SOLICITACAO,
        SITUACAO_PROTOCOLO,
        DEMONSTRATIVO_ANALISE_CONTA,
        DEMONSTRATIVO_PAGAMENTO,
        SOLIC_STATUS_RECURSO_GLOSA,
        RESPOSTA_RECURSO_GLOSA,
        PROTOCOLO_RECEBIMENTO,
        ENVIO_ANEXO,
        PROTOCOLO_RECEBIMENTO_ANEXO,
        RECURSO_GLOSA,
        SOLICITA_STATUS_AUTORIZACAO,
        STATUS_AUTORIZACAO,
    }

    /// <summary>
    /// Three-digit texts; the leading zeros survive because the text is written, not the number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_unidadeMedida
    {
        [System.Xml.Serialization.XmlEnumAttribute("001")]
        Item001,
        [System.Xml.Serialization.XmlEnumAttribute("002")]
        Item002,
        [System.Xml.Serialization.XmlEnumAttribute("003")]
        Item003,
        [System.Xml.Serialization.XmlEnumAttribute("004")]
        Item004,
        [System.Xml.Serialization.XmlEnumAttribute("005")]
        Item005,
        [System.Xml.Serialization.XmlEnumAttribute("006")]
        Item006,
        [System.Xml.Serialization.XmlEnumAttribute("007")]
        Item007,
        [System.Xml.Serialization.XmlEnumAttribute("008")]
        Item008,
        [System.Xml.Serialization.XmlEnumAttribute("009")]
        Item009,
        [System.Xml.Serialization.XmlEnumAttribute("010")]
        Item010,
        [System.Xml.Serialization.XmlEnumAttribute("011")]
        Item011,
        [System.Xml.Serialization.XmlEnumAttribute("012")]
        Item012,
        [System.Xml.Serialization.XmlEnumAttribute("013")]
        Item013,
        [System.Xml.Serialization.XmlEnumAttribute("014")]
        Item014,
        [System.Xml.Serialization.XmlEnumAttribute("015")]
        Item015,
        [System.Xml.Serialization.XmlEnumAttribute("016")]
        Item016,
        [System.Xml.Serialization.XmlEnumAttribute("017")]
        Item017,
        [System.Xml.Serialization.XmlEnumAttribute("018")]
        Item018,
        [System.Xml.Serialization.XmlEnumAttribute("019")]
        Item019,
        [System.Xml.Serialization.XmlEnumAttribute("020")]
        Item020,
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        Item021,
        [System.Xml.Serialization.XmlEnumAttribute("022")]
        Item022,
        [System.Xml.Serialization.XmlEnumAttribute("023")]
        Item023,
        [System.Xml.Serialization.XmlEnumAttribute("024")]
        Item024,
        [System.Xml.Serialization.XmlEnumAttribute("025")]
        Item025,
        [System.Xml.Serialization.XmlEnumAttribute("026")]
        Item026,
        [System.Xml.Serialization.XmlEnumAttribute("027")]
        Item027,
        [System.Xml.Serialization.XmlEnumAttribute("028")]
        Item028,
        [System.Xml.Serialization.XmlEnumAttribute("029")]
        Item029,
        [System.Xml.Serialization.XmlEnumAttribute("030")]
        Item030,
        [System.Xml.Serialization.XmlEnumAttribute("031")]
        Item031,
        [System.Xml.Serialization.XmlEnumAttribute("032")]
        Item032,
        [System.Xml.Serialization.XmlEnumAttribute("033")]
        Item033,
        [System.Xml.Serialization.XmlEnumAttribute("034")]
        Item034,
        [System.Xml.Serialization.XmlEnumAttribute("035")]
        Item035,
        [System.Xml.Serialization.XmlEnumAttribute("036")]
        Item036,
        [System.Xml.Serialization.XmlEnumAttribute("037")]
        Item037,
        [System.Xml.Serialization.XmlEnumAttribute("038")]
        Item038,
        [System.Xml.Serialization.XmlEnumAttribute("039")]
        Item039,
        [System.Xml.Serialization.XmlEnumAttribute("040")]
        Item040,
        [System.Xml.Serialization.XmlEnumAttribute("041")]
        Item041,
        [System.Xml.Serialization.XmlEnumAttribute("042")]
        Item042,
        [System.Xml.Serialization.XmlEnumAttribute("043")]
        Item043,
        [System.Xml.Serialization.XmlEnumAttribute("044")]
        Item044,
        [System.Xml.Serialization.XmlEnumAttribute("045")]
        Item045,
        [System.Xml.Serialization.XmlEnumAttribute("046")]
        Item046,
        [System.Xml.Serialization.XmlEnumAttribute("047")]
        Item047,
        [System.Xml.Serialization.XmlEnumAttribute("048")]
        Item048,
        [System.Xml.Serialization.XmlEnumAttribute("049")]
        Item049,
        [System.Xml.Serialization.XmlEnumAttribute("050")]
        Item050,
        [System.Xml.Serialization.XmlEnumAttribute("051")]
        Item051,
        [System.Xml.Serialization.XmlEnumAttribute("052")]
        Item052,
        [System.Xml.Serialization.XmlEnumAttribute("053")]
        Item053,
        [System.Xml.Serialization.XmlEnumAttribute("054")]
        Item054,
        [System.Xml.Serialization.XmlEnumAttribute("055")]
        Item055,
        [System.Xml.Serialization.XmlEnumAttribute("056")]
        Item056,
        [System.Xml.Serialization.XmlEnumAttribute("057")]
        Item057,
        [System.Xml.Serialization.XmlEnumAttribute("058")]
        Item058,
        [System.Xml.Serialization.XmlEnumAttribute("059")]
        Item059,
        [System.Xml.Serialization.XmlEnumAttribute("060")]
        Item060,
    }

    /// <summary>
    /// Two accepted texts; the default is Item30200, text 3.02.00.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_versao
    {
        [System.Xml.Serialization.XmlEnumAttribute("3.02.00")]
        Item30200,
        [System.Xml.Serialization.XmlEnumAttribute("3.02.01")]
        Item30201,
    }

    /// <summary>
    /// The last text is 10, so code that compares the texts as strings must not assume a single
    /// digit.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_viaAdministracao
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
    }

    /// <summary>
    /// Three accepted texts; the default is Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum dm_viaDeAcesso
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class epilogo
    {
        /// <summary>
        /// Carries the hash as text; nothing in this class computes or checks it, so the caller
        /// assigns it before serializing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hash { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IsNullable=false)]
    public partial class mensagemTISS
    {
        /// <summary>
        /// Root of the message; with no element name in XmlRoot the root is named after the class,
        /// mensagemTISS, in the TISS namespace. The header is written first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cabecalhoTransacao cabecalho { get; set; }
        /// <summary>
        /// Only one choice is declared: a prestadorOperadora object writes prestadorParaOperadora,
        /// and any other type throws when serializing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("prestadorParaOperadora", typeof(prestadorOperadora), Order=1)]
        public object Item { get; set; }
        /// <summary>
        /// The epilogue is written last; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public epilogo epilogo { get; set; }
    }

    /// <summary>
    /// No XmlEnum, so each name is also its text; RemetenteInvalido is value 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tissFault
    {
        RemetenteInvalido,
        DestinatarioInvalido,
        CabecalhoInvalido,
        HashInvalido,
        VersaoInvalida,
        ErroInterno,
    }

}
