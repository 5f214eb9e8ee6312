namespace eDeklaracje.Form.Schema.PIT36L
{
    using System.Xml.Serialization;


[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITTP36L/")]
public class Zalacznik_PIT_TP {
    
    private TNaglowek_PIT_TP naglowekField;
    
    private Zalacznik_PIT_TPPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    public TNaglowek_PIT_TP Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    public Zalacznik_PIT_TPPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}

}
