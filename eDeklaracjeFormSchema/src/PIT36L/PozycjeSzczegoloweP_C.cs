namespace eDeklaracje.Form.Schema.PIT36L
{
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
    public class PozycjeSzczegoloweP_C {
        
        private string p_C14Field;
        
        private string p_C15Field;
        
        private TNrDzialu p_C16Field;
        
        private string p_C17Field;
        
        private decimal p_C18Field;
        
        private decimal p_C19Field;
        
        private bool p_C19FieldSpecified;
        
        private decimal p_C20Field;
        
        private bool p_C20FieldSpecified;
        
        private decimal p_C21Field;
        
        private bool p_C21FieldSpecified;
        
        private decimal p_C22Field;
        
        private bool p_C22FieldSpecified;
        
        private decimal p_C23Field;
        
        private decimal p_C24Field;
        
        private string typField;
        
        public PozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C14 {
            get {
                return this.p_C14Field;
            }
            set {
                this.p_C14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C15 {
            get {
                return this.p_C15Field;
            }
            set {
                this.p_C15Field = value;
            }
        }
        
        public TNrDzialu P_C16 {
            get {
                return this.p_C16Field;
            }
            set {
                this.p_C16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_C17 {
            get {
                return this.p_C17Field;
            }
            set {
                this.p_C17Field = value;
            }
        }
        
        public decimal P_C18 {
            get {
                return this.p_C18Field;
            }
            set {
                this.p_C18Field = value;
            }
        }
        
        public decimal P_C19 {
            get {
                return this.p_C19Field;
            }
            set {
                this.p_C19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C19Specified {
            get {
                return this.p_C19FieldSpecified;
            }
            set {
                this.p_C19FieldSpecified = value;
            }
        }
        
        public decimal P_C20 {
            get {
                return this.p_C20Field;
            }
            set {
                this.p_C20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C20Specified {
            get {
                return this.p_C20FieldSpecified;
            }
            set {
                this.p_C20FieldSpecified = value;
            }
        }
        
        public decimal P_C21 {
            get {
                return this.p_C21Field;
            }
            set {
                this.p_C21Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C21Specified {
            get {
                return this.p_C21FieldSpecified;
            }
            set {
                this.p_C21FieldSpecified = value;
            }
        }
        
        public decimal P_C22 {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C22Specified {
            get {
                return this.p_C22FieldSpecified;
            }
            set {
                this.p_C22FieldSpecified = value;
            }
        }
        
        public decimal P_C23 {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }
        
        public decimal P_C24 {
            get {
                return this.p_C24Field;
            }
            set {
                this.p_C24Field = value;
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
