/*
 * Builds pieces used when sending batches: a death record read by reflection becomes a
 * ct_obitoInternacao, an XML string's text content becomes a lowercase MD5 hex digest, header
 * credentials are reloaded from _RI, and XML is saved to disk. The only state these methods touch
 * is parametrosCabecalho and components.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Dominio.Utils;
using static Dominio.Utils.ConverteToTISS;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Xml.XPath;
using System.Security.Cryptography;
using WS_TISSV2_02_03;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Microsoft.Win32;
using System.Security;
using System.Runtime.InteropServices;
using Atualizador_Startiss_FW;
using DevExpress.XtraEditors;
using LeitorBiometrico;
using System.IO.Compression;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
	{
		private ct_obitoInternacao CT_obitoInternacao(object Linha_obito)
		{
			try
			{
				// Reads sNumeroDeclaracaoObito by reflection, so any object with that property can
				// be passed. The CID comes from CT_diagnostico on the same object.
				ct_obitoInternacao result = new ct_obitoInternacao()
				{
					CID = CT_diagnostico(Linha_obito),
					numeroDeclaracao = Linha_obito.GetType().GetProperty("sNumeroDeclaracaoObito").GetValue(Linha_obito, null).ToString()
				};

				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public static string _GERARHASH(string obj)
		{
			string _hash = string.Empty;
			try
			{
				XPathDocument doc = new XPathDocument(XmlReader.Create(new StringReader(obj)));
				XPathNavigator nv = doc.CreateNavigator();
				string edit;

				// The root node has no siblings, so the loop runs once. After it, edit holds the
				// root's Value: the text of every text node joined in document order, without
				// markup or attributes.
				nv.MoveToRoot();
				do
				{
					edit = nv.Value.ToString();

				} while (nv.MoveToNext());
				_hash = _GetHash(edit);
			}
			catch (Exception ex)
			{
				// Parse and hashing errors are rethrown as a FormatException that carries the
				// original message.
				throw new FormatException("ERRO NA GERAÇÃO DO HASH [_GERARHASH]:\n" + ex.Message);
			}
			return _hash;
		}
		public static string _GetHash(string pKeyEncode)
		{
			MD5CryptoServiceProvider rc4CSP = new MD5CryptoServiceProvider();
			// Characters outside Latin-1 become '?' before hashing. The 16-byte digest gives 32
			// hex characters.
			byte[] bytesEncode = Encoding.GetEncoding("ISO-8859-1").GetBytes(pKeyEncode);

			bytesEncode = rc4CSP.ComputeHash(bytesEncode);

			StringBuilder sb = new StringBuilder();
			foreach (byte b in bytesEncode)
			{
				sb.Append(b.ToString("x2").ToLower());
			}

			return sb.ToString();
		}
		private void AtualizarParametrosCabecalho()
		{
			this.parametrosCabecalho.LoginWebService = _RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE) as string;
			this.parametrosCabecalho.SenhaWebService = _RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE) as string;
			// True when the parameter is empty or absent, or exactly "SIM". "NAO" or "sim" gives
			// false.
			this.parametrosCabecalho.UsarAutenticacao = String.IsNullOrEmpty(_RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoNoSOAPHeader) as string) || (_RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoNoSOAPHeader) as string).Equals("SIM");
		}
		public void GravaSolrador(string nomeGuia, int numLote, string xml)
		{
			var diretorio = "c:\\SOAP";

			if (!Directory.Exists(diretorio))
				Directory.CreateDirectory(diretorio);

			// For nomeGuia "Guia" and lote 12 this is c:\SOAP\Guia_12.xml, which replaces any
			// earlier file. LoadXml throws on malformed input before anything is written.
			var arquivo = diretorio.ToString() + "\\" + nomeGuia + "_" + numLote.ToString() + ".xml";
			var documentoXML = new System.Xml.XmlDocument();
			documentoXML.LoadXml(xml);

			documentoXML.Save(arquivo);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
