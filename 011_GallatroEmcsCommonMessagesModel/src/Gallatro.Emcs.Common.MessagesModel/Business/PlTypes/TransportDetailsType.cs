namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public sealed class TransportDetailsType : Messages._Interfaces.ITransportDetailsType
    {
        private string transportUnitCodeField;

        private string identityOfTransportUnitsField;

        private string commercialSealIdentificationField;

        private LSDComplementaryInformationType complementaryInformationField;

        private LSDSealInformationType sealInformationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string TransportUnitCode
        {
            get
            {
                return transportUnitCodeField;
            }
            set
            {
                transportUnitCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string IdentityOfTransportUnits
        {
            get
            {
                return identityOfTransportUnitsField;
            }
            set
            {
                identityOfTransportUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string CommercialSealIdentification
        {
            get
            {
                return commercialSealIdentificationField;
            }
            set
            {
                commercialSealIdentificationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LSDComplementaryInformationType ComplementaryInformation
        {
            get
            {
                return complementaryInformationField;
            }
            set
            {
                complementaryInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LSDSealInformationType SealInformation
        {
            get
            {
                return sealInformationField;
            }
            set
            {
                sealInformationField = value;
            }
        }

        #region ITransportDetailsType.ComplementaryInformation
        Messages._Interfaces.IComplementaryInformation Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.ITransportDetailsType.ComplementaryInformation
        {
            get
            {
                return ComplementaryInformation;
            }
            set
            {
                ComplementaryInformation = (LSDComplementaryInformationType)value;
            }
        }
        #endregion

        #region ITransportDetailsType.SealInformation
        Messages._Interfaces.IComplementaryInformation Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.ITransportDetailsType.SealInformation
        {
            get
            {
                return SealInformation;
            }
            set
            {
                SealInformation = (LSDSealInformationType)value;
            }
        }
        #endregion
    }
}
