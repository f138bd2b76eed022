using System.IO;
using System.Xml.Serialization;

namespace BusinessLayer
{
    public static class Tools
    {
        /// <summary>
        /// XML text of the object, used to log service fault details; empty for null.
        /// </summary>
        public static string XmlSerializeObject(object value)
        {
            if (value == null)
                return "";
            using (var writer = new StringWriter())
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
