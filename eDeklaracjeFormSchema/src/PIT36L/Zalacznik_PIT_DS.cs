namespace eDeklaracje.Form.Schema.PIT36L
{
    using System.Xml.Serialization;


[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
public class Zalacznik_PIT_DS {
    
    private TNaglowek_PIT_DS naglowekField;
    
    private Zalacznik_PIT_DSPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    public TNaglowek_PIT_DS Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    public Zalacznik_PIT_DSPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}
}
