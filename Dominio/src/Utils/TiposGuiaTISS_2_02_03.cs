namespace Dominio.Utils
{
    // The guia types of a TISS 2.02.03 lote, one class per TipoGuiaTISS member: the lote screens (LotesEnviarForm,
    // ConsultarLotesEnviadosForm) find the type of a lote by looking up, in this assembly, the class named after the
    // member whose description is the lote's sTipoLote, and parse that class's name back into TipoGuiaTISS.
    public class Consulta { }
    public class SPSADT { }
    public class ResumoInternacao { }
    public class HonorarioIndividual { }
    public class Odontologia { }
}
