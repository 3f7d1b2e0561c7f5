using System;
using System.Xml.Serialization;

namespace OBRODOR.Protection
{
    //This class is a container which stores person's register details.
    //Such as program name, id, and serialcode.
    [Serializable]
    public class Register
    {
        /// <summary>
        /// Element names are fixed here, so renaming a property keeps the stored XML format.
        /// </summary>
        [XmlElement(ElementName = "Product")]
        public string Product { get; set; }

        [XmlElement(ElementName = "ID")]
        public string Id { get; set; }

        [XmlElement(ElementName = "Serial")]
        public string SerialCode { get; set; }
    }
}
