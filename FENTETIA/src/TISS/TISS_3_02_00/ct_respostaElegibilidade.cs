namespace FENTETIA.TISS.TISS_3_02_00
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
	public class ct_respostaElegibilidade
	{
		
		private object _item;

		public ct_respostaElegibilidade()
		{
		}
		
		[System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("reciboElegibilidade", typeof(ct_elegibilidadeRecibo), Order=0)]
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
