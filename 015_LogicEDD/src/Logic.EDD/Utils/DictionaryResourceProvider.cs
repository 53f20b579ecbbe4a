using System.IO;

namespace Logic.EDD.Utils
{
    /// <summary>
    /// Komunikat DD733 z listami kodów, dołączony do biblioteki jako zasób.
    /// </summary>
    public static class DictionaryResourceProvider
    {
        public static byte[] GetDD733Dictionary()
        {
            using (var stream = typeof(DictionaryResourceProvider).Assembly.GetManifestResourceStream("Logic.EDD.Resources.DD733.xml"))
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}
