/*
 * Runs XSLT stylesheets stored as embedded resources over XML messages. GenerateXML chains a list
 * of stylesheets chosen by message type and version range, and each step's output is parsed as the
 * next step's input. ConvertToIE and ConvertToPL load one convert stylesheet and apply it once.
 * All three share one static compiled transform, so each load-then-transform sequence runs under a
 * lock on it. Failures are rethrown wrapped with the message type.
 */
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace Gallatro.Emcs.Common.XSLTransformation
{
	public class XMLGenerator
	{
		/// <summary>
		/// Shared by every call, and Load replaces its stylesheet, so it is only used inside lock
		/// (xslTransform) between loading and transforming.
		/// </summary>
		private static XslCompiledTransform xslTransform = new XslCompiledTransform();
		private static DictionaryXsltTypeVersion xsltTypeVersion = new DictionaryXsltTypeVersion();

		public static StringWriter GenerateXML(XmlReader input, DocumentXsltEnum xslt, int fromVersion, int toVersion)
		{
			var transformationList = xsltTypeVersion.GetTransformationListByTypeAndVersion(xslt, fromVersion, toVersion);

			StringWriter stringWriter = new StringWriter();
			XmlWriter tempWriter = new XmlTextWriter(stringWriter);
			try
			{
				lock (xslTransform)
				foreach (var transformation in transformationList)
				{
					// Enum names starting with "DD" read from the eDD resource folder and all
					// others from eAD.
					var fullResourceName = $"{typeof(XMLGenerator).Namespace}.Resources.Xslt.{(xslt.ToString().StartsWith("DD") ? "eDD" : "eAD")}.{transformation}";

					using (var resourceStream = typeof(XMLGenerator).Assembly.GetManifestResourceStream(fullResourceName))
					{
						using (XmlReader stylesheetReader = new XmlTextReader(resourceStream))
						{
							xslTransform.Load(stylesheetReader);
						}
					}

					// From the second step on, the writer already holds the previous output, so
					// this step writes to a fresh writer. With two stylesheets, the returned
					// writer holds only the second result. An empty list skips the loop and
					// returns an empty writer.
					if (!string.IsNullOrEmpty(stringWriter.ToString()))
					{
						stringWriter = new StringWriter();
						tempWriter = new XmlTextWriter(stringWriter);
					}

					xslTransform.Transform(input, tempWriter);

					string result = stringWriter.ToString();

					var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(result));
					tempWriter.Flush();
					// The step's output is read again as the input of the next stylesheet.
					input = XmlReader.Create(ms);

					result = string.Empty; // czyszczenie zbędnego miejsca zajmowanego  w pamięci niepotrzebną już zmienną
				}

				tempWriter.Close();

				return stringWriter;
			}
			catch (System.Exception ex)
			{
				// The message type and version range are kept in the text, and the original
				// exception is kept as the inner exception.
				throw new System.Exception($"Nieudana próba transformacji komunikatu typu: {xslt} z v{fromVersion} do v{toVersion}.", ex);
			}
		}

		/// <summary>
		/// Differs from ConvertToPL only in its error text, because the stylesheet is chosen by
		/// xslt alone.
		/// </summary>
		public static StringWriter ConvertToIE(XmlReader input, DocumentXsltEnum xslt)
		{
			try
			{
				lock (xslTransform)
				{
					LoadConvertTransform(xslt);

					return Convert(input);
				}
			}
			catch (System.Exception ex)
			{
				throw new System.Exception($"Nieudana próba transformacji komunikatu typu {xslt} na unijny.", ex);
			}
		}

		public static StringWriter ConvertToPL(XmlReader input, DocumentXsltEnum xslt)
		{
			try
			{
				lock (xslTransform)
				{
					LoadConvertTransform(xslt);

					return Convert(input);
				}
			}
			catch (System.Exception ex)
			{
				throw new System.Exception($"Nieudana próba transformacji komunikatu typu {xslt} na polski.", ex);
			}
		}

		/// <summary>
		/// The caller must hold the lock and must have loaded the stylesheet first.
		/// </summary>
		private static StringWriter Convert(XmlReader input)
		{
			StringWriter writer = new StringWriter();
			XmlWriter tempWriter = new XmlTextWriter(writer);
			xslTransform.Transform(input, tempWriter);

			tempWriter.Flush();
			tempWriter.Close();

			return writer;
		}

		/// <summary>
		/// Looks up the single convert stylesheet for this type and loads it from the Convert
		/// resource folder into the shared transform.
		/// </summary>
		private static void LoadConvertTransform(DocumentXsltEnum xslt)
		{
			var transform = xsltTypeVersion.GetConvertTransformation(xslt);

			var fullResourceName = $"{typeof(XMLGenerator).Namespace}.Resources.Xslt.Convert.{transform}";

			using (var resourceStream = typeof(XMLGenerator).Assembly.GetManifestResourceStream(fullResourceName))
			{
				using (XmlReader stylesheetReader = new XmlTextReader(resourceStream))
				{
					xslTransform.Load(stylesheetReader);
				}
			}
		}
	}
}
