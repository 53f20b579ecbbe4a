 /*
  * Maps an XML root element's local name to the schema name used to look up a schema set. Names
  * that do not start with AKC pass through unchanged.
  */
 namespace Gallatro.Emcs.Common.MessagesSchema
{
    internal static class ResourceNameResolver
    {
        internal static string Resolve(string elementName)
        {
            if (elementName.StartsWith("AKC"))
            {
                if (elementName.Equals("AKC-KZ"))
                {
                    return "AKC_KZ";
                }

                if (elementName.Equals("AKCSTSTN"))
                {
                    return "AKC_ST";
                }

                if (elementName.Equals("AKC-UA"))
                {
                    return "AKC-UA";
                }

                if (elementName.Equals("AKCWW_WWn"))
                {
                    return "AKCWW_WWn";
                }

                // Every AKC in the name is replaced, so AKCXY becomes AKC_XY.
                return elementName.Replace("AKC", "AKC_");
            }

            return elementName;
        }
    }
}
