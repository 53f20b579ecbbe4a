using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed partial class MsaOfSplittingType
    {
        private string memberStateCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string MemberStateCode
        {
            get
            {
                return this.memberStateCodeField;
            }
            set
            {
                this.memberStateCodeField = value;
            }
        }
    }
}
