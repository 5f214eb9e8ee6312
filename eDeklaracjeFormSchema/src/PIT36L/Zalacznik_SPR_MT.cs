namespace eDeklaracje.Form.Schema.PIT36L {
    using System.Xml.Serialization;
    using System;
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class Zalacznik_SPR_MT {
        
        private TNaglowek_SPR_MT naglowekField;
        
        private Zalacznik_SPR_MTPodmiot1 podmiot1Field;
        
        private Zalacznik_SPR_MTPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_SPR_MT Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_SPR_MTPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        public Zalacznik_SPR_MTPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
