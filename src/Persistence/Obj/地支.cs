namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 地支 {
        
        private enum地支 枚举值Field;
        
        private string 地蔵天干Field;
        
        private enum五行 五行属性de枚举值Field;
        
        private bool 阴阳Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string 地蔵天干 {
            get {
                return this.地蔵天干Field;
            }
            set {
                this.地蔵天干Field = value;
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
