/*
 * Wraps a DateTime so that XmlSerializer writes it as text to whole seconds and reads it back
 * through XmlConvert; the implicit conversions let model code assign and read plain DateTime
 * values.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Types
{
    /// <summary>
    ///     Data i czas w komunikacie (xs:dateTime, yyyy-MM-ddTHH:mm:ss); zamienia się w obie strony z System.DateTime.
    /// </summary>
    [Serializable]
    public struct DateTimeType : IXmlSerializable
    {
        private DateTime value;

        public DateTimeType(DateTime value)
        {
            this.value = value;
        }

        public static implicit operator DateTime(DateTimeType dateTime) => dateTime.value;

        public static implicit operator DateTimeType(DateTime dateTime) => new DateTimeType(dateTime);

        /// <summary>
        /// Invariant culture keeps digits and separators fixed whatever the thread culture;
        /// fractional seconds and the time zone are not written, so 14:05:09.7 goes out as
        /// 14:05:09.
        /// </summary>
        public override string ToString() => value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);

        XmlSchema IXmlSerializable.GetSchema() => null;

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            value = XmlConvert.ToDateTime(reader.ReadElementContentAsString(), XmlDateTimeSerializationMode.Unspecified);
        }

        void IXmlSerializable.WriteXml(XmlWriter writer) => writer.WriteString(ToString());
    }
}
