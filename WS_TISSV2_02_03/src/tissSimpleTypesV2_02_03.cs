// The TISS 2.02.03 simple types (tissSimpleTypesV2_02_03) that the message classes use, in the
// form xsd.exe gives them: one enum per simple type, a member per code of its domain table, a
// code that is not a valid identifier named "Item"+code and carried by XmlEnum. st_obitoMulher
// carries its codes as values too: its database code is parsed bare ("1"), which Enum.Parse takes
// as the value.
namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_atendimentoOdonto {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_CBOS {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.01")]
        Item223101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.02")]
        Item223102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.03")]
        Item223103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.04")]
        Item223104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.05")]
        Item223105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.06")]
        Item223106,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.07")]
        Item223107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.08")]
        Item223108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.09")]
        Item223109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.10")]
        Item223110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.11")]
        Item223111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.12")]
        Item223112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.13")]
        Item223113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.14")]
        Item223114,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.15")]
        Item223115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.16")]
        Item223116,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.17")]
        Item223117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.18")]
        Item223118,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.19")]
        Item223119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.20")]
        Item223120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.21")]
        Item223121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.22")]
        Item223122,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.23")]
        Item223123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.24")]
        Item223124,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.25")]
        Item223125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.26")]
        Item223126,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.27")]
        Item223127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.28")]
        Item223128,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.29")]
        Item223129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.30")]
        Item223130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.31")]
        Item223131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.32")]
        Item223132,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.33")]
        Item223133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.34")]
        Item223134,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.35")]
        Item223135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.36")]
        Item223136,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.37")]
        Item223137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.38")]
        Item223138,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.39")]
        Item223139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.40")]
        Item223140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.41")]
        Item223141,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.42")]
        Item223142,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.43")]
        Item223143,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.44")]
        Item223144,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.45")]
        Item223145,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.46")]
        Item223146,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.47")]
        Item223147,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.48")]
        Item223148,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.49")]
        Item223149,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.50")]
        Item223150,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.51")]
        Item223151,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.52")]
        Item223152,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.53")]
        Item223153,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.54")]
        Item223154,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.55")]
        Item223155,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.56")]
        Item223156,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.57")]
        Item223157,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.58")]
        Item223158,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.59")]
        Item223159,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231.60")]
        Item223160,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.04")]
        Item223204,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.05")]
        Item223205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.06")]
        Item223206,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.07")]
        Item223207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.08")]
        Item223208,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.09")]
        Item223209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.10")]
        Item223210,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.11")]
        Item223211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.12")]
        Item223212,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.13")]
        Item223213,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.14")]
        Item223214,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.15")]
        Item223215,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.16")]
        Item223216,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.17")]
        Item223217,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.18")]
        Item223218,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.19")]
        Item223219,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.20")]
        Item223220,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.21")]
        Item223221,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.22")]
        Item223222,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.23")]
        Item223223,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.24")]
        Item223224,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.25")]
        Item223225,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.26")]
        Item223226,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.27")]
        Item223227,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.28")]
        Item223228,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.29")]
        Item223229,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.30")]
        Item223230,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.31")]
        Item223231,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.32")]
        Item223232,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.33")]
        Item223233,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.34")]
        Item223234,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.35")]
        Item223235,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.36")]
        Item223236,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.37")]
        Item223237,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.38")]
        Item223238,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.39")]
        Item223239,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.40")]
        Item223240,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.41")]
        Item223241,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.42")]
        Item223242,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.43")]
        Item223243,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.44")]
        Item223244,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.45")]
        Item223245,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.46")]
        Item223246,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.47")]
        Item223247,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.48")]
        Item223248,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.49")]
        Item223249,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.50")]
        Item223250,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.51")]
        Item223251,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.52")]
        Item223252,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.53")]
        Item223253,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.54")]
        Item223254,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.55")]
        Item223255,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.56")]
        Item223256,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.57")]
        Item223257,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.58")]
        Item223258,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.59")]
        Item223259,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.60")]
        Item223260,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.61")]
        Item223261,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.62")]
        Item223262,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.63")]
        Item223263,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.64")]
        Item223264,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.65")]
        Item223265,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.66")]
        Item223266,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.67")]
        Item223267,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.68")]
        Item223268,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.69")]
        Item223269,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.70")]
        Item223270,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.71")]
        Item223271,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.72")]
        Item223272,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.73")]
        Item223273,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.74")]
        Item223274,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.75")]
        Item223275,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.76")]
        Item223276,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.77")]
        Item223277,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.78")]
        Item223278,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.79")]
        Item223279,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.80")]
        Item223280,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.81")]
        Item223281,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.82")]
        Item223282,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.83")]
        Item223283,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.84")]
        Item223284,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.85")]
        Item223285,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.86")]
        Item223286,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.87")]
        Item223287,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.88")]
        Item223288,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.89")]
        Item223289,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.90")]
        Item223290,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.91")]
        Item223291,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.92")]
        Item223292,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232.93")]
        Item223293,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.05")]
        Item223405,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.06")]
        Item223406,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.07")]
        Item223407,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.08")]
        Item223408,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.09")]
        Item223409,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.10")]
        Item223410,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.11")]
        Item223411,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.12")]
        Item223412,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.13")]
        Item223413,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.14")]
        Item223414,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.15")]
        Item223415,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.16")]
        Item223416,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.17")]
        Item223417,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.18")]
        Item223418,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.19")]
        Item223419,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.20")]
        Item223420,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.21")]
        Item223421,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.22")]
        Item223422,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.23")]
        Item223423,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.24")]
        Item223424,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.25")]
        Item223425,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.26")]
        Item223426,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.27")]
        Item223427,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.28")]
        Item223428,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.29")]
        Item223429,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.30")]
        Item223430,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.31")]
        Item223431,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.32")]
        Item223432,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.33")]
        Item223433,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.34")]
        Item223434,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.35")]
        Item223435,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.36")]
        Item223436,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.37")]
        Item223437,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.38")]
        Item223438,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.39")]
        Item223439,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.40")]
        Item223440,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.41")]
        Item223441,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.42")]
        Item223442,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.43")]
        Item223443,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.44")]
        Item223444,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234.45")]
        Item223445,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.05")]
        Item223505,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.06")]
        Item223506,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.07")]
        Item223507,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.08")]
        Item223508,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.09")]
        Item223509,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.10")]
        Item223510,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.11")]
        Item223511,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.12")]
        Item223512,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.13")]
        Item223513,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.14")]
        Item223514,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.15")]
        Item223515,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.16")]
        Item223516,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.17")]
        Item223517,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.18")]
        Item223518,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.19")]
        Item223519,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.20")]
        Item223520,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.21")]
        Item223521,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.22")]
        Item223522,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.23")]
        Item223523,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.24")]
        Item223524,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.25")]
        Item223525,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.26")]
        Item223526,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.27")]
        Item223527,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.28")]
        Item223528,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.29")]
        Item223529,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.30")]
        Item223530,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.31")]
        Item223531,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.32")]
        Item223532,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.33")]
        Item223533,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.34")]
        Item223534,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.35")]
        Item223535,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.36")]
        Item223536,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.37")]
        Item223537,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.38")]
        Item223538,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.39")]
        Item223539,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.40")]
        Item223540,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.41")]
        Item223541,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.42")]
        Item223542,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.43")]
        Item223543,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.44")]
        Item223544,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.45")]
        Item223545,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.46")]
        Item223546,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.47")]
        Item223547,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.48")]
        Item223548,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.49")]
        Item223549,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.50")]
        Item223550,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.51")]
        Item223551,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.52")]
        Item223552,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.53")]
        Item223553,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.54")]
        Item223554,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.55")]
        Item223555,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.56")]
        Item223556,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.57")]
        Item223557,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.58")]
        Item223558,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.59")]
        Item223559,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.60")]
        Item223560,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.61")]
        Item223561,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.62")]
        Item223562,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.63")]
        Item223563,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.64")]
        Item223564,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.65")]
        Item223565,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.66")]
        Item223566,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.67")]
        Item223567,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.68")]
        Item223568,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.69")]
        Item223569,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235.70")]
        Item223570,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.05")]
        Item223605,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.06")]
        Item223606,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.07")]
        Item223607,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.08")]
        Item223608,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.09")]
        Item223609,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.10")]
        Item223610,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.11")]
        Item223611,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.12")]
        Item223612,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.13")]
        Item223613,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.14")]
        Item223614,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.15")]
        Item223615,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.16")]
        Item223616,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.17")]
        Item223617,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.18")]
        Item223618,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.19")]
        Item223619,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.20")]
        Item223620,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.21")]
        Item223621,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.22")]
        Item223622,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.23")]
        Item223623,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.24")]
        Item223624,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.25")]
        Item223625,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.26")]
        Item223626,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.27")]
        Item223627,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.28")]
        Item223628,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.29")]
        Item223629,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.30")]
        Item223630,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.31")]
        Item223631,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.32")]
        Item223632,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.33")]
        Item223633,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.34")]
        Item223634,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.35")]
        Item223635,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.36")]
        Item223636,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.37")]
        Item223637,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.38")]
        Item223638,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.39")]
        Item223639,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.40")]
        Item223640,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.41")]
        Item223641,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.42")]
        Item223642,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.43")]
        Item223643,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.44")]
        Item223644,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.45")]
        Item223645,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.46")]
        Item223646,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.47")]
        Item223647,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.48")]
        Item223648,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.49")]
        Item223649,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.50")]
        Item223650,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.51")]
        Item223651,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.52")]
        Item223652,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.53")]
        Item223653,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.54")]
        Item223654,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.55")]
        Item223655,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.56")]
        Item223656,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.57")]
        Item223657,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.58")]
        Item223658,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.59")]
        Item223659,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236.60")]
        Item223660,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.05")]
        Item223705,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.06")]
        Item223706,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.07")]
        Item223707,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.08")]
        Item223708,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.09")]
        Item223709,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.10")]
        Item223710,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.11")]
        Item223711,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.12")]
        Item223712,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.13")]
        Item223713,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.14")]
        Item223714,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237.15")]
        Item223715,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.05")]
        Item223805,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.06")]
        Item223806,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.07")]
        Item223807,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.08")]
        Item223808,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.09")]
        Item223809,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.10")]
        Item223810,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.11")]
        Item223811,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.12")]
        Item223812,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.13")]
        Item223813,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.14")]
        Item223814,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.15")]
        Item223815,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.16")]
        Item223816,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.17")]
        Item223817,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.18")]
        Item223818,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.19")]
        Item223819,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.20")]
        Item223820,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.21")]
        Item223821,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.22")]
        Item223822,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.23")]
        Item223823,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.24")]
        Item223824,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.25")]
        Item223825,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.26")]
        Item223826,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.27")]
        Item223827,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.28")]
        Item223828,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.29")]
        Item223829,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238.30")]
        Item223830,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.05")]
        Item223905,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.06")]
        Item223906,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.07")]
        Item223907,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.08")]
        Item223908,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.09")]
        Item223909,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.10")]
        Item223910,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.11")]
        Item223911,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.12")]
        Item223912,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.13")]
        Item223913,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.14")]
        Item223914,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239.15")]
        Item223915,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.03")]
        Item225103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.04")]
        Item225104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.05")]
        Item225105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.06")]
        Item225106,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.07")]
        Item225107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.08")]
        Item225108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.09")]
        Item225109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.10")]
        Item225110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.11")]
        Item225111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.12")]
        Item225112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.13")]
        Item225113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.14")]
        Item225114,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.15")]
        Item225115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.16")]
        Item225116,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.17")]
        Item225117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.18")]
        Item225118,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.19")]
        Item225119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.20")]
        Item225120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.21")]
        Item225121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.22")]
        Item225122,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.23")]
        Item225123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.24")]
        Item225124,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.25")]
        Item225125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.26")]
        Item225126,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.27")]
        Item225127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.28")]
        Item225128,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.29")]
        Item225129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.30")]
        Item225130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.31")]
        Item225131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.32")]
        Item225132,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.33")]
        Item225133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.34")]
        Item225134,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.35")]
        Item225135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.36")]
        Item225136,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.37")]
        Item225137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.38")]
        Item225138,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.39")]
        Item225139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.40")]
        Item225140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.41")]
        Item225141,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.42")]
        Item225142,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.43")]
        Item225143,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.44")]
        Item225144,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.45")]
        Item225145,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.46")]
        Item225146,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.47")]
        Item225147,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.48")]
        Item225148,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.49")]
        Item225149,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.50")]
        Item225150,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.51")]
        Item225151,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.52")]
        Item225152,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.53")]
        Item225153,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.54")]
        Item225154,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.55")]
        Item225155,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.56")]
        Item225156,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.57")]
        Item225157,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.58")]
        Item225158,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.59")]
        Item225159,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.60")]
        Item225160,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.61")]
        Item225161,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.62")]
        Item225162,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.63")]
        Item225163,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.64")]
        Item225164,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.65")]
        Item225165,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.66")]
        Item225166,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.67")]
        Item225167,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.68")]
        Item225168,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.69")]
        Item225169,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.70")]
        Item225170,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.71")]
        Item225171,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.72")]
        Item225172,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.73")]
        Item225173,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.74")]
        Item225174,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.75")]
        Item225175,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.76")]
        Item225176,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.77")]
        Item225177,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.78")]
        Item225178,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.79")]
        Item225179,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.80")]
        Item225180,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.81")]
        Item225181,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.82")]
        Item225182,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.83")]
        Item225183,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.84")]
        Item225184,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.85")]
        Item225185,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.86")]
        Item225186,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.87")]
        Item225187,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.88")]
        Item225188,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.89")]
        Item225189,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.90")]
        Item225190,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.91")]
        Item225191,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.92")]
        Item225192,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.93")]
        Item225193,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.94")]
        Item225194,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2251.95")]
        Item225195,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.03")]
        Item225203,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.04")]
        Item225204,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.05")]
        Item225205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.06")]
        Item225206,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.07")]
        Item225207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.08")]
        Item225208,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.09")]
        Item225209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.10")]
        Item225210,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.11")]
        Item225211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.12")]
        Item225212,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.13")]
        Item225213,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.14")]
        Item225214,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.15")]
        Item225215,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.16")]
        Item225216,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.17")]
        Item225217,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.18")]
        Item225218,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.19")]
        Item225219,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.20")]
        Item225220,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.21")]
        Item225221,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.22")]
        Item225222,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.23")]
        Item225223,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.24")]
        Item225224,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.25")]
        Item225225,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.26")]
        Item225226,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.27")]
        Item225227,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.28")]
        Item225228,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.29")]
        Item225229,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.30")]
        Item225230,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.31")]
        Item225231,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.32")]
        Item225232,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.33")]
        Item225233,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.34")]
        Item225234,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.35")]
        Item225235,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.36")]
        Item225236,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.37")]
        Item225237,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.38")]
        Item225238,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.39")]
        Item225239,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.40")]
        Item225240,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.41")]
        Item225241,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.42")]
        Item225242,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.43")]
        Item225243,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.44")]
        Item225244,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.45")]
        Item225245,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.46")]
        Item225246,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.47")]
        Item225247,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.48")]
        Item225248,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.49")]
        Item225249,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.50")]
        Item225250,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.51")]
        Item225251,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.52")]
        Item225252,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.53")]
        Item225253,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.54")]
        Item225254,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.55")]
        Item225255,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.56")]
        Item225256,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.57")]
        Item225257,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.58")]
        Item225258,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.59")]
        Item225259,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.60")]
        Item225260,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.61")]
        Item225261,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.62")]
        Item225262,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.63")]
        Item225263,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.64")]
        Item225264,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.65")]
        Item225265,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.66")]
        Item225266,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.67")]
        Item225267,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.68")]
        Item225268,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.69")]
        Item225269,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.70")]
        Item225270,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.71")]
        Item225271,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.72")]
        Item225272,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.73")]
        Item225273,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.74")]
        Item225274,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.75")]
        Item225275,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.76")]
        Item225276,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.77")]
        Item225277,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.78")]
        Item225278,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.79")]
        Item225279,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.80")]
        Item225280,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.81")]
        Item225281,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.82")]
        Item225282,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.83")]
        Item225283,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.84")]
        Item225284,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.85")]
        Item225285,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.86")]
        Item225286,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.87")]
        Item225287,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.88")]
        Item225288,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.89")]
        Item225289,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.90")]
        Item225290,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.91")]
        Item225291,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.92")]
        Item225292,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.93")]
        Item225293,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.94")]
        Item225294,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2252.95")]
        Item225295,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.05")]
        Item225305,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.06")]
        Item225306,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.07")]
        Item225307,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.08")]
        Item225308,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.09")]
        Item225309,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.10")]
        Item225310,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.11")]
        Item225311,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.12")]
        Item225312,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.13")]
        Item225313,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.14")]
        Item225314,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.15")]
        Item225315,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.16")]
        Item225316,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.17")]
        Item225317,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.18")]
        Item225318,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.19")]
        Item225319,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.20")]
        Item225320,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.21")]
        Item225321,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.22")]
        Item225322,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.23")]
        Item225323,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.24")]
        Item225324,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.25")]
        Item225325,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.26")]
        Item225326,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.27")]
        Item225327,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.28")]
        Item225328,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.29")]
        Item225329,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.30")]
        Item225330,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.31")]
        Item225331,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.32")]
        Item225332,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.33")]
        Item225333,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.34")]
        Item225334,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.35")]
        Item225335,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.36")]
        Item225336,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.37")]
        Item225337,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.38")]
        Item225338,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.39")]
        Item225339,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.40")]
        Item225340,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.41")]
        Item225341,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.42")]
        Item225342,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.43")]
        Item225343,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.44")]
        Item225344,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.45")]
        Item225345,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.46")]
        Item225346,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.47")]
        Item225347,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.48")]
        Item225348,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.49")]
        Item225349,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.50")]
        Item225350,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.51")]
        Item225351,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.52")]
        Item225352,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.53")]
        Item225353,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.54")]
        Item225354,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2253.55")]
        Item225355,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.05")]
        Item251505,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.06")]
        Item251506,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.07")]
        Item251507,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.08")]
        Item251508,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.09")]
        Item251509,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.10")]
        Item251510,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.11")]
        Item251511,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.12")]
        Item251512,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.13")]
        Item251513,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.14")]
        Item251514,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.15")]
        Item251515,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.16")]
        Item251516,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.17")]
        Item251517,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.18")]
        Item251518,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.19")]
        Item251519,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.20")]
        Item251520,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.21")]
        Item251521,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.22")]
        Item251522,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.23")]
        Item251523,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.24")]
        Item251524,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.25")]
        Item251525,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.26")]
        Item251526,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.27")]
        Item251527,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.28")]
        Item251528,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.29")]
        Item251529,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.30")]
        Item251530,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.31")]
        Item251531,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.32")]
        Item251532,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.33")]
        Item251533,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.34")]
        Item251534,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.35")]
        Item251535,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.36")]
        Item251536,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.37")]
        Item251537,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.38")]
        Item251538,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.39")]
        Item251539,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.40")]
        Item251540,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.41")]
        Item251541,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.42")]
        Item251542,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.43")]
        Item251543,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.44")]
        Item251544,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.45")]
        Item251545,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.46")]
        Item251546,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.47")]
        Item251547,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.48")]
        Item251548,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.49")]
        Item251549,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515.50")]
        Item251550,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516.05")]
        Item251605,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516.06")]
        Item251606,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516.07")]
        Item251607,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516.08")]
        Item251608,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516.09")]
        Item251609,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516.10")]
        Item251610,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.05")]
        Item322205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.06")]
        Item322206,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.07")]
        Item322207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.08")]
        Item322208,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.09")]
        Item322209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.10")]
        Item322210,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.11")]
        Item322211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.12")]
        Item322212,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.13")]
        Item322213,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.14")]
        Item322214,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.15")]
        Item322215,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.16")]
        Item322216,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.17")]
        Item322217,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.18")]
        Item322218,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.19")]
        Item322219,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.20")]
        Item322220,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.21")]
        Item322221,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.22")]
        Item322222,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.23")]
        Item322223,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.24")]
        Item322224,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.25")]
        Item322225,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.26")]
        Item322226,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.27")]
        Item322227,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.28")]
        Item322228,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.29")]
        Item322229,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.30")]
        Item322230,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.31")]
        Item322231,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.32")]
        Item322232,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.33")]
        Item322233,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.34")]
        Item322234,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.35")]
        Item322235,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.36")]
        Item322236,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.37")]
        Item322237,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.38")]
        Item322238,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.39")]
        Item322239,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.40")]
        Item322240,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.41")]
        Item322241,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.42")]
        Item322242,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.43")]
        Item322243,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.44")]
        Item322244,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.45")]
        Item322245,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.46")]
        Item322246,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.47")]
        Item322247,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.48")]
        Item322248,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.49")]
        Item322249,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3222.50")]
        Item322250,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9999.99")]
        Item999999,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_condicaoClinica {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        R,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_conselhoProfissional {
        
        /// <remarks/>
        CRAS,
        
        /// <remarks/>
        COREN,
        
        /// <remarks/>
        CRF,
        
        /// <remarks/>
        CRFA,
        
        /// <remarks/>
        CREFITO,
        
        /// <remarks/>
        CRM,
        
        /// <remarks/>
        CRN,
        
        /// <remarks/>
        CRO,
        
        /// <remarks/>
        CRP,
        
        /// <remarks/>
        OUT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_dente {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("44")]
        Item44,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("45")]
        Item45,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("46")]
        Item46,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("47")]
        Item47,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("48")]
        Item48,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("53")]
        Item53,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("54")]
        Item54,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("55")]
        Item55,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("71")]
        Item71,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("72")]
        Item72,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("73")]
        Item73,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("74")]
        Item74,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("75")]
        Item75,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("81")]
        Item81,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("82")]
        Item82,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("83")]
        Item83,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("84")]
        Item84,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("85")]
        Item85,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_eletivaEmergencia {
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        U,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_formaPagamento {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_indicadorAcidente {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_motivoSaida {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("66")]
        Item66,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("67")]
        Item67,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_obitoMulher {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3 = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_outrasDespesas {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_posicaoProfissao {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("00")]
        Item00,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_regiao {
        
        /// <remarks/>
        AS,
        
        /// <remarks/>
        AI,
        
        /// <remarks/>
        ASAI,
        
        /// <remarks/>
        S1,
        
        /// <remarks/>
        S2,
        
        /// <remarks/>
        S3,
        
        /// <remarks/>
        S4,
        
        /// <remarks/>
        S5,
        
        /// <remarks/>
        S6,
        
        /// <remarks/>
        HASD,
        
        /// <remarks/>
        HASE,
        
        /// <remarks/>
        HAID,
        
        /// <remarks/>
        HAIE,
        
        /// <remarks/>
        LG,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        SO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_regimeInternacao {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_statusCancelamento {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_statusComunicacaoBeneficiario {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_statusProtocolo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_statusSolicitacao {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tabela {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("00")]
        Item00,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("91")]
        Item91,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("92")]
        Item92,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        Item94,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("95")]
        Item95,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        Item96,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tabelasDiagnostico {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CID-10")]
        CID10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CIAP-1")]
        CIAP1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tecnicaUtilizada {
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        V,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoAcomodacao {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("44")]
        Item44,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("53")]
        Item53,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("54")]
        Item54,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("55")]
        Item55,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("56")]
        Item56,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("57")]
        Item57,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("58")]
        Item58,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoAtendimento {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoConsulta {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoDemonstrativo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoDoenca {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoEvento {
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoFaturamento {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        P,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoGlosa {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1001")]
        Item1001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1002")]
        Item1002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1003")]
        Item1003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1004")]
        Item1004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1005")]
        Item1005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1006")]
        Item1006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1007")]
        Item1007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1008")]
        Item1008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1009")]
        Item1009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1010")]
        Item1010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1011")]
        Item1011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1012")]
        Item1012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1013")]
        Item1013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1014")]
        Item1014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1015")]
        Item1015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1016")]
        Item1016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1017")]
        Item1017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1018")]
        Item1018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1019")]
        Item1019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1020")]
        Item1020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1021")]
        Item1021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1022")]
        Item1022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1023")]
        Item1023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1024")]
        Item1024,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1025")]
        Item1025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1026")]
        Item1026,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027")]
        Item1027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1028")]
        Item1028,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1029")]
        Item1029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1030")]
        Item1030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1031")]
        Item1031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1032")]
        Item1032,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1033")]
        Item1033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1034")]
        Item1034,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1035")]
        Item1035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1036")]
        Item1036,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1037")]
        Item1037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1038")]
        Item1038,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1039")]
        Item1039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1040")]
        Item1040,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101")]
        Item1101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1102")]
        Item1102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1103")]
        Item1103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1104")]
        Item1104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1105")]
        Item1105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1106")]
        Item1106,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1107")]
        Item1107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1108")]
        Item1108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1109")]
        Item1109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1110")]
        Item1110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1111")]
        Item1111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1112")]
        Item1112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1113")]
        Item1113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114")]
        Item1114,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1115")]
        Item1115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1116")]
        Item1116,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1117")]
        Item1117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1118")]
        Item1118,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1119")]
        Item1119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1120")]
        Item1120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1121")]
        Item1121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1122")]
        Item1122,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1123")]
        Item1123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1124")]
        Item1124,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1125")]
        Item1125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1126")]
        Item1126,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1127")]
        Item1127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1128")]
        Item1128,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1129")]
        Item1129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1130")]
        Item1130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1131")]
        Item1131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1132")]
        Item1132,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1133")]
        Item1133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1134")]
        Item1134,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1135")]
        Item1135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1136")]
        Item1136,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1137")]
        Item1137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1138")]
        Item1138,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1139")]
        Item1139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1140")]
        Item1140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1201")]
        Item1201,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1202")]
        Item1202,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1203")]
        Item1203,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1204")]
        Item1204,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1205")]
        Item1205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1206")]
        Item1206,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1207")]
        Item1207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1208")]
        Item1208,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1209")]
        Item1209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1210")]
        Item1210,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211")]
        Item1211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1212")]
        Item1212,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1213")]
        Item1213,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1214")]
        Item1214,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215")]
        Item1215,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1216")]
        Item1216,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1217")]
        Item1217,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1218")]
        Item1218,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1219")]
        Item1219,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1220")]
        Item1220,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1221")]
        Item1221,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1222")]
        Item1222,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1223")]
        Item1223,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1224")]
        Item1224,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1225")]
        Item1225,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1226")]
        Item1226,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1227")]
        Item1227,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1228")]
        Item1228,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1229")]
        Item1229,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1230")]
        Item1230,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1231")]
        Item1231,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1232")]
        Item1232,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1233")]
        Item1233,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1234")]
        Item1234,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1235")]
        Item1235,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1236")]
        Item1236,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1237")]
        Item1237,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1238")]
        Item1238,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1239")]
        Item1239,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1240")]
        Item1240,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1301")]
        Item1301,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1302")]
        Item1302,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1303")]
        Item1303,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1304")]
        Item1304,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1305")]
        Item1305,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1306")]
        Item1306,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1307")]
        Item1307,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1308")]
        Item1308,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1309")]
        Item1309,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1310")]
        Item1310,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1311")]
        Item1311,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1312")]
        Item1312,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1313")]
        Item1313,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1314")]
        Item1314,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1315")]
        Item1315,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1316")]
        Item1316,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1317")]
        Item1317,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1318")]
        Item1318,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1319")]
        Item1319,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1320")]
        Item1320,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1321")]
        Item1321,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1322")]
        Item1322,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1323")]
        Item1323,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1324")]
        Item1324,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1325")]
        Item1325,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1326")]
        Item1326,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1327")]
        Item1327,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1328")]
        Item1328,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1329")]
        Item1329,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1330")]
        Item1330,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1331")]
        Item1331,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1332")]
        Item1332,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1333")]
        Item1333,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1334")]
        Item1334,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1335")]
        Item1335,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1336")]
        Item1336,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1337")]
        Item1337,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1338")]
        Item1338,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1339")]
        Item1339,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1340")]
        Item1340,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1401")]
        Item1401,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1402")]
        Item1402,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1403")]
        Item1403,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404")]
        Item1404,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1405")]
        Item1405,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1406")]
        Item1406,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1407")]
        Item1407,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1408")]
        Item1408,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1409")]
        Item1409,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1410")]
        Item1410,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1411")]
        Item1411,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1412")]
        Item1412,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1413")]
        Item1413,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1414")]
        Item1414,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1415")]
        Item1415,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1416")]
        Item1416,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1417")]
        Item1417,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1418")]
        Item1418,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1419")]
        Item1419,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1420")]
        Item1420,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1421")]
        Item1421,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1422")]
        Item1422,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1423")]
        Item1423,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1424")]
        Item1424,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1425")]
        Item1425,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1426")]
        Item1426,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1427")]
        Item1427,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1428")]
        Item1428,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1429")]
        Item1429,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1430")]
        Item1430,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1431")]
        Item1431,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1432")]
        Item1432,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1433")]
        Item1433,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1434")]
        Item1434,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1435")]
        Item1435,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1436")]
        Item1436,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1437")]
        Item1437,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1438")]
        Item1438,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1439")]
        Item1439,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1440")]
        Item1440,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1501")]
        Item1501,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1502")]
        Item1502,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1503")]
        Item1503,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1504")]
        Item1504,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1505")]
        Item1505,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1506")]
        Item1506,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1507")]
        Item1507,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1508")]
        Item1508,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1509")]
        Item1509,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1510")]
        Item1510,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1511")]
        Item1511,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1512")]
        Item1512,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1513")]
        Item1513,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1514")]
        Item1514,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1515")]
        Item1515,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1516")]
        Item1516,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1517")]
        Item1517,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1518")]
        Item1518,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1519")]
        Item1519,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1520")]
        Item1520,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1521")]
        Item1521,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1522")]
        Item1522,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1523")]
        Item1523,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1524")]
        Item1524,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1525")]
        Item1525,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1526")]
        Item1526,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1527")]
        Item1527,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1528")]
        Item1528,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1529")]
        Item1529,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1530")]
        Item1530,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1531")]
        Item1531,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1532")]
        Item1532,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1533")]
        Item1533,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534")]
        Item1534,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1535")]
        Item1535,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1536")]
        Item1536,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1537")]
        Item1537,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1538")]
        Item1538,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1539")]
        Item1539,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1540")]
        Item1540,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1601")]
        Item1601,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1602")]
        Item1602,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603")]
        Item1603,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1604")]
        Item1604,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1605")]
        Item1605,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1606")]
        Item1606,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1607")]
        Item1607,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1608")]
        Item1608,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1609")]
        Item1609,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1610")]
        Item1610,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1611")]
        Item1611,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1612")]
        Item1612,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1613")]
        Item1613,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1614")]
        Item1614,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1615")]
        Item1615,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1616")]
        Item1616,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1617")]
        Item1617,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1618")]
        Item1618,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1619")]
        Item1619,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1620")]
        Item1620,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1621")]
        Item1621,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1622")]
        Item1622,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1623")]
        Item1623,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1624")]
        Item1624,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1625")]
        Item1625,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1626")]
        Item1626,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1627")]
        Item1627,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1628")]
        Item1628,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1629")]
        Item1629,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1630")]
        Item1630,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1631")]
        Item1631,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1632")]
        Item1632,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1633")]
        Item1633,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1634")]
        Item1634,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1635")]
        Item1635,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1636")]
        Item1636,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1637")]
        Item1637,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1638")]
        Item1638,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1639")]
        Item1639,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1640")]
        Item1640,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1701")]
        Item1701,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1702")]
        Item1702,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1703")]
        Item1703,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1704")]
        Item1704,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1705")]
        Item1705,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1706")]
        Item1706,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1707")]
        Item1707,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1708")]
        Item1708,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1709")]
        Item1709,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1710")]
        Item1710,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1711")]
        Item1711,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1712")]
        Item1712,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1713")]
        Item1713,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1714")]
        Item1714,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1715")]
        Item1715,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1716")]
        Item1716,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1717")]
        Item1717,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1718")]
        Item1718,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1719")]
        Item1719,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1720")]
        Item1720,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1721")]
        Item1721,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1722")]
        Item1722,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1723")]
        Item1723,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1724")]
        Item1724,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1725")]
        Item1725,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1726")]
        Item1726,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1727")]
        Item1727,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1728")]
        Item1728,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1729")]
        Item1729,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1730")]
        Item1730,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1731")]
        Item1731,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1732")]
        Item1732,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1733")]
        Item1733,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1734")]
        Item1734,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1735")]
        Item1735,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1736")]
        Item1736,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1737")]
        Item1737,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1738")]
        Item1738,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1739")]
        Item1739,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1740")]
        Item1740,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1801")]
        Item1801,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1802")]
        Item1802,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1803")]
        Item1803,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1804")]
        Item1804,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1805")]
        Item1805,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1806")]
        Item1806,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1807")]
        Item1807,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1808")]
        Item1808,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1809")]
        Item1809,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1810")]
        Item1810,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1811")]
        Item1811,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1812")]
        Item1812,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1813")]
        Item1813,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1814")]
        Item1814,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1815")]
        Item1815,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1816")]
        Item1816,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1817")]
        Item1817,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1818")]
        Item1818,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1819")]
        Item1819,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1820")]
        Item1820,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1821")]
        Item1821,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1822")]
        Item1822,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1823")]
        Item1823,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1824")]
        Item1824,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1825")]
        Item1825,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1826")]
        Item1826,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1827")]
        Item1827,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1828")]
        Item1828,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1829")]
        Item1829,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1830")]
        Item1830,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1831")]
        Item1831,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1832")]
        Item1832,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1833")]
        Item1833,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1834")]
        Item1834,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1835")]
        Item1835,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1836")]
        Item1836,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1837")]
        Item1837,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1838")]
        Item1838,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1839")]
        Item1839,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1840")]
        Item1840,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1901")]
        Item1901,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1902")]
        Item1902,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1903")]
        Item1903,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1904")]
        Item1904,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1905")]
        Item1905,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1906")]
        Item1906,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1907")]
        Item1907,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1908")]
        Item1908,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1909")]
        Item1909,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1910")]
        Item1910,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1911")]
        Item1911,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1912")]
        Item1912,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1913")]
        Item1913,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1914")]
        Item1914,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1915")]
        Item1915,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1916")]
        Item1916,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1917")]
        Item1917,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1918")]
        Item1918,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1919")]
        Item1919,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1920")]
        Item1920,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1921")]
        Item1921,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1922")]
        Item1922,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1923")]
        Item1923,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1924")]
        Item1924,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1925")]
        Item1925,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1926")]
        Item1926,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1927")]
        Item1927,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1928")]
        Item1928,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1929")]
        Item1929,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1930")]
        Item1930,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1931")]
        Item1931,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1932")]
        Item1932,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1933")]
        Item1933,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1934")]
        Item1934,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1935")]
        Item1935,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1936")]
        Item1936,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1937")]
        Item1937,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1938")]
        Item1938,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1939")]
        Item1939,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1940")]
        Item1940,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2001")]
        Item2001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2002")]
        Item2002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2003")]
        Item2003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2004")]
        Item2004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2005")]
        Item2005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2006")]
        Item2006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2007")]
        Item2007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2008")]
        Item2008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2009")]
        Item2009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2010")]
        Item2010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2011")]
        Item2011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2012")]
        Item2012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2013")]
        Item2013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2014")]
        Item2014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2015")]
        Item2015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2016")]
        Item2016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2017")]
        Item2017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2018")]
        Item2018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2019")]
        Item2019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2020")]
        Item2020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2021")]
        Item2021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2022")]
        Item2022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2023")]
        Item2023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2024")]
        Item2024,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2025")]
        Item2025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2026")]
        Item2026,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2027")]
        Item2027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2028")]
        Item2028,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2029")]
        Item2029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2030")]
        Item2030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2031")]
        Item2031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2032")]
        Item2032,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2033")]
        Item2033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2034")]
        Item2034,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2035")]
        Item2035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2036")]
        Item2036,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2037")]
        Item2037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2038")]
        Item2038,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2039")]
        Item2039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2040")]
        Item2040,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2101")]
        Item2101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2102")]
        Item2102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2103")]
        Item2103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2104")]
        Item2104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2105")]
        Item2105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2106")]
        Item2106,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2107")]
        Item2107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2108")]
        Item2108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2109")]
        Item2109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2110")]
        Item2110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2111")]
        Item2111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2112")]
        Item2112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2113")]
        Item2113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2114")]
        Item2114,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2115")]
        Item2115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2116")]
        Item2116,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2117")]
        Item2117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2118")]
        Item2118,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2119")]
        Item2119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2120")]
        Item2120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2121")]
        Item2121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2122")]
        Item2122,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2123")]
        Item2123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2124")]
        Item2124,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2125")]
        Item2125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2126")]
        Item2126,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2127")]
        Item2127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2128")]
        Item2128,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2129")]
        Item2129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2130")]
        Item2130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2131")]
        Item2131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2132")]
        Item2132,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2133")]
        Item2133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2134")]
        Item2134,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2135")]
        Item2135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2136")]
        Item2136,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2137")]
        Item2137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2138")]
        Item2138,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2139")]
        Item2139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2140")]
        Item2140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2201")]
        Item2201,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2202")]
        Item2202,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2203")]
        Item2203,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2204")]
        Item2204,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205")]
        Item2205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206")]
        Item2206,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2207")]
        Item2207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208")]
        Item2208,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209")]
        Item2209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210")]
        Item2210,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211")]
        Item2211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212")]
        Item2212,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2213")]
        Item2213,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2214")]
        Item2214,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215")]
        Item2215,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2216")]
        Item2216,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2217")]
        Item2217,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2218")]
        Item2218,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2219")]
        Item2219,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2220")]
        Item2220,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2221")]
        Item2221,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2222")]
        Item2222,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223")]
        Item2223,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224")]
        Item2224,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2225")]
        Item2225,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2226")]
        Item2226,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2227")]
        Item2227,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2228")]
        Item2228,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2229")]
        Item2229,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2230")]
        Item2230,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2231")]
        Item2231,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2232")]
        Item2232,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2233")]
        Item2233,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2234")]
        Item2234,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2235")]
        Item2235,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2236")]
        Item2236,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2237")]
        Item2237,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2238")]
        Item2238,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2239")]
        Item2239,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2240")]
        Item2240,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301")]
        Item2301,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2302")]
        Item2302,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2303")]
        Item2303,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2304")]
        Item2304,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2305")]
        Item2305,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2306")]
        Item2306,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2307")]
        Item2307,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2308")]
        Item2308,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2309")]
        Item2309,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2310")]
        Item2310,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2311")]
        Item2311,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2312")]
        Item2312,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2313")]
        Item2313,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2314")]
        Item2314,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2315")]
        Item2315,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2316")]
        Item2316,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2317")]
        Item2317,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2318")]
        Item2318,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2319")]
        Item2319,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2320")]
        Item2320,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2321")]
        Item2321,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2322")]
        Item2322,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2323")]
        Item2323,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2324")]
        Item2324,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2325")]
        Item2325,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2326")]
        Item2326,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2327")]
        Item2327,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2328")]
        Item2328,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2329")]
        Item2329,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2330")]
        Item2330,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2331")]
        Item2331,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2332")]
        Item2332,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2333")]
        Item2333,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2334")]
        Item2334,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2335")]
        Item2335,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2336")]
        Item2336,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2337")]
        Item2337,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2338")]
        Item2338,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2339")]
        Item2339,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2340")]
        Item2340,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2401")]
        Item2401,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2402")]
        Item2402,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403")]
        Item2403,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2404")]
        Item2404,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2405")]
        Item2405,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2406")]
        Item2406,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2407")]
        Item2407,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2408")]
        Item2408,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2409")]
        Item2409,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2410")]
        Item2410,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2411")]
        Item2411,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2412")]
        Item2412,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2413")]
        Item2413,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2414")]
        Item2414,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2415")]
        Item2415,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2416")]
        Item2416,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2417")]
        Item2417,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2418")]
        Item2418,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2419")]
        Item2419,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2420")]
        Item2420,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2421")]
        Item2421,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2422")]
        Item2422,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2423")]
        Item2423,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2424")]
        Item2424,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2425")]
        Item2425,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2426")]
        Item2426,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2427")]
        Item2427,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2428")]
        Item2428,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2429")]
        Item2429,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2430")]
        Item2430,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2431")]
        Item2431,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2432")]
        Item2432,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2433")]
        Item2433,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2434")]
        Item2434,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2435")]
        Item2435,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2436")]
        Item2436,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2437")]
        Item2437,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2438")]
        Item2438,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2439")]
        Item2439,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2440")]
        Item2440,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2501")]
        Item2501,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2502")]
        Item2502,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2503")]
        Item2503,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2504")]
        Item2504,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2505")]
        Item2505,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2506")]
        Item2506,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2507")]
        Item2507,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2508")]
        Item2508,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2509")]
        Item2509,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2510")]
        Item2510,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2511")]
        Item2511,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2512")]
        Item2512,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2513")]
        Item2513,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2514")]
        Item2514,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2515")]
        Item2515,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516")]
        Item2516,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2517")]
        Item2517,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2518")]
        Item2518,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2519")]
        Item2519,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2520")]
        Item2520,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2521")]
        Item2521,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2522")]
        Item2522,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2523")]
        Item2523,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2524")]
        Item2524,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2525")]
        Item2525,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2526")]
        Item2526,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2527")]
        Item2527,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2528")]
        Item2528,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2529")]
        Item2529,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2530")]
        Item2530,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2531")]
        Item2531,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2532")]
        Item2532,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2533")]
        Item2533,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2534")]
        Item2534,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2535")]
        Item2535,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2536")]
        Item2536,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2537")]
        Item2537,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2538")]
        Item2538,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2539")]
        Item2539,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2540")]
        Item2540,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2601")]
        Item2601,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2602")]
        Item2602,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2603")]
        Item2603,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604")]
        Item2604,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2605")]
        Item2605,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2606")]
        Item2606,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2607")]
        Item2607,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2608")]
        Item2608,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2609")]
        Item2609,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2610")]
        Item2610,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2611")]
        Item2611,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2612")]
        Item2612,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2613")]
        Item2613,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2614")]
        Item2614,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2615")]
        Item2615,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2616")]
        Item2616,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2617")]
        Item2617,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2618")]
        Item2618,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2619")]
        Item2619,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2620")]
        Item2620,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2621")]
        Item2621,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622")]
        Item2622,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2623")]
        Item2623,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2624")]
        Item2624,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2625")]
        Item2625,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2626")]
        Item2626,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2627")]
        Item2627,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2628")]
        Item2628,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2629")]
        Item2629,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2630")]
        Item2630,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2631")]
        Item2631,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2632")]
        Item2632,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2633")]
        Item2633,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2634")]
        Item2634,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2635")]
        Item2635,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2636")]
        Item2636,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2637")]
        Item2637,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2638")]
        Item2638,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2639")]
        Item2639,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2640")]
        Item2640,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2701")]
        Item2701,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2702")]
        Item2702,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2703")]
        Item2703,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704")]
        Item2704,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2705")]
        Item2705,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2706")]
        Item2706,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2707")]
        Item2707,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2708")]
        Item2708,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2709")]
        Item2709,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2710")]
        Item2710,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2711")]
        Item2711,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2712")]
        Item2712,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2713")]
        Item2713,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2714")]
        Item2714,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2715")]
        Item2715,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2716")]
        Item2716,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2717")]
        Item2717,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2718")]
        Item2718,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2719")]
        Item2719,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2720")]
        Item2720,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2721")]
        Item2721,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2722")]
        Item2722,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2723")]
        Item2723,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2724")]
        Item2724,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2725")]
        Item2725,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2726")]
        Item2726,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2727")]
        Item2727,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2728")]
        Item2728,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2729")]
        Item2729,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2730")]
        Item2730,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2731")]
        Item2731,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2732")]
        Item2732,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2733")]
        Item2733,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2734")]
        Item2734,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2735")]
        Item2735,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2736")]
        Item2736,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2737")]
        Item2737,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2738")]
        Item2738,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2739")]
        Item2739,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2740")]
        Item2740,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2801")]
        Item2801,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2802")]
        Item2802,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2803")]
        Item2803,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2804")]
        Item2804,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2805")]
        Item2805,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806")]
        Item2806,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807")]
        Item2807,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808")]
        Item2808,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2809")]
        Item2809,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2810")]
        Item2810,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2811")]
        Item2811,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2812")]
        Item2812,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2813")]
        Item2813,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2814")]
        Item2814,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815")]
        Item2815,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816")]
        Item2816,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2817")]
        Item2817,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2818")]
        Item2818,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2819")]
        Item2819,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820")]
        Item2820,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2821")]
        Item2821,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2822")]
        Item2822,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2823")]
        Item2823,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2824")]
        Item2824,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2825")]
        Item2825,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2826")]
        Item2826,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2827")]
        Item2827,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2828")]
        Item2828,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2829")]
        Item2829,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2830")]
        Item2830,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2831")]
        Item2831,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2832")]
        Item2832,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2833")]
        Item2833,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2834")]
        Item2834,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2835")]
        Item2835,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2836")]
        Item2836,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2837")]
        Item2837,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2838")]
        Item2838,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2839")]
        Item2839,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2840")]
        Item2840,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2901")]
        Item2901,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2902")]
        Item2902,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903")]
        Item2903,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904")]
        Item2904,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2905")]
        Item2905,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906")]
        Item2906,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907")]
        Item2907,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908")]
        Item2908,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2909")]
        Item2909,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910")]
        Item2910,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2911")]
        Item2911,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2912")]
        Item2912,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2913")]
        Item2913,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2914")]
        Item2914,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2915")]
        Item2915,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2916")]
        Item2916,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2917")]
        Item2917,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2918")]
        Item2918,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2919")]
        Item2919,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2920")]
        Item2920,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2921")]
        Item2921,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2922")]
        Item2922,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2923")]
        Item2923,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2924")]
        Item2924,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2925")]
        Item2925,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2926")]
        Item2926,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2927")]
        Item2927,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2928")]
        Item2928,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2929")]
        Item2929,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2930")]
        Item2930,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2931")]
        Item2931,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2932")]
        Item2932,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2933")]
        Item2933,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2934")]
        Item2934,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2935")]
        Item2935,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2936")]
        Item2936,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2937")]
        Item2937,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2938")]
        Item2938,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2939")]
        Item2939,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2940")]
        Item2940,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3001")]
        Item3001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002")]
        Item3002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3003")]
        Item3003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004")]
        Item3004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3005")]
        Item3005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3006")]
        Item3006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3007")]
        Item3007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3008")]
        Item3008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009")]
        Item3009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3010")]
        Item3010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011")]
        Item3011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3012")]
        Item3012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3013")]
        Item3013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3014")]
        Item3014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3015")]
        Item3015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3016")]
        Item3016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3017")]
        Item3017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3018")]
        Item3018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3019")]
        Item3019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3020")]
        Item3020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3021")]
        Item3021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3022")]
        Item3022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3023")]
        Item3023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3024")]
        Item3024,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3025")]
        Item3025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3026")]
        Item3026,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3027")]
        Item3027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3028")]
        Item3028,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3029")]
        Item3029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3030")]
        Item3030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3031")]
        Item3031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3032")]
        Item3032,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3033")]
        Item3033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3034")]
        Item3034,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3035")]
        Item3035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3036")]
        Item3036,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3037")]
        Item3037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3038")]
        Item3038,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3039")]
        Item3039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3040")]
        Item3040,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3041")]
        Item3041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3042")]
        Item3042,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3043")]
        Item3043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3044")]
        Item3044,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3045")]
        Item3045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3046")]
        Item3046,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3047")]
        Item3047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3048")]
        Item3048,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3049")]
        Item3049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3050")]
        Item3050,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3051")]
        Item3051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3052")]
        Item3052,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3053")]
        Item3053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3054")]
        Item3054,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3055")]
        Item3055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101")]
        Item3101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3102")]
        Item3102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3103")]
        Item3103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3104")]
        Item3104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105")]
        Item3105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3106")]
        Item3106,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3107")]
        Item3107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3108")]
        Item3108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3109")]
        Item3109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3110")]
        Item3110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3111")]
        Item3111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3112")]
        Item3112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3113")]
        Item3113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114")]
        Item3114,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3115")]
        Item3115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3116")]
        Item3116,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117")]
        Item3117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3118")]
        Item3118,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3119")]
        Item3119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120")]
        Item3120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3121")]
        Item3121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3122")]
        Item3122,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3123")]
        Item3123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3124")]
        Item3124,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3125")]
        Item3125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3126")]
        Item3126,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3127")]
        Item3127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3128")]
        Item3128,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3129")]
        Item3129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3130")]
        Item3130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3131")]
        Item3131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3132")]
        Item3132,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3133")]
        Item3133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3134")]
        Item3134,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3135")]
        Item3135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3136")]
        Item3136,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3137")]
        Item3137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3138")]
        Item3138,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3139")]
        Item3139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3140")]
        Item3140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5001")]
        Item5001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5002")]
        Item5002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5003")]
        Item5003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5004")]
        Item5004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5005")]
        Item5005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5006")]
        Item5006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5007")]
        Item5007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5008")]
        Item5008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5009")]
        Item5009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5010")]
        Item5010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5011")]
        Item5011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5012")]
        Item5012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5013")]
        Item5013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5014")]
        Item5014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5015")]
        Item5015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5016")]
        Item5016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5017")]
        Item5017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5018")]
        Item5018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5019")]
        Item5019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5020")]
        Item5020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5021")]
        Item5021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5022")]
        Item5022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5023")]
        Item5023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5024")]
        Item5024,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5025")]
        Item5025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5026")]
        Item5026,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5027")]
        Item5027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5028")]
        Item5028,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5029")]
        Item5029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5030")]
        Item5030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5031")]
        Item5031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5032")]
        Item5032,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5033")]
        Item5033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5034")]
        Item5034,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5035")]
        Item5035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5036")]
        Item5036,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5037")]
        Item5037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5038")]
        Item5038,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5039")]
        Item5039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5040")]
        Item5040,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5041")]
        Item5041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5042")]
        Item5042,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5043")]
        Item5043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5044")]
        Item5044,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5045")]
        Item5045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5046")]
        Item5046,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5047")]
        Item5047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5048")]
        Item5048,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5049")]
        Item5049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5050")]
        Item5050,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901")]
        Item9901,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoGuia {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoInternacao {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoLogradouro {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("001")]
        Item001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("002")]
        Item002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("003")]
        Item003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("004")]
        Item004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("005")]
        Item005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("006")]
        Item006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("007")]
        Item007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("008")]
        Item008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("009")]
        Item009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("010")]
        Item010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("011")]
        Item011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("012")]
        Item012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("013")]
        Item013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("014")]
        Item014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("015")]
        Item015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("016")]
        Item016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("017")]
        Item017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("018")]
        Item018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("019")]
        Item019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("020")]
        Item020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        Item021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("022")]
        Item022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("023")]
        Item023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("024")]
        Item024,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("025")]
        Item025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("026")]
        Item026,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("027")]
        Item027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("028")]
        Item028,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("029")]
        Item029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("030")]
        Item030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("031")]
        Item031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("032")]
        Item032,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("033")]
        Item033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("034")]
        Item034,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("035")]
        Item035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("036")]
        Item036,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("037")]
        Item037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("038")]
        Item038,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("039")]
        Item039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("040")]
        Item040,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("041")]
        Item041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("042")]
        Item042,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("043")]
        Item043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("044")]
        Item044,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoSaidaGuiaConsulta {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoSaidaGuiaSADT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_tipoTransacao {
        
        /// <remarks/>
        ENVIO_LOTE_GUIAS,
        
        /// <remarks/>
        ENVIO_ANEXO,
        
        /// <remarks/>
        SOLIC_DEMONSTRATIVO_RETORNO,
        
        /// <remarks/>
        SOLIC_STATUS_PROTOCOLO,
        
        /// <remarks/>
        SOLICITACAO_PROCEDIMENTOS,
        
        /// <remarks/>
        SOLICITA_STATUS_AUTORIZACAO,
        
        /// <remarks/>
        VERIFICA_ELEGIBILIDADE,
        
        /// <remarks/>
        CANCELA_GUIA,
        
        /// <remarks/>
        COMUNICACAO_BENEFICIARIO,
        
        /// <remarks/>
        PROTOCOLO_RECEBIMENTO,
        
        /// <remarks/>
        RECIBO_CANCELA_GUIA,
        
        /// <remarks/>
        DEMONSTRATIVO_ANALISE_CONTA,
        
        /// <remarks/>
        DEMONSTRATIVO_PAGAMENTO,
        
        /// <remarks/>
        DEMONSTRATIVO_ODONTOLOGIA,
        
        /// <remarks/>
        SITUACAO_PROTOCOLO,
        
        /// <remarks/>
        AUTORIZACAO_PROCEDIMENTOS,
        
        /// <remarks/>
        SITUACAO_AUTORIZACAO,
        
        /// <remarks/>
        RESPOSTA_ELEGIBILIDADE,
        
        /// <remarks/>
        RECIBO_COMUNICACAO,
        
        /// <remarks/>
        PROTOCOLO_RECEBIMENTO_ANEXO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_UF {
        
        /// <remarks/>
        AC,
        
        /// <remarks/>
        AL,
        
        /// <remarks/>
        AM,
        
        /// <remarks/>
        AP,
        
        /// <remarks/>
        BA,
        
        /// <remarks/>
        CE,
        
        /// <remarks/>
        DF,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        GO,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        MG,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        MT,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        PB,
        
        /// <remarks/>
        PE,
        
        /// <remarks/>
        PI,
        
        /// <remarks/>
        PR,
        
        /// <remarks/>
        RJ,
        
        /// <remarks/>
        RN,
        
        /// <remarks/>
        RO,
        
        /// <remarks/>
        RR,
        
        /// <remarks/>
        RS,
        
        /// <remarks/>
        SC,
        
        /// <remarks/>
        SE,
        
        /// <remarks/>
        SP,
        
        /// <remarks/>
        TO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_unidadeTempo {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        D,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_versao {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.01.01")]
        Item20101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.01.02")]
        Item20102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.01.03")]
        Item20103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.02.01")]
        Item20201,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.02.02")]
        Item20202,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.02.03")]
        Item20203,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public enum st_viaDeAcesso {
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        D,
    }
}
