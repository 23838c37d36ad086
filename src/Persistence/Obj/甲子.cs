namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 甲子 {
        
        private 地支[] 旬空Field;
        
        private enum甲子 枚举值Field;
        
        private enum天干 干de枚举值Field;
        
        private enum地支 支de枚举值Field;
        
        private enum甲子 旬首de枚举值Field;
        
        private enum甲子 上元符头de枚举值Field;
        
        private enum元 所属之元de枚举值Field;
        
        private enum五行 五行属性de枚举值Field;
        
        private bool 阴阳Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("旬空", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 地支[] 旬空 {
            get {
                return this.旬空Field;
            }
            set {
                this.旬空Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum甲子 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum天干 干de枚举值 {
            get {
                return this.干de枚举值Field;
            }
            set {
                this.干de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 支de枚举值 {
            get {
                return this.支de枚举值Field;
            }
            set {
                this.支de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum甲子 旬首de枚举值 {
            get {
                return this.旬首de枚举值Field;
            }
            set {
                this.旬首de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum甲子 上元符头de枚举值 {
            get {
                return this.上元符头de枚举值Field;
            }
            set {
                this.上元符头de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum元 所属之元de枚举值 {
            get {
                return this.所属之元de枚举值Field;
            }
            set {
                this.所属之元de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum五行 五行属性de枚举值 {
            get {
                return this.五行属性de枚举值Field;
            }
            set {
                this.五行属性de枚举值Field = value;
            }
        }
        
        /// <remarks/>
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
}
