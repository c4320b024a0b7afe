namespace Dominio.Models
{
    /// <summary>
    /// The grid-editing part of the context's teeth entity; its columns are in
    /// Models/GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.cs.
    /// </summary>
    public partial class GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 : Partials.GridEditable<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00>
    {

    }
}
