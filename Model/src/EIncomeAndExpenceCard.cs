/*
 * Models an income or expense card (a name plus a nullable IsExpence flag) and keeps all loaded
 * cards in a static in-memory list. Lookups return the first card with a given ID or the list
 * itself. SetExpenceAndIncomeCard replaces any card with the same ID by removing it and appending
 * the given one, and deletion works by ID or clears everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EIncomeAndExpenceCard : EntityBase
    {
        #region TANIMLAR

        /// <summary>
        /// Every method reads and writes this one list, and GetIncomeAndExpenceCard() returns it
        /// without copying.
        /// </summary>
        private static List<EIncomeAndExpenceCard> listIncomeAndExpenceCard = new List<EIncomeAndExpenceCard>();

        private int incomeAndExpenceCardID;
        [DataMember]
        public int IncomeAndExpenceCardID { get { return incomeAndExpenceCardID; } set { incomeAndExpenceCardID = value; } }

        private string cardName;
        [DataMember]
        public string CardName { get { return cardName; } set { cardName = value; } }

        private bool? isExpence;
        [DataMember]
        public bool? IsExpence { get { return isExpence; } set { isExpence = value; } }

        #endregion TANIMLAR

        #region METOTLAR

        public static EIncomeAndExpenceCard GetIncomeAndExpenceCard(int incomeAndExpenceCardID)
        {
            return listIncomeAndExpenceCard.Where(u => u.IncomeAndExpenceCardID == incomeAndExpenceCardID).FirstOrDefault();
        }

        public static List<EIncomeAndExpenceCard> GetIncomeAndExpenceCard()
        {
            return listIncomeAndExpenceCard;
        }

        /// <summary>
        /// Because deletion rejects ID 0, cards with ID 0 are appended without removing earlier
        /// ones; for non-zero IDs the new card ends up last in the list.
        /// </summary>
        public static bool SetExpenceAndIncomeCard(EIncomeAndExpenceCard IncomeAndExpenceCard)
        {
            try
            {
                DeleteIncomeAndExpenceCard(IncomeAndExpenceCard.IncomeAndExpenceCardID);
                listIncomeAndExpenceCard.Add(IncomeAndExpenceCard);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false only for ID 0 or an exception; a non-zero ID with no matching card still
        /// returns true with the list unchanged.
        /// </summary>
        public static bool DeleteIncomeAndExpenceCard(int incomeAndExpenceCardID)
        {
            try
            {
                if (incomeAndExpenceCardID == 0)
                    return false;

                listIncomeAndExpenceCard.Remove(listIncomeAndExpenceCard.Where(u => u.IncomeAndExpenceCardID == incomeAndExpenceCardID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool DeleteIncomeAndExpenceCard()
        {
            try
            {
                listIncomeAndExpenceCard.Clear();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion METOTLAR

        #region CONSTRUCTORS
        public EIncomeAndExpenceCard() { }

        /// <summary>
        /// Sets the card fields and the EntityBase audit fields; CreatedDate may be null.
        /// </summary>
        public EIncomeAndExpenceCard(int expenceAndIncomeCardID,string name, bool? isExpence, int userID, int branchID,
            DateTime? createdDate, bool isDeleted, bool isAddedServer)
        {
            this.IncomeAndExpenceCardID = expenceAndIncomeCardID;
            this.CardName = name;
            this.IsExpence = isExpence;
            this.UserID = userID;
            this.BranchID = branchID;
            this.IsDeleted = isDeleted;
            this.CreatedDate = createdDate;
            this.IsAddedServer = isAddedServer;
        }

        #endregion CONSTRUCTORS
    }
}
