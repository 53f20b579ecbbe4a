using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        [DescriptionAttribute("Numer akcyzowy")]
        ExciseNumber,

        /// <remarks/>
        [DescriptionAttribute("Identyfikator personalny")]
        PersonalId,

        /// <remarks/>
        [DescriptionAttribute("Nip")]
        TaxNumber,
    }
}
