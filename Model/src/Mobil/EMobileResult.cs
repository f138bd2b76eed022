using System.Runtime.Serialization;

namespace Model.Mobil
{
    /// <summary>
    /// Return type of the mobile service operations (IMSELService); no member is read.
    /// </summary>
    [DataContract]
    public class EMobileResult
    {
    }
}
