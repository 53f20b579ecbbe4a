/*
 * Ties each e-SAD schema member to its XmlEnum name, which has an ESAD_ prefix and a PL or IE part
 * that need not match the member name. For example, ie815 maps to ESAD_PL815 and ie813 to
 * ESAD_IE813. Members are not in DocumentType order, so ie705 is 0 here but IE705 is 7 there;
 * match the two enums by name.
 */
namespace Common.ESAD.Enums
{
#pragma warning disable 1591
#pragma warning disable 1587

	/// <summary>
	/// Schematy XSD komunikatów e-SAD (wydanie e-SAD, wersja treści 15), osadzone w 012 w Schemas/ESAD/
	/// (XmlEnum = nazwa pliku bez .xsd; nazwa wartości = typ komunikatu DocumentType).
	/// </summary>
	public enum XsdSchema
	{
		[System.Xml.Serialization.XmlEnumAttribute("ESAD_PL705")]
		ie705,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_IE813")]
		ie813,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_PL815")]
		ie815,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_PL816")]
		ie816,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_PL817")]
		ie817,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_PL818")]
		ie818,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_IE819")]
		ie819,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_IE837")]
		ie837,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_IE871")]
		ie871,

		/// <summary>
		/// movementreport pairs with DocumentType.MovementReport and maps to ESAD_PLMIPS.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("ESAD_PLMIPS")]
		movementreport,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_PL802")]
		ie802,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_IE803")]
		ie803,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_IE807")]
		ie807,

		[System.Xml.Serialization.XmlEnumAttribute("ESAD_IE810")]
		ie810,
	}
#pragma warning restore 1587
#pragma warning restore 1591
}
