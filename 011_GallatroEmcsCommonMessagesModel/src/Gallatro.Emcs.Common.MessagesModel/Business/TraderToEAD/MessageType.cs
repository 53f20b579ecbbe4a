using Gallatro.Emcs.Common.MessagesModel.Business.IE810;
using Gallatro.Emcs.Common.MessagesModel.Business.IE813;
using Gallatro.Emcs.Common.MessagesModel.Business.IE818;
using Gallatro.Emcs.Common.MessagesModel.Business.IE819;
using Gallatro.Emcs.Common.MessagesModel.Business.IE837;
using Gallatro.Emcs.Common.MessagesModel.Business.IE871;
using Gallatro.Emcs.Common.MessagesModel.Business.PL705;
using Gallatro.Emcs.Common.MessagesModel.Business.PL809;
using Gallatro.Emcs.Common.MessagesModel.Business.PL812;
using Gallatro.Emcs.Common.MessagesModel.Business.PL814;
using Gallatro.Emcs.Common.MessagesModel.Business.PL815;
using Gallatro.Emcs.Common.MessagesModel.Business.PL816;
using Gallatro.Emcs.Common.MessagesModel.Business.PL817;
using Gallatro.Emcs.Common.MessagesModel.Business.PL818;
using Gallatro.Emcs.Common.MessagesModel.Business.PL825;
using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.TraderToEAD
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/")]
    public sealed partial class MessageType
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PL815", typeof(PL815Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("PL809", typeof(PL809Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("IE810", typeof(IE810Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
        [System.Xml.Serialization.XmlElementAttribute("PL812", typeof(PL812Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("IE813", typeof(IE813Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
        [System.Xml.Serialization.XmlElementAttribute("PL814", typeof(PL814Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("PL705", typeof(PL705Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("PL816", typeof(PL816Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("PL817", typeof(PL817Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("IE818", typeof(IE818Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13")]
        [System.Xml.Serialization.XmlElementAttribute("PL818", typeof(PL818Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("IE819", typeof(IE819Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
        [System.Xml.Serialization.XmlElementAttribute("PL825", typeof(PL825Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
        [System.Xml.Serialization.XmlElementAttribute("IE837", typeof(IE837Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
        [System.Xml.Serialization.XmlElementAttribute("IE871", typeof(IE871Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
