using Common.EAD.Enums;
using Logic.Interfaces;

namespace Logic.EAD.Utils
{
	/// <summary>
	/// Schemat XSD komunikatu e-AD: wartość XsdSchema o nazwie typu komunikatu.
	/// </summary>
	public class XsdValidatorHelper : IXsdValidatorHelper<DocumentType, XsdSchema>
	{
	}
}
