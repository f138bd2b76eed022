/*
 * Keeps branch records in one static in-memory list shared by the whole process and offers lookup,
 * removal and replace-by-ID on it. Writes go through SetBranch, which first calls
 * DeleteBranch(int) for the same ID and then appends, so an updated branch is a new entry at the
 * end of the list. The mutators catch every exception and report it only as false.
 */
namespace Model
{
    #region Using

    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;


    #endregion

    public class EBranch : EntityBase
    {

        #region Methods

        /// <summary>
        /// Returns the first branch whose BranchID matches, or null when none does.
        /// </summary>
        public static EBranch GetBranch(int branchID)
        {
            return listBranch.Where(u => u.BranchID == branchID).FirstOrDefault();
        }

        /// <summary>
        /// Hands out the backing list itself, not a copy, so adding or removing through the result
        /// changes what every other method here sees.
        /// </summary>
        public static List<EBranch> GetBranch()
        {
            return listBranch;
        }

        /// <summary>
        /// List.Clear does not throw, so in practice this always returns true.
        /// </summary>
        public static bool DeleteBranch()
        {
            try
            {
                listBranch.Clear();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool DeleteBranch(int branchID)
        {
            try
            {
                // ID 0 is refused before any search, so entries stored with ID 0 can only be
                // removed by clearing the whole list.
                if (branchID == 0)
                {
                    return false;
                }

                // Removes only the first match. When nothing matches, Remove receives null,
                // removes nothing and the method still returns true, so true does not mean a
                // branch was removed.
                listBranch.Remove(listBranch.Where(u => u.BranchID == branchID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Upserts by ID. For ID 0 the delete step does nothing, so each such call adds another
        /// entry.
        /// </summary>
        public static bool SetBranch(int branchID, string name, string printingNote, DateTime? createdDate, bool isDeleted, bool isAddedServer)
        {
            try
            {
                DeleteBranch(branchID);

                listBranch.Add(new EBranch(branchID, name,  printingNote, createdDate, isDeleted, isAddedServer));

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the given instance by reference, so later changes to it show through GetBranch. A
        /// null argument throws on Branch.BranchID inside the try and yields false.
        /// </summary>
        public static bool SetBranch(EBranch Branch)
        {
            try
            {
                DeleteBranch(Branch.BranchID);

                listBranch.Add(Branch);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion


        public EBranch() { }
        /// <summary>
        /// BranchID, CreatedDate, IsDeleted and IsAddedServer are not declared in this class and
        /// are set through the base type.
        /// </summary>
        public EBranch(int branchID, string name, string printingNote, DateTime? createdDate,bool isDeleted,bool isAddedServer)
        {
            this.BranchID = branchID;
            this.BranchName = name;
            this.PrintingNote = printingNote;
            this.CreatedDate = createdDate;
            IsDeleted = isDeleted;
            IsAddedServer = isAddedServer;
        }

        #region Variables

        private static List<EBranch> listBranch = new List<EBranch>();
        private string name;
        /// <summary>
        /// Not set by the constructor, so AddressID stays null unless assigned.
        /// </summary>
        private int? addressID;
        private string printingNote;
        #endregion

        #region Properties
        [DataMember]
        public string BranchName
        {
            get { return name; }
            set
            {
                // Assigning only on change has the same effect as a plain assignment; no other
                // state is touched.
                if (name != value)
                {
                    name = value;
                }
            }
        }
        [DataMember]
        public int? AddressID
        {
            get { return addressID; }
            set
            {
                if (addressID != value)
                {
                    addressID = value;
                }
            }
        }
        [DataMember]
        public string PrintingNote
        {
            get { return printingNote; }
            set
            {
                if (printingNote != value)
                {
                    printingNote = value;
                }
            }
        }
        #endregion
    }
}
