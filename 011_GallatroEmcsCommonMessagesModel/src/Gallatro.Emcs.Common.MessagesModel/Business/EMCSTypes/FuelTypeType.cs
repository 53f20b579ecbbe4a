using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.EMCSTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/EMCSTYPES/2019/10/")]
    public enum FuelTypeType {
        
        /// <remarks/>
        [DescriptionAttribute("Skroplone")] 
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [DescriptionAttribute("Gazowe")] 
        [XmlEnum("2")]
        Item2,
        
        /// <remarks/>
        [DescriptionAttribute("Silnikowe")]
        [XmlEnum("3")]
        Item3,
        
        /// <remarks/>
        [DescriptionAttribute("Ciekłe")]
        [XmlEnum("4")]
        Item4,
    }
}
