using System;
using System.IO;
using System.Xml;

namespace Gallatro.Emcs.Common.XSLTransformation.Example
{
	/// <summary>
	/// Converts a message file with XMLGenerator and writes the result:
	/// <c>in out type from to</c> upgrades the version, <c>in out type IE|PL</c> converts to the IE or PL form of the given type.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			DocumentXsltEnum type;
			if ((args.Length != 4 && args.Length != 5) || !Enum.TryParse(args[2], out type))
			{
				Console.Error.WriteLine("Użycie: <plik wejściowy> <plik wyjściowy> <typ> <z wersji> <do wersji>");
				Console.Error.WriteLine("        <plik wejściowy> <plik wyjściowy> <typ docelowy, np. IE802> IE|PL");
				return 1;
			}

			try
			{
				using (XmlReader input = XmlReader.Create(args[0]))
				{
					StringWriter result;
					if (args.Length == 5)
						result = XMLGenerator.GenerateXML(input, type, int.Parse(args[3]), int.Parse(args[4]));
					else if (args[3] == "IE")
						result = XMLGenerator.ConvertToIE(input, type);
					else
						result = XMLGenerator.ConvertToPL(input, type);

					if (result.ToString().Length == 0)
						Console.WriteLine("Brak transformacji dla podanego typu i zakresu wersji.");
					File.WriteAllText(args[1], result.ToString());
				}
				Console.WriteLine($"Zapisano: {args[1]}");
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.InnerException == null ? ex.Message : $"{ex.Message} {ex.InnerException.Message}");
				return 1;
			}
		}
	}
}
