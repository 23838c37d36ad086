namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 六爻之爻 {
        
        private 爻 persistence爻Field;
        
        private 六爻之爻 变爻Field;
        
        private byte[] 动爻之克我Field;
        
        private byte[] 动爻之生我Field;
        
        private byte[] 动爻之冲我Field;
        
        private byte[] 动爻之合我Field;
        
        private e月建旺相 爻之月建状态Field;
        
        private e生旺库绝 日建生旺库绝Field;
        
        private e五行生克关系 月建之生克Field;
        
        private e地支冲合关系 月建之冲合Field;
        
        private e五行生克关系 日建之生克Field;
        
        private e地支冲合关系 日建之冲合Field;
        
        private e爻之旺相 爻之日月综合旺相Field;
        
        private e五行生克关系 动爻变化之生克Field;
        
        private e地支冲合关系 动爻变化之冲合Field;
        
        private e动化进退 动爻变化之进退Field;
        
        private e生旺库绝 动爻变化之生旺库绝Field;
        
        private bool 旬空Field;
        
        private bool 暗动Field;
        
        private e有用无用 可用否Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 爻 Persistence爻 {
            get {
                return this.persistence爻Field;
            }
            set {
                this.persistence爻Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public 六爻之爻 变爻 {
            get {
                return this.变爻Field;
            }
            set {
                this.变爻Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("动爻之克我", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 动爻之克我 {
            get {
                return this.动爻之克我Field;
            }
            set {
                this.动爻之克我Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("动爻之生我", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 动爻之生我 {
            get {
                return this.动爻之生我Field;
            }
            set {
                this.动爻之生我Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("动爻之冲我", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 动爻之冲我 {
            get {
                return this.动爻之冲我Field;
            }
            set {
                this.动爻之冲我Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("动爻之合我", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] 动爻之合我 {
            get {
                return this.动爻之合我Field;
            }
            set {
                this.动爻之合我Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e月建旺相 爻之月建状态 {
            get {
                return this.爻之月建状态Field;
            }
            set {
                this.爻之月建状态Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e生旺库绝 日建生旺库绝 {
            get {
                return this.日建生旺库绝Field;
            }
            set {
                this.日建生旺库绝Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e五行生克关系 月建之生克 {
            get {
                return this.月建之生克Field;
            }
            set {
                this.月建之生克Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e地支冲合关系 月建之冲合 {
            get {
                return this.月建之冲合Field;
            }
            set {
                this.月建之冲合Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e五行生克关系 日建之生克 {
            get {
                return this.日建之生克Field;
            }
            set {
                this.日建之生克Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e地支冲合关系 日建之冲合 {
            get {
                return this.日建之冲合Field;
            }
            set {
                this.日建之冲合Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e爻之旺相 爻之日月综合旺相 {
            get {
                return this.爻之日月综合旺相Field;
            }
            set {
                this.爻之日月综合旺相Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e五行生克关系 动爻变化之生克 {
            get {
                return this.动爻变化之生克Field;
            }
            set {
                this.动爻变化之生克Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e地支冲合关系 动爻变化之冲合 {
            get {
                return this.动爻变化之冲合Field;
            }
            set {
                this.动爻变化之冲合Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e动化进退 动爻变化之进退 {
            get {
                return this.动爻变化之进退Field;
            }
            set {
                this.动爻变化之进退Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e生旺库绝 动爻变化之生旺库绝 {
            get {
                return this.动爻变化之生旺库绝Field;
            }
            set {
                this.动爻变化之生旺库绝Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool 旬空 {
            get {
                return this.旬空Field;
            }
            set {
                this.旬空Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool 暗动 {
            get {
                return this.暗动Field;
            }
            set {
                this.暗动Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public e有用无用 可用否 {
            get {
                return this.可用否Field;
            }
            set {
                this.可用否Field = value;
            }
        }
    }
}
