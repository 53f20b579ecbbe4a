using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum RequestedDDMessageType {
        
        /// <remarks/>
        [DescriptionAttribute("e-DD (None)")]
        [EnumStringAttribute("e-DD (None)")]
        None,

        /// <remarks/>
        [DescriptionAttribute("e-DD")]
        [EnumStringAttribute("e-DD")]
        DD801,

        /// <remarks/>
        [DescriptionAttribute("Powiadomienie pierwotnego odbiorcy e-DD o zmianie miejsca przeznaczenia")]
        [EnumStringAttribute("Powiadomienie pierwotnego odbiorcy e-DD o zmianie miejsca przeznaczenia")]
        DD803,

        /// <remarks/>
        [EnumStringAttribute("Anulowanie e-DD")]
        [DescriptionAttribute("Anulowanie e-DD")]
        DD810,

        /// <remarks/>
        [DescriptionAttribute("Zmiana miejsca przeznaczenia e-DD")]
        [EnumStringAttribute("Zmiana miejsca przeznaczenia e-DD")]
        DD813,

        /// <remarks/>
        [DescriptionAttribute("Raport odbioru/eksportu e-DD")]
        [EnumStringAttribute("Raport odbioru/eksportu e-DD")]
        DD818,

        /// <remarks/>
        [DescriptionAttribute("Powiadomienie o zwolnieniu przemieszczenia e-DD do eksportu")]
        [EnumStringAttribute("Powiadomienie o zwolnieniu przemieszczenia e-DD do eksportu")]
        DD829,

        /// <remarks/>
        [DescriptionAttribute("Powiadomienie o odrzuceniu przemieszczenia e-DD do eksportu")] 
        [EnumStringAttribute("Powiadomienie o odrzuceniu przemieszczenia e-DD do eksportu")]
        DD839,

        /// <remarks/>
        [EnumStringAttribute("Powiadomienie o manualnym zamknięciu przemieszczenia e-DD")]
        [DescriptionAttribute("Powiadomienie o manualnym zamknięciu przemieszczenia e-DD")]
        DD905,
    }
}
