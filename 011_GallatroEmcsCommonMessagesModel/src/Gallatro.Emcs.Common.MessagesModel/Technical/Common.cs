namespace Gallatro.Emcs.Common.MessagesModel.Technical
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/", IsNullable=false)]
    public sealed class DataTyp
    {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private TypDaty typDatyField;
        
        private string typDatyUzupelnienieField;
        
        [System.Xml.Serialization.XmlElementAttribute("Do", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Od", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Czas", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypDaty typDaty
        {
            get
            {
                return this.typDatyField;
            }
            set
            {
                this.typDatyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typDatyUzupelnienie
        {
            get
            {
                return this.typDatyUzupelnienieField;
            }
            set
            {
                this.typDatyUzupelnienieField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2008/05/09/", IsNullable=false)]
    public sealed class OpisDokumentuTyp
    {
        
        private string[] cIDField;
        
        private DataTyp[] dataField;
        
        private IdentyfikatorTyp[] identyfikatorField;
        
        private DostepTyp[] dostepField;
        
        private GrupowanieTyp[] grupowanieField;
        
        private StatusTyp[] statusField;
        
        private RodzajDokumentuTyp[] rodzajDokumentuField;
        
        private RelacjaTyp[] relacjaField;
        
        private JezykTyp[] jezykField;
        
        private KwalifikacjaTyp[] kwalifikacjaField;
        
        private string[] opisDokumentuField;
        
        private string[] uprawnieniaField;
        
        [System.Xml.Serialization.XmlElementAttribute("CID")]
        public string[] CID
        {
            get
            {
                return this.cIDField;
            }
            set
            {
                this.cIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public DataTyp[] Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public IdentyfikatorTyp[] Identyfikator
        {
            get
            {
                return this.identyfikatorField;
            }
            set
            {
                this.identyfikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public DostepTyp[] Dostep
        {
            get
            {
                return this.dostepField;
            }
            set
            {
                this.dostepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public GrupowanieTyp[] Grupowanie
        {
            get
            {
                return this.grupowanieField;
            }
            set
            {
                this.grupowanieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public StatusTyp[] Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public RodzajDokumentuTyp[] RodzajDokumentu
        {
            get
            {
                return this.rodzajDokumentuField;
            }
            set
            {
                this.rodzajDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public RelacjaTyp[] Relacja
        {
            get
            {
                return this.relacjaField;
            }
            set
            {
                this.relacjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public JezykTyp[] Jezyk
        {
            get
            {
                return this.jezykField;
            }
            set
            {
                this.jezykField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public KwalifikacjaTyp[] Kwalifikacja
        {
            get
            {
                return this.kwalifikacjaField;
            }
            set
            {
                this.kwalifikacjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public string[] OpisDokumentu
        {
            get
            {
                return this.opisDokumentuField;
            }
            set
            {
                this.opisDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Uprawnienia", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
        public string[] Uprawnienia
        {
            get
            {
                return this.uprawnieniaField;
            }
            set
            {
                this.uprawnieniaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/UPO/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/xml/schematy/UPO/2008/05/09/", IsNullable=false)]
    public sealed class DokumentTyp
    {
        
        private OpisDokumentuTyp opisDokumentuField;
        
        private object itemField;
        
        private SignatureType[] signatureField;
        
        public OpisDokumentuTyp OpisDokumentu
        {
            get
            {
                return this.opisDokumentuField;
            }
            set
            {
                this.opisDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UPD", typeof(UPDTyp))]
        [System.Xml.Serialization.XmlElementAttribute("UPP", typeof(UPPTyp))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Signature", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType[] Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }
    }
}
