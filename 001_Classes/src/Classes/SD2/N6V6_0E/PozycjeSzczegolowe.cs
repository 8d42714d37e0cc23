namespace FENLETEC.Classes.SD2.N6V6_0E
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/01/26/10313/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2021/01/26/10313/", IsNullable = false)]
    public partial class PozycjeSzczegolowe
    {

        private string p_20Field;

        private string p_21Field;

        private string p_22Field;

        private string p_23Field;

        private string p_24Field;

        private string p_25Field;

        private string p_26Field;

        private string p_27Field;

        private string p_28Field;

        private string p_29Field;

        private string p_30Field;

        private string p_31Field;

        private PozycjeSzczegoloweP_A[] p_AField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_20
        {
            get
            {
                return this.p_20Field;
            }
            set
            {
                this.p_20Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_21
        {
            get
            {
                return this.p_21Field;
            }
            set
            {
                this.p_21Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_22
        {
            get
            {
                return this.p_22Field;
            }
            set
            {
                this.p_22Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_23
        {
            get
            {
                return this.p_23Field;
            }
            set
            {
                this.p_23Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_24
        {
            get
            {
                return this.p_24Field;
            }
            set
            {
                this.p_24Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_25
        {
            get
            {
                return this.p_25Field;
            }
            set
            {
                this.p_25Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_26
        {
            get
            {
                return this.p_26Field;
            }
            set
            {
                this.p_26Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_27
        {
            get
            {
                return this.p_27Field;
            }
            set
            {
                this.p_27Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_28
        {
            get
            {
                return this.p_28Field;
            }
            set
            {
                this.p_28Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string P_29
        {
            get
            {
                return this.p_29Field;
            }
            set
            {
                this.p_29Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string P_30
        {
            get
            {
                return this.p_30Field;
            }
            set
            {
                this.p_30Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string P_31
        {
            get
            {
                return this.p_31Field;
            }
            set
            {
                this.p_31Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_A")]
        public PozycjeSzczegoloweP_A[] P_A
        {
            get
            {
                return this.p_AField;
            }
            set
            {
                this.p_AField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/01/26/10313/")]
    public partial class PozycjeSzczegoloweP_A
    {

        private string p_A1Field;

        private string p_A2Field;

        private string p_A3Field;

        private TKodGminy p_A4Field;

        private string p_A5Field;

        private string[] p_A6Field;

        private string typField;

        /// <remarks/>
        public PozycjeSzczegoloweP_A()
		{
            this.typField = "G";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_A1
        {
            get
            {
                return this.p_A1Field;
            }
            set
            {
                this.p_A1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_A2
        {
            get
            {
                return this.p_A2Field;
            }
            set
            {
                this.p_A2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_A3
        {
            get
            {
                return this.p_A3Field;
            }
            set
            {
                this.p_A3Field = value;
            }
        }

        /// <remarks/>
        public TKodGminy P_A4
        {
            get
            {
                return this.p_A4Field;
            }
            set
            {
                this.p_A4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string P_A5
        {
            get
            {
                return this.p_A5Field;
            }
            set
            {
                this.p_A5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_A6")]
        public string[] P_A6
        {
            get
            {
                return this.p_A6Field;
            }
            set
            {
                this.p_A6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }
    }
}
