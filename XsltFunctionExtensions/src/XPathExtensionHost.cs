/*
 * Gives XPath expressions a GetAge function that returns the whole years elapsed since a date.
 * CreateContext returns a CustomXsltContext that resolves no variables.
 */
using System;
using System.Globalization;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace XsltFunctionExtensions
{
    public partial class XPathExtensionHost
    {
        public static XsltContext CreateContext()
        {
            return new CustomXsltContext();
        }

        internal partial class CustomXsltContext
        {
            public override int CompareDocument(string baseUri, string nextbaseUri)
            {
                return 0;
            }

            public override bool PreserveWhitespace(XPathNavigator node)
            {
                return false;
            }

            public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] argTypes)
            {
                // Only the name GetAge resolves, whatever the prefix; any other name yields null.
                return name == "GetAge" ? new ExtensionFunction() : null;
            }

            public override IXsltContextVariable ResolveVariable(string prefix, string name)
            {
                return null;
            }
        }

        internal partial class ExtensionFunction
        {
            public object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
            {
                XPathNodeIterator nodes = args[0] as XPathNodeIterator;
                // A node-set argument gives its first node's value, or an empty string when it has
                // no nodes; any other argument is read as a string.
                string value = nodes == null ? args[0] as string : nodes.MoveNext() ? nodes.Current.Value : "";
                DateTime born;
                if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out born))
                {
                    // Empty or unparseable input yields an empty string rather than an error.
                    return "";
                }
                DateTime today = DateTime.Today;
                int age = today.Year - born.Year;
                // Subtracts one while this year's birthday is still ahead: born 20 years ago plus
                // one day gives 20 - 1 = 19.
                return (born.Date > today.AddYears(-age) ? age - 1 : age).ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
