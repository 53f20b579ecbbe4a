using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed partial class BodyType
    {
        private SubmittedDraftOfSplittingOperationType submittedDraftOfSplittingOperationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SubmittedDraftOfSplittingOperationType SubmittedDraftOfSplittingOperation
        {
            get
            {
                return this.submittedDraftOfSplittingOperationField;
            }
            set
            {
                this.submittedDraftOfSplittingOperationField = value;
            }
        }
    }
}
