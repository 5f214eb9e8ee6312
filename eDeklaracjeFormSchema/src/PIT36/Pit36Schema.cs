namespace eDeklaracje.Form.Schema.PIT36 {
    using System.Xml.Serialization;
    
    
    // The XML namespaces of the PIT-36 (25) form and of the attachments that have no generated file beside them
    // (PIT/ZG, PIT/M, PIT/D, PIT/2K, PIT/SSE-R, PIT/O, PIT/DS) follow the pattern of the others, not a published
    // schema.
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/", IsNullable=false)]
    public class Deklaracja {
        public TNaglowek Naglowek { get; set; }
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        public DeklaracjaPodmiot2 Podmiot2 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public decimal Pouczenia { get; set; }
        public decimal Oswiadczenie { get; set; }
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
        [XmlElement(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")] public DaneAutoryzujace DaneAutoryzujace { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        [XmlElement(DataType="gYear")] public string Rok { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public class TNaglowekKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT-36 (25)";
        [XmlAttribute()] public string kodPodatku { get; set; } = "PPW";
        [XmlAttribute(DataType="token")] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-36")]
        PIT36,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public class TNaglowekCelZlozenia {
        [XmlAttribute()] public string poz { get; set; } = "P_10";
        [XmlText()] public sbyte Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna1 {
        [XmlAttribute()] public string rola { get; set; } = "Podatnik";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public class DeklaracjaPodmiot2 : TOsobaFizyczna1 {
        [XmlAttribute()] public string rola { get; set; } = "Malzonek";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public class PozycjeSzczegolowe {
        public sbyte P_6 { get; set; }
        public sbyte P_7 { get; set; }
        [XmlIgnore] public bool P_7Specified { get; set; }
        public sbyte P_8 { get; set; }
        [XmlIgnore] public bool P_8Specified { get; set; }
        public sbyte P_37 { get; set; }
        [XmlIgnore] public bool P_37Specified { get; set; }
        public sbyte P_37A { get; set; }
        [XmlIgnore] public bool P_37ASpecified { get; set; }
        public sbyte P_38 { get; set; }
        [XmlIgnore] public bool P_38Specified { get; set; }
        public sbyte P_38A { get; set; }
        [XmlIgnore] public bool P_38ASpecified { get; set; }
        public sbyte P_39 { get; set; }
        [XmlIgnore] public bool P_39Specified { get; set; }
        public sbyte P_39A { get; set; }
        [XmlIgnore] public bool P_39ASpecified { get; set; }
        public sbyte P_40 { get; set; }
        [XmlIgnore] public bool P_40Specified { get; set; }
        public sbyte P_40A { get; set; }
        [XmlIgnore] public bool P_40ASpecified { get; set; }
        public sbyte P_41 { get; set; }
        [XmlIgnore] public bool P_41Specified { get; set; }
        public sbyte P_41A { get; set; }
        [XmlIgnore] public bool P_41ASpecified { get; set; }
        [XmlElement(DataType="gYear")] public string P_42_1 { get; set; }
        [XmlElement(DataType="gYear")] public string P_42_2 { get; set; }
        public decimal P_43 { get; set; }
        [XmlIgnore] public bool P_43Specified { get; set; }
        public decimal P_44 { get; set; }
        [XmlIgnore] public bool P_44Specified { get; set; }
        public decimal P_45 { get; set; }
        [XmlIgnore] public bool P_45Specified { get; set; }
        public decimal P_46 { get; set; }
        [XmlIgnore] public bool P_46Specified { get; set; }
        public decimal P_47 { get; set; }
        [XmlIgnore] public bool P_47Specified { get; set; }
        public decimal P_48 { get; set; }
        [XmlIgnore] public bool P_48Specified { get; set; }
        public decimal P_49 { get; set; }
        [XmlIgnore] public bool P_49Specified { get; set; }
        public decimal P_50 { get; set; }
        [XmlIgnore] public bool P_50Specified { get; set; }
        public decimal P_51 { get; set; }
        [XmlIgnore] public bool P_51Specified { get; set; }
        public decimal P_52 { get; set; }
        [XmlIgnore] public bool P_52Specified { get; set; }
        public decimal P_53 { get; set; }
        [XmlIgnore] public bool P_53Specified { get; set; }
        public decimal P_54 { get; set; }
        [XmlIgnore] public bool P_54Specified { get; set; }
        public decimal P_55 { get; set; }
        [XmlIgnore] public bool P_55Specified { get; set; }
        public decimal P_56 { get; set; }
        [XmlIgnore] public bool P_56Specified { get; set; }
        public decimal P_57 { get; set; }
        [XmlIgnore] public bool P_57Specified { get; set; }
        public decimal P_58 { get; set; }
        [XmlIgnore] public bool P_58Specified { get; set; }
        public decimal P_59 { get; set; }
        [XmlIgnore] public bool P_59Specified { get; set; }
        public decimal P_60 { get; set; }
        [XmlIgnore] public bool P_60Specified { get; set; }
        public decimal P_61 { get; set; }
        [XmlIgnore] public bool P_61Specified { get; set; }
        public decimal P_62 { get; set; }
        [XmlIgnore] public bool P_62Specified { get; set; }
        public decimal P_63 { get; set; }
        [XmlIgnore] public bool P_63Specified { get; set; }
        public decimal P_64 { get; set; }
        [XmlIgnore] public bool P_64Specified { get; set; }
        public decimal P_65 { get; set; }
        [XmlIgnore] public bool P_65Specified { get; set; }
        public decimal P_66 { get; set; }
        [XmlIgnore] public bool P_66Specified { get; set; }
        public decimal P_67 { get; set; }
        [XmlIgnore] public bool P_67Specified { get; set; }
        public decimal P_68 { get; set; }
        [XmlIgnore] public bool P_68Specified { get; set; }
        public decimal P_69 { get; set; }
        [XmlIgnore] public bool P_69Specified { get; set; }
        public decimal P_70 { get; set; }
        [XmlIgnore] public bool P_70Specified { get; set; }
        public decimal P_71 { get; set; }
        [XmlIgnore] public bool P_71Specified { get; set; }
        public decimal P_72 { get; set; }
        [XmlIgnore] public bool P_72Specified { get; set; }
        public decimal P_73 { get; set; }
        [XmlIgnore] public bool P_73Specified { get; set; }
        public decimal P_74 { get; set; }
        [XmlIgnore] public bool P_74Specified { get; set; }
        public decimal P_75 { get; set; }
        [XmlIgnore] public bool P_75Specified { get; set; }
        public decimal P_76 { get; set; }
        [XmlIgnore] public bool P_76Specified { get; set; }
        public decimal P_77 { get; set; }
        [XmlIgnore] public bool P_77Specified { get; set; }
        public decimal P_78 { get; set; }
        [XmlIgnore] public bool P_78Specified { get; set; }
        public decimal P_79 { get; set; }
        [XmlIgnore] public bool P_79Specified { get; set; }
        public decimal P_80 { get; set; }
        [XmlIgnore] public bool P_80Specified { get; set; }
        public decimal P_81 { get; set; }
        [XmlIgnore] public bool P_81Specified { get; set; }
        public decimal P_82 { get; set; }
        [XmlIgnore] public bool P_82Specified { get; set; }
        public decimal P_83 { get; set; }
        [XmlIgnore] public bool P_83Specified { get; set; }
        public decimal P_84 { get; set; }
        [XmlIgnore] public bool P_84Specified { get; set; }
        public decimal P_85 { get; set; }
        [XmlIgnore] public bool P_85Specified { get; set; }
        public decimal P_86 { get; set; }
        [XmlIgnore] public bool P_86Specified { get; set; }
        public decimal P_87 { get; set; }
        [XmlIgnore] public bool P_87Specified { get; set; }
        public decimal P_88 { get; set; }
        [XmlIgnore] public bool P_88Specified { get; set; }
        public decimal P_89 { get; set; }
        [XmlIgnore] public bool P_89Specified { get; set; }
        public decimal P_90 { get; set; }
        [XmlIgnore] public bool P_90Specified { get; set; }
        public decimal P_91 { get; set; }
        [XmlIgnore] public bool P_91Specified { get; set; }
        public decimal P_92 { get; set; }
        [XmlIgnore] public bool P_92Specified { get; set; }
        public decimal P_93 { get; set; }
        [XmlIgnore] public bool P_93Specified { get; set; }
        public decimal P_94 { get; set; }
        [XmlIgnore] public bool P_94Specified { get; set; }
        public decimal P_95 { get; set; }
        [XmlIgnore] public bool P_95Specified { get; set; }
        public decimal P_96 { get; set; }
        [XmlIgnore] public bool P_96Specified { get; set; }
        public decimal P_97 { get; set; }
        [XmlIgnore] public bool P_97Specified { get; set; }
        public decimal P_98 { get; set; }
        [XmlIgnore] public bool P_98Specified { get; set; }
        public decimal P_99 { get; set; }
        [XmlIgnore] public bool P_99Specified { get; set; }
        public decimal P_100 { get; set; }
        [XmlIgnore] public bool P_100Specified { get; set; }
        public decimal P_101 { get; set; }
        [XmlIgnore] public bool P_101Specified { get; set; }
        public decimal P_102 { get; set; }
        [XmlIgnore] public bool P_102Specified { get; set; }
        public decimal P_103 { get; set; }
        [XmlIgnore] public bool P_103Specified { get; set; }
        public decimal P_104 { get; set; }
        [XmlIgnore] public bool P_104Specified { get; set; }
        public decimal P_105 { get; set; }
        [XmlIgnore] public bool P_105Specified { get; set; }
        public decimal P_106 { get; set; }
        [XmlIgnore] public bool P_106Specified { get; set; }
        public decimal P_107 { get; set; }
        [XmlIgnore] public bool P_107Specified { get; set; }
        public decimal P_108 { get; set; }
        [XmlIgnore] public bool P_108Specified { get; set; }
        public decimal P_109 { get; set; }
        [XmlIgnore] public bool P_109Specified { get; set; }
        public decimal P_110 { get; set; }
        [XmlIgnore] public bool P_110Specified { get; set; }
        public decimal P_111 { get; set; }
        [XmlIgnore] public bool P_111Specified { get; set; }
        public decimal P_112 { get; set; }
        [XmlIgnore] public bool P_112Specified { get; set; }
        public decimal P_113 { get; set; }
        [XmlIgnore] public bool P_113Specified { get; set; }
        public decimal P_114 { get; set; }
        [XmlIgnore] public bool P_114Specified { get; set; }
        public decimal P_115 { get; set; }
        [XmlIgnore] public bool P_115Specified { get; set; }
        public decimal P_116 { get; set; }
        [XmlIgnore] public bool P_116Specified { get; set; }
        public decimal P_117 { get; set; }
        [XmlIgnore] public bool P_117Specified { get; set; }
        public decimal P_118 { get; set; }
        [XmlIgnore] public bool P_118Specified { get; set; }
        public decimal P_119 { get; set; }
        [XmlIgnore] public bool P_119Specified { get; set; }
        public decimal P_120 { get; set; }
        [XmlIgnore] public bool P_120Specified { get; set; }
        public decimal P_121 { get; set; }
        [XmlIgnore] public bool P_121Specified { get; set; }
        public decimal P_122 { get; set; }
        [XmlIgnore] public bool P_122Specified { get; set; }
        public decimal P_123 { get; set; }
        [XmlIgnore] public bool P_123Specified { get; set; }
        public decimal P_124 { get; set; }
        [XmlIgnore] public bool P_124Specified { get; set; }
        public decimal P_125 { get; set; }
        [XmlIgnore] public bool P_125Specified { get; set; }
        public decimal P_126 { get; set; }
        [XmlIgnore] public bool P_126Specified { get; set; }
        public decimal P_127 { get; set; }
        [XmlIgnore] public bool P_127Specified { get; set; }
        public decimal P_128 { get; set; }
        [XmlIgnore] public bool P_128Specified { get; set; }
        public decimal P_129 { get; set; }
        [XmlIgnore] public bool P_129Specified { get; set; }
        public decimal P_130 { get; set; }
        [XmlIgnore] public bool P_130Specified { get; set; }
        public decimal P_131 { get; set; }
        [XmlIgnore] public bool P_131Specified { get; set; }
        public decimal P_132 { get; set; }
        [XmlIgnore] public bool P_132Specified { get; set; }
        public decimal P_133 { get; set; }
        [XmlIgnore] public bool P_133Specified { get; set; }
        public decimal P_134 { get; set; }
        [XmlIgnore] public bool P_134Specified { get; set; }
        public decimal P_135 { get; set; }
        [XmlIgnore] public bool P_135Specified { get; set; }
        public decimal P_136 { get; set; }
        [XmlIgnore] public bool P_136Specified { get; set; }
        public decimal P_137 { get; set; }
        [XmlIgnore] public bool P_137Specified { get; set; }
        public decimal P_138 { get; set; }
        [XmlIgnore] public bool P_138Specified { get; set; }
        public decimal P_139 { get; set; }
        [XmlIgnore] public bool P_139Specified { get; set; }
        public decimal P_140 { get; set; }
        [XmlIgnore] public bool P_140Specified { get; set; }
        public decimal P_141 { get; set; }
        [XmlIgnore] public bool P_141Specified { get; set; }
        public decimal P_142 { get; set; }
        [XmlIgnore] public bool P_142Specified { get; set; }
        public decimal P_143 { get; set; }
        [XmlIgnore] public bool P_143Specified { get; set; }
        public decimal P_144 { get; set; }
        [XmlIgnore] public bool P_144Specified { get; set; }
        public decimal P_145 { get; set; }
        [XmlIgnore] public bool P_145Specified { get; set; }
        public decimal P_146 { get; set; }
        [XmlIgnore] public bool P_146Specified { get; set; }
        public decimal P_147 { get; set; }
        [XmlIgnore] public bool P_147Specified { get; set; }
        public decimal P_148 { get; set; }
        [XmlIgnore] public bool P_148Specified { get; set; }
        public decimal P_149 { get; set; }
        [XmlIgnore] public bool P_149Specified { get; set; }
        public decimal P_150 { get; set; }
        [XmlIgnore] public bool P_150Specified { get; set; }
        [XmlElement(DataType="token")] public string P_151A { get; set; }
        public decimal P_151 { get; set; }
        [XmlIgnore] public bool P_151Specified { get; set; }
        [XmlElement(DataType="token")] public string P_152A { get; set; }
        public decimal P_152 { get; set; }
        [XmlIgnore] public bool P_152Specified { get; set; }
        public decimal P_153 { get; set; }
        [XmlIgnore] public bool P_153Specified { get; set; }
        public decimal P_154 { get; set; }
        [XmlIgnore] public bool P_154Specified { get; set; }
        public decimal P_155 { get; set; }
        [XmlIgnore] public bool P_155Specified { get; set; }
        public decimal P_156 { get; set; }
        [XmlIgnore] public bool P_156Specified { get; set; }
        public decimal P_157 { get; set; }
        [XmlIgnore] public bool P_157Specified { get; set; }
        public decimal P_158 { get; set; }
        [XmlIgnore] public bool P_158Specified { get; set; }
        public decimal P_159 { get; set; }
        [XmlIgnore] public bool P_159Specified { get; set; }
        public decimal P_160 { get; set; }
        [XmlIgnore] public bool P_160Specified { get; set; }
        public decimal P_161 { get; set; }
        [XmlIgnore] public bool P_161Specified { get; set; }
        public decimal P_162 { get; set; }
        [XmlIgnore] public bool P_162Specified { get; set; }
        public decimal P_163 { get; set; }
        [XmlIgnore] public bool P_163Specified { get; set; }
        public decimal P_164 { get; set; }
        [XmlIgnore] public bool P_164Specified { get; set; }
        public decimal P_165 { get; set; }
        [XmlIgnore] public bool P_165Specified { get; set; }
        public decimal P_166 { get; set; }
        [XmlIgnore] public bool P_166Specified { get; set; }
        public decimal P_167 { get; set; }
        [XmlIgnore] public bool P_167Specified { get; set; }
        public decimal P_168 { get; set; }
        [XmlIgnore] public bool P_168Specified { get; set; }
        public decimal P_169 { get; set; }
        [XmlIgnore] public bool P_169Specified { get; set; }
        public decimal P_170 { get; set; }
        [XmlIgnore] public bool P_170Specified { get; set; }
        public decimal P_171 { get; set; }
        [XmlIgnore] public bool P_171Specified { get; set; }
        public decimal P_172 { get; set; }
        [XmlIgnore] public bool P_172Specified { get; set; }
        public decimal P_173 { get; set; }
        [XmlIgnore] public bool P_173Specified { get; set; }
        public decimal P_174 { get; set; }
        [XmlIgnore] public bool P_174Specified { get; set; }
        public decimal P_175 { get; set; }
        [XmlIgnore] public bool P_175Specified { get; set; }
        public decimal P_176 { get; set; }
        [XmlIgnore] public bool P_176Specified { get; set; }
        public decimal P_177 { get; set; }
        [XmlIgnore] public bool P_177Specified { get; set; }
        public decimal P_178 { get; set; }
        [XmlIgnore] public bool P_178Specified { get; set; }
        public decimal P_179 { get; set; }
        [XmlIgnore] public bool P_179Specified { get; set; }
        public decimal P_180 { get; set; }
        [XmlIgnore] public bool P_180Specified { get; set; }
        public decimal P_181 { get; set; }
        [XmlIgnore] public bool P_181Specified { get; set; }
        public decimal P_182 { get; set; }
        [XmlIgnore] public bool P_182Specified { get; set; }
        public decimal P_183 { get; set; }
        [XmlIgnore] public bool P_183Specified { get; set; }
        public decimal P_184 { get; set; }
        [XmlIgnore] public bool P_184Specified { get; set; }
        public decimal P_185 { get; set; }
        [XmlIgnore] public bool P_185Specified { get; set; }
        public decimal P_186 { get; set; }
        [XmlIgnore] public bool P_186Specified { get; set; }
        public decimal P_187 { get; set; }
        [XmlIgnore] public bool P_187Specified { get; set; }
        public decimal P_188 { get; set; }
        [XmlIgnore] public bool P_188Specified { get; set; }
        public decimal P_189 { get; set; }
        [XmlIgnore] public bool P_189Specified { get; set; }
        public decimal P_190 { get; set; }
        [XmlIgnore] public bool P_190Specified { get; set; }
        public decimal P_191 { get; set; }
        [XmlIgnore] public bool P_191Specified { get; set; }
        public decimal P_192 { get; set; }
        [XmlIgnore] public bool P_192Specified { get; set; }
        public decimal P_193 { get; set; }
        [XmlIgnore] public bool P_193Specified { get; set; }
        public decimal P_194 { get; set; }
        [XmlIgnore] public bool P_194Specified { get; set; }
        public decimal P_195 { get; set; }
        [XmlIgnore] public bool P_195Specified { get; set; }
        public decimal P_196 { get; set; }
        [XmlIgnore] public bool P_196Specified { get; set; }
        public decimal P_197 { get; set; }
        [XmlIgnore] public bool P_197Specified { get; set; }
        public decimal P_198 { get; set; }
        [XmlIgnore] public bool P_198Specified { get; set; }
        public decimal P_199 { get; set; }
        [XmlIgnore] public bool P_199Specified { get; set; }
        public decimal P_200 { get; set; }
        [XmlIgnore] public bool P_200Specified { get; set; }
        public decimal P_201 { get; set; }
        [XmlIgnore] public bool P_201Specified { get; set; }
        public decimal P_202 { get; set; }
        public decimal P_203 { get; set; }
        public decimal P_204 { get; set; }
        [XmlIgnore] public bool P_204Specified { get; set; }
        public decimal P_205 { get; set; }
        [XmlIgnore] public bool P_205Specified { get; set; }
        public decimal P_206 { get; set; }
        [XmlIgnore] public bool P_206Specified { get; set; }
        public decimal P_207 { get; set; }
        [XmlIgnore] public bool P_207Specified { get; set; }
        [XmlElement("P_208", typeof(decimal))][XmlElement("P_209", typeof(decimal))][XmlChoiceIdentifier("ItemElementName")] public decimal Item { get; set; }
        [XmlIgnore()] public ItemChoiceType ItemElementName { get; set; }
        public decimal P_210 { get; set; }
        [XmlIgnore] public bool P_210Specified { get; set; }
        public decimal P_211 { get; set; }
        [XmlIgnore] public bool P_211Specified { get; set; }
        public decimal P_212 { get; set; }
        [XmlIgnore] public bool P_212Specified { get; set; }
        public decimal P_213 { get; set; }
        [XmlIgnore] public bool P_213Specified { get; set; }
        public decimal P_214 { get; set; }
        [XmlIgnore] public bool P_214Specified { get; set; }
        public decimal P_215 { get; set; }
        [XmlIgnore] public bool P_215Specified { get; set; }
        public decimal P_216 { get; set; }
        [XmlIgnore] public bool P_216Specified { get; set; }
        public decimal P_217 { get; set; }
        [XmlIgnore] public bool P_217Specified { get; set; }
        public decimal P_218 { get; set; }
        [XmlIgnore] public bool P_218Specified { get; set; }
        public decimal P_219 { get; set; }
        [XmlIgnore] public bool P_219Specified { get; set; }
        public decimal P_220 { get; set; }
        [XmlIgnore] public bool P_220Specified { get; set; }
        public decimal P_221 { get; set; }
        [XmlIgnore] public bool P_221Specified { get; set; }
        public decimal P_222 { get; set; }
        [XmlIgnore] public bool P_222Specified { get; set; }
        public decimal P_223 { get; set; }
        [XmlIgnore] public bool P_223Specified { get; set; }
        [XmlElement("P_224", typeof(decimal))][XmlElement("P_226", typeof(decimal))][XmlChoiceIdentifier("Item1ElementName")] public decimal Item1 { get; set; }
        [XmlIgnore()] public Item1ChoiceType Item1ElementName { get; set; }
        public decimal P_225 { get; set; }
        [XmlIgnore] public bool P_225Specified { get; set; }
        public decimal P_227 { get; set; }
        [XmlIgnore] public bool P_227Specified { get; set; }
        public decimal P_228 { get; set; }
        [XmlIgnore] public bool P_228Specified { get; set; }
        public decimal P_229 { get; set; }
        [XmlIgnore] public bool P_229Specified { get; set; }
        public decimal P_230 { get; set; }
        [XmlIgnore] public bool P_230Specified { get; set; }
        public decimal P_231 { get; set; }
        [XmlIgnore] public bool P_231Specified { get; set; }
        public decimal P_232 { get; set; }
        [XmlIgnore] public bool P_232Specified { get; set; }
        public decimal P_233 { get; set; }
        [XmlIgnore] public bool P_233Specified { get; set; }
        public decimal P_234 { get; set; }
        [XmlIgnore] public bool P_234Specified { get; set; }
        public decimal P_235 { get; set; }
        [XmlIgnore] public bool P_235Specified { get; set; }
        public decimal P_236 { get; set; }
        [XmlIgnore] public bool P_236Specified { get; set; }
        public decimal P_237 { get; set; }
        [XmlIgnore] public bool P_237Specified { get; set; }
        public decimal P_238 { get; set; }
        [XmlIgnore] public bool P_238Specified { get; set; }
        public decimal P_239 { get; set; }
        [XmlIgnore] public bool P_239Specified { get; set; }
        public decimal P_240 { get; set; }
        [XmlIgnore] public bool P_240Specified { get; set; }
        public decimal P_241 { get; set; }
        [XmlIgnore] public bool P_241Specified { get; set; }
        public decimal P_242 { get; set; }
        [XmlIgnore] public bool P_242Specified { get; set; }
        public decimal P_243 { get; set; }
        [XmlIgnore] public bool P_243Specified { get; set; }
        public decimal P_244 { get; set; }
        [XmlIgnore] public bool P_244Specified { get; set; }
        public decimal P_245 { get; set; }
        [XmlIgnore] public bool P_245Specified { get; set; }
        public decimal P_246 { get; set; }
        [XmlIgnore] public bool P_246Specified { get; set; }
        public decimal P_247 { get; set; }
        [XmlIgnore] public bool P_247Specified { get; set; }
        public decimal P_248 { get; set; }
        [XmlIgnore] public bool P_248Specified { get; set; }
        public decimal P_249 { get; set; }
        [XmlIgnore] public bool P_249Specified { get; set; }
        public decimal P_250 { get; set; }
        [XmlIgnore] public bool P_250Specified { get; set; }
        public decimal P_251 { get; set; }
        [XmlIgnore] public bool P_251Specified { get; set; }
        public decimal P_252 { get; set; }
        [XmlIgnore] public bool P_252Specified { get; set; }
        public decimal P_253 { get; set; }
        [XmlIgnore] public bool P_253Specified { get; set; }
        public decimal P_254 { get; set; }
        [XmlIgnore] public bool P_254Specified { get; set; }
        public decimal P_255 { get; set; }
        [XmlIgnore] public bool P_255Specified { get; set; }
        public decimal P_256 { get; set; }
        [XmlIgnore] public bool P_256Specified { get; set; }
        public decimal P_257 { get; set; }
        [XmlIgnore] public bool P_257Specified { get; set; }
        public decimal P_258 { get; set; }
        [XmlIgnore] public bool P_258Specified { get; set; }
        public decimal P_259 { get; set; }
        [XmlIgnore] public bool P_259Specified { get; set; }
        public decimal P_260 { get; set; }
        [XmlIgnore] public bool P_260Specified { get; set; }
        public decimal P_261 { get; set; }
        [XmlIgnore] public bool P_261Specified { get; set; }
        public decimal P_262 { get; set; }
        [XmlIgnore] public bool P_262Specified { get; set; }
        public decimal P_263 { get; set; }
        [XmlIgnore] public bool P_263Specified { get; set; }
        public decimal P_264 { get; set; }
        [XmlIgnore] public bool P_264Specified { get; set; }
        public decimal P_265 { get; set; }
        [XmlIgnore] public bool P_265Specified { get; set; }
        public decimal P_266 { get; set; }
        [XmlIgnore] public bool P_266Specified { get; set; }
        public decimal P_267 { get; set; }
        [XmlIgnore] public bool P_267Specified { get; set; }
        public decimal P_268 { get; set; }
        [XmlIgnore] public bool P_268Specified { get; set; }
        public decimal P_269 { get; set; }
        [XmlIgnore] public bool P_269Specified { get; set; }
        public decimal P_270 { get; set; }
        [XmlIgnore] public bool P_270Specified { get; set; }
        public decimal P_271 { get; set; }
        [XmlIgnore] public bool P_271Specified { get; set; }
        public decimal P_272 { get; set; }
        [XmlIgnore] public bool P_272Specified { get; set; }
        public decimal P_273 { get; set; }
        [XmlIgnore] public bool P_273Specified { get; set; }
        public decimal P_274 { get; set; }
        [XmlIgnore] public bool P_274Specified { get; set; }
        public decimal P_275 { get; set; }
        [XmlIgnore] public bool P_275Specified { get; set; }
        public decimal P_276 { get; set; }
        [XmlIgnore] public bool P_276Specified { get; set; }
        public decimal P_277 { get; set; }
        [XmlIgnore] public bool P_277Specified { get; set; }
        public decimal P_278 { get; set; }
        [XmlIgnore] public bool P_278Specified { get; set; }
        public decimal P_279 { get; set; }
        [XmlIgnore] public bool P_279Specified { get; set; }
        public decimal P_280 { get; set; }
        [XmlIgnore] public bool P_280Specified { get; set; }
        public decimal P_281 { get; set; }
        [XmlIgnore] public bool P_281Specified { get; set; }
        public decimal P_282 { get; set; }
        [XmlIgnore] public bool P_282Specified { get; set; }
        public decimal P_283 { get; set; }
        [XmlIgnore] public bool P_283Specified { get; set; }
        public decimal P_284 { get; set; }
        [XmlIgnore] public bool P_284Specified { get; set; }
        public decimal P_285 { get; set; }
        [XmlIgnore] public bool P_285Specified { get; set; }
        public decimal P_286 { get; set; }
        [XmlIgnore] public bool P_286Specified { get; set; }
        public decimal P_287 { get; set; }
        [XmlIgnore] public bool P_287Specified { get; set; }
        public decimal P_288 { get; set; }
        [XmlIgnore] public bool P_288Specified { get; set; }
        public decimal P_289 { get; set; }
        [XmlIgnore] public bool P_289Specified { get; set; }
        public decimal P_290 { get; set; }
        [XmlIgnore] public bool P_290Specified { get; set; }
        public decimal P_291 { get; set; }
        [XmlIgnore] public bool P_291Specified { get; set; }
        public decimal P_292 { get; set; }
        [XmlIgnore] public bool P_292Specified { get; set; }
        public decimal P_293 { get; set; }
        [XmlIgnore] public bool P_293Specified { get; set; }
        public decimal P_294 { get; set; }
        [XmlIgnore] public bool P_294Specified { get; set; }
        public decimal P_295 { get; set; }
        [XmlIgnore] public bool P_295Specified { get; set; }
        public decimal P_296 { get; set; }
        [XmlIgnore] public bool P_296Specified { get; set; }
        public decimal P_297 { get; set; }
        [XmlIgnore] public bool P_297Specified { get; set; }
        public decimal P_298 { get; set; }
        [XmlIgnore] public bool P_298Specified { get; set; }
        public decimal P_299 { get; set; }
        [XmlIgnore] public bool P_299Specified { get; set; }
        public decimal P_300 { get; set; }
        [XmlIgnore] public bool P_300Specified { get; set; }
        public decimal P_301 { get; set; }
        [XmlIgnore] public bool P_301Specified { get; set; }
        public decimal P_302 { get; set; }
        [XmlIgnore] public bool P_302Specified { get; set; }
        public decimal P_303 { get; set; }
        [XmlIgnore] public bool P_303Specified { get; set; }
        public decimal P_304 { get; set; }
        [XmlIgnore] public bool P_304Specified { get; set; }
        public decimal P_305 { get; set; }
        [XmlIgnore] public bool P_305Specified { get; set; }
        public decimal P_306 { get; set; }
        [XmlIgnore] public bool P_306Specified { get; set; }
        public decimal P_307 { get; set; }
        [XmlIgnore] public bool P_307Specified { get; set; }
        public decimal P_308 { get; set; }
        [XmlIgnore] public bool P_308Specified { get; set; }
        public decimal P_309 { get; set; }
        [XmlIgnore] public bool P_309Specified { get; set; }
        public decimal P_310 { get; set; }
        [XmlIgnore] public bool P_310Specified { get; set; }
        public decimal P_311 { get; set; }
        [XmlIgnore] public bool P_311Specified { get; set; }
        public decimal P_312 { get; set; }
        [XmlIgnore] public bool P_312Specified { get; set; }
        public decimal P_313 { get; set; }
        [XmlIgnore] public bool P_313Specified { get; set; }
        public decimal P_314 { get; set; }
        [XmlIgnore] public bool P_314Specified { get; set; }
        public decimal P_315 { get; set; }
        [XmlIgnore] public bool P_315Specified { get; set; }
        public decimal P_316 { get; set; }
        [XmlIgnore] public bool P_316Specified { get; set; }
        public decimal P_317 { get; set; }
        [XmlIgnore] public bool P_317Specified { get; set; }
        public decimal P_318 { get; set; }
        [XmlIgnore] public bool P_318Specified { get; set; }
        public decimal P_319 { get; set; }
        [XmlIgnore] public bool P_319Specified { get; set; }
        public decimal P_320 { get; set; }
        [XmlIgnore] public bool P_320Specified { get; set; }
        public decimal P_321 { get; set; }
        [XmlIgnore] public bool P_321Specified { get; set; }
        public decimal P_322 { get; set; }
        [XmlIgnore] public bool P_322Specified { get; set; }
        public decimal P_323 { get; set; }
        [XmlIgnore] public bool P_323Specified { get; set; }
        public decimal P_324 { get; set; }
        [XmlIgnore] public bool P_324Specified { get; set; }
        [XmlElement(DataType="token")] public string P_325 { get; set; }
        public decimal P_326 { get; set; }
        [XmlIgnore] public bool P_326Specified { get; set; }
        [XmlElement(DataType="token")] public string P_327 { get; set; }
        public sbyte P_328 { get; set; }
        [XmlIgnore] public bool P_328Specified { get; set; }
        [XmlElement(DataType="token")] public string P_329 { get; set; }
        [XmlElement(DataType="nonNegativeInteger")] public string P_330 { get; set; }
        [XmlElement("P_331", typeof(sbyte))][XmlElement("P_332", typeof(sbyte))][XmlElement("P_343", typeof(sbyte))][XmlElement("P_344", typeof(sbyte))][XmlChoiceIdentifier("ItemsElementName")] public object[] Items { get; set; }
        [XmlIgnore()] public ItemsChoiceType[] ItemsElementName { get; set; }
        public sbyte P_333 { get; set; }
        [XmlIgnore] public bool P_333Specified { get; set; }
        public sbyte P_334 { get; set; }
        [XmlIgnore] public bool P_334Specified { get; set; }
        [XmlElement(DataType="nonNegativeInteger")] public string P_335 { get; set; }
        public sbyte P_336 { get; set; }
        [XmlIgnore] public bool P_336Specified { get; set; }
        public sbyte P_337 { get; set; }
        [XmlIgnore] public bool P_337Specified { get; set; }
        public sbyte P_338 { get; set; }
        [XmlIgnore] public bool P_338Specified { get; set; }
        public sbyte P_339 { get; set; }
        [XmlIgnore] public bool P_339Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public enum ItemChoiceType {
        
        P_208,
        
        P_209,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public enum Item1ChoiceType {
        
        P_224,
        
        P_226,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public enum ItemsChoiceType {
        
        P_331,
        
        P_332,
        
        P_343,
        
        P_344,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/12/20/4844/")]
    public class DeklaracjaZalaczniki {
        [XmlElement("Zalacznik_PIT_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITB36/")] public Zalacznik_PIT_B[] Zalacznik_PIT_B { get; set; }
        [XmlElement("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")] public Zalacznik_PIT_ZG[] Zalacznik_PIT_ZG { get; set; }
        [XmlElement("Zalacznik_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")] public Zalacznik_PIT_Z[] Zalacznik_PIT_Z { get; set; }
        [XmlElement("Zalacznik_PIT_M", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITM/")] public Zalacznik_PIT_M[] Zalacznik_PIT_M { get; set; }
        [XmlElement(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITD/")] public Zalacznik_PIT_D Zalacznik_PIT_D { get; set; }
        [XmlElement(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")] public Zalacznik_PIT2K Zalacznik_PIT2K { get; set; }
        [XmlElement("Zalacznik_SSER", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITSSER/")] public Zalacznik_SSER[] Zalacznik_SSER { get; set; }
        [XmlElement(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")] public Zalacznik_PIT_O Zalacznik_PIT_O { get; set; }
        [XmlElement("Zalacznik_PIT_BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/02/eD/PITBR36/")] public Zalacznik_PIT_BR[] Zalacznik_PIT_BR { get; set; }
        [XmlElement("Zalacznik_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")] public Zalacznik_PIT_DS[] Zalacznik_PIT_DS { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITB36/")]
    public class Zalacznik_PIT_B {
        public TNaglowek_PIT_B Naglowek { get; set; }
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }
        public Zalacznik_PIT_BPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITB36/")]
    public class TNaglowek_PIT_B {
        public TNaglowek_PIT_BKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITB36/")]
    public class TNaglowek_PIT_BKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/B (15)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_B Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITB36/")]
    public enum TKodFormularza_PIT_B {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/B")]
        PITB,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class Zalacznik_PIT_ZG {
        public TNaglowek_PIT_ZG Naglowek { get; set; }
        public Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class TNaglowek_PIT_ZG {
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class TNaglowek_PIT_ZGKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/ZG (5)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_ZG Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public enum TKodFormularza_PIT_ZG {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITZG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class Zalacznik_PIT_ZGPozycjeSzczegolowe {
        public TKodKraju P_7 { get; set; }
        public decimal P_8 { get; set; }
        [XmlIgnore] public bool P_8Specified { get; set; }
        public decimal P_9 { get; set; }
        [XmlIgnore] public bool P_9Specified { get; set; }
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        public decimal P_17 { get; set; }
        [XmlIgnore] public bool P_17Specified { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        public decimal P_27 { get; set; }
        [XmlIgnore] public bool P_27Specified { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
    public class Zalacznik_PIT_ZPozycjeSzczegolowe {
        public decimal P_6 { get; set; }
        [XmlIgnore] public bool P_6Specified { get; set; }
        public decimal P_7 { get; set; }
        [XmlIgnore] public bool P_7Specified { get; set; }
        public decimal P_8 { get; set; }
        [XmlIgnore] public bool P_8Specified { get; set; }
        public decimal P_9 { get; set; }
        [XmlIgnore] public bool P_9Specified { get; set; }
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        public decimal P_17 { get; set; }
        [XmlIgnore] public bool P_17Specified { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        [XmlElement(DataType="token")] public string P_27 { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
        public decimal P_35 { get; set; }
        [XmlIgnore] public bool P_35Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
    public enum TKodFormularza_PIT_Z {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/Z")]
        PITZ,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/02/eD/PITBR36/")]
    public enum TKodFormularza_PIT_BR {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/BR")]
        PITBR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public enum TKodFormularza_ZU {
        
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public enum ItemChoiceType1 {
        
        NIP,
        
        PESEL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITM/")]
    public class Zalacznik_PIT_M {
        public TNaglowek_PIT_M Naglowek { get; set; }
        public Zalacznik_PIT_MPodmiot1 Podmiot1 { get; set; }
        public Zalacznik_PIT_MPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITM/")]
    public class TNaglowek_PIT_M {
        public TNaglowek_PIT_MKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITM/")]
    public class TNaglowek_PIT_MKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/M (7)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_M Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITM/")]
    public enum TKodFormularza_PIT_M {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/M")]
        PITM,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class Zalacznik_PIT_MPodmiot1 {
        [XmlElement("NIP", typeof(string))][XmlElement("PESEL", typeof(string))][XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlElement(DataType="token")] public string ImiePierwsze { get; set; }
        [XmlElement(DataType="token")] public string Nazwisko { get; set; }
        [XmlElement(DataType="date")] public System.DateTime DataUrodzenia { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Podatnik";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITM/")]
    public class Zalacznik_PIT_MPozycjeSzczegolowe {
        public decimal P_6 { get; set; }
        [XmlIgnore] public bool P_6Specified { get; set; }
        public decimal P_7 { get; set; }
        [XmlIgnore] public bool P_7Specified { get; set; }
        public decimal P_8 { get; set; }
        [XmlIgnore] public bool P_8Specified { get; set; }
        public decimal P_9 { get; set; }
        [XmlIgnore] public bool P_9Specified { get; set; }
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        public decimal P_17 { get; set; }
        [XmlIgnore] public bool P_17Specified { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        public decimal P_27 { get; set; }
        [XmlIgnore] public bool P_27Specified { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
        public decimal P_35 { get; set; }
        [XmlIgnore] public bool P_35Specified { get; set; }
        public decimal P_36 { get; set; }
        [XmlIgnore] public bool P_36Specified { get; set; }
        public decimal P_37 { get; set; }
        [XmlIgnore] public bool P_37Specified { get; set; }
        public decimal P_38 { get; set; }
        [XmlIgnore] public bool P_38Specified { get; set; }
        public decimal P_39 { get; set; }
        [XmlIgnore] public bool P_39Specified { get; set; }
        public decimal P_40 { get; set; }
        [XmlIgnore] public bool P_40Specified { get; set; }
        public decimal P_41 { get; set; }
        [XmlIgnore] public bool P_41Specified { get; set; }
        public decimal P_42 { get; set; }
        [XmlIgnore] public bool P_42Specified { get; set; }
        public decimal P_43 { get; set; }
        [XmlIgnore] public bool P_43Specified { get; set; }
        public decimal P_44 { get; set; }
        [XmlIgnore] public bool P_44Specified { get; set; }
        public decimal P_45 { get; set; }
        [XmlIgnore] public bool P_45Specified { get; set; }
        public decimal P_46 { get; set; }
        [XmlIgnore] public bool P_46Specified { get; set; }
        public decimal P_47 { get; set; }
        [XmlIgnore] public bool P_47Specified { get; set; }
        public decimal P_48 { get; set; }
        [XmlIgnore] public bool P_48Specified { get; set; }
        public decimal P_49 { get; set; }
        [XmlIgnore] public bool P_49Specified { get; set; }
        public decimal P_50 { get; set; }
        [XmlIgnore] public bool P_50Specified { get; set; }
        public decimal P_51 { get; set; }
        [XmlIgnore] public bool P_51Specified { get; set; }
        public decimal P_52 { get; set; }
        [XmlIgnore] public bool P_52Specified { get; set; }
        public decimal P_53 { get; set; }
        [XmlIgnore] public bool P_53Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITD/")]
    public class Zalacznik_PIT_D {
        public TNaglowek_PIT_D Naglowek { get; set; }
        public Zalacznik_PIT_DPodmiot1 Podmiot1 { get; set; }
        public Zalacznik_PIT_DPodmiot2 Podmiot2 { get; set; }
        public Zalacznik_PIT_DPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITD/")]
    public class TNaglowek_PIT_D {
        public TNaglowek_PIT_DKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITD/")]
    public class TNaglowek_PIT_DKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/D (26)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_D Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITD/")]
    public enum TKodFormularza_PIT_D {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/D")]
        PITD,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class Zalacznik_PIT_DPodmiot1 {
        [XmlElement("NIP", typeof(string))][XmlElement("PESEL", typeof(string))][XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlElement(DataType="token")] public string ImiePierwsze { get; set; }
        [XmlElement(DataType="token")] public string Nazwisko { get; set; }
        [XmlElement(DataType="date")] public System.DateTime DataUrodzenia { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Podatnik";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class Zalacznik_PIT_DPodmiot2 {
        [XmlElement("NIP", typeof(string))][XmlElement("PESEL", typeof(string))][XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlElement(DataType="token")] public string ImiePierwsze { get; set; }
        [XmlElement(DataType="token")] public string Nazwisko { get; set; }
        [XmlElement(DataType="date")] public System.DateTime DataUrodzenia { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Malzonek";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITD/")]
    public class Zalacznik_PIT_DPozycjeSzczegolowe {
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        [XmlElement(DataType="token")] public string P_17 { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        public decimal P_27 { get; set; }
        [XmlIgnore] public bool P_27Specified { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
        public decimal P_35 { get; set; }
        [XmlIgnore] public bool P_35Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public class Zalacznik_PIT2K {
        public TNaglowek_PIT2K Naglowek { get; set; }
        public Zalacznik_PIT2KPodmiot1 Podmiot1 { get; set; }
        public Zalacznik_PIT2KPodmiot2 Podmiot2 { get; set; }
        public Zalacznik_PIT2KPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public class TNaglowek_PIT2K {
        public TNaglowek_PIT2KKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public class TNaglowek_PIT2KKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT-2K (8)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT2K Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public enum TKodFormularza_PIT2K {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-2K")]
        PIT2K,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class Zalacznik_PIT2KPodmiot1 {
        [XmlElement("NIP", typeof(string))][XmlElement("PESEL", typeof(string))][XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlElement(DataType="token")] public string ImiePierwsze { get; set; }
        [XmlElement(DataType="token")] public string Nazwisko { get; set; }
        [XmlElement(DataType="date")] public System.DateTime DataUrodzenia { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Podatnik";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class Zalacznik_PIT2KPodmiot2 {
        [XmlElement("NIP", typeof(string))][XmlElement("PESEL", typeof(string))][XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlElement(DataType="token")] public string ImiePierwsze { get; set; }
        [XmlElement(DataType="token")] public string Nazwisko { get; set; }
        [XmlElement(DataType="date")] public System.DateTime DataUrodzenia { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Malzonek";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public class Zalacznik_PIT2KPozycjeSzczegolowe {
        public sbyte P_9 { get; set; }
        public decimal P_10 { get; set; }
        public decimal P_11 { get; set; }
        [XmlElement(DataType="token")] public string P_12 { get; set; }
        [XmlElement(DataType="token")] public string P_13 { get; set; }
        [XmlElement(DataType="token")] public string P_14 { get; set; }
        public decimal P_15 { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITSSER/")]
    public class Zalacznik_SSER {
        public TNaglowek_SSER Naglowek { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITSSER/")]
    public class TNaglowek_SSER {
        public TNaglowek_SSERKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITSSER/")]
    public class TNaglowek_SSERKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/SSE-R (1)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_SSER Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITSSER/")]
    public enum TKodFormularza_SSER {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/SSE-R")]
        PITSSER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public class Zalacznik_PIT_O {
        public TNaglowek_PIT_O Naglowek { get; set; }
        public Zalacznik_PIT_OPodmiot1 Podmiot1 { get; set; }
        public Zalacznik_PIT_OPodmiot2 Podmiot2 { get; set; }
        public Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public class TNaglowek_PIT_O {
        public TNaglowek_PIT_OKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public class TNaglowek_PIT_OKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/O (22)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_O Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public enum TKodFormularza_PIT_O {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/O")]
        PITO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class Zalacznik_PIT_OPodmiot1 {
        [XmlElement("NIP", typeof(string))][XmlElement("PESEL", typeof(string))][XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlElement(DataType="token")] public string ImiePierwsze { get; set; }
        [XmlElement(DataType="token")] public string Nazwisko { get; set; }
        [XmlElement(DataType="date")] public System.DateTime DataUrodzenia { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Podatnik";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class Zalacznik_PIT_OPodmiot2 {
        [XmlElement("NIP", typeof(string))][XmlElement("PESEL", typeof(string))][XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        [XmlIgnore()] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlElement(DataType="token")] public string ImiePierwsze { get; set; }
        [XmlElement(DataType="token")] public string Nazwisko { get; set; }
        [XmlElement(DataType="date")] public System.DateTime DataUrodzenia { get; set; }
        [XmlAttribute()] public string rola { get; set; } = "Malzonek";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public class Zalacznik_PIT_OPozycjeSzczegolowe {
        public sbyte P_4 { get; set; }
        [XmlIgnore] public bool P_4Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        public decimal P_17 { get; set; }
        [XmlIgnore] public bool P_17Specified { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public sbyte P_23_1 { get; set; }
        [XmlIgnore] public bool P_23_1Specified { get; set; }
        public sbyte P_23_2 { get; set; }
        [XmlIgnore] public bool P_23_2Specified { get; set; }
        public sbyte P_24_1 { get; set; }
        [XmlIgnore] public bool P_24_1Specified { get; set; }
        public sbyte P_24_2 { get; set; }
        [XmlIgnore] public bool P_24_2Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        public decimal P_27 { get; set; }
        [XmlIgnore] public bool P_27Specified { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        [XmlElement(DataType="token")] public string P_31 { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
        public decimal P_35 { get; set; }
        [XmlIgnore] public bool P_35Specified { get; set; }
        public decimal P_36 { get; set; }
        [XmlIgnore] public bool P_36Specified { get; set; }
        public decimal P_37 { get; set; }
        [XmlIgnore] public bool P_37Specified { get; set; }
        public decimal P_38 { get; set; }
        [XmlIgnore] public bool P_38Specified { get; set; }
        public decimal P_39 { get; set; }
        [XmlIgnore] public bool P_39Specified { get; set; }
        [XmlElement(DataType="nonNegativeInteger")] public string P_40 { get; set; }
        public decimal P_40A { get; set; }
        [XmlIgnore] public bool P_40ASpecified { get; set; }
        public decimal P_40B { get; set; }
        [XmlIgnore] public bool P_40BSpecified { get; set; }
        public decimal P_41 { get; set; }
        [XmlIgnore] public bool P_41Specified { get; set; }
        public decimal P_42 { get; set; }
        [XmlIgnore] public bool P_42Specified { get; set; }
        public decimal P_43 { get; set; }
        [XmlIgnore] public bool P_43Specified { get; set; }
        public decimal P_44 { get; set; }
        [XmlIgnore] public bool P_44Specified { get; set; }
        [XmlElement(DataType="token")] public string P_45 { get; set; }
        public decimal P_46 { get; set; }
        [XmlIgnore] public bool P_46Specified { get; set; }
        public decimal P_47 { get; set; }
        [XmlIgnore] public bool P_47Specified { get; set; }
        public decimal P_48 { get; set; }
        [XmlIgnore] public bool P_48Specified { get; set; }
        public decimal P_49 { get; set; }
        [XmlIgnore] public bool P_49Specified { get; set; }
        [XmlElement("P_D")] public Zalacznik_PIT_OPozycjeSzczegoloweP_D[] P_D { get; set; }
        [XmlElement("P_E")] public Zalacznik_PIT_OPozycjeSzczegoloweP_E[] P_E { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_D {
        [XmlElement(DataType="token")] public string P_D1 { get; set; }
        public TKodKraju P_D3 { get; set; }
        [XmlElement(DataType="token")] public string P_D4 { get; set; }
        [XmlElement(DataType="token")] public string P_D5 { get; set; }
        [XmlElement(DataType="token")] public string P_D6 { get; set; }
        [XmlElement(DataType="token")] public string P_D7 { get; set; }
        [XmlElement(DataType="token")] public string P_D8 { get; set; }
        [XmlElement(DataType="token")] public string P_D9 { get; set; }
        public decimal P_D10 { get; set; }
        public decimal P_D11 { get; set; }
        [XmlIgnore] public bool P_D11Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_E {
        [XmlElement("P_E1", typeof(string), DataType="token")][XmlElement("P_E2", typeof(string), DataType="token")][XmlElement("P_E3", typeof(string))][XmlElement("P_E4", typeof(System.DateTime), DataType="date")][XmlChoiceIdentifier("ItemsElementName")] public object[] Items { get; set; }
        [XmlIgnore()] public ItemsChoiceType2[] ItemsElementName { get; set; }
        [XmlElement("P_E5", typeof(sbyte))][XmlElement("P_E5_1", typeof(sbyte))][XmlElement("P_E5_2", typeof(sbyte))][XmlElement("P_E5_3", typeof(sbyte))][XmlElement("P_E5_4", typeof(sbyte))][XmlElement("P_E5_5", typeof(sbyte))][XmlElement("P_E5_6", typeof(sbyte))][XmlElement("P_E5_7", typeof(sbyte))][XmlElement("P_E5_8", typeof(sbyte))][XmlElement("P_E5_9", typeof(sbyte))][XmlElement("P_E5_10", typeof(sbyte))][XmlElement("P_E5_11", typeof(sbyte))][XmlElement("P_E5_12", typeof(sbyte))][XmlChoiceIdentifier("Items1ElementName")] public sbyte[] Items1 { get; set; }
        [XmlIgnore()] public Items1ChoiceType[] Items1ElementName { get; set; }
        [XmlElement("P_E6", typeof(sbyte))][XmlElement("P_E6_1", typeof(sbyte))][XmlElement("P_E6_2", typeof(sbyte))][XmlElement("P_E6_3", typeof(sbyte))][XmlElement("P_E6_4", typeof(sbyte))][XmlElement("P_E6_5", typeof(sbyte))][XmlElement("P_E6_6", typeof(sbyte))][XmlElement("P_E6_7", typeof(sbyte))][XmlElement("P_E6_8", typeof(sbyte))][XmlElement("P_E6_9", typeof(sbyte))][XmlElement("P_E6_10", typeof(sbyte))][XmlElement("P_E6_11", typeof(sbyte))][XmlElement("P_E6_12", typeof(sbyte))][XmlChoiceIdentifier("Items2ElementName")] public sbyte[] Items2 { get; set; }
        [XmlIgnore()] public Items2ChoiceType[] Items2ElementName { get; set; }
        public decimal P_E7 { get; set; }
        public decimal P_E8 { get; set; }
        public sbyte P_E9 { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public enum ItemsChoiceType2 {
        
        P_E1,
        
        P_E2,
        
        P_E3,
        
        P_E4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public enum Items1ChoiceType {
        
        P_E5,
        
        P_E5_1,
        
        P_E5_2,
        
        P_E5_3,
        
        P_E5_4,
        
        P_E5_5,
        
        P_E5_6,
        
        P_E5_7,
        
        P_E5_8,
        
        P_E5_9,
        
        P_E5_10,
        
        P_E5_11,
        
        P_E5_12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITO/")]
    public enum Items2ChoiceType {
        
        P_E6,
        
        P_E6_1,
        
        P_E6_2,
        
        P_E6_3,
        
        P_E6_4,
        
        P_E6_5,
        
        P_E6_6,
        
        P_E6_7,
        
        P_E6_8,
        
        P_E6_9,
        
        P_E6_10,
        
        P_E6_11,
        
        P_E6_12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public class Zalacznik_PIT_DS {
        public TNaglowek_PIT_DS Naglowek { get; set; }
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }
        public Zalacznik_PIT_DSPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public class TNaglowek_PIT_DS {
        public TNaglowek_PIT_DSKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public class TNaglowek_PIT_DSKodFormularza {
        [XmlAttribute()] public string kodSystemowy { get; set; } = "PIT/DS (2)";
        [XmlAttribute()] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText()] public TKodFormularza_PIT_DS Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public enum TKodFormularza_PIT_DS {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT/DS")]
        PITDS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public class Zalacznik_PIT_DSPozycjeSzczegolowe {
        [XmlElement("P_B")] public PozycjeSzczegoloweP_B[] P_B { get; set; }
        [XmlElement("P_C")] public PozycjeSzczegoloweP_C[] P_C { get; set; }
        public decimal P_25 { get; set; }
        public decimal P_26 { get; set; }
        [XmlElement("P_27", typeof(decimal))][XmlElement("P_28", typeof(decimal))][XmlChoiceIdentifier("ItemElementName")] public decimal Item { get; set; }
        [XmlIgnore()] public ItemChoiceType2 ItemElementName { get; set; }
        public sbyte P_29 { get; set; }
        public sbyte P_30 { get; set; }
        public sbyte P_31 { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public enum ItemChoiceType2 {
        
        P_27,
        
        P_28,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public class PozycjeSzczegoloweP_B {
        [XmlElement(DataType="token")] public string P_B7 { get; set; }
        [XmlElement(DataType="token")] public string P_B8 { get; set; }
        public TNrDzialu P_B9 { get; set; }
        [XmlElement(DataType="nonNegativeInteger")] public string P_B10 { get; set; }
        public decimal P_B11 { get; set; }
        [XmlIgnore] public bool P_B11Specified { get; set; }
        public decimal P_B12 { get; set; }
        [XmlIgnore] public bool P_B12Specified { get; set; }
        public decimal P_B13 { get; set; }
        [XmlAttribute()] public string typ { get; set; } = "G";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/12/07/eD/PITDS36/")]
    public class PozycjeSzczegoloweP_C {
        [XmlElement(DataType="token")] public string P_C14 { get; set; }
        [XmlElement(DataType="token")] public string P_C15 { get; set; }
        public TNrDzialu P_C16 { get; set; }
        [XmlElement(DataType="nonNegativeInteger")] public string P_C17 { get; set; }
        public decimal P_C18 { get; set; }
        public decimal P_C19 { get; set; }
        [XmlIgnore] public bool P_C19Specified { get; set; }
        public decimal P_C20 { get; set; }
        [XmlIgnore] public bool P_C20Specified { get; set; }
        public decimal P_C21 { get; set; }
        [XmlIgnore] public bool P_C21Specified { get; set; }
        public decimal P_C22 { get; set; }
        [XmlIgnore] public bool P_C22Specified { get; set; }
        public decimal P_C23 { get; set; }
        public decimal P_C24 { get; set; }
        [XmlAttribute()] public string typ { get; set; } = "G";
    }
}
