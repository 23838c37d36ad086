namespace CALMEVAN.Persistence.Obj {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CALMEVAN")]
    public class 节气 {
        
        private enum节气 枚举值Field;
        
        private System.DateTime 节气日期Field;
        
        private enum甲子 日甲子de枚举值Field;
        
        private enum甲子 节气上元符头de枚举值Field;
        
        private enum甲子 闰节气上元符头de枚举值Field;
        
        private bool is闰Field;
        
        private System.DateTime jQBaseTime1996Field;
        
        private sbyte 上元之局Field;
        
        private sbyte 中元之局Field;
        
        private sbyte 下元之局Field;
        
        private sbyte iLocationField;
        
        private enum五行 五行属性de枚举值Field;
        
        private bool 阴阳Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum节气 枚举值 {
            get {
                return this.枚举值Field;
            }
            set {
                this.枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime 节气日期 {
            get {
                return this.节气日期Field;
            }
            set {
                this.节气日期Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum甲子 日甲子de枚举值 {
            get {
                return this.日甲子de枚举值Field;
            }
            set {
                this.日甲子de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum甲子 节气上元符头de枚举值 {
            get {
                return this.节气上元符头de枚举值Field;
            }
            set {
                this.节气上元符头de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum甲子 闰节气上元符头de枚举值 {
            get {
                return this.闰节气上元符头de枚举值Field;
            }
            set {
                this.闰节气上元符头de枚举值Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool is闰 {
            get {
                return this.is闰Field;
            }
            set {
                this.is闰Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime JQBaseTime1996 {
            get {
                return this.jQBaseTime1996Field;
            }
            set {
                this.jQBaseTime1996Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 上元之局 {
            get {
                return this.上元之局Field;
            }
            set {
                this.上元之局Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 中元之局 {
            get {
                return this.中元之局Field;
            }
            set {
                this.中元之局Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte 下元之局 {
            get {
                return this.下元之局Field;
            }
            set {
                this.下元之局Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte iLocation {
            get {
                return this.iLocationField;
            }
            set {
                this.iLocationField = value;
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
