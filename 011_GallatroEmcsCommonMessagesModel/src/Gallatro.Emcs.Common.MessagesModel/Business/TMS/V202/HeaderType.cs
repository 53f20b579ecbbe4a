/*
 * Holds the same six header fields as the phase 4 TMS header but is bound to the phase 3 V2.02
 * namespace, so a message of that release writes its header under the older namespace while
 * sharing IHeaderType.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.TMS.V202
{
    /// <summary>
    ///     Nagłówek komunikatu EMCS (TMS, faza 3, V2.02; używa go IE820).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02")]
    public class HeaderType : IHeaderType
    {
        /// <summary>
        /// Elements are written and expected in the Order sequence 0 to 5; XmlSerializer demands
        /// Order on all elements if any element has it.
        /// </summary>
        [XmlElement(Order=0, DataType="token")]
        public string MessageSender { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string MessageRecipient { get; set; }

        [XmlElement(Order=2)]
        public DateType DateOfPreparation { get; set; }

        [XmlElement(Order=3)]
        public TimeType TimeOfPreparation { get; set; }

        [XmlElement(Order=4, DataType="token")]
        public string MessageIdentifier { get; set; }

        [XmlElement(Order=5, DataType="token")]
        public string CorrelationIdentifier { get; set; }
    }
}
