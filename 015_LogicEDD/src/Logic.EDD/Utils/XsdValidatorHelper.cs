using Common.EDD.Enums;
using Logic.Interfaces;

namespace Logic.EDD.Utils
{
    /// <summary>
    /// Schemat XSD komunikatu e-DD: wartość XsdSchema o nazwie typu komunikatu.
    /// </summary>
    public class XsdValidatorHelper : IXsdValidatorHelper<DocumentType, XsdSchema>
    {
    }
}
