/*
 * Serializable set of four double values, two for the dollar and two for the euro. Each property
 * simply reads and writes its private field with no rounding or validation, and all four start at
 * zero.
 */
using System.Runtime.Serialization;

namespace Model.Mobil
{   
    [DataContract]
    public class ECurrency
    {
        private double dolarAlis;
        [DataMember]
        public double DolarAlis
        {
            get { return dolarAlis; }
            set { dolarAlis = value; }
        }


        private double dolarSatis;
        [DataMember]
        public double DolarSatis
        {
            get { return dolarSatis; }
            set { dolarSatis = value; }
        }


        private double euroAlis;
        [DataMember]
        public double EuroAlis
        {
            get { return euroAlis; }
            set { euroAlis = value; }
        }


        private double euroSatis;
        [DataMember]
        public double EuroSatis
        {
            get { return euroSatis; }
            set { euroSatis = value; }
        }
    }
}
