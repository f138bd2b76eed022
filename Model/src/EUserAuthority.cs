using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// One authority (an Entity row, MainID its group) granted or denied to a user.
    /// </summary>
    [DataContract]
    public class EUserAuthority : EntityBase
    {
        [DataMember] public int EntityID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int MainID { get; set; }
        [DataMember] public string MainName { get; set; }
        [DataMember] public bool Value { get; set; }

        /// <summary>
        /// The logged-in user's authorities.
        /// </summary>
        public static List<EUserAuthority> ListUserAuthority = new List<EUserAuthority>();
    }
}
