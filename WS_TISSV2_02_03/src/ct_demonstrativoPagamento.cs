namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoPagamento {
        
        private ct_cabecalhoDemonstrativo cabecalhoDemonstrativoField;
        
        private ct_identificacaoFontePagadora identificacaoFontePagadoraField;
        
        private ct_contratado dadosPrestadorField;
        
        private ct_dadoBancario dadosPagamentoField;
        
        private ct_demonstrativoPagamentoDadosResumo dadosResumoField;
        
        private decimal valorTotalField;
        
        private ct_descontosItemDesconto[] demaisDescontosField;
        
        private decimal valorFinalLiberadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoDemonstrativo cabecalhoDemonstrativo {
            get {
                return this.cabecalhoDemonstrativoField;
            }
            set {
                this.cabecalhoDemonstrativoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_identificacaoFontePagadora identificacaoFontePagadora {
            get {
                return this.identificacaoFontePagadoraField;
            }
            set {
                this.identificacaoFontePagadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_contratado dadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_dadoBancario dadosPagamento {
            get {
                return this.dadosPagamentoField;
            }
            set {
                this.dadosPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_demonstrativoPagamentoDadosResumo dadosResumo {
            get {
                return this.dadosResumoField;
            }
            set {
                this.dadosResumoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("itemDesconto", IsNullable=false)]
        public ct_descontosItemDesconto[] demaisDescontos {
            get {
                return this.demaisDescontosField;
            }
            set {
                this.demaisDescontosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorFinalLiberado {
            get {
                return this.valorFinalLiberadoField;
            }
            set {
                this.valorFinalLiberadoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_cabecalhoDemonstrativo {
        
        private string numeroDemonstrativoField;
        
        private System.DateTime dataEmissaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroDemonstrativo {
            get {
                return this.numeroDemonstrativoField;
            }
            set {
                this.numeroDemonstrativoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dataEmissao {
            get {
                return this.dataEmissaoField;
            }
            set {
                this.dataEmissaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoPagamentoDadosResumo {
        
        private ct_dadosResumo[] detalheResumoField;
        
        private decimal totalGeralInformadoField;
        
        private decimal totalGeralProcessadoField;
        
        private decimal totalGeralGlosaField;
        
        private bool totalGeralGlosaFieldSpecified;
        
        private decimal totalGeralLiberadoField;
        
        [System.Xml.Serialization.XmlElementAttribute("detalheResumo", Order=0)]
        public ct_dadosResumo[] detalheResumo {
            get {
                return this.detalheResumoField;
            }
            set {
                this.detalheResumoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal totalGeralInformado {
            get {
                return this.totalGeralInformadoField;
            }
            set {
                this.totalGeralInformadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("totalGeralProcessado", Order=2)]
        public decimal TotalGeralProcessado {
            get {
                return this.totalGeralProcessadoField;
            }
            set {
                this.totalGeralProcessadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("totalGeralGlosa", Order=3)]
        public decimal TotalGeralGlosa {
            get {
                return this.totalGeralGlosaField;
            }
            set {
                this.totalGeralGlosaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalGeralGlosaSpecified {
            get {
                return this.totalGeralGlosaFieldSpecified;
            }
            set {
                this.totalGeralGlosaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("totalGeralLiberado", Order=4)]
        public decimal TotalGeralLiberado {
            get {
                return this.totalGeralLiberadoField;
            }
            set {
                this.totalGeralLiberadoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_descontosItemDesconto {
        
        private decimal valorDescontoField;
        
        private string descricaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorDesconto {
            get {
                return this.valorDescontoField;
            }
            set {
                this.valorDescontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_creditoOdonto {
        
        private decimal valorDescontoField;
        
        private string descricaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorDesconto {
            get {
                return this.valorDescontoField;
            }
            set {
                this.valorDescontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_descontoOdonto {
        
        private string descricaoField;
        
        private decimal valorDescontoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorDesconto {
            get {
                return this.valorDescontoField;
            }
            set {
                this.valorDescontoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_totalDemoOdonto {
        
        private decimal valorTotalGeralGlosaField;
        
        private decimal valorTotalGeralLiberadoField;
        
        private decimal valorTotalProcessadoGuiaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal valorTotalGeralGlosa {
            get {
                return this.valorTotalGeralGlosaField;
            }
            set {
                this.valorTotalGeralGlosaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorTotalGeralLiberado {
            get {
                return this.valorTotalGeralLiberadoField;
            }
            set {
                this.valorTotalGeralLiberadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorTotalProcessadoGuia {
            get {
                return this.valorTotalProcessadoGuiaField;
            }
            set {
                this.valorTotalProcessadoGuiaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_detalheGuiaOdonto {
        
        private string numeroGuiaPrestadorField;
        
        private string numeroGuiaOperadoraField;
        
        private string codigoBeneficiarioField;
        
        private string nomeBeneficiarioField;
        
        private ct_procedimentoOdontoRealizado[] procedimentoRealizadoField;
        
        private decimal valorTotalGlosaGuiaField;
        
        private decimal valorTotalLiberadoGuiaField;
        
        private decimal valorTotalProcessadoGuiaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador {
            get {
                return this.numeroGuiaPrestadorField;
            }
            set {
                this.numeroGuiaPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora {
            get {
                return this.numeroGuiaOperadoraField;
            }
            set {
                this.numeroGuiaOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string codigoBeneficiario {
            get {
                return this.codigoBeneficiarioField;
            }
            set {
                this.codigoBeneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nomeBeneficiario", Order=3)]
        public string NomeBeneficiario {
            get {
                return this.nomeBeneficiarioField;
            }
            set {
                this.nomeBeneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentosOdonto", IsNullable=false)]
        public ct_procedimentoOdontoRealizado[] procedimentoRealizado {
            get {
                return this.procedimentoRealizadoField;
            }
            set {
                this.procedimentoRealizadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorTotalGlosaGuia {
            get {
                return this.valorTotalGlosaGuiaField;
            }
            set {
                this.valorTotalGlosaGuiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorTotalLiberadoGuia {
            get {
                return this.valorTotalLiberadoGuiaField;
            }
            set {
                this.valorTotalLiberadoGuiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorTotalProcessadoGuia {
            get {
                return this.valorTotalProcessadoGuiaField;
            }
            set {
                this.valorTotalProcessadoGuiaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_procedimentoOdontoRealizado {
        
        private ct_tabela procedimentoOdontoField;
        
        private ct_denteRegiao denteRegiaoField;
        
        private string faceField;
        
        private System.DateTime dataRealizacaoField;
        
        private decimal quantidadeField;
        
        private bool quantidadeFieldSpecified;
        
        private decimal valorProcessadoField;
        
        private decimal valorGlosaEstornoField;
        
        private bool valorGlosaEstornoFieldSpecified;
        
        private ct_motivoGlosa[] glosasField;
        
        private decimal valorLiberadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_tabela procedimentoOdonto {
            get {
                return this.procedimentoOdontoField;
            }
            set {
                this.procedimentoOdontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_denteRegiao denteRegiao {
            get {
                return this.denteRegiaoField;
            }
            set {
                this.denteRegiaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string face {
            get {
                return this.faceField;
            }
            set {
                this.faceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime dataRealizacao {
            get {
                return this.dataRealizacaoField;
            }
            set {
                this.dataRealizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeSpecified {
            get {
                return this.quantidadeFieldSpecified;
            }
            set {
                this.quantidadeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProcessado {
            get {
                return this.valorProcessadoField;
            }
            set {
                this.valorProcessadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorGlosaEstorno {
            get {
                return this.valorGlosaEstornoField;
            }
            set {
                this.valorGlosaEstornoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaEstornoSpecified {
            get {
                return this.valorGlosaEstornoFieldSpecified;
            }
            set {
                this.valorGlosaEstornoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("motivoGlosa", IsNullable=false)]
        public ct_motivoGlosa[] glosas {
            get {
                return this.glosasField;
            }
            set {
                this.glosasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorLiberado {
            get {
                return this.valorLiberadoField;
            }
            set {
                this.valorLiberadoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_loteOdonto {
        
        private string numeroLoteField;
        
        private ct_detalheGuiaOdonto[] detalheGuiaField;
        
        private decimal valorTotalLiberadoLoteField;
        
        private decimal valorTotalProcessadoLoteField;
        
        private decimal valorTotalGlosaLoteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("detalheGuia", Order=1)]
        public ct_detalheGuiaOdonto[] detalheGuia {
            get {
                return this.detalheGuiaField;
            }
            set {
                this.detalheGuiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorTotalLiberadoLote {
            get {
                return this.valorTotalLiberadoLoteField;
            }
            set {
                this.valorTotalLiberadoLoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorTotalProcessadoLote {
            get {
                return this.valorTotalProcessadoLoteField;
            }
            set {
                this.valorTotalProcessadoLoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorTotalGlosaLote {
            get {
                return this.valorTotalGlosaLoteField;
            }
            set {
                this.valorTotalGlosaLoteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_dadosPagamento {
        
        private System.DateTime dataPagamentoField;
        
        private ct_dadosPagamentoLoteOdonto[] loteOdontoField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataPagamento {
            get {
                return this.dataPagamentoField;
            }
            set {
                this.dataPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("loteOdonto", Order=1)]
        public ct_dadosPagamentoLoteOdonto[] loteOdonto {
            get {
                return this.loteOdontoField;
            }
            set {
                this.loteOdontoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_dadosPagamentoLoteOdonto : ct_loteOdonto {
        
        private ct_totalDemoOdonto totalGeralLoteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_totalDemoOdonto totalGeralLote {
            get {
                return this.totalGeralLoteField;
            }
            set {
                this.totalGeralLoteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_identificadorPrestOdontoDemo {
        
        private string itemField;
        
        private ItemChoiceType3 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("cpf", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoOdontologia {
        
        private ct_cabecalhoDemonstrativo cabecalhoDemonstrativoField;
        
        private ct_identificacaoFontePagadora identificacaoFontePagadoraField;
        
        private ct_demonstrativoOdontologiaDadosPrestador dadosPrestadorField;
        
        private ct_demonstrativoOdontologiaDadosPagamento[] dadosPagamentoField;
        
        private ct_demonstrativoOdontologiaDebitosCreditosTributaveis debitosCreditosTributaveisField;
        
        private ct_demonstrativoOdontologiaDemaisImpostos demaisImpostosField;
        
        private ct_demonstrativoOdontologiaDebitosCreditosNaoTributaveis debitosCreditosNaoTributaveisField;
        
        private decimal valorFinalReceberField;
        
        private string observacaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoDemonstrativo cabecalhoDemonstrativo {
            get {
                return this.cabecalhoDemonstrativoField;
            }
            set {
                this.cabecalhoDemonstrativoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_identificacaoFontePagadora identificacaoFontePagadora {
            get {
                return this.identificacaoFontePagadoraField;
            }
            set {
                this.identificacaoFontePagadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_demonstrativoOdontologiaDadosPrestador dadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dadosPagamento", Order=3)]
        public ct_demonstrativoOdontologiaDadosPagamento[] dadosPagamento {
            get {
                return this.dadosPagamentoField;
            }
            set {
                this.dadosPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_demonstrativoOdontologiaDebitosCreditosTributaveis debitosCreditosTributaveis {
            get {
                return this.debitosCreditosTributaveisField;
            }
            set {
                this.debitosCreditosTributaveisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_demonstrativoOdontologiaDemaisImpostos demaisImpostos {
            get {
                return this.demaisImpostosField;
            }
            set {
                this.demaisImpostosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ct_demonstrativoOdontologiaDebitosCreditosNaoTributaveis debitosCreditosNaoTributaveis {
            get {
                return this.debitosCreditosNaoTributaveisField;
            }
            set {
                this.debitosCreditosNaoTributaveisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorFinalReceber {
            get {
                return this.valorFinalReceberField;
            }
            set {
                this.valorFinalReceberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoOdontologiaDadosPrestador {
        
        private string codigoPrestadorNaOperadoraField;
        
        private ct_identificadorPrestOdontoDemo identificadorPrestadorField;
        
        private string nomeContratadoField;
        
        private string numeroCNESField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codigoPrestadorNaOperadora {
            get {
                return this.codigoPrestadorNaOperadoraField;
            }
            set {
                this.codigoPrestadorNaOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_identificadorPrestOdontoDemo identificadorPrestador {
            get {
                return this.identificadorPrestadorField;
            }
            set {
                this.identificadorPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeContratado {
            get {
                return this.nomeContratadoField;
            }
            set {
                this.nomeContratadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroCNES {
            get {
                return this.numeroCNESField;
            }
            set {
                this.numeroCNESField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoOdontologiaDadosPagamento : ct_dadosPagamento {
        
        private ct_totalDemoOdonto totalGeralField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_totalDemoOdonto totalGeral {
            get {
                return this.totalGeralField;
            }
            set {
                this.totalGeralField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoOdontologiaDebitosCreditosTributaveis {
        
        private ct_descontoOdonto[] descontosField;
        
        private ct_creditoOdonto[] creditosField;
        
        private decimal valorTotalTributavelField;
        
        private bool valorTotalTributavelFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("descontos", Order=0)]
        public ct_descontoOdonto[] descontos {
            get {
                return this.descontosField;
            }
            set {
                this.descontosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("creditos", Order=1)]
        public ct_creditoOdonto[] creditos {
            get {
                return this.creditosField;
            }
            set {
                this.creditosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorTotalTributavel {
            get {
                return this.valorTotalTributavelField;
            }
            set {
                this.valorTotalTributavelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorTotalTributavelSpecified {
            get {
                return this.valorTotalTributavelFieldSpecified;
            }
            set {
                this.valorTotalTributavelFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoOdontologiaDemaisImpostos {
        
        private ct_descontoOdonto[] descontosField;
        
        private decimal valorTotalImpostosField;
        
        private bool valorTotalImpostosFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("descontos", Order=0)]
        public ct_descontoOdonto[] descontos {
            get {
                return this.descontosField;
            }
            set {
                this.descontosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorTotalImpostos {
            get {
                return this.valorTotalImpostosField;
            }
            set {
                this.valorTotalImpostosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorTotalImpostosSpecified {
            get {
                return this.valorTotalImpostosFieldSpecified;
            }
            set {
                this.valorTotalImpostosFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_demonstrativoOdontologiaDebitosCreditosNaoTributaveis {
        
        private ct_descontoOdonto[] descontosField;
        
        private ct_creditoOdonto[] creditosField;
        
        private decimal valorTotalNaoTributavelField;
        
        private bool valorTotalNaoTributavelFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("descontos", Order=0)]
        public ct_descontoOdonto[] descontos {
            get {
                return this.descontosField;
            }
            set {
                this.descontosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("creditos", Order=1)]
        public ct_creditoOdonto[] creditos {
            get {
                return this.creditosField;
            }
            set {
                this.creditosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorTotalNaoTributavel {
            get {
                return this.valorTotalNaoTributavelField;
            }
            set {
                this.valorTotalNaoTributavelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorTotalNaoTributavelSpecified {
            get {
                return this.valorTotalNaoTributavelFieldSpecified;
            }
            set {
                this.valorTotalNaoTributavelFieldSpecified = value;
            }
        }
    }
}
