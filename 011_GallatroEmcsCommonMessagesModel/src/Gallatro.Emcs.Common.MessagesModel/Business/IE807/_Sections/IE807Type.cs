using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.TMS;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE807
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE807:V3.13")]
    [XmlRoot("IE807", Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE807:V3.13", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public sealed class IE807Type 
            : IIEMessage
    {
        private HeaderType headerField;
        private BodyType bodyField;

        #region Public Properties

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderType Header {
            get => this.headerField;
            set => this.headerField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get => this.bodyField;
            set => this.bodyField = value;
        }
        #endregion
    }
}
