/*
 * Restaurant floor, an id and a name, cached in a static list that GetFloor returns directly and
 * SetFloor adds to or updates by nonzero FloorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A restaurant floor (kat) holding tables.
    /// </summary>
    [DataContract]
    public class EFloor : EntityBase
    {
        [DataMember] public int FloorID { get; set; }
        [DataMember] public string Name { get; set; }

        static List<EFloor> ListFloor = new List<EFloor>();

        public static List<EFloor> GetFloor()
        {
            return ListFloor;
        }

        public static bool SetFloor(EFloor eFloor)
        {
            try
            {
                // Floors with id 0 are never replaced, so several can coexist; a null floor makes
                // the call return false.
                if (eFloor.FloorID != 0)
                    ListFloor.RemoveAll(u => u.FloorID == eFloor.FloorID);
                ListFloor.Add(eFloor);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
