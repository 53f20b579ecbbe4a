/*
 * Resolves the stylesheet's imports and includes from embedded resources rather than the location
 * the URI names; FoGenerator passes it to XslCompiledTransform.Load.
 */
using System;
using System.Net;
using System.Xml;
using Gallatro.Emcs.Common.FOPTransforms;

namespace Gallatro.Emcs.Common.FOPGenerator
{
    public class XmlResolverImpl : XmlResolver
    {
        public override ICredentials Credentials
        {
            set { throw new NotImplementedException(); }
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            var absoluteUriValue = absoluteUri.AbsoluteUri;
            var xsl = Resources.GetXslReader(absoluteUriValue.Substring(absoluteUriValue.LastIndexOf('/') + 1));
            return new XmlTextReader(absoluteUriValue, xsl);
        }


        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            return base.ResolveUri(baseUri, relativeUri);
        }
    }
}
