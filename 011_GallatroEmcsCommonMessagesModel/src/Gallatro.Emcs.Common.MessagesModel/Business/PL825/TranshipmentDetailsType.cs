namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed class TranshipmentDetailsType
    {
        
        private string competentAuthorityReferenceNumberField;
        
        private System.DateTime dateAndTimeOfTranshipmentField;
        
        private string complementaryInformationField;
        
        private PlaceOfTranshipmentType placeOfTranshipmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CompetentAuthorityReferenceNumber
        {
            get
            {
                return this.competentAuthorityReferenceNumberField;
            }
            set
            {
                this.competentAuthorityReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DateTimeType DateAndTimeOfTranshipment
        {
            get
            {
                return ((DateTimeType)(this.dateAndTimeOfTranshipmentField));
            }
            set
            {
                this.dateAndTimeOfTranshipmentField = ((System.DateTime)(value));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ComplementaryInformation
        {
            get
            {
                return this.complementaryInformationField;
            }
            set
            {
                this.complementaryInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PlaceOfTranshipmentType PlaceOfTranshipment
        {
            get
            {
                return this.placeOfTranshipmentField;
            }
            set
            {
                this.placeOfTranshipmentField = value;
            }
        }
    }
}
