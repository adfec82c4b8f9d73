using System;

namespace RALDATIA.Library.DataObj
{
    /// <summary>Thrown when an XML data file does not hold the element that is read next.</summary>
    public class EXmlDataFileException : Exception
    {
        public EXmlDataFileException(string aElementName) : base(aElementName)
        {
        }
    }

    /// <summary>Thrown when a named item that is read is not found.</summary>
    public class CNotFoundException : Exception
    {
        public CNotFoundException(string aName) : base(aName)
        {
        }
    }
}
