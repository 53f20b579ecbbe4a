using Logic.Results;
using Microsoft.Win32;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Generator.Common.Utils
{
    /// <summary>
    /// Odczyt i zapis plików komunikatów.
    /// </summary>
    public static class FileHelper
    {
        public static byte[] LoadFile(string fileName)
        {
            return File.ReadAllBytes(fileName);
        }

        /// <summary>
        /// Pyta o plik docelowy i zapisuje go przez <paramref name="save"/>; błąd zapisu pokazuje użytkownikowi.
        /// </summary>
        public static async Task SaveFile<TDoc>(TDoc documentType, string extension, Func<string, Task<BaseResult>> save)
        {
            var saveFileDialog = new SaveFileDialog
            {
                FileName = $"{documentType}.{extension}",
                DefaultExt = extension,
                Filter = $"Plik {extension}|*.{extension}",
            };

            if (saveFileDialog.ShowDialog() != true)
                return;

            BaseResult result = await save(saveFileDialog.FileName);
            if (result != null && !result.IsSuccess)
                await MessageBoxHelper.ShowError(result.ErrorMessage);
        }
    }
}
