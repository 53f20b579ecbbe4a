namespace Gallatro.Emcs.Common.MessagesModel.Business.IE722 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE722:V3.13")]
    public sealed class MeansOfTransportType {
        
        private string traderNameField;
        
        private string streetNameField;
        
        private string streetNumberField;
        
        private string transporterCountryField;
        
        private string postcodeField;
        
        private string cityField;
        
        private string transportModeCodeField;
        
        private LSDAcoComplementaryInformationType acoComplementaryInformationField;
        
        private string registrationField;
        
        private string countryOfRegistrationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TraderName {
            get { return traderNameField; }
            set { traderNameField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string StreetName {
            get { return streetNameField; }
            set { streetNameField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string StreetNumber {
            get { return streetNumberField; }
            set { streetNumberField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string TransporterCountry {
            get { return transporterCountryField; }
            set { transporterCountryField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string Postcode {
            get { return postcodeField; }
            set { postcodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string City {
            get { return cityField; }
            set { cityField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string TransportModeCode {
            get { return transportModeCodeField; }
            set { transportModeCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LSDAcoComplementaryInformationType AcoComplementaryInformation {
            get { return acoComplementaryInformationField; }
            set { acoComplementaryInformationField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=8)]
        public string Registration {
            get { return registrationField; }
            set { registrationField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=9)]
        public string CountryOfRegistration {
            get { return countryOfRegistrationField; }
            set { countryOfRegistrationField = value; }
        }
    }
}
