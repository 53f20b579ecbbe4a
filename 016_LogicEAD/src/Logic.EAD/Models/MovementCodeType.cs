/*
 * Defines the movement codes A, K, R and U; each value carries the single-letter code written to
 * XML through XmlEnum and a Polish label through the Description attribute.
 */
using Gallatro.Emcs.Common.Common.Enums;
using System.Xml.Serialization;

namespace Logic.EAD.Models
{
	/// <summary>
	/// Kod przemieszczenia (PlTypes.MovementCodeType).
	/// </summary>
	public enum MovementCodeType
	{
		[XmlEnum("A")] [Description("A - przemieszczenie alkoholu etylowego do dalszego przetworzenia")] A,
		[XmlEnum("K")] [Description("K - przemieszczenie na terytorium kraju")] K,
		[XmlEnum("R")] [Description("R - przemieszczenie rurociągiem")] R,
		[XmlEnum("U")] [Description("U - przemieszczenie do nieznanego miejsca przeznaczenia")] U,
	}
}
