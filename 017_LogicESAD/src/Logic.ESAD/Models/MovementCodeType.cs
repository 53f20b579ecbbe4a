using Gallatro.Emcs.Common.Common.Enums;
using System.Xml.Serialization;

namespace Logic.ESAD.Models
{
	/// <summary>
	/// Kod przemieszczenia e-SAD (PlTypes.MovementCodeType). Nazwa wartości ze starszej wersji e-SAD; w dokumencie
	/// „3 - Zapłacona akcyza” kod przemieszczenia musi być U (reguła RulePL_PL815_MovementCode_ESAD).
	/// </summary>
	public enum MovementCodeType
	{
		[XmlEnum("U")] [Description("U - przemieszczenie do nieznanego miejsca przeznaczenia")] Split,
	}
}
