using Common.EAD.Enums;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Logic.EAD.Utils
{
	/// <summary>
	/// Rozstrzyga, czy komunikat należy do e-AD (ten generator), czy do e-SAD (generator e-SAD).
	/// Te same pola co reguły R258/R259/R260: e-SAD to rodzaj zgłoszenia 3 (zapłacona akcyza),
	/// kod miejsca przeznaczenia 9, 10 lub 11 albo kod miejsca pochodzenia 3.
	/// </summary>
	public class MessageAccessResolver
	{
		internal static readonly string[] EsadDestinationTypeCodes = { "9", "10", "11" };

		internal const string EsadOriginTypeCode = "3";

		/// <summary>
		/// True, gdy komunikat może być otwarty w generatorze e-AD.
		/// </summary>
		public bool ResolveMessageAccess(byte[] content, DocumentType documentType)
		{
			XDocument document;
			try
			{
				using (var stream = new MemoryStream(content ?? new byte[0]))
				{
					document = XDocument.Load(stream);
				}
			}
			catch (XmlException)
			{
				return false;
			}

			var isEsad = document.Descendants().Any(e =>
				(e.Name.LocalName == "SubmissionMessageType" && e.Value.Trim() == "3") ||
				(e.Name.LocalName == "DestinationTypeCode" && EsadDestinationTypeCodes.Contains(e.Value.Trim())) ||
				(e.Name.LocalName == "OriginTypeCode" && e.Value.Trim() == EsadOriginTypeCode));

			return !isEsad;
		}
	}
}
