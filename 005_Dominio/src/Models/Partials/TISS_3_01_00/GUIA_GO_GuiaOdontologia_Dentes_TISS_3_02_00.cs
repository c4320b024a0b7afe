namespace Dominio.Models.Partials.TISS_3_01_00
{
    /// <summary>
    /// Declared in the TISS_3_01_00 namespace even though the name carries 3_02_00; it is distinct
    /// from the context's type of the same name in Dominio.Models.
    /// </summary>
    public class GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 : GridEditable<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00>
    {

    }
}
