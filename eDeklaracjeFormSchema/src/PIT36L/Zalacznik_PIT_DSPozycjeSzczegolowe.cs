namespace eDeklaracje.Form.Schema.PIT36L
{
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/18/eD/PITDS36L/")]
    public class Zalacznik_PIT_DSPozycjeSzczegolowe {
        
        private PozycjeSzczegoloweP_B[] p_BField;
        
        private PozycjeSzczegoloweP_C[] p_CField;
        
        private decimal p_25Field;
        
        private decimal p_26Field;
        
        private decimal itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private sbyte p_29Field;
        
        private sbyte p_30Field;
        
        private sbyte p_31Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public PozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public PozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        public decimal P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_27", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_28", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public sbyte P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }
        
        public sbyte P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }
        
        public sbyte P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }
    }
}
