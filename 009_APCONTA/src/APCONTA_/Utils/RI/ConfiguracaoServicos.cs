using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;

namespace APCONTA_.Utils.RI
{
    public class ConfiguracaoServicos
    {
        private static readonly Dictionary<string, string> TipoWebService = new Dictionary<string, string>()
        {
            { "<PRODUCT_ID_1>", "StarTiss" },
            { "<PRODUCT_ID_2>", "GARVIMEX"    },
            { "<PRODUCT_ID_3>", "StarTiss" },
            { "<PRODUCT_ID_4>", "GARVIMEX"    },
        };

        public static TissWebService BuscarTipoWebservice()
        {
            try
            {
                return (TissWebService)Enum.Parse(typeof(TissWebService), TipoWebService[_Globais.CHAVE_PRODUTO]);
            }
            catch (Exception)
            {
                throw new Exception("Tipo de webservice não registrado na classe \"ConfiguracaoServicos\".");
            }
        }
    }
}
