/*
 * Checks the XmlHelper utilities: node-to-value conversion with defaults, stripping CDATA and
 * declarations, indenting and flattening, XSLT transformation, and serialization with an optional
 * root name.
 */
using System.IO;
using System.Xml;
using Xunit;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN.Tests
{
    public class XmlHelperTests
    {
        /// <summary>
        /// Wraps text in a &lt;v&gt; element and returns that element, so a converter sees exactly
        /// this text.
        /// </summary>
        static XmlNode Node(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<v>" + text + "</v>");
            return doc.DocumentElement;
        }

        [Fact]
        public void Nodes_convert_with_their_defaults()
        {
            // Yes reads as true and 0 as false even when the default is true; text like maybe, or
            // a null node, falls back to the default.
            Assert.True(XmlHelper.NodeToBoolean(Node("Yes")));
            Assert.False(XmlHelper.NodeToBoolean(Node("0"), true));
            Assert.True(XmlHelper.NodeToBoolean(Node("maybe"), true));
            Assert.True(XmlHelper.NodeToBoolean(null, true));
            Assert.Equal(12, XmlHelper.NodeToInt(Node("12")));
            Assert.Equal(7, XmlHelper.NodeToInt(Node(""), 7));
        }

        [Fact]
        public void CDATA_and_declarations_are_removed()
        {
            Assert.Equal("x<y", XmlHelper.RemoveCDATASection("<![CDATA[x<y]]>"));
            // Text that is not a CDATA section gives string.Empty.
            Assert.Equal(string.Empty, XmlHelper.RemoveCDATASection("<a>"));
            // The declaration is removed only when a newline follows it; joined to the element it
            // stays.
            Assert.Equal("<a />", XmlHelper.RemoveXmlDecl("<?xml version=\"1.0\"?>\n<a />"));
            Assert.Equal("<?xml version=\"1.0\"?><a />", XmlHelper.RemoveXmlDecl("<?xml version=\"1.0\"?><a />"));
        }

        [Fact]
        public void Format_and_unformat()
        {
            string formatted = XmlHelper.FormatXml("<a><b>1</b></a>");
            // Line endings are normalized so the two-space indentation compares alike on any
            // platform.
            Assert.Equal("<a>\n  <b>1</b>\n</a>", formatted.Replace("\r\n", "\n"));
            Assert.Equal("<a><b>1</b></a>", XmlHelper.UnFormatXml(formatted));
            // Text that is not XML comes back unchanged.
            Assert.Equal("not xml", XmlHelper.UnFormatXml("not xml"));
        }

        [Fact]
        public void DoTransform_applies_a_stylesheet()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<a><b>1</b><b>2</b></a>");
            string xslt = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<xsl:output method=\"text\"/><xsl:template match=\"/\"><xsl:value-of select=\"sum(/a/b)\"/></xsl:template></xsl:stylesheet>";
            StringWriter output = new StringWriter();
            // The stylesheet is passed as a string and its text output, 1+2=3, is written to the
            // TextWriter.
            XmlHelper.DoTransform(doc, xslt, output);
            Assert.Equal("3", output.ToString());
        }

        [Fact]
        public void Serialize_with_and_without_a_root_name()
        {
            地支 branch = new 地支();
            branch.枚举值 = enum地支.子;
            string plain = XmlHelper.Serialize(branch);
            string named = XmlHelper.Serialize(branch, "Branch");

            // Without a root name the element is named after the type; no declaration is written,
            // and the plain form deserializes back.
            Assert.StartsWith("<地支 ", plain);
            Assert.StartsWith("<Branch ", named);
            Assert.DoesNotContain("<?xml", plain);
            Assert.Equal(enum地支.子, XmlHelper.DeSerialize<地支>(plain).枚举值);
        }
    }
}
