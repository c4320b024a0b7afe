/*
 * Flat carrier of the values the eligibility builders copy into TISS objects. It has no behavior,
 * and any field left unset keeps its default, which is null for the strings.
 */
using System;
using System.Xml.Serialization;

namespace WS_TISSV2_02_03.tissVerificaElegibilidade
{
    public class ObjetoDominio
    {
        public string sNumeroCarteira;
        public string sNomeBeneficiario;
        public string sNumeroCNS;
        public string sNomePlano;
        /// <summary>
        /// Left at DateTime.MinValue, the default, this field makes both builders omit the card
        /// validity date.
        /// </summary>
        public DateTime dValidadeCarteira;
        public string sRegistroANS;
        public string sCNPJOperadora;
        public string sTipoDocumentoSol;
        public string sNumeroDocumentoSol;
        public string sTipoDocumentoExec;
        public string sNumeroDocumentoExec;
        public string sNomeContratadoExec;
        public string sCodigoCNESExec;
        public string sCodigoTipoLogradouroExec;
        public string sLogradouroExec;
        public string sNumeroExec;
        public string sComplementoExec;
        public string sCodigoIBGEExec;
        public string sMunicipioExec;
        public string sUFExec;
        public string sCEPExec;
        /// <summary>
        /// The header builders compare this exactly with "REGISTRO ANS" or "CNPJ".
        /// </summary>
        public string sTipoFontePagadora ;
        public string sCodFontePagadora;
        public int iSequencialTransacao;

       };
}
