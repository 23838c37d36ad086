namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 六十四卦 {
        
        private string 卦象Field;
        
        private string 彖曰Field;
        
        private string 象曰Field;
        
        private 爻[] 爻sField;
        
        private 爻 世爻Field;
        
        private 爻 应爻Field;
        
        private 八卦 上卦Field;
        
        private 八卦 下卦Field;
        
        private 八卦 八卦卦宫Field;
        
        private enum六十四卦ID 枚举值Field;
        
        private byte 变卦记录IDField;

        private enum六十四卦by数 序号NumberField;

        private enum六十四卦ID 互卦de枚举值Field;
        
        private enum六十四卦ID 卦宫de枚举值Field;
        
        private enum六十四卦ID 变卦de枚举值Field;
        
        private enum五行 五行属性de枚举值Field;
        
        private bool 阴阳Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 卦象 {
            get {
                return this.卦象Field;
            }
            set {
                this.卦象Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 彖曰 {
            get {
                return this.彖曰Field;
            }
            set {
                this.彖曰Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 象曰 {
            get {
                return this.象曰Field;
            }
            set {
                this.象曰Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("爻s", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 爻[] 爻s {
            get {
                return this.爻sField;
            }
            set {
                this.爻sField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 爻 世爻 {
            get {
                return this.世爻Field;
            }
            set {
                this.世爻Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 爻 应爻 {
            get {
                return this.应爻Field;
            }
            set {
                this.应爻Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 八卦 上卦 {
            get {
                return this.上卦Field;
            }
            set {
                this.上卦Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 八卦 下卦 {
            get {
                return this.下卦Field;
            }
            set {
                this.下卦Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 八卦 八卦卦宫 {
            get {
                return this.八卦卦宫Field;
            }
            set {
                this.八卦卦宫Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦ID 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte 变卦记录ID {
            get {
                return this.变卦记录IDField;
            }
            set {
                this.变卦记录IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦by数 序号Number {
            get {
                return this.序号NumberField;
            }
            set {
                this.序号NumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦ID 互卦de枚举值 {
            get {
                return this.互卦de枚举值Field;
            }
            set {
                this.互卦de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦ID 卦宫de枚举值 {
            get {
                return this.卦宫de枚举值Field;
            }
            set {
                this.卦宫de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六十四卦ID 变卦de枚举值 {
            get {
                return this.变卦de枚举值Field;
            }
            set {
                this.变卦de枚举值Field = value;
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
