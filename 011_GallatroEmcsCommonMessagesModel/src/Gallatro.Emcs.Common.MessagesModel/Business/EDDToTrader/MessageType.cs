using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.DD810;
using Gallatro.Emcs.Common.MessagesModel.Business.DD716;
using Gallatro.Emcs.Common.MessagesModel.Business.DD733;
using Gallatro.Emcs.Common.MessagesModel.Business.DD801;
using Gallatro.Emcs.Common.MessagesModel.Business.DD801B;
using Gallatro.Emcs.Common.MessagesModel.Business.DD801C;
using Gallatro.Emcs.Common.MessagesModel.Business.DD802;
using Gallatro.Emcs.Common.MessagesModel.Business.DD803;
using Gallatro.Emcs.Common.MessagesModel.Business.DD704;
using Gallatro.Emcs.Common.MessagesModel.Business.DD813;
using Gallatro.Emcs.Common.MessagesModel.Business.DD813B;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818B;
using Gallatro.Emcs.Common.MessagesModel.Business.DD829;
using Gallatro.Emcs.Common.MessagesModel.Business.DD839;
using Gallatro.Emcs.Common.MessagesModel.Business.DD905;
using Gallatro.Emcs.Common.MessagesModel.Business.DDMIPS;
using Gallatro.Emcs.Common.MessagesModel.Business.DDPZ;

namespace Gallatro.Emcs.Common.MessagesModel.Business.EDDToTrader
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/EDDToTrader/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class MessageType
    {
        [XmlElement("DD810", typeof(DD810.DD810Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD810/2025/03/", Order=0)]
        [XmlElement("DD716", typeof(DD716.DD716Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD716/2025/03/", Order=0)]
        [XmlElement("DD733", typeof(DD733.DD733Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/", Order=0)]
        [XmlElement("DD801", typeof(DD801.DD801Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD801/2025/03/", Order=0)]
        [XmlElement("DD801B", typeof(DD801B.DD801BType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD801B/2025/03/", Order=0)]
        [XmlElement("DD801C", typeof(DD801C.DD801CType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD801C/2025/03/", Order=0)]
        [XmlElement("DD802", typeof(DD802.DD802Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD802/2025/03/", Order=0)]
        [XmlElement("DD803", typeof(DD803.DD803Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD803/2025/03/", Order=0)]
        [XmlElement("DD704", typeof(DD704.DD704Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD704/2025/03/", Order=0)]
        [XmlElement("DD813", typeof(DD813.DD813Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD813/2025/03/", Order=0)]
        [XmlElement("DD813B", typeof(DD813B.DD813BType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD813B/2025/03/", Order=0)]
        [XmlElement("DD818", typeof(DD818.DD818Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/", Order=0)]
        [XmlElement("DD818B", typeof(DD818B.DD818BType), Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/", Order=0)]
        [XmlElement("DD829", typeof(DD829.DD829Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD829/2025/03/", Order=0)]
        [XmlElement("DD839", typeof(DD839.DD839Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/", Order=0)]
        [XmlElement("DD905", typeof(DD905.DD905Type), Namespace="http://www.mf.gov.pl/schematy/EDD/DD905/2025/03/", Order=0)]
        [XmlElement("DDMIPS", typeof(DDMIPS.DDMIPSType), Namespace="http://www.mf.gov.pl/schematy/EDD/DDMIPS/2025/03/", Order=0)]
        [XmlElement("DDPZ", typeof(DDPZ.DDPZType), Namespace="http://www.mf.gov.pl/schematy/EDD/DDPZ/2025/03/", Order=0)]
        public object Item { get; set; }
    }
}
