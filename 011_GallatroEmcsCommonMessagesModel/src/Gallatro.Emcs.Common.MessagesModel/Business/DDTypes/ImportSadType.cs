/*
 * XML mapping that wraps one import SAD number as a token element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Numer dokumentu SAD importu.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class ImportSadType
    {
        /// <summary>
        /// Omitted from the output when null.
        /// </summary>
        [XmlElement(Order=0, DataType="token")]
        public string ImportSadNumber { get; set; }
    }
}
