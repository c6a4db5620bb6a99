/*
 * Sets the encoding attribute of the XML declaration. A document whose first node is not a
 * declaration is left unchanged.
 */
using System.Xml;

namespace TorbeTo.MethodExtensions
{
    public static class XMLExtension
    {
        public static void SetEncodingInDeclaration(this XmlDocument signedXml, string encoding)
        {
            XmlNode firstChild = signedXml.FirstChild; //First child should be the Xml declaration
            if (firstChild is XmlDeclaration decl)
            {
                decl.Encoding = encoding;
            }
        }
    }
}
