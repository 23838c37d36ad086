namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/CALMEVAN", IsNullable=false)]
    public partial class 六爻起卦 {
        
        private 起卦文件 文件Field;
        
        private ZYDateTime 起卦日期Field;
        
        private 六十四卦 本卦Field;
        
        private 六爻之爻[] 六爻sField;
        
        private byte 世爻Field;
        
        private byte 应爻Field;
        
        private 六爻之爻 用神Field;
        
        private byte[] 元神sField;
        
        private byte[] 忌神sField;
        
        private byte[] 仇神sField;
        
        private byte[] 动爻sField;
        
        private 六爻规则[] 符合的规则Field;
        
        private bool is用神不现Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 起卦文件 文件 {
            get {
                return this.文件Field;
            }
            set {
                this.文件Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZYDateTime 起卦日期 {
            get {
                return this.起卦日期Field;
            }
            set {
                this.起卦日期Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 六十四卦 本卦 {
            get {
                return this.本卦Field;
            }
            set {
                this.本卦Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("六爻s", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 六爻之爻[] 六爻s {
            get {
                return this.六爻sField;
            }
            set {
                this.六爻sField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte 世爻 {
            get {
                return this.世爻Field;
            }
            set {
                this.世爻Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte 应爻 {
            get {
                return this.应爻Field;
            }
            set {
                this.应爻Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 六爻之爻 用神 {
            get {
                return this.用神Field;
            }
            set {
                this.用神Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("元神s", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 元神s {
            get {
                return this.元神sField;
            }
            set {
                this.元神sField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("忌神s", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 忌神s {
            get {
                return this.忌神sField;
            }
            set {
                this.忌神sField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("仇神s", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 仇神s {
            get {
                return this.仇神sField;
            }
            set {
                this.仇神sField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("动爻s", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 动爻s {
            get {
                return this.动爻sField;
            }
            set {
                this.动爻sField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("符合的规则", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 六爻规则[] 符合的规则 {
            get {
                return this.符合的规则Field;
            }
            set {
                this.符合的规则Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool is用神不现 {
            get {
                return this.is用神不现Field;
            }
            set {
                this.is用神不现Field = value;
            }
        }
    }
}
