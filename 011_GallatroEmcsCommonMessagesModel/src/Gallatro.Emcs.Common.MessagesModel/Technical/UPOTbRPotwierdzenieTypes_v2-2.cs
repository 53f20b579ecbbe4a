#pragma warning disable 1591, 612, 618, 672

namespace Gallatro.Emcs.Common.MessagesModel.Technical
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/UPO/2008/05/09/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class UPPTyp
    {
        private string identyfikatorPoswiadczeniaField;

        private PodmiotTyp1 adresatField;

        private PodmiotTyp1 nadawcaField;

        private System.DateTime dataDoreczeniaField;

        private System.DateTime dataWytworzeniaPoswiadczeniaField;

        private string identyfikatorDokumentuField;

        private InformacjaUzupelniajacaTyp[] informacjaUzupelniajacaField;

        /// <remarks/>
        public string IdentyfikatorPoswiadczenia
        {
            get
            {
                return this.identyfikatorPoswiadczeniaField;
            }
            set
            {
                this.identyfikatorPoswiadczeniaField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp1 Adresat
        {
            get
            {
                return this.adresatField;
            }
            set
            {
                this.adresatField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp1 Nadawca
        {
            get
            {
                return this.nadawcaField;
            }
            set
            {
                this.nadawcaField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataDoreczenia
        {
            get
            {
                return this.dataDoreczeniaField;
            }
            set
            {
                this.dataDoreczeniaField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataWytworzeniaPoswiadczenia
        {
            get
            {
                return this.dataWytworzeniaPoswiadczeniaField;
            }
            set
            {
                this.dataWytworzeniaPoswiadczeniaField = value;
            }
        }

        /// <remarks/>
        public string IdentyfikatorDokumentu
        {
            get
            {
                return this.identyfikatorDokumentuField;
            }
            set
            {
                this.identyfikatorDokumentuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InformacjaUzupelniajaca")]
        public InformacjaUzupelniajacaTyp[] InformacjaUzupelniajaca
        {
            get
            {
                return this.informacjaUzupelniajacaField;
            }
            set
            {
                this.informacjaUzupelniajacaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PodmiotTyp", Namespace="http://crd.gov.pl/xml/schematy/UPO/2008/05/09/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class PodmiotTyp1
    {
        private string nazwaField;

        private IdentyfikatorPodmiotuTyp identyfikatorPodmiotuField;

        /// <remarks/>
        public string Nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                this.nazwaField = value;
            }
        }

        /// <remarks/>
        public IdentyfikatorPodmiotuTyp IdentyfikatorPodmiotu
        {
            get
            {
                return this.identyfikatorPodmiotuField;
            }
            set
            {
                this.identyfikatorPodmiotuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/UPO/2008/05/09/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class IdentyfikatorPodmiotuTyp
    {
        private string typIdentyfikatoraField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypIdentyfikatora
        {
            get
            {
                return this.typIdentyfikatoraField;
            }
            set
            {
                this.typIdentyfikatoraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/UPO/2008/05/09/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class InformacjaUzupelniajacaTyp
    {
        private string typInformacjiUzupelniajacejField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypInformacjiUzupelniajacej
        {
            get
            {
                return this.typInformacjiUzupelniajacejField;
            }
            set
            {
                this.typInformacjiUzupelniajacejField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/UPO/2008/05/09/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class UPDTyp
    {
        private string identyfikatorPoswiadczeniaField;

        private PodmiotTyp1 podmiotWystawiajacyPoswiadczenieField;

        private PodmiotTyp1 adresatField;

        private System.DateTime dataOdbioruField;

        private System.DateTime dataUtworzeniaPoswiadczeniaField;

        private bool dataUtworzeniaPoswiadczeniaFieldSpecified;

        private string identyfikatorSprawyField;

        private string identyfikatorDokumentuField;

        private InformacjaUzupelniajacaTyp[] informacjaUzupelniajacaField;

        /// <remarks/>
        public string IdentyfikatorPoswiadczenia
        {
            get
            {
                return this.identyfikatorPoswiadczeniaField;
            }
            set
            {
                this.identyfikatorPoswiadczeniaField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp1 PodmiotWystawiajacyPoswiadczenie
        {
            get
            {
                return this.podmiotWystawiajacyPoswiadczenieField;
            }
            set
            {
                this.podmiotWystawiajacyPoswiadczenieField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp1 Adresat
        {
            get
            {
                return this.adresatField;
            }
            set
            {
                this.adresatField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOdbioru
        {
            get
            {
                return this.dataOdbioruField;
            }
            set
            {
                this.dataOdbioruField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataUtworzeniaPoswiadczenia
        {
            get
            {
                return this.dataUtworzeniaPoswiadczeniaField;
            }
            set
            {
                this.dataUtworzeniaPoswiadczeniaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUtworzeniaPoswiadczeniaSpecified
        {
            get
            {
                return this.dataUtworzeniaPoswiadczeniaFieldSpecified;
            }
            set
            {
                this.dataUtworzeniaPoswiadczeniaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string IdentyfikatorSprawy
        {
            get
            {
                return this.identyfikatorSprawyField;
            }
            set
            {
                this.identyfikatorSprawyField = value;
            }
        }

        /// <remarks/>
        public string IdentyfikatorDokumentu
        {
            get
            {
                return this.identyfikatorDokumentuField;
            }
            set
            {
                this.identyfikatorDokumentuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InformacjaUzupelniajaca")]
        public InformacjaUzupelniajacaTyp[] InformacjaUzupelniajaca
        {
            get
            {
                return this.informacjaUzupelniajacaField;
            }
            set
            {
                this.informacjaUzupelniajacaField = value;
            }
        }
    }
}

#pragma warning restore 1591
