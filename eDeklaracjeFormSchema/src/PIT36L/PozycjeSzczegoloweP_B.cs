namespace eDeklaracje.Form.Schema.PIT36L
{
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
    public class PozycjeSzczegoloweP_B {
        
        private string p_B7Field;
        
        private string p_B8Field;
        
        private TNrDzialu p_B9Field;
        
        private string p_B10Field;
        
        private decimal p_B11Field;
        
        private bool p_B11FieldSpecified;
        
        private decimal p_B12Field;
        
        private bool p_B12FieldSpecified;
        
        private decimal p_B13Field;
        
        private string typField;
        
        public PozycjeSzczegoloweP_B() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B7 {
            get {
                return this.p_B7Field;
            }
            set {
                this.p_B7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B8 {
            get {
                return this.p_B8Field;
            }
            set {
                this.p_B8Field = value;
            }
        }
        
        public TNrDzialu P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        public decimal P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B11Specified {
            get {
                return this.p_B11FieldSpecified;
            }
            set {
                this.p_B11FieldSpecified = value;
            }
        }
        
        public decimal P_B12 {
            get {
                return this.p_B12Field;
            }
            set {
                this.p_B12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B12Specified {
            get {
                return this.p_B12FieldSpecified;
            }
            set {
                this.p_B12FieldSpecified = value;
            }
        }
        
        public decimal P_B13 {
            get {
                return this.p_B13Field;
            }
            set {
                this.p_B13Field = value;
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
