namespace eDeklaracje.Form.Schema.PIT28 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public partial class Zalacznik_PIT2KPozycjeSzczegolowe {
    
    private sbyte p_9Field;
    
    private decimal p_10Field;
    
    private decimal p_11Field;
    
    private string p_12Field;
    
    private string p_13Field;
    
    private string p_14Field;
    
    private decimal p_15Field;

    /// <remarks/>
    public sbyte P_9 {
        get {
            return this.p_9Field;
        }
        set {
            this.p_9Field = value;
        }
    }

    /// <remarks/>
    public decimal P_10 {
        get {
            return this.p_10Field;
        }
        set {
            this.p_10Field = value;
        }
    }

    /// <remarks/>
    public decimal P_11 {
        get {
            return this.p_11Field;
        }
        set {
            this.p_11Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
    public string P_12 {
        get {
            return this.p_12Field;
        }
        set {
            this.p_12Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
    public string P_13 {
        get {
            return this.p_13Field;
        }
        set {
            this.p_13Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
    public string P_14 {
        get {
            return this.p_14Field;
        }
        set {
            this.p_14Field = value;
        }
    }

    /// <remarks/>
    public decimal P_15 {
        get {
            return this.p_15Field;
        }
        set {
            this.p_15Field = value;
        }
    }
}
}
