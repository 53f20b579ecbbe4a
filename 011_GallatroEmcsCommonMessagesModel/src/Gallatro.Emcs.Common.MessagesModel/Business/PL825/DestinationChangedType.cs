using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed partial class DestinationChangedType
    {
        private SplittingDestinationTypeCode destinationTypeCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SplittingDestinationTypeCode DestinationTypeCode
        {
            get
            {
                return this.destinationTypeCodeField;
            }
            set
            {
                this.destinationTypeCodeField = value;
            }
        }
    }
}
