namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IncludeInSchema=false)]
    public enum ItemChoiceType6 {
        
        /// <remarks/>
        codigoPrestadorNaOperadora,
        
        /// <remarks/>
        cpf,
    }
}
