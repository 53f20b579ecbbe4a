using System.IO;

namespace Logic.EAD.Utils
{
	/// <summary>
	/// Słowniki e-AD: komunikat PL733 osadzony w bibliotece.
	/// </summary>
	public static class DictionaryResourceProvider
	{
		public static byte[] GetPL733Dictionary()
		{
			using (var stream = typeof(DictionaryResourceProvider).Assembly.GetManifestResourceStream("Logic.EAD.Resources.PL733.xml"))
			using (var buffer = new MemoryStream())
			{
				stream.CopyTo(buffer);
				return buffer.ToArray();
			}
		}
	}
}
