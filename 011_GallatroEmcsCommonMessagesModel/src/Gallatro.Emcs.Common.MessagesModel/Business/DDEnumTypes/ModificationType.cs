using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum ModificationType {
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        U,
    }
}
