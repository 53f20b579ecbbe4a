/*
 * Loads XSL stylesheets embedded in the executing assembly and returns either a UTF-8 reader or
 * the whole text. The enum overloads turn a member name into a file name and pass it to the
 * string-based methods.
 */
using System.IO;
using System.Reflection;
using System.Text;

namespace Gallatro.Emcs.Common.FOPTransforms
{
    public class Resources
    {
        public static StreamReader GetXslReader(string fileName)
        {
            // The resource name is the fixed prefix plus the file name, so "style.xsl" looks up
            // "...resources.xsl.style.xsl". An unknown name makes GetManifestResourceStream return
            // null, and the StreamReader constructor then throws. The caller must close the
            // returned reader.
            return new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(
                "Gallatro.Emcs.Common.FOPTransforms.resources.xsl." + fileName), Encoding.UTF8);
        }

        public static string GetXslString(string fileName)
        {
            var reader = GetXslReader(fileName);
            // The finally block closes the reader even when ReadToEnd throws.
            try
            {
                return reader.ReadToEnd();
            }
            finally
            {
                reader.Close();
            }
        }

        public static StreamReader GetXslReader(DocumentXslEnum xsl)
        {
            // Formatting an enum value gives its member name, so DocumentXslEnum.IE801 becomes
            // "IE801.xsl".
            return GetXslReader(string.Format("{0}.xsl", xsl));
        }

        public static string GetXslString(DocumentXslEnum xsl)
        {
            return GetXslString(string.Format("{0}.xsl", xsl));
        }
    }

    /// <summary>
    /// Member names are used as resource file names exactly as written, so renaming a member
    /// changes which stylesheet loads.
    /// </summary>
    public enum DocumentXslEnum
    {
        empty,
        enums,
        style,
        PZ,
        IE701,
        IE702,
        IE717,
        IE721,
        IE722,
        IE723,
        IE725,
        IE801,
        IE802,
        IE803,
        IE807,
        IE810,
        IE813,
        IE818,
        IE819,
        IE820,
        IE821,
        IE829,
        IE836,
        IE837,
        IE839,
        IE840,
        IE861,
        IE867,
        IE868,
        IE869,
        IE871,
        IE880,
        IE881,
        IE904,
        IE905,
        IE906,
        IE917,
        IE934,
        PL704,
        PL705,
        PL716,
        PL733,
        PL802,
        PL809,
        PL812,
        PL814,
        PL815,
        PL816,
        PL817,
        PL818,
        PL818_awaryjny,
        PL825,
        AR1,
        assessRiskResponse,
        DD704,
        DD705,
        DD733,
        DD801,
        DD801B,
        DD801C,
        DD802,
        DD803,
        DD810,
        DD812,
        DD813,
        DD813B,
        DD815,
        DD815B,
        DD815C,
        DD716,
        DD717,
        DD817,
        DD818,
        DD818B,
        DD829,
        DD839,
        DD905,
        DDPZ,
        ByGuid,
        JoinGuid,
    }
}
