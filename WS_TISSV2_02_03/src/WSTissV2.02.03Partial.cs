namespace WS_TISSV2_02_03
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType9
    {
        
        /// <remarks/>
        cnpjFontePagadora,
        
        /// <remarks/>
        registroANS,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType8
    {
        
        /// <remarks/>
        qtdeobitoPrecoce,
        
        /// <remarks/>
        qtdeobitoTardio,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType
    {
        
        /// <remarks/>
        dataFinal,
        
        /// <remarks/>
        dataInicial,
        
        /// <remarks/>
        numeroProtocolo,
    }
}
