/*
 * Static helpers for System.Xml work: parsing strings with external resolution turned off, reading
 * node text as typed values with fallbacks, finding or adding child elements and attributes,
 * reformatting documents with or without indentation, running XSLT, and converting objects to and
 * from XML with XmlSerializer. The only shared state is the compiled declaration regex. Overloads
 * without a default argument pass string.Empty, false, 0 or an indent of 2 to the fuller overload.
 * DataFactory uses the serialization pair to write and load its Tables data.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace CALMEVAN
{
    public class XmlHelper
    {
        /// <summary>
        /// Matches a declaration only when whitespace follows it: "&lt;?xml
        /// version=\"1.0\"?&gt;\n&lt;a/&gt;" loses its first line, but "&lt;?xml
        /// version=\"1.0\"?&gt;&lt;a/&gt;" is left unchanged.
        /// </summary>
        private static Regex XmlDecl = new Regex(@"\<\?xml\s+version[^\>]+\?\>\s+", RegexOptions.IgnoreCase);

        /// <summary>
        /// Returns the inner markup of the first child of the input, or the raw text of a CDATA
        /// section there, so a lone CDATA section comes back as its raw text. Returns an empty
        /// string when the input is not well-formed or has no child node.
        /// </summary>
        public static string RemoveCDATASection(string input)
        {
            string rt = string.Empty;
            try
            {
                // Wrapping the input in a synthetic root lets plain text, several sibling elements
                // or a lone CDATA section parse as one document; only the first child of that root
                // is used.
                string strXML = "<XmlHelperRoot>" + input + "</XmlHelperRoot>";
                XmlDocument doc = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities named
                // in the input.
                doc.XmlResolver = null;
                doc.LoadXml(strXML);
                XmlElement root = doc.DocumentElement;
                if (root.FirstChild is XmlCDataSection)
                {
                    rt = root.FirstChild.Value;
                }
                else if (root.FirstChild != null)
                {
                    // For plain text the first child is a text node, whose InnerXml is empty, so
                    // "abc" returns "".
                    rt = root.FirstChild.InnerXml;
                }
            }
            catch (XmlException e)
            {
                // Malformed input is only traced; the method then returns the empty string set at
                // the start.
                System.Diagnostics.Trace.Write(e.Message);
            }
            return rt;
        }
        public static string RemoveXmlDecl(string input)
        {
            return XmlDecl.Replace(input, string.Empty);
        }
        public static void DeleteAttributeNode(XmlElement element, string attributeName)
        {
            // An absent attribute is ignored, so repeated calls are harmless.
            if (element.HasAttribute(attributeName))
            {
                element.Attributes.RemoveNamedItem(attributeName);
            }
        }
        public static XmlElement AppendElement(XmlElement parentElement, string tagName)
        {
            return AppendElement(parentElement, tagName, string.Empty);
        }
        /// <summary>
        /// elementValue is set as InnerXml, so "&lt;i&gt;a&lt;/i&gt;" becomes a child element and
        /// malformed markup such as a bare "&amp;" throws XmlException; CreateElement sets
        /// InnerText instead and escapes the same value.
        /// </summary>
        public static XmlElement AppendElement(XmlElement parentElement, string tagName, string elementValue)
        {
            XmlElement e = parentElement.OwnerDocument.CreateElement(tagName);
            e.InnerXml = elementValue;
            parentElement.AppendChild(e);
            return e;
        }
        public static bool NodeToBoolean(XmlNode n)
        {
            return NodeToBoolean(n, false);
        }
        /// <summary>
        /// Comparisons ignore case but not surrounding whitespace: "TRUE" and "Yes" give true,
        /// while " true" or "y" fall back to defaultValue, as a null node does.
        /// </summary>
        public static bool NodeToBoolean(XmlNode n, bool defaultValue)
        {
            bool t;
            if (n == null)
            {
                t = defaultValue;
            }
            else
            {
                string v = n.InnerText;
                if (string.Compare(v, "yes", true) == 0 || string.Compare(v, "1", true) == 0 || string.Compare(v, "true", true) == 0)
                {
                    t = true;
                }
                else if (string.Compare(v, "no", true) == 0 || string.Compare(v, "0", true) == 0 || string.Compare(v, "false", true) == 0)
                {
                    t = false;
                }
                else
                {
                    t = defaultValue;
                }
            }
            return t;
        }
        public static string NodeToString(XmlNode n)
        {
            return NodeToString(n, string.Empty);
        }
        /// <summary>
        /// Only a null node yields defaultValue; a node that exists but is empty returns the empty
        /// string.
        /// </summary>
        public static string NodeToString(XmlNode n, string defaultValue)
        {
            string t;
            if (n == null)
            {
                t = defaultValue;
            }
            else
            {
                t = n.InnerText;
            }
            return t;
        }

        public static int NodeToInt(XmlNode n)
        {
            return NodeToInt(n, 0);
        }
        /// <summary>
        /// A missing or empty node gives defaultValue, but other text must parse as Int32: "1.5"
        /// throws FormatException and "3000000000" throws OverflowException.
        /// </summary>
        public static int NodeToInt(XmlNode n, int defaultValue)
        {
            int t;
            if (n == null || n.InnerText == "")
            {
                t = defaultValue;
            }
            else
            {
                t = int.Parse(n.InnerText);
            }
            return t;
        }
        public static long NodeToInt64(XmlNode n)
        {
            return NodeToInt64(n, 0L);
        }
        /// <summary>
        /// Same rules as NodeToInt, but long.Parse widens the range to Int64; non-numeric text
        /// still throws.
        /// </summary>
        public static long NodeToInt64(XmlNode n, long defaultValue)
        {
            long t;
            if (n == null || n.InnerText == "")
            {
                t = defaultValue;
            }
            else
            {
                t = long.Parse(n.InnerText);
            }
            return t;
        }
        public static Guid NodeToGuid(XmlNode n)
        {
            return NodeToGuid(n, Guid.Empty);
        }
        /// <summary>
        /// Any text that is not empty must be in a form the Guid constructor accepts, or
        /// FormatException is thrown.
        /// </summary>
        public static Guid NodeToGuid(XmlNode n, Guid defaultValue)
        {
            Guid t;
            if (n == null || n.InnerText == "")
            {
                t = defaultValue;
            }
            else
            {
                t = new Guid(n.InnerText);
            }
            return t;
        }
        public static void DoTransform(XmlDocument doc, string styleSheetString, string outputFile)
        {
            // StreamWriter creates or overwrites outputFile, and the finally block closes it even
            // when the transform throws.
            TextWriter tw = new StreamWriter(outputFile);
            try
            {
                DoTransform(doc, styleSheetString, tw);
            }
            finally
            {
                if (tw != null) tw.Close();
            }
        }
        public static void DoTransform(XmlDocument doc, string styleSheetString, TextWriter outputWriter)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            // The stylesheet is compiled again on every call. TrustedXslt enables document() and
            // embedded script, and the null resolver means xsl:import and xsl:include cannot be
            // resolved.
            transform.Load(new XmlTextReader(new StringReader(styleSheetString)), XsltSettings.TrustedXslt, null);
            transform.Transform(doc, null, outputWriter);
        }
        public static XmlAttribute GetOrCreateAttribute(XmlElement e, string attributeName)
        {
            return GetOrCreateAttribute(e, attributeName, string.Empty);
        }
        public static string GetAttributeValueFromNode(XmlNode n, string strAttributeName)
        {
            XmlAttribute attr = n.Attributes[strAttributeName];
            // A missing attribute yields null rather than an empty string, so callers can tell it
            // apart from an attribute whose value is empty.
            return attr == null ? null : attr.Value;
        }
        public static XmlAttribute GetOrCreateAttribute(XmlElement e, string attributeName, string initialValue)
        {
            // An existing attribute comes back with its current value; initialValue applies only
            // when the attribute is created.
            XmlAttribute r = e.Attributes[attributeName];
            if (r == null)
            {
                r = e.OwnerDocument.CreateAttribute(attributeName);
                r.InnerText = initialValue;
                e.SetAttributeNode(r);
            }
            return r;
        }
        public static XmlElement GetOrCreateElement(XmlElement e, string elementName)
        {
            return GetOrCreateElement(e, elementName, string.Empty);
        }
        public static XmlElement GetOrCreateElement(XmlElement e, string elementName, string initialValue)
        {
            // The indexer finds the first child element with that name; if one exists,
            // initialValue is ignored and its content stays as it is.
            XmlElement br = e[elementName];
            if (br == null)
            {
                br = CreateElement(e, elementName, initialValue);
            }
            return br;
        }
        public static XmlElement CreateElement(XmlElement e, string elementName)
        {
            return CreateElement(e, elementName, string.Empty);
        }
        public static XmlElement CreateElement(XmlElement e, string elementName, string initialValue)
        {
            // Always appends a new child, even when a child with that name already exists;
            // InnerText escapes markup characters in initialValue.
            XmlElement r = e.OwnerDocument.CreateElement(elementName);
            r.InnerText = initialValue;
            e.AppendChild(r);
            return r;
        }
        public static string UnFormatXml(string strXmlDoc)
        {
            try
            {
                // Create the XmlDocument.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // LoadXml runs with PreserveWhitespace false, so whitespace between elements is
                // dropped on load; this is what lets the overload below put the markup on one
                // line.
                doc.LoadXml(strXmlDoc);
                return UnFormatXml(doc);
            }
            catch (Exception)
            {
                // Any parse failure returns the input unchanged, so callers cannot tell invalid
                // input from a document that needed no change.
                return strXmlDoc;
            }
        }
        public static string UnFormatXml(XmlDocument doc)
        {
            StringBuilder sb = new StringBuilder();
            XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));
            writer.Formatting = Formatting.None;
            writer.Indentation = 0;
            // This sets the flag on the caller's document, and it stays false after the call
            // returns.
            doc.PreserveWhitespace = false;
            doc.WriteTo(writer);
            return sb.ToString();
        }
        public static string FormatXml(string strXmlDoc)
        {
            return FormatXml(strXmlDoc, 2);
        }
        public static string FormatXml(string strXmlDoc, int indentWidth)
        {
            try
            {
                // Create the XmlDocument.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXmlDoc);
                return FormatXml(doc, indentWidth);
            }
            catch (Exception)
            {
                return strXmlDoc;
            }
        }
        public static string FormatXml(XmlDocument doc)
        {
            return FormatXml(doc, 2);
        }
        public static string FormatXml(XmlDocument doc, int indentWidth)
        {
            StringBuilder sb = new StringBuilder();
            XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));
            writer.Formatting = Formatting.Indented;
            // indentWidth is the number of indent characters, spaces by default, added per nesting
            // level.
            writer.Indentation = indentWidth;
            doc.PreserveWhitespace = false;
            doc.WriteTo(writer);
            return sb.ToString();
        }
        public static XmlNode StringToXml(string xml, XmlNode node)
        {
            return StringToXml(xml, node.OwnerDocument);
        }

        public static XmlNode StringToXml(string xml, XmlDocument document)
        {
            XmlDocumentFragment fragment = document.CreateDocumentFragment();
            // The markup is parsed in the document's context; malformed markup throws
            // XmlException.
            fragment.InnerXml = xml;
            // Only the first top-level node is returned, not yet inserted into the document's
            // tree; an empty string returns null.
            return fragment.FirstChild;
        }

        #region 序列化解序列化
        /// <summary>
        /// XmlSerializer calls WriteStartDocument on a fresh writer, which is where the declaration
        /// is written; empty overrides keep the declaration out of the string output.
        /// </summary>
        internal class NonDeclXmlTextWriter : XmlTextWriter
        {
            public NonDeclXmlTextWriter(TextWriter w) : base(w) { }

            public override void WriteStartDocument()
            { }

            public override void WriteStartDocument(bool standalone)
            { }
        }
        private static string Serialize(object SerializableObject, XmlSerializer x)
        {
            StringBuilder sb = new StringBuilder();
            TextWriter tw = new StringWriter(sb);
            NonDeclXmlTextWriter writer = new NonDeclXmlTextWriter(tw);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
            // xmlns:xsi and xmlns:xsd to the root element.
            ns.Add(string.Empty, string.Empty);
            x.Serialize(writer, SerializableObject, ns);
            return sb.ToString();            
        }
        public static string Serialize(object SerializableObject)
        {
            XmlSerializer x = new XmlSerializer(SerializableObject.GetType());
            return Serialize(SerializableObject, x);
        }
        public static string Serialize(object SerializableObject, string RootElementName)
        {
            // Only the root element's name changes; member element names still come from the type.
            XmlRootAttribute r = new XmlRootAttribute(); r.ElementName = RootElementName;
            XmlSerializer x = new XmlSerializer(SerializableObject.GetType(), r);
            return Serialize(SerializableObject, x);
        }
        public static void Serialize2File(object SerializableObject, string FileName)
        {
            // Unlike the string overloads, this writes the declaration and the default namespace
            // attributes, and adds no indentation because Formatting is left at its default.
            XmlSerializer x = new XmlSerializer(SerializableObject.GetType());
            // Encoding.Default is UTF-8 on .NET, so Chinese text survives the round trip.
            XmlTextWriter writer = new XmlTextWriter(FileName, System.Text.Encoding.Default);
            try
            {
                x.Serialize(writer, SerializableObject);
                writer.Flush();
            }
            finally
            {
                // Closing in finally releases the file handle even when serialization throws.
                writer.Close();
            }
        }
        public static T DeSerialize<T>(string xml)
            where T : class
        {
            // The serializer is built for typeof(T), so the as-cast does not change a successful
            // result.
            return DeSerialize(xml, typeof(T)) as T;
        }
        public static object DeSerialize(string xml, Type targetType)
        {
            // Malformed XML, or a root element that does not match targetType, makes Deserialize
            // throw InvalidOperationException.
            XmlSerializer x = new XmlSerializer(targetType);
            TextReader r = new StringReader(xml);
            return x.Deserialize(r);
        }
        #endregion
    }
}
