namespace eDeklaracje.Form.Schema.PIT28 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/06/eD/PIT28A/")]
    public class TNaglowek_PIT28_A {
        public TNaglowek_PIT28_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/06/eD/PIT28A/")]
    public class TNaglowek_PIT28_AKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT-28/A (15)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT28_A Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/06/eD/PIT28A/")]
    public enum TKodFormularza_PIT28_A {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-28/A")]
        PIT28A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
    public class TNaglowek_PIT28_B {
        public TNaglowek_PIT28_BKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
    public class TNaglowek_PIT28_BKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT-28/B (4)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT28_B Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
    public enum TKodFormularza_PIT28_B {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-28/B")]
        PIT28B,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
    public partial class Zalacznik_PIT28_BPozycjeSzczegolowe {
    }
}
