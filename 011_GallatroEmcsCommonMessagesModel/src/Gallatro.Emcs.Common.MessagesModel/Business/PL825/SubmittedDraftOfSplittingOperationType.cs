namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed class SubmittedDraftOfSplittingOperationType
    {
        
        private SplittingEadType splittingEadField;
        
        private SplitDetailsEadType[] splitDetailsEadField;
        
        private MsaOfSplittingType msaOfSplittingField;
        
        private TranshipmentDetailsType transhipmentDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SplittingEadType SplittingEad
        {
            get
            {
                return this.splittingEadField;
            }
            set
            {
                this.splittingEadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SplitDetailsEad", Order=1)]
        public SplitDetailsEadType[] SplitDetailsEad
        {
            get
            {
                return this.splitDetailsEadField;
            }
            set
            {
                this.splitDetailsEadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MsaOfSplittingType MsaOfSplitting
        {
            get
            {
                return this.msaOfSplittingField;
            }
            set
            {
                this.msaOfSplittingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TranshipmentDetailsType TranshipmentDetails
        {
            get
            {
                return this.transhipmentDetailsField;
            }
            set
            {
                this.transhipmentDetailsField = value;
            }
        }
    }
}
