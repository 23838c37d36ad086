namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class ZYDateTime {
        
        private 甲子 年Field;
        
        private 甲子 月Field;
        
        private 甲子 日Field;
        
        private 甲子 时Field;
        
        private 节气 本月的节气Field;
        
        private 节气 所处节气Field;
        
        private string nameField;
        
        private System.DateTime 当前时间Field;
        
        private sbyte 所处之局Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 甲子 年 {
            get {
                return this.年Field;
            }
            set {
                this.年Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 甲子 月 {
            get {
                return this.月Field;
            }
            set {
                this.月Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 甲子 日 {
            get {
                return this.日Field;
            }
            set {
                this.日Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 甲子 时 {
            get {
                return this.时Field;
            }
            set {
                this.时Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 节气 本月的节气 {
            get {
                return this.本月的节气Field;
            }
            set {
                this.本月的节气Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 节气 所处节气 {
            get {
                return this.所处节气Field;
            }
            set {
                this.所处节气Field = value;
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
        public System.DateTime 当前时间 {
            get {
                return this.当前时间Field;
            }
            set {
                this.当前时间Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 所处之局 {
            get {
                return this.所处之局Field;
            }
            set {
                this.所处之局Field = value;
            }
        }
    }
}
