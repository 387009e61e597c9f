/*
 * Checks that BrowserForm derives from BaseForm and holds one docked WebBrowser, and that GetAge
 * counts whole years.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using BrowserForms;
using GEst.UI;
using XsltFunctionExtensions;
using Xunit;

namespace Tests
{
    public class Tests
    {
        [Fact]
        public void BrowserFormIsBaseFormFilledByWebBrowser()
        {
            BrowserForm form = new BrowserForm();
            Assert.IsAssignableFrom<BaseForm>(form);
            // Requires exactly one control, and it must be a WebBrowser filling the form.
            Assert.Equal(DockStyle.Fill, Assert.IsType<WebBrowser>(Assert.Single(form.Controls)).Dock);
        }

        [Fact]
        public void GetAgeGivesWholeYearsOtherNamesAreUndefined()
        {
            // The second date falls one day short of 20 years, so the birthday is not yet reached.
            string xml = string.Format("<r><p b='{0:yyyy-MM-dd}'/><p b='{1:yyyy-MM-dd}'/><p b=''/></r>",
                DateTime.Today.AddYears(-30), DateTime.Today.AddYears(-20).AddDays(1));
            XPathNavigator navigator = new XPathDocument(new StringReader(xml)).CreateNavigator();
            XsltContext context = XPathExtensionHost.CreateContext();
            Assert.Equal("30", navigator.Evaluate("GetAge(/r/p[1]/@b)", context));
            // A string argument must give the same result as the attribute node-set.
            Assert.Equal("30", navigator.Evaluate("GetAge(string(/r/p[1]/@b))", context));
            Assert.Equal("19", navigator.Evaluate("GetAge(/r/p[2]/@b)", context));
            // An empty attribute does not parse, so the result is an empty string.
            Assert.Equal("", navigator.Evaluate("GetAge(/r/p[3]/@b)", context));
            // An unresolved function name makes evaluation throw.
            Assert.Throws<XPathException>(() => navigator.Evaluate("GetName(/r)", context));
        }
    }
}
