using Common.ESAD.Enums;
using Logic.Interfaces;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Schemat XSD komunikatu e-SAD: wartość XsdSchema o nazwie typu komunikatu.
	/// </summary>
	public class XsdValidatorHelper : IXsdValidatorHelper<DocumentType, XsdSchema>
	{
	}
}
