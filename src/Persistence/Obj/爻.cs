namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 爻 {
        
        private string 爻辞Field;
        
        private 爻 变爻Field;
        
        private byte 序号0起Field;
        
        private string nameField;
        
        private enum六神 六亲de枚举值Field;
        
        private enum地支 地支de枚举值Field;
        
        private bool 动否Field;
        
        private enum五行 五行属性de枚举值Field;
        
        private bool 阴阳Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 爻辞 {
            get {
                return this.爻辞Field;
            }
            set {
                this.爻辞Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 爻 变爻 {
            get {
                return this.变爻Field;
            }
            set {
                this.变爻Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte 序号0起 {
            get {
                return this.序号0起Field;
            }
            set {
                this.序号0起Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六神 六亲de枚举值 {
            get {
                return this.六亲de枚举值Field;
            }
            set {
                this.六亲de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum地支 地支de枚举值 {
            get {
                return this.地支de枚举值Field;
            }
            set {
                this.地支de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool 动否 {
            get {
                return this.动否Field;
            }
            set {
                this.动否Field = value;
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
