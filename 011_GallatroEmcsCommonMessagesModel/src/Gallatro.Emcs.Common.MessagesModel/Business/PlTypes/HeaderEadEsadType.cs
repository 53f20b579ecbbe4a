namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public sealed class HeaderEadEsadType
    {
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.DestinationTypeCode destinationTypeCodeField;

        private string journeyTimeField;

        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.TransportArrangement transportArrangementField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.DestinationTypeCode DestinationTypeCode
        {
            get
            {
                return destinationTypeCodeField;
            }
            set
            {
                destinationTypeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string JourneyTime
        {
            get
            {
                return journeyTimeField;
            }
            set
            {
                journeyTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.TransportArrangement TransportArrangement
        {
            get
            {
                return transportArrangementField;
            }
            set
            {
                transportArrangementField = value;
            }
        }
    }
}
