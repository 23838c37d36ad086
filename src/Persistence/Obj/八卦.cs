namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 八卦 {
        
        private enum八卦ID 枚举值Field;
        
        private enum先天八卦 先天数de枚举值Field;
        
        private string 方向Field;
        
        private enum地支 下卦地支de枚举值Field;
        
        private enum五行 五行属性de枚举值Field;
        
        private bool 阴阳Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum八卦ID 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum先天八卦 先天数de枚举值 {
            get {
                return this.先天数de枚举值Field;
            }
            set {
                this.先天数de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string 方向 {
            get {
                return this.方向Field;
            }
            set {
                this.方向Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 下卦地支de枚举值 {
            get {
                return this.下卦地支de枚举值Field;
            }
            set {
                this.下卦地支de枚举值Field = value;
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
