using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public sealed class LSDComplementaryExplanationsType
    {
        private string languageField;
        private string valueField;

        [XmlAttribute(DataType = "token")]
        public string language
        {
            get => languageField;
            set => languageField = value;
        }

        [XmlText(DataType = "token")]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }
}
