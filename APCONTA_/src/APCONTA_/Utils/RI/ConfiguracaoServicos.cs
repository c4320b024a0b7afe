/*
 * Chooses the TISS web service from the product key in _Globais.CHAVE_PRODUTO. It looks the key up
 * in a fixed table and parses the mapped name as a TissWebService member.
 */
using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;

namespace APCONTA_.Utils.RI
{
    public class ConfiguracaoServicos
    {
        private static readonly Dictionary<string, string> TipoWebService = new Dictionary<string, string>()
        {
            { "7226868204717E78060748AE24364C82", "StarTiss" },
            { "9E93C73DFA622B79BC8FF2FDA1BB6E9D", "GARVIMEX"    },
            { "7964BEF73DB3DFF1D63276E18C59DB36", "StarTiss" },
        };

        /// <summary>
        /// An unregistered key, a null key, or a mapped name that is not a TissWebService member
        /// all surface as the same exception about an unregistered service type.
        /// </summary>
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
