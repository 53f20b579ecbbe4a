namespace Gallatro.Emcs.Common.MessagesModel.Business.IE725 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE725:V3.13")]
    public sealed class FindingsType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag irregularitiesFoundField;
        
        private bool irregularitiesFoundFieldSpecified;
        
        private byte[] irregularitiesFoundImageField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag checksNotCarriedOutField;
        
        private bool checksNotCarriedOutFieldSpecified;
        
        private byte[] checksNotCarriedOutImageField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag furtherInformationRequestedField;
        
        private bool furtherInformationRequestedFieldSpecified;
        
        private byte[] furtherInformationRequestedImageField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag unableToCarryOutChecksField;
        
        private bool unableToCarryOutChecksFieldSpecified;
        
        private byte[] unableToCarryOutChecksImageField;
        
        private string notesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag IrregularitiesFound {
            get {
                return this.irregularitiesFoundField;
            }
            set {
                this.irregularitiesFoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IrregularitiesFoundSpecified {
            get {
                return this.irregularitiesFoundFieldSpecified;
            }
            set {
                this.irregularitiesFoundFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] IrregularitiesFoundImage {
            get {
                return this.irregularitiesFoundImageField;
            }
            set {
                this.irregularitiesFoundImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag ChecksNotCarriedOut {
            get {
                return this.checksNotCarriedOutField;
            }
            set {
                this.checksNotCarriedOutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksNotCarriedOutSpecified {
            get {
                return this.checksNotCarriedOutFieldSpecified;
            }
            set {
                this.checksNotCarriedOutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=3)]
        public byte[] ChecksNotCarriedOutImage {
            get {
                return this.checksNotCarriedOutImageField;
            }
            set {
                this.checksNotCarriedOutImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag FurtherInformationRequested {
            get {
                return this.furtherInformationRequestedField;
            }
            set {
                this.furtherInformationRequestedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FurtherInformationRequestedSpecified {
            get {
                return this.furtherInformationRequestedFieldSpecified;
            }
            set {
                this.furtherInformationRequestedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=5)]
        public byte[] FurtherInformationRequestedImage {
            get {
                return this.furtherInformationRequestedImageField;
            }
            set {
                this.furtherInformationRequestedImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag UnableToCarryOutChecks {
            get {
                return this.unableToCarryOutChecksField;
            }
            set {
                this.unableToCarryOutChecksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnableToCarryOutChecksSpecified {
            get {
                return this.unableToCarryOutChecksFieldSpecified;
            }
            set {
                this.unableToCarryOutChecksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=7)]
        public byte[] UnableToCarryOutChecksImage {
            get {
                return this.unableToCarryOutChecksImageField;
            }
            set {
                this.unableToCarryOutChecksImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=8)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
    }
}
