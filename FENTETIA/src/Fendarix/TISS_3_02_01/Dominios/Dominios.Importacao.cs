using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.Dominios
{
    // The 3.02.01 tables the guias SP/SADT import (009's ImportarGuiasParametros) checks the file's codes
    // against; the rows are those of 3.02.00.

    public class Cbos
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.Cbos.GetLista()); }
    }

    public class ViaAcesso
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.ViaAcesso.GetLista()); }
    }

    public class TecnicaUtilizada
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.TecnicaUtilizada.GetLista()); }
    }

    public class CaraterAtendimento
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.CaraterAtendimento.GetLista()); }
    }

    public class IndicadorAcidente
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.IndicadorAcidente.GetLista()); }
    }

    public class MotivoSaida
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.MotivoSaida.GetLista()); }
    }

    public class TipoAtendimento
    {
        public static List<Dominio> GetLista() { return TabelaTISS.De(TISS_3_02_00.Dominios.TipoAtendimento.GetLista()); }
    }

    public class AusenciaCodValidacao
    {
        /// <summary>The reason a guia has no validation code: 3.02 has no such field, so no code is valid.</summary>
        public static List<Dominio> GetLista() { return new List<Dominio>(); }
    }
}
