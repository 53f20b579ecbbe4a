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
    public sealed class TransportDetailsType : Messages._Interfaces.ITransportDetailsType
    {
        private string transportUnitCodeField;
        private string identityOfTransportUnitsField;
        private string commercialSealIdentificationField;
        private LSDComplementaryInformationType complementaryInformationField;
        private LSDSealInformationType sealInformationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TransportUnitCode {
            get {
                return this.transportUnitCodeField;
            }
            set {
                this.transportUnitCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string IdentityOfTransportUnits {
            get {
                return this.identityOfTransportUnitsField;
            }
            set {
                this.identityOfTransportUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string CommercialSealIdentification {
            get {
                return this.commercialSealIdentificationField;
            }
            set {
                this.commercialSealIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get => this.complementaryInformationField;
            set => this.complementaryInformationField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LSDSealInformationType SealInformation {
            get => this.sealInformationField;
            set => this.sealInformationField = value;
        }

        #region Explicitly Implemented Interface Miplimentation
        Messages._Interfaces.IComplementaryInformation Messages._Interfaces.ITransportDetailsType.ComplementaryInformation
        {
            get => ComplementaryInformation;
            set => ComplementaryInformation = (LSDComplementaryInformationType)value;
        }

        Messages._Interfaces.IComplementaryInformation Messages._Interfaces.ITransportDetailsType.SealInformation
        {
            get => SealInformation;
            set => SealInformation = (LSDSealInformationType)value;
        }
        #endregion
    }
}
