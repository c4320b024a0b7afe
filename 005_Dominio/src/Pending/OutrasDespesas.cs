// TEMPORARY: stands in for FENTETIA.Fendarix.TISS_3_02_00.Dominios.OutrasDespesas (006) until
// 006_FENTETIA builds; removed as soon as Dominio references FENTETIA.csproj.
using System.Collections.Generic;

namespace FENTETIA.Fendarix.TISS_3_02_00.Dominios
{
    public class OutrasDespesas
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }

        public static List<OutrasDespesas> GetLista()
        {
            return new List<OutrasDespesas>
            {
                new OutrasDespesas { Codigo = "01", Descricao = "Gases medicinais" },
                new OutrasDespesas { Codigo = "02", Descricao = "Medicamentos" },
                new OutrasDespesas { Codigo = "03", Descricao = "Materiais" },
                new OutrasDespesas { Codigo = "05", Descricao = "Diárias" },
                new OutrasDespesas { Codigo = "07", Descricao = "Taxas e aluguéis" },
                new OutrasDespesas { Codigo = "08", Descricao = "OPME" }
            };
        }
    }
}
