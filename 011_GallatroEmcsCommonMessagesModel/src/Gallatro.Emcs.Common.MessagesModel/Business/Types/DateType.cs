/*
 * Wraps a DateTime that holds only a calendar day, written as yyyy-MM-dd text; both the
 * constructor and ReadXml drop the time of day, so the stored value is always at midnight.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Types
{
    /// <summary>
    ///     Data w komunikacie (xs:date, yyyy-MM-dd); zamienia się w obie strony z System.DateTime.
    /// </summary>
    [Serializable]
    public struct DateType : IXmlSerializable
    {
        private DateTime value;

        public DateType(DateTime value)
        {
            this.value = value.Date;
        }

        public static implicit operator DateTime(DateType date) => date.value;

        public static implicit operator DateType(DateTime date) => new DateType(date);

        public override string ToString() => value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

        XmlSchema IXmlSerializable.GetSchema() => null;

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // ReadElementContentAsString consumes the whole element, including its end tag, which
            // the serializer needs before it moves on to the next sibling.
            value = XmlConvert.ToDateTime(reader.ReadElementContentAsString(), XmlDateTimeSerializationMode.Unspecified).Date;
        }

        void IXmlSerializable.WriteXml(XmlWriter writer) => writer.WriteString(ToString());
    }
}
