using System.IO;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Słowniki e-SAD: komunikat PL733 osadzony w bibliotece (z wyrobami e-SAD, np. S600).
	/// </summary>
	public static class DictionaryResourceProvider
	{
		public static byte[] GetPL733Dictionary()
		{
			using (var stream = typeof(DictionaryResourceProvider).Assembly.GetManifestResourceStream("Logic.ESAD.Resources.PL733.xml"))
			using (var buffer = new MemoryStream())
			{
				stream.CopyTo(buffer);
				return buffer.ToArray();
			}
		}
	}
}
