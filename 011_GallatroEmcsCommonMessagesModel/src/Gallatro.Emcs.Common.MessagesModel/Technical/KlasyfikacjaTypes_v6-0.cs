#pragma warning disable 1591, 612, 618, 672

namespace Gallatro.Emcs.Common.MessagesModel.Technical
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class KwalifikacjaTyp
    {
        private string kategoriaArchiwalnaField;

        private System.DateTime dataNadaniaField;

        private PodmiotTyp podmiotField;

        /// <remarks/>
        public string KategoriaArchiwalna
        {
            get
            {
                return this.kategoriaArchiwalnaField;
            }
            set
            {
                this.kategoriaArchiwalnaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataNadania
        {
            get
            {
                return this.dataNadaniaField;
            }
            set
            {
                this.dataNadaniaField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp Podmiot
        {
            get
            {
                return this.podmiotField;
            }
            set
            {
                this.podmiotField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class PodmiotTyp
    {
        private object itemField;

        private string typPodmiotuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Instytucja", typeof(Gallatro.Emcs.Common.MessagesModel.Technical.InstytucjaTyp), Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/")]
        [System.Xml.Serialization.XmlElementAttribute("Osoba", typeof(Gallatro.Emcs.Common.MessagesModel.Technical.OsobaTyp), Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typPodmiotu
        {
            get
            {
                return this.typPodmiotuField;
            }
            set
            {
                this.typPodmiotuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Instytucja", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class InstytucjaTyp
    {
        private IdInstytucjiTyp[] idInstytucjiField;

        private string nazwaInstytucjiField;

        private AdresTyp adresField;

        private KontaktTyp kontaktField;

        private JednostkaTyp jednostkaField;

        private PracownikTyp pracownikField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdInstytucji")]
        public IdInstytucjiTyp[] IdInstytucji
        {
            get
            {
                return this.idInstytucjiField;
            }
            set
            {
                this.idInstytucjiField = value;
            }
        }

        /// <remarks/>
        public string NazwaInstytucji
        {
            get
            {
                return this.nazwaInstytucjiField;
            }
            set
            {
                this.nazwaInstytucjiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2008/05/09/")]
        public AdresTyp Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
        public KontaktTyp Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
            }
        }

        /// <remarks/>
        public JednostkaTyp Jednostka
        {
            get
            {
                return this.jednostkaField;
            }
            set
            {
                this.jednostkaField = value;
            }
        }

        /// <remarks/>
        public PracownikTyp Pracownik
        {
            get
            {
                return this.pracownikField;
            }
            set
            {
                this.pracownikField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("IdInstytucji", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class IdInstytucjiTyp
    {
        private string kRSField;

        private string nIPField;

        private string rEGONField;

        private InnyIdentyfikatorTyp innyIdentyfikatorField;

        /// <remarks/>
        public string KRS
        {
            get
            {
                return this.kRSField;
            }
            set
            {
                this.kRSField = value;
            }
        }

        /// <remarks/>
        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        /// <remarks/>
        public string REGON
        {
            get
            {
                return this.rEGONField;
            }
            set
            {
                this.rEGONField = value;
            }
        }

        /// <remarks/>
        public InnyIdentyfikatorTyp InnyIdentyfikator
        {
            get
            {
                return this.innyIdentyfikatorField;
            }
            set
            {
                this.innyIdentyfikatorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class InnyIdentyfikatorTyp
    {
        private string typIdentyfikatoraField;

        private string wartoscIdentyfikatoraField;

        /// <remarks/>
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
        public string WartoscIdentyfikatora
        {
            get
            {
                return this.wartoscIdentyfikatoraField;
            }
            set
            {
                this.wartoscIdentyfikatoraField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Adres", Namespace="http://crd.gov.pl/xml/schematy/adres/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class AdresTyp
    {
        private string kodPocztowyField;

        private string pocztaField;

        private string miejscowoscField;

        private UlicaTyp ulicaField;

        private string budynekField;

        private string lokalField;

        private string skrytkaPocztowaField;

        private string uwagiField;

        private CountryCoded krajField;

        private bool krajFieldSpecified;

        private WojewodztwoTyp wojewodztwoField;

        private bool wojewodztwoFieldSpecified;

        /// <remarks/>
        public string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        /// <remarks/>
        public string Poczta
        {
            get
            {
                return this.pocztaField;
            }
            set
            {
                this.pocztaField = value;
            }
        }

        /// <remarks/>
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        /// <remarks/>
        public UlicaTyp Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        /// <remarks/>
        public string Budynek
        {
            get
            {
                return this.budynekField;
            }
            set
            {
                this.budynekField = value;
            }
        }

        /// <remarks/>
        public string Lokal
        {
            get
            {
                return this.lokalField;
            }
            set
            {
                this.lokalField = value;
            }
        }

        /// <remarks/>
        public string SkrytkaPocztowa
        {
            get
            {
                return this.skrytkaPocztowaField;
            }
            set
            {
                this.skrytkaPocztowaField = value;
            }
        }

        /// <remarks/>
        public string Uwagi
        {
            get
            {
                return this.uwagiField;
            }
            set
            {
                this.uwagiField = value;
            }
        }

        /// <remarks/>
        public CountryCoded Kraj
        {
            get
            {
                return this.krajField;
            }
            set
            {
                this.krajField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KrajSpecified
        {
            get
            {
                return this.krajFieldSpecified;
            }
            set
            {
                this.krajFieldSpecified = value;
            }
        }

        /// <remarks/>
        public WojewodztwoTyp Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WojewodztwoSpecified
        {
            get
            {
                return this.wojewodztwoFieldSpecified;
            }
            set
            {
                this.wojewodztwoFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Ulica", Namespace="http://crd.gov.pl/xml/schematy/adres/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class UlicaTyp
    {
        private rodzajUlicyTyp rodzajUlicyField;

        private bool rodzajUlicyFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajUlicyTyp rodzajUlicy
        {
            get
            {
                return this.rodzajUlicyField;
            }
            set
            {
                this.rodzajUlicyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajUlicySpecified
        {
            get
            {
                return this.rodzajUlicyFieldSpecified;
            }
            set
            {
                this.rodzajUlicyFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Kontakt", Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class KontaktTyp
    {
        private KontaktTypTyp typField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public KontaktTypTyp typ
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Jednostka", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class JednostkaTyp
    {
        private string nazwaInstytucjiField;

        private AdresTyp adresField;

        private KontaktTyp kontaktField;

        private string poziomField;

        private JednostkaTyp jednostkaField;

        private PracownikTyp pracownikField;

        /// <remarks/>
        public string NazwaInstytucji
        {
            get
            {
                return this.nazwaInstytucjiField;
            }
            set
            {
                this.nazwaInstytucjiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2008/05/09/")]
        public AdresTyp Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
        public KontaktTyp Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
            }
        }

        /// <remarks/>
        public string Poziom
        {
            get
            {
                return this.poziomField;
            }
            set
            {
                this.poziomField = value;
            }
        }

        /// <remarks/>
        public JednostkaTyp Jednostka
        {
            get
            {
                return this.jednostkaField;
            }
            set
            {
                this.jednostkaField = value;
            }
        }

        /// <remarks/>
        public PracownikTyp Pracownik
        {
            get
            {
                return this.pracownikField;
            }
            set
            {
                this.pracownikField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Pracownik", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class PracownikTyp
    {
        private IdOsobyTyp idOsobyField;

        private string imieField;

        private NazwiskoTyp[] nazwiskoField;

        private KontaktTyp kontaktField;

        private string funkcjaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
        public IdOsobyTyp IdOsoby
        {
            get
            {
                return this.idOsobyField;
            }
            set
            {
                this.idOsobyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
        public string Imie
        {
            get
            {
                return this.imieField;
            }
            set
            {
                this.imieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
        public NazwiskoTyp[] Nazwisko
        {
            get
            {
                return this.nazwiskoField;
            }
            set
            {
                this.nazwiskoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
        public KontaktTyp Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
            }
        }

        /// <remarks/>
        public string Funkcja
        {
            get
            {
                return this.funkcjaField;
            }
            set
            {
                this.funkcjaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("IdOsoby", Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class IdOsobyTyp
    {
        private string pESELField;

        private string nIPField;

        private InnyIdentyfikatorTyp1[] innyIdentyfikatorField;

        /// <remarks/>
        public string PESEL
        {
            get
            {
                return this.pESELField;
            }
            set
            {
                this.pESELField = value;
            }
        }

        /// <remarks/>
        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InnyIdentyfikator")]
        public InnyIdentyfikatorTyp1[] InnyIdentyfikator
        {
            get
            {
                return this.innyIdentyfikatorField;
            }
            set
            {
                this.innyIdentyfikatorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InnyIdentyfikatorTyp", Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class InnyIdentyfikatorTyp1
    {
        private string typIdentyfikatoraField;

        private string wartoscIdentyfikatoraField;

        /// <remarks/>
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
        public string WartoscIdentyfikatora
        {
            get
            {
                return this.wartoscIdentyfikatoraField;
            }
            set
            {
                this.wartoscIdentyfikatoraField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Nazwisko", Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class NazwiskoTyp
    {
        private rodzajCzlonuTyp rodzajCzlonuField;

        private bool rodzajCzlonuFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajCzlonuTyp rodzajCzlonu
        {
            get
            {
                return this.rodzajCzlonuField;
            }
            set
            {
                this.rodzajCzlonuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajCzlonuSpecified
        {
            get
            {
                return this.rodzajCzlonuFieldSpecified;
            }
            set
            {
                this.rodzajCzlonuFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Osoba", Namespace="http://crd.gov.pl/xml/schematy/osoba/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class OsobaTyp
    {
        private IdOsobyTyp idOsobyField;

        private string imieField;

        private NazwiskoTyp[] nazwiskoField;

        private AdresTyp adresField;

        private KontaktTyp kontaktField;

        /// <remarks/>
        public IdOsobyTyp IdOsoby
        {
            get
            {
                return this.idOsobyField;
            }
            set
            {
                this.idOsobyField = value;
            }
        }

        /// <remarks/>
        public string Imie
        {
            get
            {
                return this.imieField;
            }
            set
            {
                this.imieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public NazwiskoTyp[] Nazwisko
        {
            get
            {
                return this.nazwiskoField;
            }
            set
            {
                this.nazwiskoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2008/05/09/")]
        public AdresTyp Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        /// <remarks/>
        public KontaktTyp Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class JezykTyp
    {
        private string kodJezykaField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodJezyka
        {
            get
            {
                return this.kodJezykaField;
            }
            set
            {
                this.kodJezykaField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class RelacjaTyp
    {
        private IdentyfikatorTyp identyfikatorField;

        private RodzajRelacjiTyp rodzajRelacjiField;

        private string typInnejRelacjiField;

        /// <remarks/>
        public IdentyfikatorTyp Identyfikator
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

        /// <remarks/>
        public RodzajRelacjiTyp RodzajRelacji
        {
            get
            {
                return this.rodzajRelacjiField;
            }
            set
            {
                this.rodzajRelacjiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typInnejRelacji
        {
            get
            {
                return this.typInnejRelacjiField;
            }
            set
            {
                this.typInnejRelacjiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2008/05/09/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public sealed class IdentyfikatorTyp
    {
        private string wartoscField;

        private PodmiotTyp podmiotField;

        private string typIdentyfikatoraField;

        /// <remarks/>
        public string Wartosc
        {
            get
            {
                return this.wartoscField;
            }
            set
            {
                this.wartoscField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp Podmiot
        {
            get
            {
                return this.podmiotField;
            }
            set
            {
                this.podmiotField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typIdentyfikatora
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
    }
}

#pragma warning restore 1591
