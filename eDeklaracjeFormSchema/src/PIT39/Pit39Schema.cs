namespace eDeklaracje.Form.Schema.PIT39 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/18/4810/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/18/4810/", IsNullable=false)]
    public class Deklaracja {
        public TNaglowek Naglowek { get; set; }
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public decimal Pouczenia { get; set; }
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
        [XmlElement(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")] public DaneAutoryzujace DaneAutoryzujace { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/18/4810/")]
    public class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        [XmlElement(DataType="gYear")] public string Rok { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/18/4810/")]
    public class TNaglowekKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT-39 (8)";
        [XmlAttribute()] public string kodPodatku { get; set; } = "PPW";
        [XmlAttribute(DataType="token")] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/18/4810/")]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-39")]
        PIT39,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ39/")]
    public class TNaglowek_PIT_ZG {
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ39/")]
    public class TNaglowek_PIT_ZGKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/ZG (5)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_ZG Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITZGZ39/")]
    public enum TKodFormularza_PIT_ZG {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITZG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZU {
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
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
}
