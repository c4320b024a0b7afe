namespace Business.Objetos
{
    /// <summary>
    /// One condition of the filter screens: Field Operador Valor, joined to the next condition by
    /// Condicional ("AND", "OR" or ")").
    /// </summary>
    public class FilterDTO
    {
        public string Field { get; set; }
        public string Operador { get; set; }
        public object Valor { get; set; }
        public string Condicional { get; set; }

        public FilterDTO()
        {
        }

        public FilterDTO(string field, string operador, object valor, string condicional)
        {
            Field = field;
            Operador = operador;
            Valor = valor;
            Condicional = condicional;
        }
    }
}
