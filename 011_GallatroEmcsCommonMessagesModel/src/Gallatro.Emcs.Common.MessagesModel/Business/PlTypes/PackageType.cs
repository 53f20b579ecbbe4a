namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public sealed class PackageType : Messages._Interfaces.IPackage
    {
        private string kindOfPackagesField;

        private string numberOfPackagesField;

        private string shippingMarksField;

        private string commercialSealIdentificationField;

        private LSDSealInformationType sealInformationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string KindOfPackages
        {
            get
            {
                return kindOfPackagesField;
            }
            set
            {
                kindOfPackagesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string NumberOfPackages
        {
            get
            {
                return numberOfPackagesField;
            }
            set
            {
                numberOfPackagesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string ShippingMarks
        {
            get
            {
                return shippingMarksField;
            }
            set
            {
                shippingMarksField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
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

        #region IPackage.SealInformation
        Messages._Interfaces.IComplementaryInformation Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IPackage.SealInformation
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
