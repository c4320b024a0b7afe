namespace FENTETIA.Fendarix.TISS_3_02_00.Comuns
{
    /// <summary>
    /// One row of a TISS domain table (terminologia): the code sent in the messages, the short term
    /// shown on the forms (e.g. "SP", "CRM") and the full description.
    /// </summary>
    public class Dominio
    {
        public Dominio()
        {
        }

        public Dominio(string codigo, string termo, string descricao)
        {
            Codigo = codigo;
            Termo = termo;
            Descricao = descricao ?? termo;
        }

        public string Codigo { get; set; }

        public string Termo { get; set; }

        public string Descricao { get; set; }

        /// <summary>The table a procedure row belongs to (dm_tabela, e.g. "22" for TUSS procedures); empty in other tables.</summary>
        public string Tabela { get; set; }

        public override string ToString()
        {
            return Termo;
        }
    }
}
