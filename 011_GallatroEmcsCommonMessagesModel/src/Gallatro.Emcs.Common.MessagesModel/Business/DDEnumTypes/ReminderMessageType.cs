using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum ReminderMessageType {
        
        /// <remarks/>
        [DescriptionAttribute("Powiadomienie o upływie czasu na zmianę miejsca przeznaczenia")]
        [XmlEnum("1")]
        TimeToChangeDestinationExpiring,
        
        /// <remarks/>
        [DescriptionAttribute("Powiadomienie o upływie czasu na wysłanie raportu odbioru")]
        [XmlEnum("2")]
        TimeToSendReportOfReceiptExpiring,
        
        /// <remarks/>
        [DescriptionAttribute("Powiadomienie o upływie czasu na przesłanie danych miejsca przeznaczenia (Artykuł 22 dyrektywy 2020/262)")]
        [XmlEnum("3")]
        TimeToGiveDestinationInformation,
    }
}
