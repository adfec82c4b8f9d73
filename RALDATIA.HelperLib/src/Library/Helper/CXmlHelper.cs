using System.Xml;

namespace RALDATIA.Library.Helper
{
    /// <summary>
    /// Specialized support for the XmlReader and XmlWriter classes.
    /// </summary>
    public static class CXmlHelper
    {
        /// <summary>
        /// Writes a XML element consisting of a local name, value pair.
        /// </summary>
        /// <param name="aXmlWriter">The XmlWriter that writes the element.</param>
        /// <param name="aLocalName">The name of the element.</param>
        /// <param name="aValue">The value of the element.</param>
        public static void WriteElementAsString(XmlWriter aXmlWriter, string aLocalName, string aValue)
        {
            aXmlWriter.WriteStartElement(aLocalName);
            // A null value is written as an empty element, so null and empty text cannot be told
            // apart when read back.
            aXmlWriter.WriteString(aValue != null ? aValue : string.Empty);
            aXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes a XML element consisting of a local name, value pair.
        /// </summary>
        /// <param name="aXmlWriter">The XmlWriter that writes the element.</param>
        /// <param name="aLocalName">The name of the element.</param>
        /// <param name="aValue">The value of the element.</param>
        public static void WriteElementAsInt(XmlWriter aXmlWriter, string aLocalName, int aValue)
        {
            aXmlWriter.WriteStartElement(aLocalName);
            aXmlWriter.WriteValue(aValue);
            aXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes a XML element consisting of a local name, value pair.
        /// </summary>
        /// <param name="aXmlWriter">The XmlWriter that writes the element.</param>
        /// <param name="aLocalName">The name of the element.</param>
        /// <param name="aValue">The value of the element.</param>
        public static void WriteElementAsDouble(XmlWriter aXmlWriter, string aLocalName, double aValue)
        {
            aXmlWriter.WriteStartElement(aLocalName);
            // WriteValue uses culture-independent XML Schema formatting, so the decimal separator
            // is always a point whatever the current culture.
            aXmlWriter.WriteValue(aValue);
            aXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes a XML element consisting of a local name, value pair.
        /// </summary>
        /// <param name="aXmlWriter">The XmlWriter that writes the element.</param>
        /// <param name="aLocalName">The name of the element.</param>
        /// <param name="aValue">The value of the element.</param>
        public static void WriteElementAsBoolean(XmlWriter aXmlWriter, string aLocalName, bool aValue)
        {
            aXmlWriter.WriteStartElement(aLocalName);
            // The text is always "true" or "false".
            aXmlWriter.WriteValue(aValue);
            aXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes a XML element consisting of a local name, value pair.
        /// </summary>
        /// <param name="aXmlWriter">The XmlWriter that writes the element.</param>
        /// <param name="aLocalName">The name of the element.</param>
        /// <param name="aValue">The value of the element.</param>
        public static void WriteElementAsDateTime(XmlWriter aXmlWriter, string aLocalName, System.DateTime aValue)
        {
            aXmlWriter.WriteStartElement(aLocalName);
            aXmlWriter.WriteValue(aValue);
            aXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Reads to the first element node.
        /// </summary>
        /// <param name="aXmlReader">The XmlReader that reads the element.</param>
        public static bool ReadToNextElement(XmlReader aXmlReader)
        {
            // Read is called before the first check, so an element the reader is already on is
            // skipped and the search starts at the following node; end tags, text and whitespace
            // are passed over.
            while (aXmlReader.Read())
            {
                if (aXmlReader.NodeType == XmlNodeType.Element)
                    break;
            }

            // When Read returns false at the end of input, the node is no longer an element, so
            // the result is false; true means the reader stands on an element.
            return aXmlReader.NodeType == XmlNodeType.Element;
        }

    }
}
