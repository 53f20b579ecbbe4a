using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE813
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed class NewTransporterTraderType : Messages._Interfaces.ITransportTraderType, Messages._Interfaces.IDeliveryPlaceTraderType
    { 
        private string vatNumberField;
        private string traderNameField;
        private string streetNameField;
        private string streetNumberField;
        private string postcodeField;
        private string cityField;
        private string languageField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string VatNumber
        {
            set
            {
                this.vatNumberField = value;
            }
            get
            {
                return this.vatNumberField;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TraderName
        {
            set
            {
                this.traderNameField = value;
            }
            get
            {
                return this.traderNameField;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string StreetName
        {
            set
            {
                this.streetNameField = value;
            }
            get
            {
                return this.streetNameField;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string StreetNumber
        {
            set
            {
                this.streetNumberField = value;
            }
            get
            {
                return this.streetNumberField;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string Postcode
        {
            set
            {
                this.postcodeField = value;
            }
            get
            {
                return this.postcodeField;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string City
        {
            set
            {
                this.cityField = value;
            }
            get
            {
                return this.cityField;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language
        {
            set
            {
                this.languageField = value;
            }
            get
            {
                return this.languageField;
            }
        }
        /// <summary>
        ///     Identyfikator podmiotu w kontrolkach podmiotów formularzy: numer VAT (VatNumber).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Traderid
        {
            set
            {
                this.VatNumber = value;
            }
            get
            {
                return this.VatNumber;
            }
        }
    }
}
