namespace eDeklaracje.Form.Schema.PIT38 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/18/4811/")]
    public class TNaglowekCelZlozenia {
        [XmlAttribute()] public string poz { get; set; } = "P_6";
        [XmlText()] public sbyte Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/18/4811/")]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-38")]
        PIT38,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "ORD-ZU (3)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_ZU Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public enum TKodFormularza_ZU {
        
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/18/4811/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna1 {
        [XmlAttribute()] public string rola { get; set; } = "Podatnik";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/18/4811/")]
    public class PozycjeSzczegolowe {
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        [XmlElement("P_26", typeof(decimal))][XmlElement("P_27", typeof(decimal))][XmlChoiceIdentifier("ItemElementName")] public decimal Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
        public decimal P_35 { get; set; }
        [XmlIgnore] public bool P_35Specified { get; set; }
        public decimal P_36 { get; set; }
        [XmlIgnore] public bool P_36Specified { get; set; }
        public decimal P_37 { get; set; }
        [XmlIgnore] public bool P_37Specified { get; set; }
        public decimal P_38 { get; set; }
        [XmlIgnore] public bool P_38Specified { get; set; }
        public decimal P_39 { get; set; }
        [XmlIgnore] public bool P_39Specified { get; set; }
        public decimal P_40 { get; set; }
        [XmlIgnore] public bool P_40Specified { get; set; }
        public decimal P_41 { get; set; }
        [XmlIgnore] public bool P_41Specified { get; set; }
        public decimal P_42 { get; set; }
        [XmlIgnore] public bool P_42Specified { get; set; }
        public decimal P_43 { get; set; }
        [XmlIgnore] public bool P_43Specified { get; set; }
        public decimal P_44 { get; set; }
        [XmlIgnore] public bool P_44Specified { get; set; }
        public decimal P_45 { get; set; }
        [XmlIgnore] public bool P_45Specified { get; set; }
        public decimal P_46 { get; set; }
        [XmlIgnore] public bool P_46Specified { get; set; }
        public decimal P_47 { get; set; }
        [XmlIgnore] public bool P_47Specified { get; set; }
        public decimal P_48 { get; set; }
        [XmlIgnore] public bool P_48Specified { get; set; }
        public decimal P_49 { get; set; }
        [XmlIgnore] public bool P_49Specified { get; set; }
        public decimal P_50 { get; set; }
        [XmlIgnore] public bool P_50Specified { get; set; }
        public decimal P_51 { get; set; }
        [XmlIgnore] public bool P_51Specified { get; set; }
        [XmlElement(DataType="token")] public string P_52 { get; set; }
        public decimal P_53 { get; set; }
        [XmlIgnore] public bool P_53Specified { get; set; }
        [XmlElement(DataType="token")] public string P_54 { get; set; }
        public sbyte P_55 { get; set; }
        [XmlIgnore] public bool P_55Specified { get; set; }
        [XmlElement(DataType="token")] public string P_56 { get; set; }
        [XmlElement(DataType="nonNegativeInteger")] public string P_57 { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2017/12/18/4811/")]
    public enum ItemChoiceType1 {
        
        P_26,
        
        P_27,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/18/4811/")]
    public class DeklaracjaZalaczniki {
        [XmlElement("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ38/")] public Zalacznik_PIT_ZG[] Zalacznik_PIT_ZG { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ38/")]
    public class Zalacznik_PIT_ZG {
        public TNaglowek_PIT_ZG Naglowek { get; set; }
        public Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ38/")]
    public class TNaglowek_PIT_ZG {
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ38/")]
    public class TNaglowek_PIT_ZGKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/ZG (5)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_ZG Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ38/")]
    public enum TKodFormularza_PIT_ZG {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITZG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ38/")]
    public class Zalacznik_PIT_ZGPozycjeSzczegolowe {
        public TKodKraju P_7 { get; set; }
        public decimal P_8 { get; set; }
        [XmlIgnore] public bool P_8Specified { get; set; }
        public decimal P_9 { get; set; }
        [XmlIgnore] public bool P_9Specified { get; set; }
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        public decimal P_17 { get; set; }
        [XmlIgnore] public bool P_17Specified { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        public decimal P_27 { get; set; }
        [XmlIgnore] public bool P_27Specified { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
    }
}
