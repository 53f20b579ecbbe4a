namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public sealed class TransportTraderType : Messages._Interfaces.ITransportTraderType, Messages._Interfaces.IDeliveryPlaceTraderType
    {
        private string vatNumberField;

        private string traderNameField;

        private string streetNameField;

        private string streetNumberField;

        private string postcodeField;

        private string cityField;

        private string languageField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string VatNumber
        {
            get
            {
                return vatNumberField;
            }
            set
            {
                vatNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string TraderName
        {
            get
            {
                return traderNameField;
            }
            set
            {
                traderNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string StreetName
        {
            get
            {
                return streetNameField;
            }
            set
            {
                streetNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string StreetNumber
        {
            get
            {
                return streetNumberField;
            }
            set
            {
                streetNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 4)]
        public string Postcode
        {
            get
            {
                return postcodeField;
            }
            set
            {
                postcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 5)]
        public string City
        {
            get
            {
                return cityField;
            }
            set
            {
                cityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string language
        {
            get
            {
                return languageField;
            }
            set
            {
                languageField = value;
            }
        }

        /// <summary>
        ///     Identyfikator podmiotu w kontrolkach podmiotów formularzy: numer VAT (VatNumber).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Traderid
        {
            get
            {
                return VatNumber;
            }
            set
            {
                VatNumber = value;
            }
        }
    }
}
