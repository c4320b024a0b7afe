using System.Xml.Serialization;

namespace FENTETIA.TISS.TISS_3_02_00
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IsNullable=false)]
	public class protocoloRecebimentoWS
	{
		
		private cabecalhoTransacao _cabecalho;
		
		private ct_recebimentoLote _recebimentoLote;
		
		private string _hash;
		
		private assinaturaDigital _assinaturaDigital;
		
		public protocoloRecebimentoWS()
		{
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public cabecalhoTransacao cabecalho
		{
			get
			{
				return this._cabecalho;
			}
			set
			{
				this._cabecalho = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public ct_recebimentoLote recebimentoLote
		{
			get
			{
				return this._recebimentoLote;
			}
			set
			{
				this._recebimentoLote = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string hash
		{
			get
			{
				return this._hash;
			}
			set
			{
				this._hash = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public assinaturaDigital assinaturaDigital
		{
			get
			{
				return this._assinaturaDigital;
			}
			set
			{
				this._assinaturaDigital = value;
			}
		}
	}
}
