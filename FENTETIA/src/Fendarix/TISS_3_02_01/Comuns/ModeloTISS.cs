// Written from this program's own use of these types (006's converters and SOAP client, and the
// callers in 004/005/009): each type carries the members those callers read and write.
using System;
using System.Collections.Generic;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    public partial class AnexoClinico
    {
    }

    public partial class AnexoOPME
    {
        /// <summary>
        /// Each member of AnexoOPME is an auto-property with no initializer. A new instance
        /// therefore holds null strings, null lists, a null byte array and null dates, and nothing
        /// here checks lengths, formats or required fields.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Nullable, so null stands for "no authorisation date", unlike the plain DateTime members
        /// elsewhere in this file, which read DateTime.MinValue when never set.
        /// </summary>
        public DateTime? DataAutorizacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// A byte array rather than text. The auto-property keeps the very array it is given, so
        /// later writes into that array show up through this object as well.
        /// </summary>
        public byte[] IdentificadorBeneficiario { get; set; }
        public string StatusSolicitacao { get; set; }
        /// <summary>
        /// Null until a list is assigned, so a caller must create the list before calling Add on
        /// it.
        /// </summary>
        public List<MotivoGlosa> MotivosNegativa { get; set; }
        /// <summary>
        /// The enum default is CodigoPrestador (value 0), so an object whose kind was never set
        /// reads as CodigoPrestador rather than as unknown. PrestadorAutorizado carries the
        /// identifier of whichever kind this names.
        /// </summary>
        public DadosExecutante TipoPrestadorAutorizado { get; set; }
        public string PrestadorAutorizado { get; set; }
        public string NomeContratado { get; set; }
        /// <summary>
        /// Null until assigned. It holds the same ServicoAutorizado item type that
        /// AutorizacaoServico and AutorizacaoInternacao use.
        /// </summary>
        public List<ServicoAutorizado> ServicosAutorizadosOPME { get; set; }
    }

    public partial class AnexoQuimio
    {
        /// <summary>
        /// AnexoQuimio has no RegistroANS, NumeroGuiaAnexo or Observacao. It adds
        /// NumeroGuiaPrestador, DataValidadeSenha, StatusSolicitacao and MotivosNegativa to the
        /// clinical members it shares with AnexoSolicitacaoQuimio.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string StatusSolicitacao { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// Weight, height and body surface are kept as text. Whatever decimal separator or unit the
        /// caller writes is stored unchanged, and no numeric parsing takes place here.
        /// </summary>
        public string Peso { get; set; }
        public string Altura { get; set; }
        public string SuperficieCorporal { get; set; }
        /// <summary>
        /// A byte holds 0 to 255. An unset age reads 0, which looks the same as a real age of zero.
        /// A narrowing cast wraps in an unchecked context, so 300 becomes 44.
        /// </summary>
        public byte Idade { get; set; }
        public string Sexo { get; set; }
        public string NomeProfissional { get; set; }
        public string TelefoneProfissional { get; set; }
        public string EmailProfissional { get; set; }
        public DateTime? DataDiagnostico { get; set; }
        /// <summary>
        /// Null until assigned. Each string is one CID code as given; no format or duplicate check
        /// is made.
        /// </summary>
        public List<string> DiagnosticoCID { get; set; }
        public string Estadiamento { get; set; }
        public string Finalidade { get; set; }
        public string Ecog { get; set; }
        public string DiagnosticoHispatologico { get; set; }
        public string InfoRelevantes { get; set; }
        public string TipoQuimioterapia { get; set; }
        public string PlanoTerapeutico { get; set; }
        /// <summary>
        /// Null until assigned. Each DrogaSolicitada holds its own date, table code, dose quantity,
        /// route and frequency.
        /// </summary>
        public List<DrogaSolicitada> DrogasSolicitadas { get; set; }
        public string Cirurgia { get; set; }
        public DateTime? DataCirurgia { get; set; }
        public string AreaIrradiada { get; set; }
        public DateTime? DataIrradiacao { get; set; }
        /// <summary>
        /// Both cycle counts are bytes (0 to 255), and nothing ties one to the other. CicloAtual 7
        /// with NumeroCiclos 6 is stored without complaint.
        /// </summary>
        public byte NumeroCiclos { get; set; }
        public byte CicloAtual { get; set; }
        /// <summary>
        /// A short, so the interval ranges up to 32767; an unset value reads 0.
        /// </summary>
        public short IntervaloCiclos { get; set; }
        /// <summary>
        /// Null until assigned, like every list in this file.
        /// </summary>
        public List<MotivoGlosa> MotivosNegativa { get; set; }
    }

    public partial class AnexoRadio
    {
        /// <summary>
        /// AnexoRadio mirrors AnexoQuimio for the identification and clinical members. It swaps the
        /// chemotherapy plan for radiotherapy fields and keeps no weight or height.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public string StatusSolicitacao { get; set; }
        /// <summary>
        /// A byte from 0 to 255. An unset value reads 0.
        /// </summary>
        public byte Idade { get; set; }
        public string Sexo { get; set; }
        public string NomeProfissional { get; set; }
        public string TelefoneProfissional { get; set; }
        public string EmailProfissional { get; set; }
        public DateTime? DataDiagnostico { get; set; }
        public List<string> DiagnosticoCID { get; set; }
        public string Estadiamento { get; set; }
        public string Finalidade { get; set; }
        public string Ecog { get; set; }
        public string DiagnosticoHispatologico { get; set; }
        public string InfoRelevantes { get; set; }
        public string DiagnosticoImagem { get; set; }
        public string Cirurgia { get; set; }
        public DateTime? DataCirurgia { get; set; }
        public string Quimioterapia { get; set; }
        public DateTime? DataQuimioterapia { get; set; }
        /// <summary>
        /// Null until assigned. Each item holds its own date, table code, procedure code,
        /// description and decimal quantity.
        /// </summary>
        public List<ProcedimentoComplementar> ProcedimentosComplementares { get; set; }
        /// <summary>
        /// NumeroCampos, DoseCampo, DoseTotal and NrDias are independent shorts. Nothing here
        /// derives DoseTotal from the field count and the dose per field, so each value must be set
        /// on its own.
        /// </summary>
        public short NumeroCampos { get; set; }
        public short DoseCampo { get; set; }
        public short DoseTotal { get; set; }
        public short NrDias { get; set; }
        /// <summary>
        /// Not nullable, unlike the other dates in this class. An unset start date reads
        /// DateTime.MinValue and cannot be told apart from an intentional value.
        /// </summary>
        public DateTime DtPrevistaInicio { get; set; }
        public List<MotivoGlosa> MotivosNegativa { get; set; }
    }

    public partial class AnexoSituacaoInicial
    {
        /// <summary>
        /// RegistroANS, NumeroGuiaAnexo and NumeroGuiaReferenciada are free strings. Any leading
        /// zeros are kept exactly as written.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaAnexo { get; set; }
        public string NumeroGuiaReferenciada { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCarteira { get; set; }
        /// <summary>
        /// Null until assigned. Each Dente pairs an ElementoDentario with its CondicaoClinica, both
        /// as text.
        /// </summary>
        public List<Dente> Dentes { get; set; }
        /// <summary>
        /// Stored as text here and in OdontoInicial, but as bool? in GuiaOdonto. Copying between
        /// these types needs an explicit conversion.
        /// </summary>
        public string DoencaPeriodontal { get; set; }
        public string AlteracaoTecidoMole { get; set; }
        public string Observacao { get; set; }
    }

    public partial class AnexoSolicitacaoOPME
    {
        /// <summary>
        /// The header fields mirror those of AnexoSituacaoInicial. The rest carries the requester's
        /// identification, the technical justification and the requested OPME items.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaAnexo { get; set; }
        public string NumeroGuiaReferenciada { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        /// <summary>
        /// A plain DateTime, so a request built without a date reads DateTime.MinValue.
        /// DataAutorizacao below, by contrast, is nullable.
        /// </summary>
        public DateTime DataSolicitacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// Kept as a byte array reference, as in the other guide types.
        /// </summary>
        public byte[] IdentificadorBeneficiario { get; set; }
        public string NomeProfissional { get; set; }
        public string TelefoneProfissional { get; set; }
        public string EmailProfissional { get; set; }
        public string JustificativaTecnica { get; set; }
        public string EspecificacaoMaterial { get; set; }
        /// <summary>
        /// Null until assigned. Each OpmeSolicitada carries its own quantity and an optional
        /// requested value.
        /// </summary>
        public List<OpmeSolicitada> OpmeSolicitadas { get; set; }
        public string Observacao { get; set; }
    }

    public partial class AnexoSolicitacaoQuimio
    {
        /// <summary>
        /// Holds the same clinical members as AnexoQuimio, listed in a different order. It adds the
        /// request-side header (RegistroANS, NumeroGuiaAnexo, NumeroGuiaReferenciada,
        /// DataSolicitacao) and Observacao.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaAnexo { get; set; }
        public string NumeroGuiaReferenciada { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Not nullable: an unset request date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataSolicitacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public string Peso { get; set; }
        public string Altura { get; set; }
        public string SuperficieCorporal { get; set; }
        /// <summary>
        /// A byte from 0 to 255, as in AnexoQuimio.
        /// </summary>
        public byte Idade { get; set; }
        public string Sexo { get; set; }
        public string NomeProfissional { get; set; }
        public string TelefoneProfissional { get; set; }
        public string EmailProfissional { get; set; }
        public DateTime? DataDiagnostico { get; set; }
        public List<string> DiagnosticoCID { get; set; }
        public string Estadiamento { get; set; }
        public string Finalidade { get; set; }
        public string Ecog { get; set; }
        public string DiagnosticoHispatologico { get; set; }
        public string InfoRelevantes { get; set; }
        public string TipoQuimioterapia { get; set; }
        public string PlanoTerapeutico { get; set; }
        public List<DrogaSolicitada> DrogasSolicitadas { get; set; }
        public string Cirurgia { get; set; }
        public DateTime? DataCirurgia { get; set; }
        public string AreaIrradiada { get; set; }
        public DateTime? DataIrradiacao { get; set; }
        /// <summary>
        /// Byte cycle counts and a short interval, matching AnexoQuimio exactly. Values therefore
        /// move between the two types without a range change.
        /// </summary>
        public byte NumeroCiclos { get; set; }
        public byte CicloAtual { get; set; }
        public short IntervaloCiclos { get; set; }
        public string Observacao { get; set; }
    }

    public partial class AnexoSolicitacaoRadio
    {
        /// <summary>
        /// This request counterpart of AnexoRadio adds the request header and Observacao.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaAnexo { get; set; }
        public string NumeroGuiaReferenciada { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Not nullable: an unset request date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataSolicitacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public byte Idade { get; set; }
        public string Sexo { get; set; }
        public string NomeProfissional { get; set; }
        public string TelefoneProfissional { get; set; }
        public string EmailProfissional { get; set; }
        public DateTime? DataDiagnostico { get; set; }
        public List<string> DiagnosticoCID { get; set; }
        public string Estadiamento { get; set; }
        public string Finalidade { get; set; }
        public string Ecog { get; set; }
        public string DiagnosticoHispatologico { get; set; }
        public string InfoRelevantes { get; set; }
        public string DiagnosticoImagem { get; set; }
        public string Cirurgia { get; set; }
        public DateTime? DataCirurgia { get; set; }
        public string Quimioterapia { get; set; }
        public DateTime? DataQuimioterapia { get; set; }
        public List<ProcedimentoComplementar> ProcedimentosComplementares { get; set; }
        /// <summary>
        /// These shorts match AnexoRadio's; none is computed from the others.
        /// </summary>
        public short NumeroCampos { get; set; }
        public short DoseCampo { get; set; }
        public short DoseTotal { get; set; }
        public short NrDias { get; set; }
        /// <summary>
        /// A plain DateTime, so an unset start date reads DateTime.MinValue.
        /// </summary>
        public DateTime DtPrevistaInicio { get; set; }
        public string Observacao { get; set; }
    }

    public partial class AutorizacaoInternacao
    {
        /// <summary>
        /// Most dates here are nullable, so null means "not given". The contracted provider is
        /// split into an identifier kind and the identifier itself.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// Stores the given array reference without copying.
        /// </summary>
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0) when unset. DadosContratado holds the identifier in the
        /// form this names.
        /// </summary>
        public DadosExecutante TipoDadosContratado { get; set; }
        public string DadosContratado { get; set; }
        public string NomeContratado { get; set; }
        public string CnesContratado { get; set; }
        public string StatusSolicitacao { get; set; }
        /// <summary>
        /// MotivosNegativa and ServicosAutorizados are null until assigned.
        /// </summary>
        public List<MotivoGlosa> MotivosNegativa { get; set; }
        public List<ServicoAutorizado> ServicosAutorizados { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Both nested answers are null unless the reply carries them, so readers must test for
        /// null before using their members.
        /// </summary>
        public AnexoQuimio AutorizacaoQuimio { get; set; }
        public AnexoRadio AutorizacaoRadio { get; set; }
        /// <summary>
        /// The admission date is nullable, with null meaning absent.
        /// </summary>
        public DateTime? DataProvavelAdmissao { get; set; }
        /// <summary>
        /// A nullable int, so "no diárias given" (null) differs from zero. This contrasts with the
        /// byte DiariasAutorizadas in AutorizacaoProrrogacao.
        /// </summary>
        public int? QtdDiariasAutorizadas { get; set; }
        public string TipoAcomodacaoAutorizada { get; set; }
    }

    public partial class AutorizacaoProrrogacao
    {
        /// <summary>
        /// AutorizacaoProrrogacao has the same shape as AutorizacaoInternacao, but its dates are
        /// not nullable and several member names differ. Code that maps between them by name has to
        /// handle each such pair.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        /// <summary>
        /// A plain DateTime here, unlike AutorizacaoInternacao: an unset value reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataAutorizacao { get; set; }
        public string Senha { get; set; }
        /// <summary>
        /// Also non-nullable, so DateTime.MinValue stands in for a missing validity date.
        /// </summary>
        public DateTime DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// Named IdentificacaoBeneficiario here, while the sibling types use
        /// IdentificadorBeneficiario. Any copy by member name must map it explicitly.
        /// </summary>
        public byte[] IdentificacaoBeneficiario { get; set; }
        public string DadoContratado { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0). Its value belongs with DadoContratado just above.
        /// </summary>
        public DadosExecutante TipoDadoContratado { get; set; }
        public string NomeContratado { get; set; }
        public string CnesContratado { get; set; }
        public string StatusSolicitacao { get; set; }
        public List<MotivoGlosa> MotivosNegativa { get; set; }
        /// <summary>
        /// Named ServicosAutorizado here rather than ServicosAutorizados; it is null until
        /// assigned.
        /// </summary>
        public List<ServicoAutorizado> ServicosAutorizado { get; set; }
        public string Observacao { get; set; }
        public AnexoQuimio AutorizacaoQuimio { get; set; }
        public AnexoRadio AutorizacaoRadio { get; set; }
        /// <summary>
        /// A byte from 0 to 255. An unchecked narrowing cast from AutorizacaoInternacao's int?
        /// wraps, so 300 becomes 44, and a null there must be handled before casting.
        /// </summary>
        public byte DiariasAutorizadas { get; set; }
        public string AcomodacaoAutorizada { get; set; }
        /// <summary>
        /// Free text returned alongside the prorrogação decision.
        /// </summary>
        public string JustificativaOperadora { get; set; }
    }

    public partial class AutorizacaoServico
    {
        /// <summary>
        /// AutorizacaoServico carries the AutorizacaoInternacao members without the admission,
        /// diárias and acomodação fields. Its dates are nullable.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Typed DadosExecutante and defaulting to CodigoPrestador (0); it pairs with
        /// DadoContratado.
        /// </summary>
        public DadosExecutante TipoDadoContratado { get; set; }
        public string DadoContratado { get; set; }
        public string NomeContratado { get; set; }
        public string CnesContratado { get; set; }
        public string StatusSolicitacao { get; set; }
        public List<MotivoGlosa> MotivosNegativa { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<ServicoAutorizado> ServicosAutorizados { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Both nested answers stay null unless set.
        /// </summary>
        public AnexoQuimio AutorizacaoQuimio { get; set; }
        public AnexoRadio AutorizacaoRadio { get; set; }
    }

    public partial class AutorizacaoServicoOdonto
    {
        /// <summary>
        /// AutorizacaoServicoOdonto keeps non-nullable authorisation dates. Its procedures are
        /// odonto items priced in US and money.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Not nullable: an unset value reads DateTime.MinValue.
        /// </summary>
        public DateTime DataAutorizacao { get; set; }
        public string Senha { get; set; }
        public DateTime DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public string StatusSolicitacao { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with PrestadorAutorizado.
        /// </summary>
        public DadosExecutante TipoPrestadorAutorizado { get; set; }
        public string PrestadorAutorizado { get; set; }
        public string NomeContratado { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<ProcedimentoAutorizadoOdonto> ProcedimentosAutorizados { get; set; }
        public List<MotivoGlosa> MotivosNegativa { get; set; }
    }

    public partial class CabecalhoTransacao
    {
        /// <summary>
        /// Origin and destination each pair a TipoIdentificacao with its identifier string. Both
        /// kinds default to CodigoPrestador (0) when left unset.
        /// </summary>
        public TipoIdentificacao TipoIdentificacaoOrigem { get; set; }
        public string IdentificacaoOrigem { get; set; }
        /// <summary>
        /// A free string carried in the header next to the origin identification.
        /// </summary>
        public string FalhaNegocio { get; set; }
        public TipoIdentificacao TipoIdentificacaoDestino { get; set; }
        public string IdentificacaoDestino { get; set; }
        /// <summary>
        /// TipoTransacao and SequencialTransacao are strings, so any leading zeros in a sequence
        /// number such as "000123" are preserved.
        /// </summary>
        public string TipoTransacao { get; set; }
        public string SequencialTransacao { get; set; }
        /// <summary>
        /// Date and time of the transaction are kept as two separate DateTime values. Each reads
        /// DateTime.MinValue if it was never set.
        /// </summary>
        public DateTime DataRegistroTransacao { get; set; }
        public DateTime HoraRegistroTransacao { get; set; }
        /// <summary>
        /// A plain string; nothing here checks it against the version this namespace is written
        /// for.
        /// </summary>
        public string VersaoPadrao { get; set; }
        /// <summary>
        /// LoginPrestador and SenhaPrestador are ordinary string properties with no special
        /// handling in this class.
        /// </summary>
        public string LoginPrestador { get; set; }
        public string SenhaPrestador { get; set; }
    }

    /// <summary>
    /// Its members take the values 0 and 1, the same as DadosExecutante's first two. It is still a
    /// separate enum type, so passing a value across requires a cast.
    /// </summary>
    public enum CodigoProfissionalContratado
    {
        CodigoPrestador,
        Cpf,
    }

    public partial class DadoPagamentoGuiaResposta
    {
        /// <summary>
        /// One guide within a payment statement. The five guide totals are separate decimals and
        /// are not computed from DadosPagamento.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Recurso { get; set; }
        public string NomeExecutante { get; set; }
        public string CarteiraBeneficiario { get; set; }
        public string NomeBeneficiario { get; set; }
        /// <summary>
        /// Null until assigned. Each entry is a procedure line with its own informado, processado,
        /// glosa, franquia and liberado values.
        /// </summary>
        public List<DadoPagamentoResposta> DadosPagamento { get; set; }
        public string ObservacaoGuia { get; set; }
        /// <summary>
        /// These totals default to 0 when unset and are never summed here, so a caller that edits
        /// DadosPagamento must update them itself.
        /// </summary>
        public decimal ValorTotalInformadoGuia { get; set; }
        public decimal ValorTotalProcessadoGuia { get; set; }
        public decimal ValorTotalGlosaGuia { get; set; }
        public decimal ValorTotalFranquiaGuia { get; set; }
        public decimal ValorTotalLiberadoGuia { get; set; }
    }

    public partial class DadoPagamentoResposta
    {
        /// <summary>
        /// A single payment line. Its decimal values default to 0 rather than null, so an unset
        /// value cannot be told from zero.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string DenteRegiao { get; set; }
        /// <summary>
        /// Uses the four-member TipoDenteRegiao enum and defaults to CodDente (0).
        /// </summary>
        public TipoDenteRegiao TipoDenteRegiao { get; set; }
        public string DenteFace { get; set; }
        public DateTime DataRealizacao { get; set; }
        /// <summary>
        /// A byte, so quantities above 255 cannot be stored.
        /// </summary>
        public byte QtdProc { get; set; }
        public decimal ValorInformado { get; set; }
        public decimal ValorProcessado { get; set; }
        public decimal ValorGlosaEstorno { get; set; }
        public decimal ValorFranquia { get; set; }
        public decimal ValorLiberado { get; set; }
        /// <summary>
        /// Null until assigned. Each string is one glosa code.
        /// </summary>
        public List<string> CodigosGlosa { get; set; }
    }

    public partial class DadoProtocolo
    {
        /// <summary>
        /// Protocol-level data in an analysis statement. The four protocol totals are stored values
        /// and are not derived from RelacaoGuias.
        /// </summary>
        public string NumeroLotePrestador { get; set; }
        public string NumeroProtocolo { get; set; }
        /// <summary>
        /// Not nullable: an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataProtocolo { get; set; }
        public string CodigoGlosa { get; set; }
        public string DescricaoGlosa { get; set; }
        public string SituacaoProtocolo { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<RelacaoGuia> RelacaoGuias { get; set; }
        public decimal ValorInformadoProtocolo { get; set; }
        public decimal ValorProcessadoProtocolo { get; set; }
        public decimal ValorLiberadoProtocolo { get; set; }
        public decimal ValorGlosaProtocolo { get; set; }
    }

    /// <summary>
    /// Identifier kind used by most provider fields in this file, with the values CodigoPrestador
    /// 0, Cpf 1 and Cnpj 2. TipoIdentificacao repeats the same names and values and adds
    /// RegistroANS as 3, so a cast from TipoIdentificacao gives no named DadosExecutante for 3.
    /// </summary>
    public enum DadosExecutante
    {
        CodigoPrestador,
        Cpf,
        Cnpj,
    }

    public partial class DadosGuiaOdonto
    {
        /// <summary>
        /// Its value members are nullable decimals, so null means "not reported" and stays distinct
        /// from 0.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public decimal? ValorProcessado { get; set; }
        public decimal? ValorGlosa { get; set; }
        public decimal? ValorLiberado { get; set; }
        /// <summary>
        /// MotivosGlosa and ProcedimentosRealizados are null until assigned.
        /// </summary>
        public List<MotivoGlosa> MotivosGlosa { get; set; }
        public List<ProcedimentoRealizadoOdonto> ProcedimentosRealizados { get; set; }
    }

    public partial class DadosGuias
    {
        /// <summary>
        /// Only ValorProcessado is nullable here. ValorGlosa and ValorLiberado read 0 when unset.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Nullable, so a guide without a realisation date holds null.
        /// </summary>
        public DateTime? DataRealizacao { get; set; }
        public decimal? ValorProcessado { get; set; }
        public decimal ValorGlosa { get; set; }
        public decimal ValorLiberado { get; set; }
        public List<MotivoGlosa> MotivosGlosa { get; set; }
        public List<ProcedimentoRealizado> ProcedimentosRealizados { get; set; }
    }

    public partial class DadosPagamentoPorData
    {
        /// <summary>
        /// Not nullable: an unset payment date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataPagamento { get; set; }
        public string Banco { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }
        /// <summary>
        /// Null until assigned. Each Protocolo carries its own per-protocol totals.
        /// </summary>
        public List<Protocolo> Protocolos { get; set; }
        /// <summary>
        /// The gross, debit, credit and final values are independent decimals; none is recalculated
        /// from Protocolos or Descontos.
        /// </summary>
        public decimal ValorBrutoInformadoPorData { get; set; }
        public decimal ValorBrutoProcessadoPorData { get; set; }
        public decimal ValorBrutoGlosaPorData { get; set; }
        public decimal ValorBrutoFranquiaPorData { get; set; }
        public decimal ValorBrutoLiberadoPorData { get; set; }
        /// <summary>
        /// Null until assigned. Each Desconto gives an indicator, a type, a description and a
        /// decimal amount.
        /// </summary>
        public List<Desconto> Descontos { get; set; }
        public decimal ValorTotalDebitosPorData { get; set; }
        public decimal ValorTotalCreditosPorData { get; set; }
        public decimal ValorFinalAReceberPorData { get; set; }
    }

    public partial class Declaracao
    {
        /// <summary>
        /// Each member is a free string holding one item of a birth or death declaration.
        /// </summary>
        public string DeclaracaoNascido { get; set; }
        public string DiagnosticoObito { get; set; }
        public string DeclaracaoObito { get; set; }
        public string IndicadorDORN { get; set; }
    }

    public partial class DemonstrativoAnaliseConta
    {
        /// <summary>
        /// Header and totals of an account-analysis reply. The four general values are stored as
        /// given and are not summed from DadosProtocolo.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroDemonstrativo { get; set; }
        public string NomeOperadora { get; set; }
        public string NumeroCNPJ { get; set; }
        /// <summary>
        /// Not nullable: an unset emission date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataEmissao { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with DadoContratado.
        /// </summary>
        public DadosExecutante TipoDadosContratado { get; set; }
        public string DadoContratado { get; set; }
        public string NomeContratado { get; set; }
        public string CNES { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<DadoProtocolo> DadosProtocolo { get; set; }
        public decimal ValorInformadoGeral { get; set; }
        public decimal ValorProcessadoGeral { get; set; }
        public decimal ValorLiberadoGeral { get; set; }
        public decimal ValorGlosaGeral { get; set; }
    }

    public partial class DemonstrativoPagamentoOdonto
    {
        /// <summary>
        /// An odonto payment statement. Its totals are stored fields, independent of
        /// DadosPagamentoPorData and Descontos.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroDemonstrativo { get; set; }
        public string NomeOperadora { get; set; }
        public string CnpjOper { get; set; }
        /// <summary>
        /// DataInicio and DataFim are plain DateTimes with no ordering check, so a start later than
        /// the end is stored as given.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public string CodigoPrestador { get; set; }
        public string NomePrestador { get; set; }
        /// <summary>
        /// Uses TipoDocumentoContratado (CnpjPrestador 0, CpfContratado 1), which defaults to
        /// CnpjPrestador.
        /// </summary>
        public TipoDocumentoContratado TipoCpfCnpjContratado { get; set; }
        public string CpfCnpjContratado { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<DadosPagamentoPorData> DadosPagamentoPorData { get; set; }
        public decimal ValorInformadoPorDemonstrativoData { get; set; }
        public decimal ValorlProcessadoPorDemonstrativo { get; set; }
        public decimal ValorlGlosaPorDemonstrativo { get; set; }
        /// <summary>
        /// A string among decimal neighbours. It holds the franquia as text and cannot take part in
        /// decimal arithmetic without parsing first.
        /// </summary>
        public string ValoFranquiaPorDemonstrativo { get; set; }
        public decimal ValorLiberadoPorDemonstrativo { get; set; }
        public List<Desconto> Descontos { get; set; }
        /// <summary>
        /// TotalDebitosDemonstativo, TotalCreditosDemonstrativo and ValorRecebidoDemonstrativo are
        /// independent decimals that default to 0.
        /// </summary>
        public decimal TotalDebitosDemonstativo { get; set; }
        public decimal TotalCreditosDemonstrativo { get; set; }
        public decimal ValorRecebidoDemonstrativo { get; set; }
        public string Observacao { get; set; }
    }

    public partial class DemonstrativoPagamentoResposta
    {
        /// <summary>
        /// A payment-statement reply. Payments are grouped per date, and the gross and net totals
        /// are kept as separate stored values.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroDemonstrativo { get; set; }
        public string NomeOperadora { get; set; }
        public string NumeroCNPJ { get; set; }
        public DateTime DataEmissao { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with DadoPrestador.
        /// </summary>
        public DadosExecutante TipoDadoPrestador { get; set; }
        public string DadoPrestador { get; set; }
        public string NomeContratado { get; set; }
        public string CNES { get; set; }
        /// <summary>
        /// Null until assigned. Each entry lists the protocols and debits and credits paid on one
        /// date.
        /// </summary>
        public List<PagamentosPorData> PagamentosPorData { get; set; }
        public decimal ValorInformadoBruto { get; set; }
        public decimal ValorProcessadoBruto { get; set; }
        public decimal ValorLiberadoBruto { get; set; }
        public decimal ValorGlosaBruto { get; set; }
        /// <summary>
        /// Debits and credits at statement level are null until assigned; the per-date ones live in
        /// PagamentosPorData.
        /// </summary>
        public List<Desconto> DebitosCreditosDemonstrativo { get; set; }
        public decimal TotalDebitosDemonstrativo { get; set; }
        public decimal TotalCreditosDemonstrativo { get; set; }
        /// <summary>
        /// Stored as given; nothing here nets the debits and credits against the gross value.
        /// </summary>
        public decimal ValorLiberadoDemonstrativo { get; set; }
        public string Observacao { get; set; }
    }

    public partial class Dente
    {
        /// <summary>
        /// Both the tooth element and its condition are kept as text codes.
        /// </summary>
        public string ElementoDentario { get; set; }
        public string CondicaoClinica { get; set; }
    }

    /// <summary>
    /// Has two members (CodDente 0, CodRegiao 1). TipoDenteRegiao repeats them and adds Dente 2 and
    /// Regiao 3, so values 2 and 3 have no named member here.
    /// </summary>
    public enum DenteRegiao
    {
        CodDente,
        CodRegiao,
    }

    public partial class Desconto
    {
        /// <summary>
        /// One debit or credit entry. ValorDbCr defaults to 0.
        /// </summary>
        public string Indicador { get; set; }
        public string TipoDebitoCredito { get; set; }
        public string DescricaoDbCr { get; set; }
        public decimal ValorDbCr { get; set; }
    }

    public partial class Despesa
    {
        /// <summary>
        /// An "outras despesas" line. The hours are free strings, not times, so no format is
        /// enforced.
        /// </summary>
        public string CodigoDespesa { get; set; }
        public DateTime DataExecucao { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        /// <summary>
        /// A decimal, so fractional quantities such as 2.5 fit here, while ProcedimentoExecutado
        /// uses a short.
        /// </summary>
        public decimal QuantidadeExecutada { get; set; }
        public string UnidadeMedida { get; set; }
        /// <summary>
        /// ReducaoAcrescimo, ValorUnitario and ValorTotal are separate values; ValorTotal is not
        /// computed from the quantity and the unit value.
        /// </summary>
        public decimal ReducaoAcrescimo { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string RegistroANVISA { get; set; }
        public string CodigoRefFabricante { get; set; }
        public string AutorizacaoFuncionamento { get; set; }
    }

    public partial class DetalheGuia
    {
        /// <summary>
        /// One line of a guide in an analysis statement. Its values default to 0, and its date
        /// defaults to DateTime.MinValue.
        /// </summary>
        public DateTime DataRealizacao { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string GrauParticipacao { get; set; }
        public decimal ValorInformado { get; set; }
        /// <summary>
        /// A decimal quantity, so fractions are allowed.
        /// </summary>
        public decimal QtdExecutada { get; set; }
        public decimal ValorProcessado { get; set; }
        public decimal ValorLiberado { get; set; }
        /// <summary>
        /// Null until assigned. Each RelacaoGlosa pairs a glosa value with a type string.
        /// </summary>
        public List<RelacaoGlosa> RelacaoGlosas { get; set; }
    }

    public partial class DetalheLoteAnexo
    {
        /// <summary>
        /// Batch details for an anexo protocol. NumeroProtocolo and NumeroLote are strings, so any
        /// leading zeros are kept.
        /// </summary>
        public string StatusProtocolo { get; set; }
        public string NumeroProtocolo { get; set; }
        public string NumeroLote { get; set; }
        /// <summary>
        /// Not nullable: an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataEnvioLote { get; set; }
        /// <summary>
        /// Uses TipoAnexo (Quimio 0, Radio 1, OPME 2), so an unset kind reads Quimio.
        /// </summary>
        public TipoAnexo TipoAnexoClinico { get; set; }
    }

    public partial class DetalheLoteStatus
    {
        /// <summary>
        /// Batch details for a guide protocol. Its values default to 0 and its send date to
        /// DateTime.MinValue.
        /// </summary>
        public string StatusProtocolo { get; set; }
        public string NumeroProtocolo { get; set; }
        public string NumeroLote { get; set; }
        public DateTime DataEnvioLote { get; set; }
        public decimal ValorProcessado { get; set; }
        public decimal ValorGlosa { get; set; }
        public decimal ValorLiberado { get; set; }
        /// <summary>
        /// Defaults to Medicas (0). The member names line up with GuiasMedicas and GuiasOdonto
        /// below.
        /// </summary>
        public TipoGuiaTiss TipoGuiaTiss { get; set; }
        /// <summary>
        /// Both lists are null until assigned, so readers must test each for null.
        /// </summary>
        public List<GuiaMedica> GuiasMedicas { get; set; }
        public List<GuiaOdontoProtocolo> GuiasOdonto { get; set; }
    }

    public partial class DrogaSolicitada
    {
        /// <summary>
        /// Not nullable: an unset probable date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataProvavel { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        /// <summary>
        /// A decimal dose count, so fractions fit.
        /// </summary>
        public decimal QtDoses { get; set; }
        public string ViaAdministracao { get; set; }
        /// <summary>
        /// An int frequency with no range check; it defaults to 0.
        /// </summary>
        public int Frequencia { get; set; }
    }

    public partial class EquipeSADT
    {
        /// <summary>
        /// A member of the SADT team. TipoCodProfissional names the kind of value held in
        /// CodProfissional.
        /// </summary>
        public string GrauPart { get; set; }
        /// <summary>
        /// Uses CodigoProfissionalContratado and defaults to CodigoPrestador (0).
        /// </summary>
        public CodigoProfissionalContratado TipoCodProfissional { get; set; }
        public string CodProfissional { get; set; }
        public string NomeProf { get; set; }
        public string Conselho { get; set; }
        public string NumeroConselhoProfissional { get; set; }
        public string UF { get; set; }
        public string CBOS { get; set; }
    }

    public partial class GuiaCancelamento
    {
        /// <summary>
        /// All three members are free strings, with no check on the status value.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string StatusCancelamento { get; set; }
    }

    public partial class GuiaConsulta
    {
        /// <summary>
        /// A consultation guide. The executing provider is split into an identifier kind and the
        /// identifier itself.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// Stores the given array reference without copying.
        /// </summary>
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with IdentificacaoContratadoExecutante.
        /// </summary>
        public DadosExecutante TipoContratadoExecutante { get; set; }
        public string IdentificacaoContratadoExecutante { get; set; }
        public string NomeContratado { get; set; }
        public string CNES { get; set; }
        public string NomeProfissional { get; set; }
        public string ConselhoProfissional { get; set; }
        public string NumeroConselhoProfissional { get; set; }
        public string UF { get; set; }
        public string CBOS { get; set; }
        public string IndicacaoAcidente { get; set; }
        /// <summary>
        /// Not nullable: an unset attendance date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataAtendimento { get; set; }
        public string TipoConsulta { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        /// <summary>
        /// A decimal that defaults to 0, so a missing value is indistinguishable from a free
        /// consultation.
        /// </summary>
        public decimal ValorProcedimento { get; set; }
        public string Observacao { get; set; }
    }

    public partial class GuiaHonorarioIndividual
    {
        /// <summary>
        /// A fee guide. The contracted provider is identified by TipoCodigoContratado and
        /// CodigoContratado, and the executing provider by CodigoNaOperadora.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string GuiaSolicInternacao { get; set; }
        public string Senha { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public string AtendimentoRN { get; set; }
        /// <summary>
        /// Uses TipoCodigoContratado (CodigoNaOperadora 0, CnpjLocalExecutante 1) and defaults to
        /// CodigoNaOperadora.
        /// </summary>
        public TipoCodigoContratado TipoCodigoContratado { get; set; }
        public string CodigoContratado { get; set; }
        public string NomeContratado { get; set; }
        public string CNES { get; set; }
        public string CodigoNaOperadora { get; set; }
        public string NomeContratadoExecutante { get; set; }
        public string CnesContratadoExecutante { get; set; }
        /// <summary>
        /// Both billing dates are plain DateTimes with no ordering check; either reads
        /// DateTime.MinValue if unset.
        /// </summary>
        public DateTime DataInicioFaturamento { get; set; }
        public DateTime DataFimFaturamento { get; set; }
        /// <summary>
        /// Null until assigned. Each procedure carries its own list of professionals.
        /// </summary>
        public List<ProcedimentoRealizadoHonorario> ProcedimentosRealizados { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Stored as given; it is not summed from the procedures' ValorTotal values.
        /// </summary>
        public decimal ValorTotalHonorarios { get; set; }
        /// <summary>
        /// Not nullable: an unset emission date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataEmissaoGuia { get; set; }
    }

    public partial class GuiaMedica
    {
        /// <summary>
        /// A medical guide in a protocol status reply. Its values are nullable decimals, so null
        /// means "not reported".
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public DateTime? DataRealizacao { get; set; }
        public decimal? ValorProcessado { get; set; }
        public decimal? ValorGlosa { get; set; }
        public decimal? ValorLiberado { get; set; }
        /// <summary>
        /// GlosaGuia and ProcedimentosRealizados are null until assigned.
        /// </summary>
        public List<MotivoGlosa> GlosaGuia { get; set; }
        public List<ProcedimentoRealizado> ProcedimentosRealizados { get; set; }
    }

    public partial class GuiaOdonto
    {
        /// <summary>
        /// An odonto guide. It carries the solicitante, up to two executante professionals, and the
        /// "odonto inicial" fields in the same object.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaPrincipal { get; set; }
        /// <summary>
        /// DataAutorizacao and ValidadeSenha are nullable, so null means absent.
        /// </summary>
        public DateTime? DataAutorizacao { get; set; }
        public string SenhaAutorizacao { get; set; }
        public DateTime? ValidadeSenha { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        /// <summary>
        /// Stores the given array reference without copying.
        /// </summary>
        public byte[] IdentificadorBeneficiario { get; set; }
        public string PlanoBeneficiario { get; set; }
        public string NomeEmpresa { get; set; }
        public string NumeroTelefone { get; set; }
        public string NomeTitular { get; set; }
        /// <summary>
        /// The members ending in Solic describe the requesting professional.
        /// </summary>
        public string NomeProfSolic { get; set; }
        public string CroSolic { get; set; }
        public string UfSolic { get; set; }
        public string CbosSolic { get; set; }
        /// <summary>
        /// The members ending in Exec describe the executing professional, and those ending in
        /// Exec2 a second one. All are plain strings.
        /// </summary>
        public string CodigoProfExec { get; set; }
        public string NomeProfExec { get; set; }
        public string CroExec { get; set; }
        public string UfExec { get; set; }
        public string CnesExec { get; set; }
        public string NomeProfExec2 { get; set; }
        public string CroExec2 { get; set; }
        public string UfExec2 { get; set; }
        public string CbosExec2 { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<ProcedimentoExecutadoGuiasOdonto> ProcedimentosExecutados { get; set; }
        public DateTime? DataTerminoTrat { get; set; }
        public string TipoAtendimento { get; set; }
        public string TipoFaturamento { get; set; }
        /// <summary>
        /// QtdTotalUS and ValorTotalFranquia are nullable, but ValorTotalProc is not and reads 0
        /// when unset. None of them is summed from ProcedimentosExecutados.
        /// </summary>
        public decimal? QtdTotalUS { get; set; }
        public decimal ValorTotalProc { get; set; }
        public decimal? ValorTotalFranquia { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// From here on the members carry the initial-situation data, similar to OdontoInicial.
        /// OdontoInicialNumeroGuiaOperadora and OdontoInicialObservacao are kept apart from the
        /// guide's own NumeroGuiaOperadora and Observacao.
        /// </summary>
        public string NumeroGuiaAnexo { get; set; }
        public string NumeroGuiaReferenciada { get; set; }
        public string OdontoInicialNumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<Dente> Dentes { get; set; }
        /// <summary>
        /// Both are bool?, so they have three states: true, false, and null for "not given". The
        /// same fields in OdontoInicial are strings.
        /// </summary>
        public bool? DoencaPeriodontal { get; set; }
        public bool? AlteracaoTecidoMole { get; set; }
        public string OdontoInicialObservacao { get; set; }
    }

    public partial class GuiaOdontoProtocolo
    {
        /// <summary>
        /// Has the same members as DadosGuiaOdonto, except that the guide glosas are named
        /// GlosaGuia.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public decimal? ValorProcessado { get; set; }
        public decimal? ValorGlosa { get; set; }
        public decimal? ValorLiberado { get; set; }
        public List<MotivoGlosa> GlosaGuia { get; set; }
        public List<ProcedimentoRealizadoOdonto> ProcedimentosRealizados { get; set; }
    }

    public partial class GuiaRecurso
    {
        /// <summary>
        /// A guide in an appeal. TipoOpcaoRecursoGuia indicates whether the appeal covers the whole
        /// guide through RecursoGuia or individual items through ItensGuia.
        /// </summary>
        public string NumeroGuiaOrigem { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public List<RecursoGuiaCompleta> RecursoGuia { get; set; }
        /// <summary>
        /// Uses TipoOpcaoRecursoGuiaRecebimento and defaults to RecursoGuia (0). Both lists are
        /// null until assigned.
        /// </summary>
        public TipoOpcaoRecursoGuiaRecebimento TipoOpcaoRecursoGuia { get; set; }
        public List<ItemGuia> ItensGuia { get; set; }
    }

    public partial class GuiaRecursoGlosa
    {
        /// <summary>
        /// An appeal of glosa. TipoOpcaoRecurso chooses between protocol level
        /// (CodigoGlosaProtocolo and JustificativaProtocolo) and guide level (RecursosGuia).
        /// </summary>
        public string RegistroANS { get; set; }
        public string NomeOperadora { get; set; }
        public string NumeroGuiaRecGlosaPrestador { get; set; }
        public string NumeroGuiaRecGlosaOperadora { get; set; }
        public string ObjetoRecurso { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with DadoContratado.
        /// </summary>
        public DadosExecutante TipoDadoContratado { get; set; }
        public string DadoContratado { get; set; }
        public string NomeContratado { get; set; }
        public string NumeroLote { get; set; }
        public string NumeroProtocolo { get; set; }
        /// <summary>
        /// Defaults to RecursoProtocolo (0) when unset.
        /// </summary>
        public TipoOpcaoRecurso TipoOpcaoRecurso { get; set; }
        public string CodigoGlosaProtocolo { get; set; }
        public string JustificativaProtocolo { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<RecursoGuiaLoteRecursoGlosa> RecursosGuia { get; set; }
        /// <summary>
        /// Stored as given; it is not summed from RecursosGuia.
        /// </summary>
        public decimal ValorTotalRecursado { get; set; }
        /// <summary>
        /// Not nullable: an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataRecurso { get; set; }
    }

    public partial class GuiaRecursoGlosaOdonto
    {
        /// <summary>
        /// The odonto appeal has the same members as GuiaRecursoGlosa, except that the protocol
        /// number is a long and the guides are RecursoGuiaGlosaOdonto.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaRecGlosaPrestador { get; set; }
        public string NomeOperadora { get; set; }
        public string ObjetoRecurso { get; set; }
        public string NumeroGuiaRecGlosaOperadora { get; set; }
        public DadosExecutante TipoDadosContratado { get; set; }
        public string DadosContratado { get; set; }
        public string NomeContratado { get; set; }
        public string NumeroLote { get; set; }
        /// <summary>
        /// A long here, whereas GuiaRecursoGlosa uses a string. Parsing "000123" into this member
        /// stores 123, so any leading zeros are lost.
        /// </summary>
        public long NumeroProtocolo { get; set; }
        public TipoOpcaoRecurso TipoOpcaoRecurso { get; set; }
        public string CodigoGlosaProtocolo { get; set; }
        public string JustificativaProtocolo { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<RecursoGuiaGlosaOdonto> RecursosGuia { get; set; }
        public decimal ValorTotalRecursado { get; set; }
        public DateTime DataRecurso { get; set; }
    }

    public partial class GuiaResumoInternacao
    {
        /// <summary>
        /// Hospitalisation summary guide. The procedure values are nullable per group, but
        /// ValorTotalGeral is not, and nothing sums the groups into it.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaSolicitacaoInternacao { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        /// <summary>
        /// DataAutorizacao is a plain DateTime (MinValue when unset), while DataValidadeSenha just
        /// below is nullable.
        /// </summary>
        public DateTime DataAutorizacao { get; set; }
        public string Senha { get; set; }
        public DateTime? DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with IdentificacaoContratadoExecutante.
        /// </summary>
        public DadosExecutante TipoContratadoExecutante { get; set; }
        public string IdentificacaoContratadoExecutante { get; set; }
        public string NomeContratado { get; set; }
        public string CNES { get; set; }
        public string CaraterAtendimento { get; set; }
        public string TipoFaturamento { get; set; }
        /// <summary>
        /// Each billing start and end is a DateTime paired with its hour held as a free string. The
        /// two parts are stored separately and are not combined here.
        /// </summary>
        public DateTime DataInicioFaturamento { get; set; }
        public string HoraInicioFaturamento { get; set; }
        public DateTime DataFinalFaturamento { get; set; }
        public string HoraFinalFaturamento { get; set; }
        public string TipoInternacao { get; set; }
        public string RegimeInternacao { get; set; }
        /// <summary>
        /// Declaracoes, Diagnostico and ProcedimentosExecutados are null until assigned.
        /// </summary>
        public List<Declaracao> Declaracoes { get; set; }
        public List<string> Diagnostico { get; set; }
        public string IndicadorAcidente { get; set; }
        public string MotivoEncerramento { get; set; }
        public List<ProcedimentoExecutadoInternacao> ProcedimentosExecutados { get; set; }
        /// <summary>
        /// Null marks a value group that was not given, and stays distinct from 0.
        /// </summary>
        public decimal? ValorProcedimentos { get; set; }
        public decimal? ValorDiarias { get; set; }
        public decimal? ValorTaxasAlugueis { get; set; }
        public decimal? ValorMateriais { get; set; }
        public decimal? ValorMedicamentos { get; set; }
        public decimal? ValorOPME { get; set; }
        public decimal? ValorGasesMedicinais { get; set; }
        /// <summary>
        /// A plain decimal that reads 0 when unset; it is not the sum of the nullable values above.
        /// </summary>
        public decimal ValorTotalGeral { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<Despesa> OutrasDespesas { get; set; }
        public string Observacao { get; set; }
    }

    public partial class GuiaSPSADT
    {
        /// <summary>
        /// SP/SADT guide. It has separate solicitante and executante identification, executed
        /// procedures, other expenses, and grouped values.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string GuiaPrincipal { get; set; }
        /// <summary>
        /// Not nullable, so an unset authorisation date reads DateTime.MinValue, while
        /// DataValidadeSenha and DataSolicitacao are nullable.
        /// </summary>
        public DateTime DataAutorizacao { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public DateTime? DataValidadeSenha { get; set; }
        public string NumeroCarteira { get; set; }
        public string AtendimentoRN { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with IdentificacaoContratadoSolicitante.
        /// </summary>
        public DadosExecutante TipoContratadoSolicitante { get; set; }
        public string IdentificacaoContratadoSolicitante { get; set; }
        public string NomeContratado { get; set; }
        public string NomeProfissional { get; set; }
        public string ConselhoProfissional { get; set; }
        public string NumeroConselhoProfissional { get; set; }
        public string UF { get; set; }
        public string CBOS { get; set; }
        public DateTime? DataSolicitacao { get; set; }
        public string CaraterAtendimento { get; set; }
        public string IndicacaoClinica { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with IdentificacaoContratadoExecutante.
        /// </summary>
        public DadosExecutante TipoContratadoExecutante { get; set; }
        public string IdentificacaoContratadoExecutante { get; set; }
        public string NomeContratadoExecutante { get; set; }
        public string CNES { get; set; }
        public string TipoAtendimento { get; set; }
        public string IndicacaoAcidente { get; set; }
        public string TipoConsulta { get; set; }
        public string MotivoEncerramento { get; set; }
        /// <summary>
        /// ProcedimentosExecutados and OutrasDespesas are null until assigned.
        /// </summary>
        public List<ProcedimentoExecutado> ProcedimentosExecutados { get; set; }
        public List<Despesa> OutrasDespesas { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Nullable group values, as in GuiaResumoInternacao; null marks a group that was not
        /// given.
        /// </summary>
        public decimal? ValorProcedimentos { get; set; }
        public decimal? ValorDiarias { get; set; }
        public decimal? ValorTaxasAlugueis { get; set; }
        public decimal? ValorMateriais { get; set; }
        public decimal? ValorMedicamentos { get; set; }
        public decimal? ValorOPME { get; set; }
        public decimal? ValorGasesMedicinais { get; set; }
        /// <summary>
        /// A plain decimal, stored as given and not summed from the groups above.
        /// </summary>
        public decimal ValorTotalGeral { get; set; }
    }

    public partial class ItemGuia
    {
        /// <summary>
        /// An appealed item. DataInicio is required in type terms (MinValue when unset), while
        /// DataFim is nullable.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        /// <summary>
        /// Uses the four-member TipoDenteRegiao and defaults to CodDente (0).
        /// </summary>
        public TipoDenteRegiao TipoDenteRegiao { get; set; }
        public string DenteRegiao { get; set; }
        public string DenteFace { get; set; }
        public string CodGlosaItem { get; set; }
        /// <summary>
        /// Defaults to 0; it is not computed from any other member.
        /// </summary>
        public decimal ValorRecursado { get; set; }
        public string JustificativaItem { get; set; }
    }

    public partial class ItemGuiaSolicitacao
    {
        /// <summary>
        /// ItemGuiaSolicitacao mirrors ItemGuia, but carries a GrauParticipacao string in place of
        /// the tooth fields.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string GrauParticipacao { get; set; }
        public string CodGlosaItem { get; set; }
        public decimal ValorRecursado { get; set; }
        public string JustificativaItem { get; set; }
    }

    public partial class MotivoGlosa
    {
        /// <summary>
        /// A glosa or refusal pair of a code and its description. Both are free strings.
        /// </summary>
        public string CodigoGlosa { get; set; }
        public string DescricaoGlosa { get; set; }
    }

    public partial class OdontoInicial
    {
        /// <summary>
        /// Has the same members and types as AnexoSituacaoInicial, so values copy across one to
        /// one.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaAnexo { get; set; }
        public string NumeroGuiaReferenciada { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCarteira { get; set; }
        public List<Dente> Dentes { get; set; }
        public string DoencaPeriodontal { get; set; }
        public string AlteracaoTecidoMole { get; set; }
        public string Observacao { get; set; }
    }

    public partial class OpmeSolicitada
    {
        /// <summary>
        /// A requested OPME item. ValorSolicitado is nullable, so null means "no value requested".
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string OpcaoFabricante { get; set; }
        /// <summary>
        /// A short, so quantities above 32767 cannot be stored.
        /// </summary>
        public short QuantidadeSolicitada { get; set; }
        public decimal? ValorSolicitado { get; set; }
        public string RegistroANVISA { get; set; }
        public string CodigoRefFabricante { get; set; }
        public string AutorizacaoFuncionamento { get; set; }
    }

    public partial class PagamentosPorData
    {
        /// <summary>
        /// One payment date inside DemonstrativoPagamentoResposta. The totals and LiquidoPorData
        /// are stored values and are not computed from the lists.
        /// </summary>
        public DateTime DataPagamento { get; set; }
        public string FormaPagamento { get; set; }
        public string Banco { get; set; }
        public string Agencia { get; set; }
        public string NrContaCheque { get; set; }
        /// <summary>
        /// RelacaoProtocolos and DebitosCreditos are null until assigned.
        /// </summary>
        public List<RelacaoProtocolo> RelacaoProtocolos { get; set; }
        public decimal TotalInformadoPorData { get; set; }
        public decimal TotalProcessadoPorData { get; set; }
        public decimal TotalLiberadoPorData { get; set; }
        public decimal TotalGlosaPorData { get; set; }
        public List<Desconto> DebitosCreditos { get; set; }
        public decimal TotalDebitosPorData { get; set; }
        public decimal TotalCreditosPorData { get; set; }
        public decimal LiquidoPorData { get; set; }
    }

    public partial class ProcedimentoAdicional
    {
        /// <summary>
        /// Has the same members and types as ProcedimentoSolicitado.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        /// <summary>
        /// An int with no range check; it reads 0 when unset.
        /// </summary>
        public int QuantidadeSolicitada { get; set; }
    }

    public partial class ProcedimentoAutorizadoOdonto
    {
        /// <summary>
        /// An authorised odonto procedure. Its tooth kind uses the two-member DenteRegiao enum,
        /// unlike the four-member TipoDenteRegiao used by other odonto types.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        /// <summary>
        /// Defaults to CodDente (0); DenteRegiao just below holds the tooth or region code as text.
        /// </summary>
        public DenteRegiao TipoDenteRegiao { get; set; }
        public string DenteRegiao { get; set; }
        public string DenteFace { get; set; }
        /// <summary>
        /// A byte, so at most 255; QtdUS and the values are decimals.
        /// </summary>
        public byte QtdProc { get; set; }
        public decimal QtdUS { get; set; }
        public decimal ValorProc { get; set; }
        public decimal ValorFranquia { get; set; }
        /// <summary>
        /// A free string, stored as given.
        /// </summary>
        public string Aut { get; set; }
    }

    public partial class ProcedimentoComplementar
    {
        /// <summary>
        /// Not nullable: an unset date reads DateTime.MinValue. Quantidade is a decimal.
        /// </summary>
        public DateTime DataProvavel { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public decimal Quantidade { get; set; }
    }

    public partial class ProcedimentoExecutado
    {
        /// <summary>
        /// An executed SADT procedure. The hours are free strings, and ValorTotal is stored rather
        /// than derived from the quantity and the unit value.
        /// </summary>
        public DateTime DataExecucao { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        /// <summary>
        /// A short, unlike the decimal quantity in Despesa and ProcedimentoRealizado, so fractional
        /// quantities do not fit here.
        /// </summary>
        public short QuantidadeExecutada { get; set; }
        public string ViaAcesso { get; set; }
        public string TecnicaUtilizada { get; set; }
        /// <summary>
        /// A decimal factor with no range check; it reads 0 when unset.
        /// </summary>
        public decimal ReducaoAcrescimo { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        /// <summary>
        /// Null until assigned. Each EquipeSADT is one team member.
        /// </summary>
        public List<EquipeSADT> EquipeSadt { get; set; }
    }

    public partial class ProcedimentoExecutadoGuiasOdonto
    {
        /// <summary>
        /// Uses the two-member DenteRegiao enum. The unit quantity and franquia are nullable, while
        /// ValorProc is not.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public DenteRegiao TipoDenteRegiao { get; set; }
        public string DenteRegiao { get; set; }
        public string DenteFace { get; set; }
        public byte QtdProc { get; set; }
        public decimal? QtdUS { get; set; }
        public decimal ValorProc { get; set; }
        public decimal? ValorFranquia { get; set; }
        public string Autorizado { get; set; }
        /// <summary>
        /// Not nullable: an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataRealizacao { get; set; }
    }

    public partial class ProcedimentoExecutadoInternacao
    {
        /// <summary>
        /// Nullable here, unlike ProcedimentoExecutado, so an internação procedure may have no
        /// date.
        /// </summary>
        public DateTime? DataExecucao { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public short QuantidadeExecutada { get; set; }
        public string ViaAcesso { get; set; }
        public string TecnicaUtilizada { get; set; }
        public decimal ReducaoAcrescimo { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        /// <summary>
        /// Null until assigned. It holds EquipeSADT entries, as ProcedimentoExecutado does, but
        /// under a different name.
        /// </summary>
        public List<EquipeSADT> IdentEquipe { get; set; }
    }

    public partial class ProcedimentoExecutadoOdonto
    {
        /// <summary>
        /// Declares DenteRegiao before TipoDenteRegiao, the reverse of its siblings. The order
        /// matters only to code that relies on declaration order.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string DenteRegiao { get; set; }
        public DenteRegiao TipoDenteRegiao { get; set; }
        public string DenteFace { get; set; }
        /// <summary>
        /// A short here, while the guide and authorisation odonto types use a byte for QtdProc.
        /// </summary>
        public short QtdProc { get; set; }
        public decimal? QtdUS { get; set; }
        public decimal? ValorProc { get; set; }
        public decimal? ValorFranquia { get; set; }
        public string Aut { get; set; }
        /// <summary>
        /// Nullable, so null means "no date".
        /// </summary>
        public DateTime? DataRealizacao { get; set; }
    }

    public partial class ProcedimentoRealizado
    {
        /// <summary>
        /// A realised procedure in a status reply. It carries both the procedure data and its own
        /// glosas and glosa value.
        /// </summary>
        public DateTime DataExecucao { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string UnidadeMedida { get; set; }
        /// <summary>
        /// A decimal quantity, so fractions fit.
        /// </summary>
        public decimal QuantidadeExecutada { get; set; }
        public string ViaAcesso { get; set; }
        public string TecnicaUtilizada { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        public string CodigoDespesa { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from a factor of 0.
        /// </summary>
        public decimal? FatorReducaoAcrescimo { get; set; }
        /// <summary>
        /// Null until assigned. ValorGlosaProcedimento is a nullable decimal.
        /// </summary>
        public List<MotivoGlosa> MotivoGlosa { get; set; }
        public decimal? ValorGlosaProcedimento { get; set; }
    }

    public partial class ProcedimentoRealizadoHonorario
    {
        /// <summary>
        /// A fee procedure. Each one lists the professionals who took part.
        /// </summary>
        public DateTime DataExecucao { get; set; }
        public string HoraInicial { get; set; }
        public string HoraFinal { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        /// <summary>
        /// A short quantity; it reads 0 when unset.
        /// </summary>
        public short QuantidadeExecutada { get; set; }
        public string ViaAcesso { get; set; }
        public string TecnicaUtilizada { get; set; }
        public decimal ReducaoAcrescimo { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<Profissional> Profissionais { get; set; }
    }

    public partial class ProcedimentoRealizadoOdonto
    {
        /// <summary>
        /// A realised odonto procedure in a status reply. Its quantity and values are nullable,
        /// while its date is not.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public DenteRegiao TipoDenteRegiao { get; set; }
        public string DenteRegiao { get; set; }
        public string DenteFace { get; set; }
        /// <summary>
        /// A nullable short, so null differs from 0.
        /// </summary>
        public short? QtdProc { get; set; }
        public decimal? QtdUS { get; set; }
        public decimal? ValorProc { get; set; }
        public decimal? ValorFranquia { get; set; }
        public string Autorizado { get; set; }
        /// <summary>
        /// Not nullable: an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataRealizacao { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<MotivoGlosa> MotivoGlosa { get; set; }
        public decimal? ValorGlosaProcedimento { get; set; }
    }

    public partial class ProcedimentoSolicitado
    {
        /// <summary>
        /// Has the same members and types as ProcedimentoAdicional.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public int QuantidadeSolicitada { get; set; }
    }

    public partial class Profissional
    {
        /// <summary>
        /// A professional in a fee procedure. TipoCodProfissional names the kind of value held in
        /// CodProfissional.
        /// </summary>
        public string GrauParticipacao { get; set; }
        /// <summary>
        /// Uses TipoCodigoProfissional and defaults to CodigoPrestadorNaOperadora (0).
        /// </summary>
        public TipoCodigoProfissional TipoCodProfissional { get; set; }
        public string CodProfissional { get; set; }
        public string NomeProfissional { get; set; }
        public string ConselhoProfissional { get; set; }
        public string NumeroConselhoProfissional { get; set; }
        public string UF { get; set; }
        public string CBO { get; set; }
    }

    public partial class Protocolo
    {
        /// <summary>
        /// A protocol within an odonto payment date. Its totals are stored and not summed from
        /// DadosPagamentoGuia.
        /// </summary>
        public string NumeroLote { get; set; }
        public string NumeroProtocolo { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<DadoPagamentoGuiaResposta> DadosPagamentoGuia { get; set; }
        public decimal ValorTotalInformadoPorProtocolo { get; set; }
        public decimal ValorTotalProcessadoPorProtocolo { get; set; }
        public decimal ValorTotalGlosaPorProtocolo { get; set; }
        public decimal ValorTotalFranquiaPorProtocolo { get; set; }
        public decimal ValorTotalLiberadoPorProtocolo { get; set; }
    }

    public partial class ReciboGlosa
    {
        /// <summary>
        /// An appeal receipt. NumeroLote and NumeroProtocolo are longs, so any leading zeros are
        /// lost when they are parsed from text.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaRecGlosaPrestador { get; set; }
        public string NumeroGuiaRecGlosaOperadora { get; set; }
        public string NomeOperadora { get; set; }
        public string ObjetoRecurso { get; set; }
        public string CodigoPrestador { get; set; }
        public string NomePrestador { get; set; }
        public long NumeroLote { get; set; }
        public long NumeroProtocolo { get; set; }
        /// <summary>
        /// Uses TipoOpcaoRecurso and defaults to RecursoProtocolo (0).
        /// </summary>
        public TipoOpcaoRecurso TipoOpcaoRecurso { get; set; }
        public string CodigoGlosaProtocolo { get; set; }
        public string JustificativaProtocolo { get; set; }
        public string RecursoAcatado { get; set; }
        /// <summary>
        /// Null until assigned. Each RecursoGuia holds either a guide answer or an item answer,
        /// according to its TipoRecursoGuia.
        /// </summary>
        public List<RecursoGuia> RecursoGuia { get; set; }
        public DateTime DataRecurso { get; set; }
        /// <summary>
        /// ValorTotalRecursado and ValorTotalAcatado are stored independently; nothing here checks
        /// one against the other.
        /// </summary>
        public decimal ValorTotalRecursado { get; set; }
        public decimal ValorTotalAcatado { get; set; }
    }

    public partial class ReciboGlosaOdonto
    {
        /// <summary>
        /// The odonto receipt has the same members as ReciboGlosa, except that TipoOpcaoRecurso
        /// uses the TipoRecurso enum and the guides are SituacaoRecursoGuia.
        /// </summary>
        public string RegistroANS { get; set; }
        public string NumeroGuiaRecGlosaPrestador { get; set; }
        public string NomeOperadora { get; set; }
        public string NumeroGuiaRecGlosaOperadora { get; set; }
        public string ObjetoRecurso { get; set; }
        public string CodigoPrestador { get; set; }
        public string NomePrestador { get; set; }
        public long NumeroLote { get; set; }
        public long NumeroProtocolo { get; set; }
        /// <summary>
        /// TipoRecurso has the same member names and values as TipoOpcaoRecurso, but it is a
        /// distinct type, so values move between the two receipts only through a cast.
        /// </summary>
        public TipoRecurso TipoOpcaoRecurso { get; set; }
        public string CodigoGlosaProtocolo { get; set; }
        public string JustificativaProtocolo { get; set; }
        public string RecursoAcatado { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<SituacaoRecursoGuia> RecursoGuia { get; set; }
        public DateTime DataRecurso { get; set; }
        public decimal ValorTotalRecursado { get; set; }
        public decimal ValorTotalAcatado { get; set; }
    }

    public partial class ReciboGlosaStatus
    {
        /// <summary>
        /// An appeal status. Every date here is a plain DateTime and reads DateTime.MinValue when
        /// unset.
        /// </summary>
        public string NrProtocoloRecursoGlosa { get; set; }
        public DateTime DataEnvioRecurso { get; set; }
        public DateTime DataRecebimentoRecurso { get; set; }
        public string NumeroLote { get; set; }
        public string RegistroANS { get; set; }
        /// <summary>
        /// Defaults to CodigoPrestador (0); it pairs with DadosPrestador.
        /// </summary>
        public DadosExecutante TipoDadosPrestador { get; set; }
        public string DadosPrestador { get; set; }
        public string NomeContratado { get; set; }
        public string NrProtocoloSituacaoRecursoGlosa { get; set; }
        public DateTime DataSituacao { get; set; }
        public string SituacaoProtocolo { get; set; }
    }

    public partial class RecursoGuia
    {
        /// <summary>
        /// Defaults to RespostaGuia (0). The enum's member names match the two properties below,
        /// and either of them may be null.
        /// </summary>
        public TipoRecursoGuia TipoRecursoGuia { get; set; }
        public RespostaGuia RespostaGuia { get; set; }
        public RespostaGuiaItens RespostaGuiaItens { get; set; }
    }

    public partial class RecursoGuiaCompleta
    {
        /// <summary>
        /// A glosa code with the justification for appealing the whole guide.
        /// </summary>
        public string CodGlosaGuia { get; set; }
        public string JustificativaGuia { get; set; }
    }

    public partial class RecursoGuiaGlosaOdonto
    {
        /// <summary>
        /// An odonto guide appeal. The guide-level code and justification sit beside the
        /// per-procedure appeals.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public string NomeBeneficiario { get; set; }
        public string CodGlosaGuia { get; set; }
        public string JustificativaGuia { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<RecursoProcedimentoGlosa> RecursosProcedimento { get; set; }
    }

    public partial class RecursoGuiaLoteRecursoGlosa
    {
        /// <summary>
        /// A guide inside a glosa appeal batch. TipoOpcaoRecursoGuia names either
        /// RecursoGuiaCompleta or ItensGuia, which match the two lists below.
        /// </summary>
        public string NumeroGuiaOrigem { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        /// <summary>
        /// Defaults to RecursoGuiaCompleta (0); both lists are null until assigned.
        /// </summary>
        public TipoOpcaoRecursoGuia TipoOpcaoRecursoGuia { get; set; }
        public List<RecursoGuiaCompleta> RecursoGuiaCompleta { get; set; }
        public List<ItemGuiaSolicitacao> ItensGuia { get; set; }
    }

    public partial class RecursoProcedimento
    {
        /// <summary>
        /// The operadora's answer for one procedure. It holds both the amount appealed and the
        /// amount accepted, each defaulting to 0.
        /// </summary>
        public DateTime DataRealizacao { get; set; }
        public TipoDenteRegiao TipoDenteRegiao { get; set; }
        public string DenteRegiao { get; set; }
        public string DenteFace { get; set; }
        /// <summary>
        /// A byte, so at most 255; RecursoProcedimentoGlosa uses an int for the same quantity.
        /// </summary>
        public byte Quantidade { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string CodGlosaProc { get; set; }
        public decimal ValorRecursado { get; set; }
        public string JustificativaPrestador { get; set; }
        public decimal ValorAcatado { get; set; }
        public string JustificativaOperadora { get; set; }
    }

    public partial class RecursoProcedimentoGlosa
    {
        /// <summary>
        /// An appealed odonto procedure. Its date is not nullable, and its quantity is an int with
        /// no range check.
        /// </summary>
        public DateTime DataRealizacao { get; set; }
        public string DenteRegiao { get; set; }
        public TipoDenteRegiao TipoDenteRegiao { get; set; }
        public string DenteFace { get; set; }
        public int Quantidade { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string CodGlosaProc { get; set; }
        public string JustificativaProc { get; set; }
        public decimal ValorRecursado { get; set; }
    }

    public partial class RelacaoGlosa
    {
        /// <summary>
        /// A glosa value with its type as text. The value defaults to 0.
        /// </summary>
        public decimal ValorGlosa { get; set; }
        public string TipoGlosa { get; set; }
    }

    public partial class RelacaoGuia
    {
        /// <summary>
        /// A guide in an analysis protocol. Billing start and end are each a DateTime plus an hour
        /// string, stored separately.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public string NomeBeneficiario { get; set; }
        public string NumeroCarteira { get; set; }
        public DateTime DataInicioFat { get; set; }
        public string HoraInicioFat { get; set; }
        public DateTime DataFimFat { get; set; }
        public string HoraFimFat { get; set; }
        /// <summary>
        /// MotivosGlosaGuia and DetalhesGuia are null until assigned.
        /// </summary>
        public List<MotivoGlosa> MotivosGlosaGuia { get; set; }
        public string SituacaoGuia { get; set; }
        public List<DetalheGuia> DetalhesGuia { get; set; }
        public decimal ValorInformadoGuia { get; set; }
        public decimal ValorProcessadoGuia { get; set; }
        public decimal ValorLiberadoGuia { get; set; }
        /// <summary>
        /// Nullable, unlike the three values above it, so null means "no glosa reported".
        /// </summary>
        public decimal? ValorGlosaGuia { get; set; }
    }

    public partial class RelacaoProtocolo
    {
        /// <summary>
        /// A protocol within a payment date. Only ValorGlosa is nullable; the other values read 0
        /// when unset.
        /// </summary>
        public DateTime DataProtocolo { get; set; }
        public string NumeroProtocolo { get; set; }
        public string NumeroLote { get; set; }
        public decimal ValorInformado { get; set; }
        public decimal ValorProcessado { get; set; }
        public decimal ValorLiberado { get; set; }
        public decimal? ValorGlosa { get; set; }
    }

    public partial class RespostaGuia
    {
        /// <summary>
        /// An operadora's answer to a whole-guide appeal. Each member is a free string.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public string CodGlosa { get; set; }
        public string JustificativaPrestador { get; set; }
        public string RecursoGuiaAcatado { get; set; }
    }

    public partial class RespostaGuiaItens
    {
        /// <summary>
        /// An answer to one appealed item. DataRealizacao is required in type terms, while DataFim
        /// is nullable.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public DateTime DataRealizacao { get; set; }
        public DateTime? DataFim { get; set; }
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        public string CodGlosa { get; set; }
        public decimal ValorRecursado { get; set; }
        public string JustificativaPrestador { get; set; }
        /// <summary>
        /// Defaults to 0; nothing here compares it with ValorRecursado.
        /// </summary>
        public decimal ValorAcatado { get; set; }
        public string JustificativaOperadora { get; set; }
    }

    public partial class RespostaRecursoGuiaOdonto
    {
        /// <summary>
        /// An odonto answer at guide level. Each member is a free string.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public string NomeBeneficiario { get; set; }
        public string CodGlosaGuia { get; set; }
        public string JustificativaGuia { get; set; }
        public string RecursoAcatadoGuia { get; set; }
    }

    public partial class RespostaRecursoItemOdonto
    {
        /// <summary>
        /// An odonto answer per procedure, listing the guide's RecursoProcedimento entries.
        /// </summary>
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaOperadora { get; set; }
        public string Senha { get; set; }
        public string NomeBeneficiario { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<RecursoProcedimento> RecursoProcedimento { get; set; }
    }

    public partial class ServicoAutorizado
    {
        /// <summary>
        /// An authorised service. The solicited and authorised quantities are shorts, and the
        /// values are nullable decimals.
        /// </summary>
        public string CodigoTabela { get; set; }
        public string CodigoProcedimento { get; set; }
        public string DescricaoProcedimento { get; set; }
        /// <summary>
        /// Nothing here keeps QuantidadeAutorizada at or below QuantidadeSolicitada. For example, 5
        /// authorised against 3 solicited is stored as is.
        /// </summary>
        public short QuantidadeSolicitada { get; set; }
        public short QuantidadeAutorizada { get; set; }
        public decimal? ValorSolicitado { get; set; }
        public decimal? ValorAutorizado { get; set; }
        public string OpcaoFabricante { get; set; }
        public string RegistroANVISA { get; set; }
        public string CodigoRefFabricante { get; set; }
        public string AutorizacaoFuncionamento { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<MotivoGlosa> MotivosNegativa { get; set; }
    }

    public partial class SituacaoDemonstrativoRetorno
    {
        /// <summary>
        /// A statement-status reply. TipoDemonstrativo and SituacaoDemonstrativo are free strings.
        /// </summary>
        public string IdentificacaoOperadora { get; set; }
        public DadosExecutante TipoDadosPrestador { get; set; }
        public string DadosPrestador { get; set; }
        public string NomeContratado { get; set; }
        public string NumeroProtocolo { get; set; }
        public string ProtocoloSolicitacaoDemonstrativo { get; set; }
        public string TipoDemonstrativo { get; set; }
        /// <summary>
        /// Not nullable: an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataSituacaoDemonstrativo { get; set; }
        public string SituacaoDemonstrativo { get; set; }
    }

    public partial class SituacaoProtocoloAnexo
    {
        /// <summary>
        /// An anexo protocol status. TipoLoteAnexo (MensagemErro 0, DetalheLoteAnexo 1) matches the
        /// names of the members below.
        /// </summary>
        public string IdentificacaoOperadora { get; set; }
        public DadosExecutante TipoDadosPrestador { get; set; }
        public string DadosPrestador { get; set; }
        public string NomeContratado { get; set; }
        /// <summary>
        /// Defaults to MensagemErro (0), so an unset kind reads as the error case.
        /// </summary>
        public TipoLoteAnexo TipoLoteAnexo { get; set; }
        /// <summary>
        /// MensagemErro, DetalheLoteAnexo and LoteAnexoMensagemErro are each null until set.
        /// </summary>
        public MotivoGlosa MensagemErro { get; set; }
        public DetalheLoteAnexo DetalheLoteAnexo { get; set; }
        public MotivoGlosa LoteAnexoMensagemErro { get; set; }
    }

    public partial class SituacaoProtocoloResposta
    {
        /// <summary>
        /// A guide protocol status. TipoLote (MensagemErro 0, DetalheLote 1) matches the names of
        /// the members below.
        /// </summary>
        public string IdentificacaoOperadora { get; set; }
        public DadosExecutante TipoDadosPrestador { get; set; }
        public string DadosPrestador { get; set; }
        public string NomeContratado { get; set; }
        /// <summary>
        /// Defaults to MensagemErro (0) when unset.
        /// </summary>
        public TipoLoteProtocolo TipoLote { get; set; }
        public MotivoGlosa MensagemErro { get; set; }
        /// <summary>
        /// Null until set; readers must check it before opening the guide lists inside.
        /// </summary>
        public DetalheLoteStatus DetalheLote { get; set; }
        public MotivoGlosa LoteMensagemErro { get; set; }
    }

    public partial class SituacaoRecursoGuia
    {
        /// <summary>
        /// Defaults to RespostaRecursoGuiaOdonto (0). The enum's member names match the two answer
        /// properties, either of which may be null.
        /// </summary>
        public TipoRecursoGuiaOdonto TipoRecursoGuia { get; set; }
        public RespostaRecursoGuiaOdonto RespostaRecursoGuiaOdonto { get; set; }
        public RespostaRecursoItemOdonto RespostaRecursoItemOdonto { get; set; }
    }

    /// <summary>
    /// The three members match the class names AnexoOPME, AnexoQuimio and AnexoRadio, with values 0
    /// to 2.
    /// </summary>
    public enum TipoAnexoClinico
    {
        AnexoOPME,
        AnexoQuimio,
        AnexoRadio,
    }

    /// <summary>
    /// MensagemErro is 0, so an unset value reads as the error case. The other four members match
    /// the authorisation class names in this file.
    /// </summary>
    public enum TipoAutorizacaoProcedimento
    {
        MensagemErro,
        AutorizacaoInternacao,
        AutorizacaoServico,
        AutorizacaoProrrogacao,
        AutorizacaoServicoOdonto,
    }

    /// <summary>
    /// Used by GuiaHonorarioIndividual.TipoCodigoContratado; CodigoNaOperadora is 0 and the
    /// default.
    /// </summary>
    public enum TipoCodigoContratado
    {
        CodigoNaOperadora,
        CnpjLocalExecutante,
    }

    /// <summary>
    /// Used by Profissional.TipoCodProfissional; CodigoPrestadorNaOperadora is 0 and the default.
    /// </summary>
    public enum TipoCodigoProfissional
    {
        CodigoPrestadorNaOperadora,
        CpfContratado,
    }

    /// <summary>
    /// Guias is 0 and Odonto is 1. The names line up with the DadosGuias and DadosGuiaOdonto types.
    /// </summary>
    public enum TipoDadosGuiasProtocolo
    {
        Guias,
        Odonto,
    }

    /// <summary>
    /// MensagemErro is 0. DemonstrativoAnaliseConta, DemonstrativoPagamentoOdonto and
    /// SituacaoDemonstrativoRetorno match class names in this file.
    /// </summary>
    public enum TipoDemonstrativoRetorno
    {
        MensagemErro,
        DemonstrativoAnaliseConta,
        DemonstrativoPagamento,
        DemonstrativoPagamentoOdonto,
        SituacaoDemonstrativoRetorno,
    }

    /// <summary>
    /// Analise is 0 and Pagamento is 1. The names line up with the DemonstrativoAnalise and
    /// DemonstrativoPagamento request types.
    /// </summary>
    public enum TipoDemonstrativoSolicitacao
    {
        Analise,
        Pagamento,
    }

    /// <summary>
    /// The first two values are the same as in DenteRegiao. Dente (2) and Regiao (3) exist only
    /// here.
    /// </summary>
    public enum TipoDenteRegiao
    {
        CodDente,
        CodRegiao,
        Dente,
        Regiao,
    }

    /// <summary>
    /// Used by DemonstrativoPagamentoOdonto.TipoCpfCnpjContratado; CnpjPrestador is 0 and the
    /// default.
    /// </summary>
    public enum TipoDocumentoContratado
    {
        CnpjPrestador,
        CpfContratado,
    }

    /// <summary>
    /// Medicas is 0 and Odonto is 1, matching DetalheLoteStatus.GuiasMedicas and GuiasOdonto.
    /// </summary>
    public enum TipoGuiaTiss
    {
        Medicas,
        Odonto,
    }

    /// <summary>
    /// Used for the origin and destination in CabecalhoTransacao. Values 0 to 2 match
    /// DadosExecutante, and RegistroANS (3) has no match there.
    /// </summary>
    public enum TipoIdentificacao
    {
        CodigoPrestador,
        Cpf,
        Cnpj,
        RegistroANS,
    }

    /// <summary>
    /// MensagemErro is 0, so it is the default in SituacaoProtocoloAnexo.
    /// </summary>
    public enum TipoLoteAnexo
    {
        MensagemErro,
        DetalheLoteAnexo,
    }

    /// <summary>
    /// MensagemErro is 0, so it is the default in SituacaoProtocoloResposta.
    /// </summary>
    public enum TipoLoteProtocolo
    {
        MensagemErro,
        DetalheLote,
    }

    /// <summary>
    /// RecursoProtocolo is 0 and RecursoGuia is 1. Used by GuiaRecursoGlosa, GuiaRecursoGlosaOdonto
    /// and ReciboGlosa.
    /// </summary>
    public enum TipoOpcaoRecurso
    {
        RecursoProtocolo,
        RecursoGuia,
    }

    /// <summary>
    /// RecursoGuiaCompleta is 0 and ItensGuia is 1, matching the two lists of
    /// RecursoGuiaLoteRecursoGlosa.
    /// </summary>
    public enum TipoOpcaoRecursoGuia
    {
        RecursoGuiaCompleta,
        ItensGuia,
    }

    /// <summary>
    /// RecursoGuia is 0 and ItensGuia is 1, matching GuiaRecurso's RecursoGuia and ItensGuia.
    /// </summary>
    public enum TipoOpcaoRecursoGuiaRecebimento
    {
        RecursoGuia,
        ItensGuia,
    }

    /// <summary>
    /// DataPagamento is 0 and Competencia is 1, matching the DataPagamento and Competencia fields
    /// of DemonstrativoPagamento.
    /// </summary>
    public enum TipoPeriodo
    {
        DataPagamento,
        Competencia,
    }

    /// <summary>
    /// MensagemErro is 0, so an unset value reads as the error case.
    /// </summary>
    public enum TipoProtocoloRecebimento
    {
        MensagemErro,
        Protocolo,
    }

    /// <summary>
    /// MensagemErro is 0; ProtocoloRecebimento is 1.
    /// </summary>
    public enum TipoRecebimentoLote
    {
        MensagemErro,
        ProtocoloRecebimento,
    }

    /// <summary>
    /// Has the same names and values as TipoOpcaoRecurso, but it is a separate type used by
    /// ReciboGlosaOdonto, so converting between the two needs a cast.
    /// </summary>
    public enum TipoRecurso
    {
        RecursoProtocolo,
        RecursoGuia,
    }

    /// <summary>
    /// RespostaGuia is 0 and RespostaGuiaItens is 1, matching the two answer properties of
    /// RecursoGuia.
    /// </summary>
    public enum TipoRecursoGuia
    {
        RespostaGuia,
        RespostaGuiaItens,
    }

    /// <summary>
    /// RespostaRecursoGuiaOdonto is 0 and RespostaRecursoItemOdonto is 1, matching
    /// SituacaoRecursoGuia's answer properties.
    /// </summary>
    public enum TipoRecursoGuiaOdonto
    {
        RespostaRecursoGuiaOdonto,
        RespostaRecursoItemOdonto,
    }

    /// <summary>
    /// MensagemErro is 0; SituacaoProtocolo is 1 and SituacaoProtocoloAnexo is 2.
    /// </summary>
    public enum TipoSituacaoAnexo
    {
        MensagemErro,
        SituacaoProtocolo,
        SituacaoProtocoloAnexo,
    }

    /// <summary>
    /// MensagemErro is 0. ReciboGlosa, ReciboGlosaOdonto and ReciboGlosaStatus match the receipt
    /// class names in this file.
    /// </summary>
    public enum TipoSituacaoProtocoloRecurso
    {
        MensagemErro,
        ReciboGlosa,
        ReciboGlosaOdonto,
        ReciboGlosaStatus,
    }

}
