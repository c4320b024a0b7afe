/*
 * Builds the TISS lot XML for one lot number's consultation, SP/SADT or individual fee guides, and
 * then either returns it as text or posts it to a lot-guides web service. Each public Envia method
 * switches on the conversion type. Manual returns the XML string, while WebService wraps that XML
 * in ParametrosSoap and passes it to EnviaWebServiceLoteGuias, which fills a ProtocoloRecebimento.
 * The private GetXMLEnvio methods load the lot's guides, convert them to TISS 3.02 guide types and
 * choose the generic or the standard XML builder. Errors come back through the ref ErroTiss
 * parameter rather than as exceptions, so callers must check it together with the returned object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APCONTA_.Utils;
using DevExpress.XtraReports.UI;
using Dominio;
using Business.BusinessProcess;
using Dominio.Models;
using Business;
using DevExpress.XtraGrid.Columns;
using FENTETIA;
using Dominio.Utils;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraTab;
using DevExpress.XtraLayout.Utils;
using System.Net.Security;
using FENTETIA.Fendarix.TISS_3_02_00;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using APCONTA_.Properties;
using Dominio.Utils.DTO;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {
		/// <summary>
		/// The runtime type of the returned object depends on the path taken: XML text for Manual,
		/// a ProtocoloRecebimento after a WebService send with no error or for any other conversion
		/// type, and null when the send reports an error or an exception is caught.
		/// </summary>
		public object EnviaGuiaConsulta_TISS_3_01_00(int _numLote, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao)
		{
			// This starts as an empty protocol, so a conversion type that matches neither case
			// still returns a non-null object.
			ProtocoloRecebimento protocoloRecebimento = new ProtocoloRecebimento();
			try
			{
				// The error is cleared first so that an error left from an earlier call cannot
				// trigger the check after the send.
				_erro = null;
				switch(tipoConversao)
				{
				case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.WebService:
				{
					ParametrosSoap objConSoap = new ParametrosSoap
					{
						soapXMLEnvio = GetXMLEnvioGuiaConsulta_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
						enderecoWebService = "http://tiss-hm.example:2005/v30100/tissLoteGuias.asmx"
					};
						
					// An error set while building the XML is already in _erro when this call runs,
					// and the check below reads whatever value the call leaves there.
					this.EnviaWebServiceLoteGuias(objConSoap, ref protocoloRecebimento, ref _erro);
					if (_erro != null)
						return null;
					break;
				}
				case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Manual:
					// Manual skips the send and returns the XML text, which is string.Empty when
					// building failed and _erro was set.
					return GetXMLEnvioGuiaConsulta_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
				}
			}
			catch (Exception ex)
			{
				_erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
				// The protocol is set to null so the caller gets null together with the filled
				// _erro.
				protocoloRecebimento = null;
			}
			return protocoloRecebimento;

		}
		/// <summary>
		/// Returns the lot's XML, or string.Empty with _erro set when the builder reports an error
		/// or any step throws.
		/// </summary>
		private string GetXMLEnvioGuiaConsulta_TISS_3_01_00(int numLote, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro)
		{
			try
			{
				// Loads every consultation guide whose iNumeroLote equals numLote and converts the
				// list to the TISS 3.02 GuiaConsulta type that the XML builders take.
				var objTissConvertido = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaConsulta>, List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>>
					(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().List(t => t.iNumeroLote == numLote));

				RetornoTISS_DTO retornoXML = new RetornoTISS_DTO();

				// Both builders receive the same guides, the header parameters from
				// parametrosCabecalho and the lot number; only the choice of builder differs.
				if (APCONTA_.Utils.RI._RI.VerificaSeGenerico())
					retornoXML = Dominio.Utils.ConverteToTISS.GetXMLGenerico(objTissConvertido, tipoConversao, this.parametrosCabecalho, numLote);
				else
					retornoXML = Dominio.Utils.ConverteToTISS.GetXML(objTissConvertido, tipoConversao, this.parametrosCabecalho, numLote);

				// A build with no error returns the XML at once, and an error falls through to the
				// empty-string return.
				if (retornoXML.erro == null)
					return retornoXML.conteudoXML;
				else
					_erro = retornoXML.erro;
			}
			catch (Exception exception)
			{
				_erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(exception, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
			}
			return string.Empty;
		}
		/// <summary>
		/// Follows the same flow and return rules as the consultation send, with the XML built from
		/// SP/SADT guides.
		/// </summary>
		public object EnviaGuiaSPSADT_TISS_3_01_00(int _numLote, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao)
		{
			ProtocoloRecebimento protocoloRecebimento = new ProtocoloRecebimento();
			try
			{
				_erro = null;
				switch(tipoConversao)
				{
				case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.WebService:
				{
					ParametrosSoap objConSoap = new ParametrosSoap
					{
						soapXMLEnvio = GetXMLEnvioGuiaSPSADT_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
						enderecoWebService = "http://tiss-hm.example:2005/v30100/tissLoteGuias.asmx"
					};
						
					this.EnviaWebServiceLoteGuias(objConSoap, ref protocoloRecebimento, ref _erro);
					if (_erro != null)
						return null;
					break;
				}
				case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Manual:
					return GetXMLEnvioGuiaSPSADT_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
				}
			}
			catch (Exception ex)
			{
				_erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
				protocoloRecebimento = null;
			}
			return protocoloRecebimento;

		}

		private string GetXMLEnvioGuiaSPSADT_TISS_3_01_00(int numLote, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro)
		{
			try
			{
				// Loads the lot's SP/SADT guides together with their procedures, each procedure's
				// team and the other expenses, so the conversion receives the related rows and not
				// only the guides.
				var objTissConvertido = Dominio.Utils.ConverteToTemproTISS.Converte<List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaSPSADT>, List<GUIA_GSD_GuiaSADT_TISS_3_02_00>>
					(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().
					 ListWithRelationship(t => t.iNumeroLote == numLote, tmp => tmp.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(c => c.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00),
					 od => od.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00));


				RetornoTISS_DTO retornoXML = new RetornoTISS_DTO();

				if (APCONTA_.Utils.RI._RI.VerificaSeGenerico())
					retornoXML = Dominio.Utils.ConverteToTISS.GetXMLGenerico(objTissConvertido, tipoConversao, this.parametrosCabecalho, numLote);
				else
					retornoXML = Dominio.Utils.ConverteToTISS.GetXML(objTissConvertido, tipoConversao, this.parametrosCabecalho, numLote);

				if (retornoXML.erro == null)
					return retornoXML.conteudoXML;
				else
					_erro = retornoXML.erro;
			}
			catch (Exception exception)
			{
				_erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(exception, "Erro ao converter objeto TISS, tente novamente, se o erro persistir entre em contato com a operadora");
			}
			return string.Empty;
		}
		/// <summary>
		/// Follows the same flow and return rules as the other sends, with the XML taken from
		/// GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00.
		/// </summary>
		public object EnviaGuiaHonorarioIndividual_TISS_3_01_00(int _numLote, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao tipoConversao)
		{
			ProtocoloRecebimento protocoloRecebimento = new ProtocoloRecebimento();
			try
			{
				_erro = null;
				switch(tipoConversao)
				{
				case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.WebService:
				{
					ParametrosSoap objConSoap = new ParametrosSoap
					{
						soapXMLEnvio = GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(_numLote, tipoConversao, ref _erro),
						enderecoWebService = "http://tiss-hm.example:2005/v30100/tissLoteGuias.asmx"
					};
						
					this.EnviaWebServiceLoteGuias(objConSoap, ref protocoloRecebimento, ref _erro);
					if (_erro != null)
						return null;
					break;
				}
				case FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.Manual:
					return GetXMLEnvioGuiaHonorarioIndividual_TISS_3_01_00(_numLote, tipoConversao, ref _erro);
					
				}
			}
			catch (Exception ex)
			{
				_erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(ex, "Erro ao serializar objeto, tente novamente, se o erro persistir entre em contato com a operadora.");
				protocoloRecebimento = null;
			}
			// This is reached after a send with no error, after an unmatched conversion type
			// (empty protocol) or after a caught exception (null).
			return protocoloRecebimento;

		}
	}
}
