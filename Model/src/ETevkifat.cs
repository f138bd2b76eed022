/*
 * Pairs an integer code with a name as a serializable data contract, with both values set through
 * the constructor.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ETevkifat
    {
        public ETevkifat(int code, string name)
        {
            Code = code;
            Name = name;
        }
        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public string Name { get; set; }


    }
}
