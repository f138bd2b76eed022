/*
 * Describes one transaction on a check or voucher as a serializable data contract, filled in
 * through a single constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
	[DataContract]
	public class ECheckAndVoucherTransaction : EntityBase
	{
		int checkAndVoucherID;
		DateTime? transactionDate;
		string transactionTime;
		int transactionEntityTypeID;
		int? customerID;
		/// <summary>
		/// Assigns every argument through the properties, so all values are set at creation.
		/// userID, branchID and isAddServer go to UserID, BranchID and IsAddedServer, which are
		/// inherited members not declared in this class.
		/// </summary>
		public ECheckAndVoucherTransaction(int checkAndVoucherID, DateTime? transactionDate,string transactionTime, int transactionEntityTypeID, int? customerID , int userID, int branchID , bool isAddServer)
		{
			CheckAndVoucherID=checkAndVoucherID;
			TransactionDate=transactionDate;
			TransactionTime=transactionTime;
			TransactionEntityTypeID=transactionEntityTypeID;
			CustomerID=customerID;
			UserID=userID;
			BranchID=branchID;
			IsAddedServer=isAddServer;
		}

		[DataMember]
		public int CheckAndVoucherID { get => checkAndVoucherID; set => checkAndVoucherID = value; }

		[DataMember]
		public DateTime? TransactionDate { get => transactionDate; set => transactionDate = value; }

		[DataMember]
		public string TransactionTime { get => transactionTime; set => transactionTime = value; }

		[DataMember]
		public int TransactionEntityTypeID { get => transactionEntityTypeID; set => transactionEntityTypeID = value; }

		[DataMember]
		public int? CustomerID { get => customerID; set => customerID = value; }
	}
}
