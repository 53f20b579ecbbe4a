/*
 * Names the XSD schemas involved in e-DD messaging, mapping each member to the schema name used in
 * XML through XmlEnumAttribute. Member names are lower-case versions of those texts, with '-'
 * replaced by '_' because C# identifiers cannot contain hyphens. The members include the message
 * schemas plus shared type, envelope and signature schemas. Values are implicit and start at 0, so
 * they do not line up with DocumentType. For example, dd704 is 0 here while DocumentType.DD704 is
 * 1.
 */
namespace Common.EDD.Enums
{
#pragma warning disable 1591
#pragma warning disable 1587

	/// <summary>
	/// Inserting or reordering members renumbers every member after that point, because no value is
	/// set explicitly.
	/// </summary>
	public enum XsdSchema
	{
		[System.Xml.Serialization.XmlEnumAttribute("dd704")]
		dd704,

		[System.Xml.Serialization.XmlEnumAttribute("dd705")]
		dd705,

		[System.Xml.Serialization.XmlEnumAttribute("dd716")]
		dd716,

		[System.Xml.Serialization.XmlEnumAttribute("dd717")]
		dd717,

		[System.Xml.Serialization.XmlEnumAttribute("dd733")]
		dd733,

		[System.Xml.Serialization.XmlEnumAttribute("dd801")]
		dd801,

		/// <summary>
		/// The member is lower case (dd801b), but the XML text keeps the upper-case suffix
		/// "dd801B". The same applies to dd801c, dd813b, dd815b, dd815c and dd818b.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("dd801B")]
		dd801b,

		[System.Xml.Serialization.XmlEnumAttribute("dd801C")]
		dd801c,

		[System.Xml.Serialization.XmlEnumAttribute("dd802")]
		dd802,

		[System.Xml.Serialization.XmlEnumAttribute("dd803")]
		dd803,

		[System.Xml.Serialization.XmlEnumAttribute("dd810")]
		dd810,

		[System.Xml.Serialization.XmlEnumAttribute("dd813")]
		dd813,

		[System.Xml.Serialization.XmlEnumAttribute("dd813B")]
		dd813b,

		/// <summary>
		/// dd812 follows dd813b instead of preceding dd813. Its integer value is therefore 13, not
		/// the position that numeric order would suggest.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("dd812")]
		dd812,

		[System.Xml.Serialization.XmlEnumAttribute("dd815")]
		dd815,

		[System.Xml.Serialization.XmlEnumAttribute("dd815B")]
		dd815b,

		[System.Xml.Serialization.XmlEnumAttribute("dd815C")]
		dd815c,

		[System.Xml.Serialization.XmlEnumAttribute("dd817")]
		dd817,

		[System.Xml.Serialization.XmlEnumAttribute("dd818")]
		dd818,

		[System.Xml.Serialization.XmlEnumAttribute("dd818B")]
		dd818b,

		[System.Xml.Serialization.XmlEnumAttribute("dd829")]
		dd829,

		[System.Xml.Serialization.XmlEnumAttribute("dd839")]
		dd839,

		[System.Xml.Serialization.XmlEnumAttribute("dd905")]
		dd905,

		[System.Xml.Serialization.XmlEnumAttribute("ddmips")]
		ddmips,

		[System.Xml.Serialization.XmlEnumAttribute("ddpz")]
		ddpz,

		/// <summary>
		/// From here on the entries are not message types. doc, the type libraries, the emcs-trader
		/// and trader-emcs schemas, and the XML signature schemas have no DocumentType counterpart.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("doc")]
		doc,

		[System.Xml.Serialization.XmlEnumAttribute("ddTypes")]
		ddtypes,

		/// <summary>
		/// The XML text "emcs-trader" maps to emcs_trader. Likewise, "trader-emcs" maps to
		/// trader_emcs and "xmldsig-core-schema" maps to xmldsig_core_schema.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("emcs-trader")]
		emcs_trader,

		[System.Xml.Serialization.XmlEnumAttribute("emcsTypes")]
		emcstypes,

		[System.Xml.Serialization.XmlEnumAttribute("tcl")]
		tcl,

		[System.Xml.Serialization.XmlEnumAttribute("tms")]
		tms,

		[System.Xml.Serialization.XmlEnumAttribute("trader-emcs")]
		trader_emcs,

		[System.Xml.Serialization.XmlEnumAttribute("types")]
		types,

		[System.Xml.Serialization.XmlEnumAttribute("XAdES")]
		XAdES,

		[System.Xml.Serialization.XmlEnumAttribute("xmldsig-core-schema")]
		xmldsig_core_schema,
	}

#pragma warning restore 1587
#pragma warning restore 1591
}
