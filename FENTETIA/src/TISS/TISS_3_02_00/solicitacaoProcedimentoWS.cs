namespace FENTETIA.TISS.TISS_3_02_00
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IsNullable=false)]
	public class solicitacaoProcedimentoWS
	{
		
		private cabecalhoTransacao _cabecalho;
		
		private ct_solicitacaoProcedimento _solicitacaoProcedimento;
		
		private string _hash;
		
		private assinaturaDigital _assinaturaDigital;
		
		public solicitacaoProcedimentoWS()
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
		public ct_solicitacaoProcedimento solicitacaoProcedimento
		{
			get
			{
				return this._solicitacaoProcedimento;
			}
			set
			{
				this._solicitacaoProcedimento = value;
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
