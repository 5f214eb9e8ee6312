namespace eDeklaracje.Form.Schema.PIT36L
{
    using System.Xml.Serialization;


[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/02/eD/PITBR36L/")]
public class Zalacznik_PIT_BRPozycjeSzczegoloweP_D {
    
    private string p_D28Field;
    
    private TKodKraju p_D29AField;
    
    private string p_D30Field;
    
    private string p_D31Field;
    
    private string p_D32Field;
    
    private string p_D33Field;
    
    private string p_D34Field;
    
    private string p_D35Field;
    
    private string p_D36Field;
    
    private string p_D37Field;
    
    private string p_D38Field;
    
    private string typField;
    
    public Zalacznik_PIT_BRPozycjeSzczegoloweP_D() {
        this.typField = "G";
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D28 {
        get {
            return this.p_D28Field;
        }
        set {
            this.p_D28Field = value;
        }
    }

    public TKodKraju P_D29A {
        get {
            return this.p_D29AField;
        }
        set {
            this.p_D29AField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D30 {
        get {
            return this.p_D30Field;
        }
        set {
            this.p_D30Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D31 {
        get {
            return this.p_D31Field;
        }
        set {
            this.p_D31Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D32 {
        get {
            return this.p_D32Field;
        }
        set {
            this.p_D32Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D33 {
        get {
            return this.p_D33Field;
        }
        set {
            this.p_D33Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D34 {
        get {
            return this.p_D34Field;
        }
        set {
            this.p_D34Field = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D35 {
        get {
            return this.p_D35Field;
        }
        set {
            this.p_D35Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D36 {
        get {
            return this.p_D36Field;
        }
        set {
            this.p_D36Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D37 {
        get {
            return this.p_D37Field;
        }
        set {
            this.p_D37Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D38 {
        get {
            return this.p_D38Field;
        }
        set {
            this.p_D38Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string typ {
        get {
            return this.typField;
        }
        set {
            this.typField = value;
        }
    }
}
}
