namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public sealed class PlaceOfTranshipmentType
    {
        private string placeNameField;

        private string streetNameField;

        private string streetNumberField;

        private string postcodeField;

        private string cityField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string PlaceName
        {
            get
            {
                return placeNameField;
            }
            set
            {
                placeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 4)]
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
    }
}
