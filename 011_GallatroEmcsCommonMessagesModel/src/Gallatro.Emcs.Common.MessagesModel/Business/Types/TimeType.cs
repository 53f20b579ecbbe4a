/*
 * Wraps a DateTime and writes only its time of day, as HH:mm:ss; a value set from code keeps its
 * date, while a value read from XML gets the date of DateTime.MinValue.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Types
{
    /// <summary>
    ///     Czas w komunikacie (xs:time, HH:mm:ss); zamienia się w obie strony z System.DateTime (liczy się pora dnia).
    /// </summary>
    [Serializable]
    public struct TimeType : IXmlSerializable
    {
        private DateTime value;

        public TimeType(DateTime value)
        {
            this.value = value;
        }

        public static implicit operator DateTime(TimeType time) => time.value;

        public static implicit operator TimeType(DateTime time) => new TimeType(time);

        public override string ToString() => value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

        XmlSchema IXmlSerializable.GetSchema() => null;

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // Whatever date XmlConvert yields is dropped: reading 14:05:09 stores
            // DateTime.MinValue plus 14 h 5 min 9 s, so comparing it with a DateTime built in code
            // also compares the dates.
            value = DateTime.MinValue + XmlConvert.ToDateTime(reader.ReadElementContentAsString(), XmlDateTimeSerializationMode.Unspecified).TimeOfDay;
        }

        void IXmlSerializable.WriteXml(XmlWriter writer) => writer.WriteString(ToString());
    }
}
