// Part of the TissServer stand-in (see Program.cs): what the operadora has stored, version-neutral,
// and the rules it applies to it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TissServer
{
    public class Procedimento
    {
        public string Tabela, Codigo, Descricao;
        public decimal Quantidade;
        public decimal? Valor;
        public string GlosaCodigo, GlosaDescricao;

        public decimal ValorInformado { get { return Valor ?? 0m; } }
        /// <summary>
        /// A procedure with any glosa code releases nothing: a Valor of 50 with GlosaCodigo 1706
        /// gives liberado 0 and glosa 50, and a null Valor counts as 0.
        /// </summary>
        public decimal ValorLiberado { get { return GlosaCodigo == null ? ValorInformado : 0m; } }
        public decimal ValorGlosa { get { return ValorInformado - ValorLiberado; } }
    }

    public class Guia
    {
        public string Tipo, NumeroGuiaPrestador, NumeroGuiaOperadora, Carteira, Beneficiario;
        public DateTime DataRealizacao;
        public List<Procedimento> Procedimentos = new List<Procedimento>();
        public bool Cancelada;
        public string GlosaCodigo, GlosaDescricao;

        public decimal ValorInformado { get { return Procedimentos.Sum(p => p.ValorInformado); } }
        public decimal ValorLiberado { get { return Cancelada || GlosaCodigo != null ? 0m : Procedimentos.Sum(p => p.ValorLiberado); } }
        public decimal ValorGlosa { get { return ValorInformado - ValorLiberado; } }
        public bool Glosada { get { return GlosaCodigo != null || Procedimentos.Any(p => p.GlosaCodigo != null); } }
    }

    public class Lote
    {
        public string Protocolo, NumeroLote, Prestador, NomePrestador, Operadora, Versao;
        public DateTime DataEnvio;
        public List<Guia> Guias = new List<Guia>();

        public decimal ValorInformado { get { return Guias.Sum(g => g.ValorInformado); } }
        public decimal ValorLiberado { get { return Guias.Sum(g => g.ValorLiberado); } }
        public decimal ValorGlosa { get { return ValorInformado - ValorLiberado; } }

        /// <summary>
        /// Situation code (same numbers in 2.02.03 and 3.02): 3 liberado para pagamento, 5 analisado
        /// e aguardando liberação (some glosa), 4 encerrado sem pagamento (nothing left to pay).
        /// </summary>
        public int Situacao
        {
            get
            {
                // Traced: if every guia is cancelled, or 0 is released out of a positive total,
                // the result is 4. An empty Guias list makes All true, so it also gives 4.
                // Otherwise any guia that is not cancelled and has a glosa gives 5, and anything
                // else gives 3.
                if (Guias.All(g => g.Cancelada) || ValorLiberado == 0m && ValorInformado > 0m) return 4;
                return Guias.Any(g => !g.Cancelada && g.Glosada) ? 5 : 3;
            }
        }
    }

    public class Autorizacao
    {
        public string NumeroGuiaPrestador, NumeroGuiaOperadora, Senha, Carteira, Beneficiario;
        public string Prestador, TipoDocPrestador, NomePrestador, CnesPrestador;
        public DateTime Data, Validade;
        public bool Autorizada;
        public string GlosaCodigo, GlosaDescricao;
        public List<Procedimento> Procedimentos = new List<Procedimento>();
    }

    /// <summary>A received lote of anexos or of recursos de glosa: protocol and what it refers to.</summary>
    public class Protocolado
    {
        public string Protocolo, NumeroLote, Prestador, Referencia;
        public DateTime DataEnvio;
        public List<string> Guias = new List<string>();
        public int Situacao = 2;
    }

    public class Armazem
    {
        public const decimal VALOR_CONSULTA = 100m;
        public const string GLOSA_SEM_VALOR = "1706", GLOSA_SEM_VALOR_TEXTO = "VALOR APRESENTADO A MENOR: PROCEDIMENTO SEM VALOR";
        public const string GLOSA_DUPLICADA = "1308", GLOSA_DUPLICADA_TEXTO = "GUIA JÁ APRESENTADA";
        public const string GLOSA_HASH = "5014", GLOSA_HASH_TEXTO = "CÓDIGO HASH INVÁLIDO. MENSAGEM PODE ESTAR CORROMPIDA.";
        public const string GLOSA_CARTEIRA = "1001", GLOSA_CARTEIRA_TEXTO = "NÚMERO DA CARTEIRA INVÁLIDO";
        public const string GLOSA_EXCLUIDO = "1014", GLOSA_EXCLUIDO_TEXTO = "BENEFICIÁRIO COM DATA DE EXCLUSÃO";
        public const string GLOSA_DEMONSTRATIVO = "3040", GLOSA_DEMONSTRATIVO_TEXTO = "DEMONSTRATIVO NAO LOCALIZADO";

        readonly object _trava = new object();
        public readonly List<Lote> Lotes = new List<Lote>();
        public readonly List<Autorizacao> Autorizacoes = new List<Autorizacao>();
        public readonly List<Protocolado> Anexos = new List<Protocolado>();
        public readonly List<Protocolado> Recursos = new List<Protocolado>();

        // Numbers start from the clock so that a restarted server does not repeat them; 12 digits, the
        // length TISS gives a protocol number (st_texto12).
        long _numero = long.Parse(DateTime.Now.ToString("yyMMddHHmm")) * 100;
        readonly Random _acaso = new Random();

        /// <summary>
        /// Receber calls this while it already holds _trava. Monitor locks are reentrant, so that
        /// nested lock does not block.
        /// </summary>
        public string NovoNumero() { lock (_trava) return (++_numero).ToString(); }
        public string NovaSenha() { lock (_trava) return _acaso.Next(10000000, 99999999).ToString(); }

        public T Com<T>(Func<T> acao) { lock (_trava) return acao(); }

        /// <summary>The card rule: only digits, and not starting with "99" (excluded beneficiaries).</summary>
        public static string MotivoInelegivel(string carteira, out string descricao)
        {
            descricao = null;
            if (string.IsNullOrEmpty(carteira) || !carteira.All(char.IsDigit))
            {
                descricao = GLOSA_CARTEIRA_TEXTO;
                return GLOSA_CARTEIRA;
            }
            if (carteira.StartsWith("99"))
            {
                descricao = GLOSA_EXCLUIDO_TEXTO;
                return GLOSA_EXCLUIDO;
            }
            return null;
        }

        /// <summary>Stores a received lote after glosing what breaks the rules; returns its protocol.</summary>
        public string Receber(Lote lote)
        {
            lock (_trava)
            {
                foreach (Guia guia in lote.Guias)
                {
                    foreach (Procedimento p in guia.Procedimentos)
                        if (p.ValorInformado <= 0m)
                        {
                            p.GlosaCodigo = GLOSA_SEM_VALOR;
                            p.GlosaDescricao = GLOSA_SEM_VALOR_TEXTO;
                        }
                    // The check runs only against lotes already stored, before this one is added,
                    // so two guias with the same number inside one lote are not glosed against
                    // each other. A guia with an empty number is never marked as a duplicate.
                    bool apresentada = Lotes.Any(l => l.Prestador == lote.Prestador &&
                        l.Guias.Any(g => !g.Cancelada && g.NumeroGuiaPrestador == guia.NumeroGuiaPrestador));
                    if (apresentada && !string.IsNullOrEmpty(guia.NumeroGuiaPrestador))
                    {
                        guia.GlosaCodigo = GLOSA_DUPLICADA;
                        guia.GlosaDescricao = GLOSA_DUPLICADA_TEXTO;
                    }
                    if (string.IsNullOrEmpty(guia.NumeroGuiaOperadora))
                        guia.NumeroGuiaOperadora = NovoNumero();
                }
                lote.Protocolo = NovoNumero();
                lote.DataEnvio = DateTime.Today;
                Lotes.Add(lote);
                return lote.Protocolo;
            }
        }

        public Lote LotePorProtocolo(string prestador, string protocolo)
        {
            lock (_trava)
                return Lotes.FirstOrDefault(l => l.Protocolo == protocolo && (prestador == null || l.Prestador == prestador));
        }

        /// <summary>The prestador's lotes received in the period (dates inclusive; null = open).</summary>
        public List<Lote> LotesDoPeriodo(string prestador, DateTime? inicio, DateTime? fim)
        {
            lock (_trava)
                return Lotes.Where(l => l.Prestador == prestador
                    && (inicio == null || l.DataEnvio >= inicio.Value.Date)
                    && (fim == null || l.DataEnvio <= fim.Value.Date)).ToList();
        }

        /// <summary>Cancels the prestador's guia of that number (in lotes and autorizações); true when found.</summary>
        public bool Cancelar(string prestador, string numeroGuiaPrestador, string numeroGuiaOperadora)
        {
            lock (_trava)
            {
                bool achou = false;
                foreach (Lote lote in Lotes.Where(l => l.Prestador == prestador))
                    foreach (Guia guia in lote.Guias)
                        if (!string.IsNullOrEmpty(numeroGuiaPrestador) && guia.NumeroGuiaPrestador == numeroGuiaPrestador
                            || !string.IsNullOrEmpty(numeroGuiaOperadora) && guia.NumeroGuiaOperadora == numeroGuiaOperadora)
                        {
                            guia.Cancelada = true;
                            achou = true;
                        }
                foreach (Autorizacao a in Autorizacoes.Where(a => a.Prestador == prestador).ToList())
                    if (!string.IsNullOrEmpty(numeroGuiaPrestador) && a.NumeroGuiaPrestador == numeroGuiaPrestador
                        || !string.IsNullOrEmpty(numeroGuiaOperadora) && a.NumeroGuiaOperadora == numeroGuiaOperadora)
                    {
                        a.Autorizada = false;
                        a.GlosaCodigo = "1801";
                        a.GlosaDescricao = "GUIA CANCELADA A PEDIDO DO PRESTADOR";
                        achou = true;
                    }
                return achou;
            }
        }
    }
}
