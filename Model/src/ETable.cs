/*
 * Restaurant table on a floor with open and reservation flags, cached in a static list.
 * GetTable(id) finds one table, the parameterless GetTable returns the list itself, and SetTable
 * adds or replaces by nonzero TableID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A restaurant table on a floor; IsOpen while an order (adisyon) is running.
    /// </summary>
    [DataContract]
    public class ETable : EntityBase
    {
        [DataMember] public int TableID { get; set; }
        [DataMember] public int FloorID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public bool? IsOpen { get; set; }
        [DataMember] public bool? IsReservation { get; set; }

        static List<ETable> ListTable = new List<ETable>();

        public static ETable GetTable(int tableID)
        {
            // Null when the id is missing; with id 0 several tables may match and the earliest
            // added wins.
            return ListTable.Where(u => u.TableID == tableID).FirstOrDefault();
        }

        public static List<ETable> GetTable()
        {
            return ListTable;
        }

        public static bool SetTable(ETable eTable)
        {
            try
            {
                // Only nonzero ids are deduplicated; a null table throws and yields false.
                if (eTable.TableID != 0)
                    ListTable.RemoveAll(u => u.TableID == eTable.TableID);
                ListTable.Add(eTable);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
