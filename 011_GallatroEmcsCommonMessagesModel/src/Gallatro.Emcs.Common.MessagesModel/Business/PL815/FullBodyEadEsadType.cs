namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class FullBodyEadEsadType: BodyEadType, IBodyEadWithPackages, IBodyEadWithWine
    {
        private PackageType[] packageField;

        private WineProductType wineProductField;

        [System.Xml.Serialization.XmlElementAttribute("Package", Order = 0)]
        public PackageType[] Package
        {
            get
            {
                return this.packageField;
            }
            set
            {
                this.packageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public WineProductType WineProduct
        {
            get
            {
                return this.wineProductField;
            }
            set
            {
                this.wineProductField = value;
            }
        }

        IPackage[] IBodyEadWithPackages.Package
        {
            get => this.Package;
            set => this.Package = (PackageType[])value;
        }

        IWineProductType IBodyEadWithWine.WineProduct
        {
            get => this.WineProduct;
            set => this.WineProduct = (WineProductType) value;
        }
    }
}
