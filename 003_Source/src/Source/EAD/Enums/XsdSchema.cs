/*
 * Gives each e-AD schema member the name that XmlSerializer writes for it, through
 * XmlEnumAttribute. Member names are lower-case message types, but the XML names mix PL and IE
 * prefixes: pl801 serializes as IE801, while pl802 serializes as PL802. DocumentType's NoMessage
 * and PL019 have no member here. Warnings 1591 and 1587 are turned off for the enum and restored
 * after it.
 */
namespace Common.EAD.Enums
{
#pragma warning disable 1591
#pragma warning disable 1587

	/// <summary>
	/// Schematy XSD komunikatów e-AD (nazwa pliku .xsd w 012, Schemas/EAD). Wartość komunikatu ma nazwę jego typu (DocumentType).
	/// </summary>
	public enum XsdSchema
	{
		/// <summary>
		/// Numbering differs from DocumentType: pl704 is 0 here but PL704 is 2 there. Convert
		/// between the two enums by name, not by number.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("PL704")]
		pl704,

		[System.Xml.Serialization.XmlEnumAttribute("PL705")]
		pl705,

		[System.Xml.Serialization.XmlEnumAttribute("PL716")]
		pl716,

		[System.Xml.Serialization.XmlEnumAttribute("PL733")]
		pl733,

		[System.Xml.Serialization.XmlEnumAttribute("IE801")]
		pl801,

		[System.Xml.Serialization.XmlEnumAttribute("PL802")]
		pl802,

		[System.Xml.Serialization.XmlEnumAttribute("IE803")]
		pl803,

		[System.Xml.Serialization.XmlEnumAttribute("IE807")]
		pl807,

		[System.Xml.Serialization.XmlEnumAttribute("PL809")]
		pl809,

		[System.Xml.Serialization.XmlEnumAttribute("IE810")]
		pl810,

		[System.Xml.Serialization.XmlEnumAttribute("PL812")]
		pl812,

		[System.Xml.Serialization.XmlEnumAttribute("IE813")]
		pl813,

		[System.Xml.Serialization.XmlEnumAttribute("PL814")]
		pl814,

		[System.Xml.Serialization.XmlEnumAttribute("PL815")]
		pl815,

		[System.Xml.Serialization.XmlEnumAttribute("PL817")]
		pl817,

		[System.Xml.Serialization.XmlEnumAttribute("PL818")]
		pl818,

		[System.Xml.Serialization.XmlEnumAttribute("IE819")]
		pl819,

		[System.Xml.Serialization.XmlEnumAttribute("PL825")]
		pl825,

		[System.Xml.Serialization.XmlEnumAttribute("IE829")]
		pl829,

		[System.Xml.Serialization.XmlEnumAttribute("IE837")]
		pl837,

		[System.Xml.Serialization.XmlEnumAttribute("IE839")]
		pl839,

		[System.Xml.Serialization.XmlEnumAttribute("IE871")]
		pl871,

		[System.Xml.Serialization.XmlEnumAttribute("IE905")]
		pl905,

		[System.Xml.Serialization.XmlEnumAttribute("PLMIPS")]
		plmips,

	}

#pragma warning restore 1587
#pragma warning restore 1591
}
