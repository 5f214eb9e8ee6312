namespace eDeklaracje.Form.Schema.PIT36L {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
    public class TNaglowekKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT-36L (14)";
        [XmlAttribute()] public string kodPodatku { get; set; } = "PPW";
        [XmlAttribute(DataType="token")] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-36L")]
        PIT36L,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
    public class TNaglowekCelZlozenia {
        [XmlAttribute()] public string poz { get; set; } = "P_6";
        [XmlText()] public sbyte Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
    public class DeklaracjaPodmiot1 {
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Podatnik";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
    public enum ItemChoiceType {
        
        P_49,
        
        P_50,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2017/12/20/4845/")]
    public enum Item1ChoiceType {
        
        P_56,
        
        P_57,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
    public enum ItemChoiceType1 {
        
        P_27,
        
        P_28,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public enum ItemsChoiceType {
        
        P_14,
        
        P_15,
        
        P_16,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITB36L/")]
    public class TNaglowek_PIT_B {
        public TNaglowek_PIT_BKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITB36L/")]
    public class TNaglowek_PIT_BKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/B (15)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_B Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITB36L/")]
    public enum TKodFormularza_PIT_B {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/B")]
        PITB,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36L/")]
    public class TNaglowek_PIT_Z {
        public TNaglowek_PIT_ZKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36L/")]
    public class TNaglowek_PIT_ZKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/Z (6)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "2-0E";
        [XmlText()] public TKodFormularza_PIT_Z Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36L/")]
    public enum TKodFormularza_PIT_Z {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/Z")]
        PITZ,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36L/")]
    public class TNaglowek_PIT_ZG {
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36L/")]
    public class TNaglowek_PIT_ZGKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/ZG (5)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_ZG Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36L/")]
    public enum TKodFormularza_PIT_ZG {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITZG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/02/eD/PITBR36L/")]
    public class TNaglowek_PIT_BR {
        public TNaglowek_PIT_BRKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/02/eD/PITBR36L/")]
    public class TNaglowek_PIT_BRKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PITBR (2)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_BR Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/02/eD/PITBR36L/")]
    public enum TKodFormularza_PIT_BR {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/BR")]
        PITBR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
    public class TNaglowek_PIT_DS {
        public TNaglowek_PIT_DSKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
    public class TNaglowek_PIT_DSKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/DS (2)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_DS Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
    public enum TKodFormularza_PIT_DS {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/DS")]
        PITDS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITTP36L/")]
    public class TNaglowek_PIT_TP {
        public TNaglowek_PIT_TPKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITTP36L/")]
    public class TNaglowek_PIT_TPKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/TP (1)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_TP Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITTP36L/")]
    public enum TKodFormularza_PIT_TP {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/TP")]
        PITTP,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class TNaglowek_SPR_MT {
        public TNaglowek_SPR_MTKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class TNaglowek_SPR_MTKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "SPR-MT (1)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_SPR_MT Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public enum TKodFormularza_SPR_MT {
        
        [System.Xml.Serialization.XmlEnumAttribute("SPR-MT")]
        SPRMT,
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
