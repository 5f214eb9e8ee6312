namespace eDeklaracje.Form.Schema.PIT36 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITTP36/")]
    public class Zalacznik_PIT_TPPozycjeSzczegolowe {
        
        private sbyte p_8Field;
        
        private sbyte p_9Field;
        
        private sbyte p_10Field;
        
        private sbyte p_11Field;
        
        private sbyte p_12Field;
        
        private sbyte p_13Field;
        
        private string p_14Field;
        
        private string p_15Field;
        
        private PodklasyPKD_Type p_16Field;
        
        private PodklasyPKD_Type p_17Field;
        
        private bool p_17FieldSpecified;
        
        private sbyte p_18_1Field;
        
        private bool p_18_1FieldSpecified;
        
        private sbyte p_18_2Field;
        
        private bool p_18_2FieldSpecified;
        
        private sbyte p_18_3Field;
        
        private bool p_18_3FieldSpecified;
        
        private sbyte p_19_1Field;
        
        private bool p_19_1FieldSpecified;
        
        private sbyte p_19_2Field;
        
        private bool p_19_2FieldSpecified;
        
        private sbyte p_19_3Field;
        
        private bool p_19_3FieldSpecified;
        
        private sbyte p_20_1Field;
        
        private bool p_20_1FieldSpecified;
        
        private sbyte p_20_2Field;
        
        private bool p_20_2FieldSpecified;
        
        private sbyte p_21_1Field;
        
        private bool p_21_1FieldSpecified;
        
        private sbyte p_21_2Field;
        
        private bool p_21_2FieldSpecified;
        
        private sbyte p_21_3Field;
        
        private bool p_21_3FieldSpecified;
        
        private sbyte p_21_4Field;
        
        private bool p_21_4FieldSpecified;
        
        private sbyte p_22_1Field;
        
        private bool p_22_1FieldSpecified;
        
        private sbyte p_22_2Field;
        
        private bool p_22_2FieldSpecified;
        
        private sbyte p_22_3Field;
        
        private bool p_22_3FieldSpecified;
        
        private sbyte p_23Field;
        
        private sbyte p_24Field;
        
        private sbyte p_25Field;
        
        private sbyte p_26Field;
        
        private sbyte p_27Field;
        
        private sbyte p_28Field;
        
        private sbyte p_29Field;
        
        private sbyte p_30Field;
        
        private string p_31Field;
        
        private string[] p_32Field;
        
        private sbyte p_33Field;
        
        private sbyte p_34Field;
        
        private string p_35Field;
        
        private string[] p_36Field;
        
        private sbyte p_37Field;
        
        private sbyte p_38Field;
        
        private string p_39Field;
        
        private string[] p_40Field;
        
        private sbyte p_41Field;
        
        private sbyte p_42Field;
        
        private string p_43Field;
        
        private string[] p_44Field;
        
        private sbyte p_45Field;
        
        private sbyte p_46Field;
        
        private string p_47Field;
        
        private string[] p_48Field;
        
        private sbyte p_49Field;
        
        private sbyte p_50Field;
        
        private string p_51Field;
        
        private string[] p_52Field;
        
        private sbyte p_53Field;
        
        private sbyte p_54Field;
        
        private string p_55Field;
        
        private string[] p_56Field;
        
        private sbyte p_57Field;
        
        private sbyte p_58Field;
        
        private string p_59Field;
        
        private string[] p_60Field;
        
        private sbyte p_61Field;
        
        private sbyte p_62Field;
        
        private string p_63Field;
        
        private string[] p_64Field;
        
        private sbyte p_65Field;
        
        private sbyte p_66Field;
        
        private string p_67Field;
        
        private string[] p_68Field;
        
        private sbyte p_69Field;
        
        private sbyte p_70Field;
        
        private string p_71Field;
        
        private string[] p_72Field;
        
        private sbyte p_73Field;
        
        private sbyte p_74Field;
        
        private string p_75Field;
        
        private string[] p_76Field;
        
        private sbyte p_77Field;
        
        private sbyte p_78Field;
        
        private string p_79Field;
        
        private string[] p_80Field;
        
        private sbyte p_81Field;
        
        private sbyte p_82Field;
        
        private string p_83Field;
        
        private string[] p_84Field;
        
        private sbyte p_85Field;
        
        private sbyte p_86Field;
        
        private string p_87Field;
        
        private string[] p_88Field;
        
        private sbyte p_89Field;
        
        private sbyte p_90Field;
        
        private string p_91Field;
        
        private string[] p_92Field;
        
        private sbyte p_93Field;
        
        private string[] p_94Field;
        
        private sbyte p_95Field;
        
        private string[] p_96Field;
        
        private sbyte p_97Field;
        
        private string[] p_98Field;
        
        private sbyte p_99Field;
        
        private string[] p_100Field;
        
        private sbyte p_101Field;
        
        private string[] p_102Field;
        
        private sbyte p_103Field;
        
        private string[] p_104Field;
        
        private sbyte p_105Field;
        
        private string[] p_106Field;
        
        private sbyte p_107Field;
        
        private string[] p_108Field;
        
        private sbyte p_109Field;
        
        private string[] p_110Field;
        
        private sbyte p_111Field;
        
        private string[] p_112Field;
        
        private sbyte p_113Field;
        
        private string[] p_114Field;
        
        private sbyte p_115Field;
        
        private string[] p_116Field;
        
        private sbyte p_117Field;
        
        private string[] p_118Field;
        
        private sbyte p_119Field;
        
        private string[] p_120Field;
        
        private sbyte p_121Field;
        
        private string[] p_122Field;
        
        private sbyte p_123Field;
        
        private string[] p_124Field;
        
        private sbyte p_125Field;
        
        private string[] p_126Field;
        
        private sbyte p_127Field;
        
        private sbyte p_128Field;
        
        private string p_129Field;
        
        private string[] p_130Field;
        
        private sbyte p_131Field;
        
        private sbyte p_132Field;
        
        private string p_133Field;
        
        private string[] p_134Field;
        
        private sbyte p_135Field;
        
        private bool p_135FieldSpecified;
        
        private sbyte p_136Field;
        
        private bool p_136FieldSpecified;
        
        private sbyte p_137Field;
        
        private bool p_137FieldSpecified;
        
        private sbyte p_138Field;
        
        private bool p_138FieldSpecified;
        
        private sbyte p_139Field;
        
        private bool p_139FieldSpecified;
        
        private sbyte p_140Field;
        
        private bool p_140FieldSpecified;
        
        public sbyte P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        public sbyte P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        public sbyte P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        public sbyte P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        public sbyte P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        public sbyte P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        public PodklasyPKD_Type P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        public PodklasyPKD_Type P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }
        
        public sbyte P_18_1 {
            get {
                return this.p_18_1Field;
            }
            set {
                this.p_18_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18_1Specified {
            get {
                return this.p_18_1FieldSpecified;
            }
            set {
                this.p_18_1FieldSpecified = value;
            }
        }
        
        public sbyte P_18_2 {
            get {
                return this.p_18_2Field;
            }
            set {
                this.p_18_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18_2Specified {
            get {
                return this.p_18_2FieldSpecified;
            }
            set {
                this.p_18_2FieldSpecified = value;
            }
        }
        
        public sbyte P_18_3 {
            get {
                return this.p_18_3Field;
            }
            set {
                this.p_18_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18_3Specified {
            get {
                return this.p_18_3FieldSpecified;
            }
            set {
                this.p_18_3FieldSpecified = value;
            }
        }
        
        public sbyte P_19_1 {
            get {
                return this.p_19_1Field;
            }
            set {
                this.p_19_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19_1Specified {
            get {
                return this.p_19_1FieldSpecified;
            }
            set {
                this.p_19_1FieldSpecified = value;
            }
        }
        
        public sbyte P_19_2 {
            get {
                return this.p_19_2Field;
            }
            set {
                this.p_19_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19_2Specified {
            get {
                return this.p_19_2FieldSpecified;
            }
            set {
                this.p_19_2FieldSpecified = value;
            }
        }
        
        public sbyte P_19_3 {
            get {
                return this.p_19_3Field;
            }
            set {
                this.p_19_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19_3Specified {
            get {
                return this.p_19_3FieldSpecified;
            }
            set {
                this.p_19_3FieldSpecified = value;
            }
        }
        
        public sbyte P_20_1 {
            get {
                return this.p_20_1Field;
            }
            set {
                this.p_20_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20_1Specified {
            get {
                return this.p_20_1FieldSpecified;
            }
            set {
                this.p_20_1FieldSpecified = value;
            }
        }
        
        public sbyte P_20_2 {
            get {
                return this.p_20_2Field;
            }
            set {
                this.p_20_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20_2Specified {
            get {
                return this.p_20_2FieldSpecified;
            }
            set {
                this.p_20_2FieldSpecified = value;
            }
        }
        
        public sbyte P_21_1 {
            get {
                return this.p_21_1Field;
            }
            set {
                this.p_21_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21_1Specified {
            get {
                return this.p_21_1FieldSpecified;
            }
            set {
                this.p_21_1FieldSpecified = value;
            }
        }
        
        public sbyte P_21_2 {
            get {
                return this.p_21_2Field;
            }
            set {
                this.p_21_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21_2Specified {
            get {
                return this.p_21_2FieldSpecified;
            }
            set {
                this.p_21_2FieldSpecified = value;
            }
        }
        
        public sbyte P_21_3 {
            get {
                return this.p_21_3Field;
            }
            set {
                this.p_21_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21_3Specified {
            get {
                return this.p_21_3FieldSpecified;
            }
            set {
                this.p_21_3FieldSpecified = value;
            }
        }
        
        public sbyte P_21_4 {
            get {
                return this.p_21_4Field;
            }
            set {
                this.p_21_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21_4Specified {
            get {
                return this.p_21_4FieldSpecified;
            }
            set {
                this.p_21_4FieldSpecified = value;
            }
        }
        
        public sbyte P_22_1 {
            get {
                return this.p_22_1Field;
            }
            set {
                this.p_22_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22_1Specified {
            get {
                return this.p_22_1FieldSpecified;
            }
            set {
                this.p_22_1FieldSpecified = value;
            }
        }
        
        public sbyte P_22_2 {
            get {
                return this.p_22_2Field;
            }
            set {
                this.p_22_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22_2Specified {
            get {
                return this.p_22_2FieldSpecified;
            }
            set {
                this.p_22_2FieldSpecified = value;
            }
        }
        
        public sbyte P_22_3 {
            get {
                return this.p_22_3Field;
            }
            set {
                this.p_22_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22_3Specified {
            get {
                return this.p_22_3FieldSpecified;
            }
            set {
                this.p_22_3FieldSpecified = value;
            }
        }
        
        public sbyte P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        public sbyte P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }
        
        public sbyte P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        public sbyte P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        public sbyte P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }
        
        public sbyte P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        public string[] P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }
        
        public sbyte P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        public sbyte P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        public string[] P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }
        
        public sbyte P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }
        
        public sbyte P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        public string[] P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }
        
        public sbyte P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        public sbyte P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_44")]
        public string[] P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        public sbyte P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        public sbyte P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_48")]
        public string[] P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }
        
        public sbyte P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        public sbyte P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_51 {
            get {
                return this.p_51Field;
            }
            set {
                this.p_51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        public string[] P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }
        
        public sbyte P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        public sbyte P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_56")]
        public string[] P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }
        
        public sbyte P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
        
        public sbyte P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_60")]
        public string[] P_60 {
            get {
                return this.p_60Field;
            }
            set {
                this.p_60Field = value;
            }
        }
        
        public sbyte P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }
        
        public sbyte P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_64")]
        public string[] P_64 {
            get {
                return this.p_64Field;
            }
            set {
                this.p_64Field = value;
            }
        }
        
        public sbyte P_65 {
            get {
                return this.p_65Field;
            }
            set {
                this.p_65Field = value;
            }
        }
        
        public sbyte P_66 {
            get {
                return this.p_66Field;
            }
            set {
                this.p_66Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_67 {
            get {
                return this.p_67Field;
            }
            set {
                this.p_67Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_68")]
        public string[] P_68 {
            get {
                return this.p_68Field;
            }
            set {
                this.p_68Field = value;
            }
        }
        
        public sbyte P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }
        
        public sbyte P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_72")]
        public string[] P_72 {
            get {
                return this.p_72Field;
            }
            set {
                this.p_72Field = value;
            }
        }
        
        public sbyte P_73 {
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }
        
        public sbyte P_74 {
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_75 {
            get {
                return this.p_75Field;
            }
            set {
                this.p_75Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_76")]
        public string[] P_76 {
            get {
                return this.p_76Field;
            }
            set {
                this.p_76Field = value;
            }
        }
        
        public sbyte P_77 {
            get {
                return this.p_77Field;
            }
            set {
                this.p_77Field = value;
            }
        }
        
        public sbyte P_78 {
            get {
                return this.p_78Field;
            }
            set {
                this.p_78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_79 {
            get {
                return this.p_79Field;
            }
            set {
                this.p_79Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_80")]
        public string[] P_80 {
            get {
                return this.p_80Field;
            }
            set {
                this.p_80Field = value;
            }
        }
        
        public sbyte P_81 {
            get {
                return this.p_81Field;
            }
            set {
                this.p_81Field = value;
            }
        }
        
        public sbyte P_82 {
            get {
                return this.p_82Field;
            }
            set {
                this.p_82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_83 {
            get {
                return this.p_83Field;
            }
            set {
                this.p_83Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_84")]
        public string[] P_84 {
            get {
                return this.p_84Field;
            }
            set {
                this.p_84Field = value;
            }
        }
        
        public sbyte P_85 {
            get {
                return this.p_85Field;
            }
            set {
                this.p_85Field = value;
            }
        }
        
        public sbyte P_86 {
            get {
                return this.p_86Field;
            }
            set {
                this.p_86Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_87 {
            get {
                return this.p_87Field;
            }
            set {
                this.p_87Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_88")]
        public string[] P_88 {
            get {
                return this.p_88Field;
            }
            set {
                this.p_88Field = value;
            }
        }
        
        public sbyte P_89 {
            get {
                return this.p_89Field;
            }
            set {
                this.p_89Field = value;
            }
        }
        
        public sbyte P_90 {
            get {
                return this.p_90Field;
            }
            set {
                this.p_90Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_91 {
            get {
                return this.p_91Field;
            }
            set {
                this.p_91Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_92")]
        public string[] P_92 {
            get {
                return this.p_92Field;
            }
            set {
                this.p_92Field = value;
            }
        }
        
        public sbyte P_93 {
            get {
                return this.p_93Field;
            }
            set {
                this.p_93Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_94")]
        public string[] P_94 {
            get {
                return this.p_94Field;
            }
            set {
                this.p_94Field = value;
            }
        }
        
        public sbyte P_95 {
            get {
                return this.p_95Field;
            }
            set {
                this.p_95Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_96")]
        public string[] P_96 {
            get {
                return this.p_96Field;
            }
            set {
                this.p_96Field = value;
            }
        }
        
        public sbyte P_97 {
            get {
                return this.p_97Field;
            }
            set {
                this.p_97Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_98")]
        public string[] P_98 {
            get {
                return this.p_98Field;
            }
            set {
                this.p_98Field = value;
            }
        }
        
        public sbyte P_99 {
            get {
                return this.p_99Field;
            }
            set {
                this.p_99Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_100")]
        public string[] P_100 {
            get {
                return this.p_100Field;
            }
            set {
                this.p_100Field = value;
            }
        }
        
        public sbyte P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_102")]
        public string[] P_102 {
            get {
                return this.p_102Field;
            }
            set {
                this.p_102Field = value;
            }
        }
        
        public sbyte P_103 {
            get {
                return this.p_103Field;
            }
            set {
                this.p_103Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_104")]
        public string[] P_104 {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }
        
        public sbyte P_105 {
            get {
                return this.p_105Field;
            }
            set {
                this.p_105Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_106")]
        public string[] P_106 {
            get {
                return this.p_106Field;
            }
            set {
                this.p_106Field = value;
            }
        }
        
        public sbyte P_107 {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_108")]
        public string[] P_108 {
            get {
                return this.p_108Field;
            }
            set {
                this.p_108Field = value;
            }
        }
        
        public sbyte P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_110")]
        public string[] P_110 {
            get {
                return this.p_110Field;
            }
            set {
                this.p_110Field = value;
            }
        }
        
        public sbyte P_111 {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_112")]
        public string[] P_112 {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }
        
        public sbyte P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_114")]
        public string[] P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }
        
        public sbyte P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_116")]
        public string[] P_116 {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }
        
        public sbyte P_117 {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_118")]
        public string[] P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        public sbyte P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_120")]
        public string[] P_120 {
            get {
                return this.p_120Field;
            }
            set {
                this.p_120Field = value;
            }
        }
        
        public sbyte P_121 {
            get {
                return this.p_121Field;
            }
            set {
                this.p_121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_122")]
        public string[] P_122 {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }
        
        public sbyte P_123 {
            get {
                return this.p_123Field;
            }
            set {
                this.p_123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_124")]
        public string[] P_124 {
            get {
                return this.p_124Field;
            }
            set {
                this.p_124Field = value;
            }
        }
        
        public sbyte P_125 {
            get {
                return this.p_125Field;
            }
            set {
                this.p_125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_126")]
        public string[] P_126 {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }
        
        public sbyte P_127 {
            get {
                return this.p_127Field;
            }
            set {
                this.p_127Field = value;
            }
        }
        
        public sbyte P_128 {
            get {
                return this.p_128Field;
            }
            set {
                this.p_128Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_129 {
            get {
                return this.p_129Field;
            }
            set {
                this.p_129Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_130")]
        public string[] P_130 {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }
        
        public sbyte P_131 {
            get {
                return this.p_131Field;
            }
            set {
                this.p_131Field = value;
            }
        }
        
        public sbyte P_132 {
            get {
                return this.p_132Field;
            }
            set {
                this.p_132Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_133 {
            get {
                return this.p_133Field;
            }
            set {
                this.p_133Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_134")]
        public string[] P_134 {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }
        
        public sbyte P_135 {
            get {
                return this.p_135Field;
            }
            set {
                this.p_135Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_135Specified {
            get {
                return this.p_135FieldSpecified;
            }
            set {
                this.p_135FieldSpecified = value;
            }
        }
        
        public sbyte P_136 {
            get {
                return this.p_136Field;
            }
            set {
                this.p_136Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_136Specified {
            get {
                return this.p_136FieldSpecified;
            }
            set {
                this.p_136FieldSpecified = value;
            }
        }
        
        public sbyte P_137 {
            get {
                return this.p_137Field;
            }
            set {
                this.p_137Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_137Specified {
            get {
                return this.p_137FieldSpecified;
            }
            set {
                this.p_137FieldSpecified = value;
            }
        }
        
        public sbyte P_138 {
            get {
                return this.p_138Field;
            }
            set {
                this.p_138Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_138Specified {
            get {
                return this.p_138FieldSpecified;
            }
            set {
                this.p_138FieldSpecified = value;
            }
        }
        
        public sbyte P_139 {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_139Specified {
            get {
                return this.p_139FieldSpecified;
            }
            set {
                this.p_139FieldSpecified = value;
            }
        }
        
        public sbyte P_140 {
            get {
                return this.p_140Field;
            }
            set {
                this.p_140Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_140Specified {
            get {
                return this.p_140FieldSpecified;
            }
            set {
                this.p_140FieldSpecified = value;
            }
        }
    }
}
