using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.TMS;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL812
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL812", Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/", IsNullable=false)]
    public sealed class PL812Type : IPLMessage
    {
        private HeaderType headerField;
        private BodyType bodyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderType Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }
    }
}
