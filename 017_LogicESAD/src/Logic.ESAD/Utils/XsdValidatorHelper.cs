using Common.ESAD.Enums;
using Logic.Interfaces;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Schemat XSD komunikatu e-SAD.
	/// </summary>
	public class XsdValidatorHelper : IXsdValidatorHelper<DocumentType, XsdSchema>
	{
		public XsdSchema GetXsdSchema(DocumentType documentType)
		{
			switch (documentType)
			{
				case DocumentType.IE705: return XsdSchema.pl705;
				case DocumentType.IE802: return XsdSchema.pl802;
				case DocumentType.IE815: return XsdSchema.pl815;
				case DocumentType.IE816: return XsdSchema.pl816;
				case DocumentType.IE817: return XsdSchema.pl817;
				case DocumentType.IE818: return XsdSchema.pl818;
				case DocumentType.MovementReport: return XsdSchema.plmips;
				default: return System.Enum.Parse<XsdSchema>(documentType.ToString(), true);
			}
		}
	}
}
