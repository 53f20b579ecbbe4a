namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class WineProductType: IWineProductType
    {
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.CategoryOfWineProduct wineProductCategoryField;

        private string wineGrowingZoneCodeField;

        private string thirdCountryOfOriginField;

        private LSDOtherInformationType otherInformationField;

        private WineOperationType[] wineOperationField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.CategoryOfWineProduct WineProductCategory
        {
            get
            {
                return this.wineProductCategoryField;
            }
            set
            {
                this.wineProductCategoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string WineGrowingZoneCode
        {
            get
            {
                return this.wineGrowingZoneCodeField;
            }
            set
            {
                this.wineGrowingZoneCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string ThirdCountryOfOrigin
        {
            get
            {
                return this.thirdCountryOfOriginField;
            }
            set
            {
                this.thirdCountryOfOriginField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LSDOtherInformationType OtherInformation
        {
            get
            {
                return this.otherInformationField;
            }
            set
            {
                this.otherInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WineOperation", Order = 4)]
        public WineOperationType[] WineOperation
        {
            get
            {
                return this.wineOperationField;
            }
            set
            {
                this.wineOperationField = value;
            }
        }

        IComplementaryInformation IWineProductType.OtherInformation
        {
            get => this.OtherInformation;
            set => this.OtherInformation = (LSDOtherInformationType)value;
        }

        IWineOperationType[] IWineProductType.WineOperation
        {
            get => this.WineOperation;
            set => this.WineOperation = (WineOperationType[])value;
        }
    }
}
