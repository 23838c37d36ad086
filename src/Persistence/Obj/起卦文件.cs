namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 起卦文件 {
        
        private string 日期甲子Field;
        
        private string 卦名Field;
        
        private string 卦象Field;
        
        private string 彖曰Field;
        
        private string 象曰Field;
        
        private string uiField;
        
        private string 批注Field;
        
        private System.DateTime 日期Field;
        
        private enum六神 用神de六神Field;
        
        private e起卦方法 起卦方法Field;
        
        private byte 本卦记录的IDField;
        
        private byte 变卦记录IDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 日期甲子 {
            get {
                return this.日期甲子Field;
            }
            set {
                this.日期甲子Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 卦名 {
            get {
                return this.卦名Field;
            }
            set {
                this.卦名Field = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UI {
            get {
                return this.uiField;
            }
            set {
                this.uiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string 批注 {
            get {
                return this.批注Field;
            }
            set {
                this.批注Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime 日期 {
            get {
                return this.日期Field;
            }
            set {
                this.日期Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum六神 用神de六神 {
            get {
                return this.用神de六神Field;
            }
            set {
                this.用神de六神Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e起卦方法 起卦方法 {
            get {
                return this.起卦方法Field;
            }
            set {
                this.起卦方法Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte 本卦记录的ID {
            get {
                return this.本卦记录的IDField;
            }
            set {
                this.本卦记录的IDField = value;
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
    }
}
