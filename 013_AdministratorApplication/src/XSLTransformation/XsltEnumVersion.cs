/*
 * Holds a fixed triple of message type, source version and target version. The comparer treats two
 * separately built triples with the same three values as equal.
 */
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.XSLTransformation
{
	public class XsltEnumVersion
	{
		public DocumentXsltEnum DocumentXsltEnum { get; private set; }

		public int VersionFrom { get; private set; }

		public int VersionTo { get; private set; }

		public XsltEnumVersion(DocumentXsltEnum documentXsltEnum, int versionFrom, int versionTo)
		{
			DocumentXsltEnum = documentXsltEnum;
			VersionFrom = versionFrom;
			VersionTo = versionTo;
		}
	}

	internal class XsltEnumVersionComparer : IEqualityComparer<XsltEnumVersion>
	{
		public bool Equals(XsltEnumVersion x, XsltEnumVersion y)
		{
			return x.DocumentXsltEnum == y.DocumentXsltEnum && x.VersionFrom == y.VersionFrom && x.VersionTo == y.VersionTo;
		}

		public int GetHashCode(XsltEnumVersion obj)
		{
			// Summing keeps equal triples on equal codes, but swapped versions such as 1→2 and 2→1
			// share a code and are told apart only by Equals.
			return obj.DocumentXsltEnum.GetHashCode() + obj.VersionFrom.GetHashCode() + obj.VersionTo.GetHashCode();
		}
	}
}
