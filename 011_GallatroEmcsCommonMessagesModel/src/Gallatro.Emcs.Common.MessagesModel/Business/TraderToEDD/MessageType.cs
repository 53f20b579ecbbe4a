using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815;
using Gallatro.Emcs.Common.MessagesModel.Business.DD810;
using Gallatro.Emcs.Common.MessagesModel.Business.DD812;
using Gallatro.Emcs.Common.MessagesModel.Business.DD813;
using Gallatro.Emcs.Common.MessagesModel.Business.DD813B;
using Gallatro.Emcs.Common.MessagesModel.Business.DD705;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815B;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815C;
using Gallatro.Emcs.Common.MessagesModel.Business.DD817;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818B;

namespace Gallatro.Emcs.Common.MessagesModel.Business.TraderToEDD
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/TraderToEDD/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class MessageType
    {
        [XmlElement("DD815", typeof(DD815.DD815Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/", Order=0)]
        [XmlElement("DD810", typeof(DD810.DD810Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD810/2025/03/", Order=0)]
        [XmlElement("DD812", typeof(DD812.DD812Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD812/2025/03/", Order=0)]
        [XmlElement("DD813", typeof(DD813.DD813Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD813/2025/03/", Order=0)]
        [XmlElement("DD813B", typeof(DD813B.DD813BType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD813B/2025/03/", Order=0)]
        [XmlElement("DD705", typeof(DD705.DD705Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD705/2025/03/", Order=0)]
        [XmlElement("DD815B", typeof(DD815B.DD815BType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD815B/2025/03/", Order=0)]
        [XmlElement("DD815C", typeof(DD815C.DD815CType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD815C/2025/03/", Order=0)]
        [XmlElement("DD817", typeof(DD817.DD817Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD817/2025/03/", Order=0)]
        [XmlElement("DD818", typeof(DD818.DD818Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/", Order=0)]
        [XmlElement("DD818B", typeof(DD818B.DD818BType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/", Order=0)]
        public object Item { get; set; }        
    }
}
