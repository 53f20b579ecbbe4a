using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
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
    public sealed class AttributesType
    {
        private Flag informationNotFoundFlagField;

        private Flag filteredInformationFlagField;

        private Flag complementOfInformationExpectedFlagField;

        [XmlElement(Order = 0)]
        public Flag InformationNotFoundFlag
        {
            get => informationNotFoundFlagField;
            set => informationNotFoundFlagField = value;
        }

        [XmlElement(Order = 1)]
        public Flag FilteredInformationFlag
        {
            get => filteredInformationFlagField;
            set => filteredInformationFlagField = value;
        }

        [XmlElement(Order = 2)]
        public Flag ComplementOfInformationExpectedFlag
        {
            get => complementOfInformationExpectedFlagField;
            set => complementOfInformationExpectedFlagField = value;
        }
    }
}
