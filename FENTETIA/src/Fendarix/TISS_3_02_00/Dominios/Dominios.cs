/*
 * Builds the fixed TISS 3.02 code lists as lists of Dominio rows. Most come from short literal
 * texts run through TabelaTISS.Montar, which splits each text at '|' into code, term and an
 * optional description. Dente builds its rows in a loop instead, MotivoSaidaObito filters the rows
 * of MotivoSaida, and Procedimento stamps each of its rows with the table code "22" that Tabela
 * also lists. No state is shared: every call builds fresh Dominio objects, so changing a row from
 * one call never touches the rows of another call.
 */
using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.Dominios
{
    // The TISS 3.02 domain tables the screens and reports list (code, term, description). Each
    // GetLista() hands out a new list, so a caller may sort or bind it freely.

    internal static class TabelaTISS
    {
        /// <summary>Builds rows from "codigo|termo" or "codigo|termo|descricao" texts.</summary>
        internal static List<Dominio> Montar(params string[] linhas)
        {
            // Each text is split at every '|': p[0] becomes the code, p[1] the term, and p[2] the
            // description when present, otherwise the term again. So "S|Sim" gives ("S", "Sim",
            // "Sim") and "11|RO|Rondônia" gives ("11", "RO", "Rondônia"). A text needs at least
            // one '|' or p[1] throws IndexOutOfRangeException, parts past the third are dropped,
            // and a description cannot itself hold a '|'. ToList materializes the rows, so each
            // call returns new objects.
            return linhas.Select(l => l.Split('|'))
                         .Select(p => new Dominio(p[0], p[1], p.Length > 2 ? p[2] : p[1]))
                         .ToList();
        }
    }

    /// <summary>
    /// Codes are kept as strings so leading zeros such as "00" survive; "22" is the value
    /// Procedimento writes into the Tabela of each of its rows.
    /// </summary>
    public class Tabela
    {
        public static List<Dominio> GetLista()
        {
            return TabelaTISS.Montar("00|Outras tabelas", "18|TUSS - Taxas hospitalares, diárias e gases medicinais", "19|TUSS - Materiais e OPME",
                "20|TUSS - Medicamentos", "22|TUSS - Procedimentos e eventos em saúde", "90|Tabela própria pacote odontológico",
                "98|Tabela própria de pacotes");
        }
    }

    public class Cbos
    {
        /// <summary>The CBO-S occupations the program offers (the codes of dm_CBOS with their names).</summary>
        public static List<Dominio> GetLista()
        {
            // Codes are six-digit strings, every row uses the occupation name as both term and
            // description, and the last row, 999999, is the catch-all for an occupation that is
            // unknown or not given.
            return TabelaTISS.Montar("225103|Médico infectologista", "225105|Médico acupunturista", "225106|Médico legista",
                "225109|Médico nefrologista", "225110|Médico alergista e imunologista", "225112|Médico neurologista",
                "225115|Médico angiologista", "225120|Médico cardiologista", "225124|Médico pediatra", "225125|Médico clínico",
                "225127|Médico pneumologista", "225130|Médico de família e comunidade", "225133|Médico psiquiatra",
                "225135|Médico dermatologista", "225140|Médico do trabalho", "225150|Médico em medicina intensiva",
                "225151|Médico anestesiologista", "225155|Médico endocrinologista e metabologista", "225160|Médico fisiatra",
                "225165|Médico gastroenterologista", "225170|Médico generalista", "225175|Médico geneticista", "225180|Médico geriatra",
                "225185|Médico hematologista", "225195|Médico homeopata", "225203|Médico em cirurgia vascular",
                "225210|Médico cirurgião cardiovascular", "225215|Médico cirurgião de cabeça e pescoço",
                "225220|Médico cirurgião do aparelho digestivo", "225225|Médico cirurgião geral", "225230|Médico cirurgião pediátrico",
                "225235|Médico cirurgião plástico", "225240|Médico cirurgião torácico", "225250|Médico ginecologista e obstetra",
                "225255|Médico mastologista", "225260|Médico neurocirurgião", "225265|Médico oftalmologista",
                "225270|Médico ortopedista e traumatologista", "225275|Médico otorrinolaringologista", "225280|Médico proctologista",
                "225285|Médico urologista", "223208|Cirurgião-dentista - clínico geral", "223505|Enfermeiro", "223605|Fisioterapeuta geral",
                "223710|Nutricionista", "223810|Fonoaudiólogo", "251510|Psicólogo clínico",
                "999999|CBO desconhecido ou não informado pelo solicitante");
        }
    }

    public class UnidadeMedida
    {
        public static List<Dominio> GetLista()
        {
            // Codes are three-digit strings with gaps (002, 007 and others have no row), so a code
            // cannot be derived from a row's position; look rows up by Codigo.
            return TabelaTISS.Montar("001|Ampola", "003|Bisnaga", "004|Bolsa", "005|Caixa", "006|Cápsula", "008|Comprimido", "009|Dose",
                "010|Drágea", "011|Envelope", "013|Frasco", "014|Frasco-ampola", "017|Gotas", "018|Grama", "019|Litro",
                "020|Micrograma", "022|Miligrama", "024|Mililitro", "031|Quilograma", "032|Seringa", "036|Tubo", "037|Unidade",
                "038|Unidade internacional", "040|Conjunto", "041|Kit", "043|Metro", "044|Pacote", "045|Peça");
        }
    }

    public class TipoGlosa
    {
        /// <summary>The glosa codes (TISS table 38) the program names on screen.</summary>
        public static List<Dominio> GetLista()
        {
            // Only fourteen glosa codes are listed, so a lookup by Codigo for any other code finds
            // no row here.
            return TabelaTISS.Montar("1001|Número da carteira inválido", "1002|Número do cartão nacional de saúde inválido",
                "1005|Atendimento anterior à inclusão do beneficiário", "1006|Atendimento após o desligamento do beneficiário",
                "1007|Atendimento dentro da carência do beneficiário", "1201|Atendimento fora da vigência do contrato com o contratado",
                "1202|Número do CNES inválido", "1308|Guia já apresentada", "1705|Valor apresentado a maior",
                "1706|Valor apresentado a menor", "1801|Procedimento inválido", "5001|Mensagem eletrônica fora do padrão TISS",
                "5002|Não foi possível validar o arquivo XML", "5014|Código hash inválido. Mensagem pode estar corrompida");
        }
    }

    public class SimNao
    {
        /// <summary>
        /// Codes are the letters "S" and "N", not booleans, and each term doubles as its
        /// description.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("S|Sim", "N|Não"); }
    }

    public class UF
    {
        public static List<Dominio> GetLista()
        {
            // Uses the three-part form: the term is the two-letter abbreviation and the
            // description the full name, so "35|SP|São Paulo" gives code "35", term "SP". Code 98
            // with term EX is the row for foreign countries rather than a state.
            return TabelaTISS.Montar("11|RO|Rondônia", "12|AC|Acre", "13|AM|Amazonas", "14|RR|Roraima", "15|PA|Pará", "16|AP|Amapá",
                "17|TO|Tocantins", "21|MA|Maranhão", "22|PI|Piauí", "23|CE|Ceará", "24|RN|Rio Grande do Norte", "25|PB|Paraíba",
                "26|PE|Pernambuco", "27|AL|Alagoas", "28|SE|Sergipe", "29|BA|Bahia", "31|MG|Minas Gerais", "32|ES|Espírito Santo",
                "33|RJ|Rio de Janeiro", "35|SP|São Paulo", "41|PR|Paraná", "42|SC|Santa Catarina", "43|RS|Rio Grande do Sul",
                "50|MS|Mato Grosso do Sul", "51|MT|Mato Grosso", "52|GO|Goiás", "53|DF|Distrito Federal", "98|EX|Países Estrangeiros");
        }
    }

    public class ConselhoProfissional
    {
        public static List<Dominio> GetLista()
        {
            // Also three-part: the term is the council's acronym, such as CRM for code "06", and
            // the description its full name; code 10, OUT, groups every council not listed.
            return TabelaTISS.Montar("01|CRAS|Conselho Regional de Assistência Social", "02|COREN|Conselho Regional de Enfermagem",
                "03|CRF|Conselho Regional de Farmácia", "04|CRFA|Conselho Regional de Fonoaudiologia",
                "05|CREFITO|Conselho Regional de Fisioterapia e Terapia Ocupacional", "06|CRM|Conselho Regional de Medicina",
                "07|CRN|Conselho Regional de Nutrição", "08|CRO|Conselho Regional de Odontologia",
                "09|CRP|Conselho Regional de Psicologia", "10|OUT|Outros Conselhos");
        }
    }

    public class GrauPart
    {
        public static List<Dominio> GetLista()
        {
            // Two-digit codes run from 00 to 13 with no gaps, so a row's index equals the numeric
            // value of its code, though the code stays a string.
            return TabelaTISS.Montar("00|Cirurgião", "01|Primeiro Auxiliar", "02|Segundo Auxiliar", "03|Terceiro Auxiliar", "04|Quarto Auxiliar",
                "05|Instrumentador", "06|Anestesista", "07|Auxiliar de Anestesista", "08|Consultor", "09|Perfusionista",
                "10|Pediatra na sala de parto", "11|Auxiliar SADT", "12|Clínico", "13|Intensivista");
        }
    }

    public class TipoConsulta
    {
        /// <summary>
        /// Single-digit string codes 1 to 4; being strings, they compare as "1", not as the number
        /// 1.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Primeira Consulta", "2|Seguimento", "3|Pré-Natal", "4|Por encaminhamento"); }
    }

    public class ViaAcesso
    {
        /// <summary>
        /// Codes 1 to 3; the term is also the description.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Única", "2|Mesma Via", "3|Diferentes Vias"); }
    }

    public class TecnicaUtilizada
    {
        /// <summary>
        /// Codes 1 to 3, in the same one-digit form as ViaAcesso.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Convencional", "2|Videolaparoscopia", "3|Robótica"); }
    }

    public class StatusProtocolo
    {
        public static List<Dominio> GetLista()
        {
            // Codes 1 to 8 in order; the long term for 5 is also its description.
            return TabelaTISS.Montar("1|Recebido", "2|Em análise", "3|Liberado para pagamento", "4|Encerrado sem pagamento",
                "5|Analisado e aguardando liberação para o pagamento", "6|Pagamento efetuado", "7|Não localizado",
                "8|Aguardando informação complementar");
        }
    }

    public class FormaPagamento
    {
        public static List<Dominio> GetLista()
        {
            // Codes 1 to 6 without leading zeros, unlike the two-digit codes of DebitoCreditoTipo.
            return TabelaTISS.Montar("1|Boleto bancário", "2|Carteira", "3|Crédito em conta corrente", "4|Crédito em conta poupança", "5|Dinheiro", "6|Cheque");
        }
    }

    public class DebitoCreditoTipo
    {
        public static List<Dominio> GetLista()
        {
            // Two-digit codes 01 to 07, where "07" covers any other kind of debit or credit.
            return TabelaTISS.Montar("01|Ajuste de pagamento", "02|Glosa", "03|Imposto de renda", "04|INSS", "05|ISS",
                "06|PIS/COFINS/CSLL", "07|Outros");
        }
    }

    public class DebitoCreditoIndicador
    {
        /// <summary>
        /// Code "1" marks a debit and "2" a credit.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Débito", "2|Crédito"); }
    }

    public class Dente
    {
        public static List<Dominio> GetLista()
        {
            // Rows are built in code rather than from text: the inner bound is 8 for quadrants 1-4
            // and 5 for quadrants 5-8, giving 4×8 + 4×5 = 52 rows.
            var lista = new List<Dominio>();
            // Permanent teeth: quadrants 1-4, 8 teeth each; deciduous teeth: quadrants 5-8, 5 teeth each.
            for (int quadrante = 1; quadrante <= 8; quadrante++)
                for (int dente = 1; dente <= (quadrante <= 4 ? 8 : 5); dente++)
                {
                    // The code joins the quadrant and tooth digits, so quadrant 5, tooth 3 gives
                    // "53"; both are single digits, so every code has exactly two characters.
                    string codigo = string.Format("{0}{1}", quadrante, dente);
                    // The code serves as the term too, and the description picks its prefix by the
                    // same quadrant test, so "53" is described as "Dente decíduo 53" and "18" as
                    // "Dente permanente 18".
                    lista.Add(new Dominio(codigo, codigo, (quadrante <= 4 ? "Dente permanente " : "Dente decíduo ") + codigo));
                }
            return lista;
        }
    }

    public class CondicaoClinica
    {
        /// <summary>
        /// Letter codes in an order that is not alphabetical, so sorting by code changes which row
        /// a bound list shows first.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("A|Ausente", "E|Extração indicada", "H|Hígido", "C|Cariado", "R|Restaurado"); }
    }

    public class CaraterAtendimento
    {
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Eletivo", "2|Urgência/Emergência"); }
    }

    public class IndicadorAcidente
    {
        /// <summary>
        /// Code "9" follows "2" directly; 3 to 8 have no rows.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("0|Trabalho", "1|Trânsito", "2|Outros Acidentes", "9|Não Acidentes"); }
    }

    public class MotivoSaida
    {
        public static List<Dominio> GetLista()
        {
            // The first digit groups the codes: 1x discharges, 2x continued stays, 3x transfers,
            // 4x deaths, 51 administrative closure, 6x childbirth outcomes. MotivoSaidaObito
            // filters this list by code, so its codes must stay in this two-digit form.
            return TabelaTISS.Montar("11|Alta curado", "12|Alta melhorado", "14|Alta a pedido", "15|Alta com previsão de retorno para acompanhamento do paciente",
                "16|Alta por evasão", "18|Alta por outros motivos", "19|Alta de paciente agudo em psiquiatria",
                "21|Permanência por características próprias da doença", "22|Permanência por intercorrência",
                "23|Permanência por impossibilidade sócio-familiar", "24|Permanência por processo de doação de órgãos, tecidos e células - doador vivo",
                "25|Permanência por processo de doação de órgãos, tecidos e células - doador morto", "26|Permanência por mudança de procedimento",
                "27|Permanência por reoperação", "28|Permanência por outros motivos", "31|Transferido para outro estabelecimento",
                "32|Transferência para internação domiciliar", "41|Óbito com declaração de óbito fornecida pelo médico assistente",
                "42|Óbito com declaração de óbito fornecida pelo Instituto Médico Legal (IML)",
                "43|Óbito com declaração de óbito fornecida pelo Serviço de Verificação de Óbito (SVO)", "51|Encerramento administrativo",
                "61|Alta da mãe/puérpera e do recém-nascido", "62|Alta da mãe/puérpera e permanência do recém-nascido",
                "63|Alta da mãe/puérpera e óbito do recém-nascido", "64|Alta da mãe/puérpera com óbito fetal",
                "65|Óbito da gestante e do concepto", "66|Óbito da mãe/puérpera e alta do recém-nascido",
                "67|Óbito da mãe/puérpera e permanência do recém-nascido");
        }
    }

    public class MotivoSaidaObito
    {
        /// <summary>The rows of MotivoSaida that end the stay with a death.</summary>
        public static List<Dominio> GetLista()
        {
            // Codes are matched as exact strings against those of MotivoSaida, so they must use
            // the same two-digit form; a code here with no row in MotivoSaida simply yields
            // nothing.
            var obitos = new[] { "41", "42", "43", "65", "66", "67" };
            // A fresh MotivoSaida list is built on each call and then filtered, so the result
            // keeps MotivoSaida's order (41, 42, 43, 65, 66, 67) and its rows are new objects.
            return MotivoSaida.GetLista().Where(d => obitos.Contains(d.Codigo)).ToList();
        }
    }

    public class RegimeInternacao
    {
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Hospitalar", "2|Hospital-dia", "3|Domiciliar"); }
    }

    public class TipoFaturamento
    {
        /// <summary>
        /// Codes 1 to 4; as in the other one-digit lists, the term is also the description.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Parcial", "2|Final", "3|Complementar", "4|Total"); }
    }

    public class TipoInternacao
    {
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Clínica", "2|Cirúrgica", "3|Obstétrica", "4|Pediátrica", "5|Psiquiátrica"); }
    }

    public class TipoAtendimento
    {
        public static List<Dominio> GetLista()
        {
            // Two-digit codes with a gap at 12, so "13" follows "11".
            return TabelaTISS.Montar("01|Remoção", "02|Pequena Cirurgia", "03|Terapias", "04|Consulta", "05|Exames", "06|Atendimento Domiciliar",
                "07|Internação", "08|Quimioterapia", "09|Radioterapia", "10|Terapia Renal Substitutiva (TRS)", "11|Pronto Socorro",
                "13|Pequeno atendimento (sutura, gesso e outros)");
        }
    }

    public class TipoAtendimentoOdontologico
    {
        public static List<Dominio> GetLista()
        {
            return TabelaTISS.Montar("1|Tratamento Odontológico", "2|Exame Radiológico", "3|Ortodontia", "4|Urgência/Emergência", "5|Auditoria");
        }
    }

    public class ObjetoRecurso
    {
        /// <summary>
        /// Code "1" marks a recurso about a whole protocol and "2" one about a single guia.
        /// </summary>
        public static List<Dominio> GetLista() { return TabelaTISS.Montar("1|Protocolo", "2|Guia"); }
    }

    public class OutrasDespesas
    {
        public static List<Dominio> GetLista()
        {
            // Codes 04 and 06 have no rows, so the list jumps from "03" to "05" and from "05" to
            // "07".
            return TabelaTISS.Montar("01|Gases medicinais", "02|Medicamentos", "03|Materiais", "05|Diárias", "07|Taxas e aluguéis", "08|OPME");
        }
    }

    public class TipoLogradouro
    {
        public static List<Dominio> GetLista()
        {
            // Three-digit codes spread far apart, so a row's position says nothing about its code.
            return TabelaTISS.Montar("004|Alameda", "008|Avenida", "031|Estrada", "065|Praça", "081|Rua", "090|Rodovia", "100|Travessa");
        }
    }

    public class Procedimento
    {
        /// <summary>
        /// A working set of TUSS procedure terms (tabela 22) the program offers while typing a guia;
        /// it needs no network. Procedures of the operadora's own tables come from the database.
        /// </summary>
        public static List<Dominio> GetLista()
        {
            // Rows keep their literal order and are not sorted by code, as the last two rows show.
            var lista = TabelaTISS.Montar(
                "10101012|Consulta em consultório (no horário normal ou preestabelecido)",
                "10101020|Consulta em domicílio",
                "10101039|Consulta em pronto socorro",
                "10102019|Visita hospitalar (paciente internado)",
                "20101015|Acompanhamento clínico ambulatorial pós-transplante",
                "40101010|ECG convencional de até 12 derivações",
                "40301630|Creatinina - pesquisa e/ou dosagem",
                "40302040|Glicose - pesquisa e/ou dosagem",
                "40302580|Ureia - pesquisa e/ou dosagem",
                "40304361|Hemograma com contagem de plaquetas ou frações",
                "40311210|Rotina de urina (características físicas, elementos anormais e sedimentoscopia)",
                "40801020|RX - Tórax - 2 incidências",
                "40901114|US - Abdome total",
                "41001010|TC - Crânio ou sela túrcica ou órbitas",
                "31309054|Cesariana",
                "30602122|Mastectomia simples");
            // Only this list sets Tabela; every row gets "22", the code that Tabela lists for TUSS
            // procedures and events.
            lista.ForEach(d => d.Tabela = "22");
            return lista;
        }
    }
}
