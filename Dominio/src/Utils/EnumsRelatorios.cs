using System.ComponentModel;

namespace Dominio.Utils
{
    /// <summary>
    /// The professional a report filter looks for (FiltroProfissionalBase's combo); the description is the text shown
    /// and compared (RDespesasMedicas: "Profissional Solicitante"). Written from its callers (it existed nowhere).
    /// </summary>
    public enum TipoProfissional
    {
        [Description("Profissional Executante")]
        Executante,
        [Description("Profissional Solicitante")]
        Solicitante
    }

}
