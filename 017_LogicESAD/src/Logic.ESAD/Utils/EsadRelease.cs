using System.Text;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Wydanie e-SAD (wersja treści 15) komunikatów wspólnych z e-AD: te same struktury, w przestrzeniach nazw
	/// wydania e-AD z dopisanym ESAD. Model e-AD czyta i pisze treść w przestrzeniach e-AD.
	/// </summary>
	public static class EsadRelease
	{
		private static readonly string[,] Namespaces =
		{
			{ "http://www.mf.gov.pl/schematy/EAD/", "http://www.mf.gov.pl/schematy/ESAD/" },
			{ "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:", "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:ESAD:" },
		};

		/// <summary>
		/// Treść w przestrzeniach e-AD -> wydanie e-SAD.
		/// </summary>
		public static byte[] ToEsad(byte[] eadContent)
		{
			return Map(eadContent, 0, 1);
		}

		/// <summary>
		/// Wydanie e-SAD -> treść w przestrzeniach e-AD.
		/// </summary>
		public static byte[] ToEad(byte[] esadContent)
		{
			return Map(esadContent, 1, 0);
		}

		private static byte[] Map(byte[] content, int from, int to)
		{
			if (content == null)
				return null;

			var text = Encoding.UTF8.GetString(content);
			for (int i = 0; i < Namespaces.GetLength(0); i++)
				text = text.Replace(Namespaces[i, from], Namespaces[i, to]);

			return Encoding.UTF8.GetBytes(text);
		}
	}
}
