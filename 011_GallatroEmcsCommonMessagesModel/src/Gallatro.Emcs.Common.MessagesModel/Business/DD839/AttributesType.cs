using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class AttributesType
    {
        private DateTime dateAndTimeOfIssuanceField;

        [XmlElement(Order=0)]
        public DateTimeType DateAndTimeOfIssuance
        {
            get { return (DateTimeType)dateAndTimeOfIssuanceField; }
            set { dateAndTimeOfIssuanceField = (DateTime)value; }
        }
    }
}
