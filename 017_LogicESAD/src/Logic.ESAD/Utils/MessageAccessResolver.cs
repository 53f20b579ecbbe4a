using Common.ESAD.Enums;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Rozstrzyga, czy komunikat należy do e-SAD (ten generator), czy do e-AD (generator e-AD).
	/// Te same pola co reguły R258/R259/R260/R261: e-SAD to rodzaj zgłoszenia 3 (zapłacona akcyza),
	/// kod miejsca przeznaczenia 9, 10 lub 11 albo kod miejsca pochodzenia 3; inne wartości tych pól to e-AD.
	/// </summary>
	public class MessageAccessResolver
	{
		private static readonly string[] EsadDestinationTypeCodes = { "9", "10", "11" };

		/// <summary>
		/// True, gdy komunikat może być otwarty w generatorze e-SAD (komunikat bez tych pól także).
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

			var codes = document.Descendants()
				.Where(e => !e.HasElements && (e.Name.LocalName == "SubmissionMessageType" || e.Name.LocalName == "DestinationTypeCode" || e.Name.LocalName == "OriginTypeCode"))
				.ToList();

			bool IsEsadCode(XElement e) =>
				e.Name.LocalName == "DestinationTypeCode" ? EsadDestinationTypeCodes.Contains(e.Value.Trim()) : e.Value.Trim() == "3";

			return codes.All(IsEsadCode);
		}
	}
}
