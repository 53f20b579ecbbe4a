namespace Gallatro.Emcs.Common.MessagesModel.Business.IE722 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE722:V3.13")]
    public sealed class AttributesType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.MvRequestType mvRequestTypeField;
        
        private System.DateTime deadlineForResultsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.MvRequestType MvRequestType {
            get { return mvRequestTypeField; }
            set { mvRequestTypeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DeadlineForResults {
            get { return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType)deadlineForResultsField; }
            set { deadlineForResultsField = (System.DateTime)value; }
        }
    }
}
