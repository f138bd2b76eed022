/*
 * Caches the fixed lookup rows and their groups in two static lists: EEntity rows carry an id, a
 * group id and a name, and EEntityGroup rows carry a group id and a name. Each Set method removes
 * any entry with the same id before adding, so ids stay unique in both lists; only the entity list
 * can be read back, through GetEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A fixed Entity row (currencies, payment and transaction types, ...); ids are the values of EnumEntity.
    /// </summary>
    [DataContract]
    public class EEntity
    {
        public EEntity() { }

        public EEntity(int entityID, int entityGroupID, string name, bool isAddedServer)
        {
            EntityID = entityID;
            EntityGroupID = entityGroupID;
            EntityName = name;
            IsAddedServer = isAddedServer;
        }

        [DataMember] public int EntityID { get; set; }
        [DataMember] public int EntityGroupID { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public bool IsAddedServer { get; set; }

        static List<EEntity> ListEntity = new List<EEntity>();

        public static List<EEntity> GetEntity()
        {
            return ListEntity;
        }

        public static bool SetEntity(EEntity eEntity)
        {
            try
            {
                // Unlike the customer and table lists, id 0 gets no exception here: every id, 0
                // included, keeps a single entry.
                ListEntity.RemoveAll(u => u.EntityID == eEntity.EntityID);
                ListEntity.Add(eEntity);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Groups the EEntity rows by EntityGroupID; its list has no getter here, so groups set through
    /// SetEntityGroup are only stored.
    /// </summary>
    [DataContract]
    public class EEntityGroup
    {
        public EEntityGroup() { }

        public EEntityGroup(int entityGroupID, string name, bool isAddedServer)
        {
            EntityGroupID = entityGroupID;
            Name = name;
            IsAddedServer = isAddedServer;
        }

        [DataMember] public int EntityGroupID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public bool IsAddedServer { get; set; }

        static List<EEntityGroup> ListEntityGroup = new List<EEntityGroup>();

        public static bool SetEntityGroup(EEntityGroup eEntityGroup)
        {
            try
            {
                // A null group throws here and the method returns false instead of raising.
                ListEntityGroup.RemoveAll(u => u.EntityGroupID == eEntityGroup.EntityGroupID);
                ListEntityGroup.Add(eEntityGroup);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
