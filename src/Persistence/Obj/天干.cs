namespace CALMEVAN.Persistence.Obj
{

    #region 生辰
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/CALMEVAN")]
    [System.Xml.Serialization.XmlRootAttribute("TG", Namespace = "http://tempuri.org/CALMEVAN", IsNullable = false)]
    public class 天干
    {
        private enum天干 枚举值Field;

        private enum八字六神 八字六神de枚举值Field;

        private bool 八字六神de枚举值FieldSpecified;

        private enum五行 五行属性de枚举值Field;

        private bool 阴阳Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum天干 枚举值
        {
            get
            {
                return this.枚举值Field;
            }
            set
            {
                this.枚举值Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum八字六神 八字六神de枚举值
        {
            get
            {
                return this.八字六神de枚举值Field;
            }
            set
            {
                this.八字六神de枚举值Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool 八字六神de枚举值Specified
        {
            get
            {
                return this.八字六神de枚举值FieldSpecified;
            }
            set
            {
                this.八字六神de枚举值FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public enum五行 五行属性de枚举值
        {
            get
            {
                return this.五行属性de枚举值Field;
            }
            set
            {
                this.五行属性de枚举值Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool 阴阳
        {
            get
            {
                return this.阴阳Field;
            }
            set
            {
                this.阴阳Field = value;
            }
        }
    }
    #endregion
}
