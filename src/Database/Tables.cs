namespace CALMEVAN.Database {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/CALMEVAN", IsNullable=false)]
    public partial class Tables {
        
        private 天干[] 天干TableField;
        
        private 地支[] 地支TableField;
        
        private 地支旺相[] 地支旺相TableField;
        
        private 五行之地支生旺[] 五行生旺库绝TableField;
        
        private 甲子[] 甲子TableField;
        
        private 节气[] 节气TableField;
        
        private 九宫八卦[] 八卦TableField;
        
        private 六十四卦[] 六十四卦TableField;
        
        private 易经爻辞[] 易经爻辞TableField;
        
        private 字库[] 字库TableField;
        
        private decimal versionField;
        
        private bool versionFieldSpecified;
        
        private System.DateTime lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("天干Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 天干[] 天干Table {
            get {
                return this.天干TableField;
            }
            set {
                this.天干TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("地支Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 地支[] 地支Table {
            get {
                return this.地支TableField;
            }
            set {
                this.地支TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("地支旺相Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 地支旺相[] 地支旺相Table {
            get {
                return this.地支旺相TableField;
            }
            set {
                this.地支旺相TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("五行生旺库绝Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 五行之地支生旺[] 五行生旺库绝Table {
            get {
                return this.五行生旺库绝TableField;
            }
            set {
                this.五行生旺库绝TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("甲子Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 甲子[] 甲子Table {
            get {
                return this.甲子TableField;
            }
            set {
                this.甲子TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("节气Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 节气[] 节气Table {
            get {
                return this.节气TableField;
            }
            set {
                this.节气TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("八卦Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 九宫八卦[] 八卦Table {
            get {
                return this.八卦TableField;
            }
            set {
                this.八卦TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("六十四卦Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 六十四卦[] 六十四卦Table {
            get {
                return this.六十四卦TableField;
            }
            set {
                this.六十四卦TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("易经爻辞Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 易经爻辞[] 易经爻辞Table {
            get {
                return this.易经爻辞TableField;
            }
            set {
                this.易经爻辞TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("字库Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 字库[] 字库Table {
            get {
                return this.字库TableField;
            }
            set {
                this.字库TableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateDateSpecified {
            get {
                return this.lastUpdateDateFieldSpecified;
            }
            set {
                this.lastUpdateDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 天干 {
        
        private enum天干 枚举值Field;
        
        private enum五行 五行属性de枚举值Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum天干 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum五行 五行属性de枚举值 {
            get {
                return this.五行属性de枚举值Field;
            }
            set {
                this.五行属性de枚举值Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 字库 {
        
        private string 字Field;
        
        private short 笔画Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string 字 {
            get {
                return this.字Field;
            }
            set {
                this.字Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short 笔画 {
            get {
                return this.笔画Field;
            }
            set {
                this.笔画Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 易经爻辞 {
        
        private string[] 爻辞Field;
        
        private enum六十四卦ID 六十四卦de枚举值Field;
        
        [System.Xml.Serialization.XmlElementAttribute("爻辞", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] 爻辞 {
            get {
                return this.爻辞Field;
            }
            set {
                this.爻辞Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦ID 六十四卦de枚举值 {
            get {
                return this.六十四卦de枚举值Field;
            }
            set {
                this.六十四卦de枚举值Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 六十四卦 {
        
        private string 卦象Field;
        
        private string 彖曰Field;
        
        private string 象曰Field;
        
        private enum六十四卦ID 枚举值Field;
        
        private enum六十四卦by数 周易序号Field;
        
        private sbyte 世爻Field;
        
        private sbyte 八卦卦宫Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 卦象 {
            get {
                return this.卦象Field;
            }
            set {
                this.卦象Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 彖曰 {
            get {
                return this.彖曰Field;
            }
            set {
                this.彖曰Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 象曰 {
            get {
                return this.象曰Field;
            }
            set {
                this.象曰Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦ID 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦by数 周易序号 {
            get {
                return this.周易序号Field;
            }
            set {
                this.周易序号Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 世爻 {
            get {
                return this.世爻Field;
            }
            set {
                this.世爻Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 八卦卦宫 {
            get {
                return this.八卦卦宫Field;
            }
            set {
                this.八卦卦宫Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 九宫八卦 {
        
        private enum八卦ID 枚举值Field;
        
        private enum先天八卦 先天数de枚举值Field;
        
        private string 方向Field;
        
        private enum地支 下卦地支de枚举值Field;
        
        private enum五行 五行属性de枚举值Field;
        
        private bool 阴阳Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum八卦ID 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum先天八卦 先天数de枚举值 {
            get {
                return this.先天数de枚举值Field;
            }
            set {
                this.先天数de枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string 方向 {
            get {
                return this.方向Field;
            }
            set {
                this.方向Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 下卦地支de枚举值 {
            get {
                return this.下卦地支de枚举值Field;
            }
            set {
                this.下卦地支de枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum五行 五行属性de枚举值 {
            get {
                return this.五行属性de枚举值Field;
            }
            set {
                this.五行属性de枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool 阴阳 {
            get {
                return this.阴阳Field;
            }
            set {
                this.阴阳Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 节气 {
        
        private enum节气 枚举值Field;
        
        private System.DateTime 节气日期Field;
        
        private System.DateTime jQBaseTime1996Field;
        
        private sbyte 上元之局Field;
        
        private sbyte 中元之局Field;
        
        private sbyte 下元之局Field;
        
        private sbyte iLocationField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum节气 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime 节气日期 {
            get {
                return this.节气日期Field;
            }
            set {
                this.节气日期Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime JQBaseTime1996 {
            get {
                return this.jQBaseTime1996Field;
            }
            set {
                this.jQBaseTime1996Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 上元之局 {
            get {
                return this.上元之局Field;
            }
            set {
                this.上元之局Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 中元之局 {
            get {
                return this.中元之局Field;
            }
            set {
                this.中元之局Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 下元之局 {
            get {
                return this.下元之局Field;
            }
            set {
                this.下元之局Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte iLocation {
            get {
                return this.iLocationField;
            }
            set {
                this.iLocationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 甲子 {
        
        private enum甲子 枚举值Field;
        
        private string 纳音Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum甲子 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string 纳音 {
            get {
                return this.纳音Field;
            }
            set {
                this.纳音Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 生旺库绝 {
        
        private enum地支 地支Field;
        
        private e生旺库绝 旺相值Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 地支 {
            get {
                return this.地支Field;
            }
            set {
                this.地支Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e生旺库绝 旺相值 {
            get {
                return this.旺相值Field;
            }
            set {
                this.旺相值Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 五行之地支生旺 {
        
        private 生旺库绝[] 地支Field;
        
        private enum五行 五行Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 生旺库绝[] 地支 {
            get {
                return this.地支Field;
            }
            set {
                this.地支Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum五行 五行 {
            get {
                return this.五行Field;
            }
            set {
                this.五行Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 月建旺相 {
        
        private enum地支 月地支Field;
        
        private e月建旺相 旺相值Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 月地支 {
            get {
                return this.月地支Field;
            }
            set {
                this.月地支Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e月建旺相 旺相值 {
            get {
                return this.旺相值Field;
            }
            set {
                this.旺相值Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 地支旺相 {
        
        private 月建旺相[] 月建Field;
        
        private enum地支 地支Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 月建旺相[] 月建 {
            get {
                return this.月建Field;
            }
            set {
                this.月建Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 地支 {
            get {
                return this.地支Field;
            }
            set {
                this.地支Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public partial class 地支 {
        
        private enum地支 枚举值Field;
        
        private string 地蔵天干Field;
        
        private enum五行 五行属性de枚举值Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string 地蔵天干 {
            get {
                return this.地蔵天干Field;
            }
            set {
                this.地蔵天干Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum五行 五行属性de枚举值 {
            get {
                return this.五行属性de枚举值Field;
            }
            set {
                this.五行属性de枚举值Field = value;
            }
        }
    }
}
