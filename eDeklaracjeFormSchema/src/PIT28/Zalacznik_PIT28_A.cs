namespace eDeklaracje.Form.Schema.PIT28 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/06/eD/PIT28A/")]
    public partial class Zalacznik_PIT28_A {
    
    private TNaglowek_PIT28_A naglowekField;
    
    private Zalacznik_PIT28_APozycjeSzczegolowe pozycjeSzczegoloweField;

    /// <remarks/>
    public TNaglowek_PIT28_A Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }

    /// <remarks/>
    public Zalacznik_PIT28_APozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}
}
