namespace FENTETIA.TISS.TISS_3_02_00
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
	public class cabecalhoTransacaoDestino
	{
		
		private object _item;
		
		public cabecalhoTransacaoDestino()
		{
		}
		
		[System.Xml.Serialization.XmlElementAttribute("identificacaoPrestador", typeof(ct_prestadorIdentificacao), Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("registroANS", typeof(string), Order=0)]
		public object Item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
			}
		}
	}
}
