// The IE721 counterpart of IE820.LSDAcoRequestInformationType (the same text type, in the IE721 namespace).
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE721
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE721:V3.13")]
    public sealed class LSDAcoRequestInformationType
    {
        public LSDAcoRequestInformationType()
        {
        }

        private string languageField;
        private string valueField;
        
        [XmlAttribute(DataType = "token")]
        public string language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                this.languageField = value;
            }
        }

        [XmlText(DataType = "token")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
