/*
 * Saves sales (commerce headers) with their detail lines, customer-account movements and document,
 * and changes a sale's e-document status, active flag or deleted state. SetCommerce and
 * SetMobilCommerce both write the header through spAddCommerce. They then use the returned ID, in
 * order, to replace detail lines through DCommerceDatail, write account rows through
 * DCustomerAccount and save the document through DCommerceDocument. When the detail save fails, or
 * in the mobile path when the last account save fails, DeleteCommerce runs spDeleteCommerce on the
 * new ID to undo the header. Every method opens its own HasSQLConnection and fills its DataCommand
 * parameters before running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataAccess.Helper;
using LanveRo;
using Model;
using Model.ReturnLists;

namespace DataAccess.SetBusinnessManager
{
    public class DCommerce
    {

        /// <summary>
        /// Satış ekler, günceller. Satışa ait detayları da ekler.
        /// </summary>
        public static ECommercePack SetCommerce(ECommerce commerce)
        {
            // The returned ECommercePack carries CommerceID, the header ID from spAddCommerce, and
            // ListCommerceDetailsID, the detail save result. Its CustomerAccountID is filled only
            // by the ListCustomerAccount loop.
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                var ePack = new ECommercePack();

                conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = commerce.CommerceID;
                conn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = commerce.CompanyID;
                conn.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = (object)commerce.CustomerID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@PaymentEntityID", SqlDbType.Int).Value = commerce.PaymentEntityID;
                conn.DataCommand.Parameters.Add("@TransactionEntityID", SqlDbType.Int).Value = commerce.TransactionEntityID;
                conn.DataCommand.Parameters.Add("@ETransformationEntityID", SqlDbType.Int).Value = (object)commerce.ETransformationEntityID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@IsETransformation", SqlDbType.Bit).Value = commerce.IsETransformation;
                conn.DataCommand.Parameters.Add("@CurrencyID", SqlDbType.Int).Value = commerce.CurrencyID;
                conn.DataCommand.Parameters.Add("@TransactionDate", SqlDbType.Date).Value = commerce.TransactionDate;
                conn.DataCommand.Parameters.Add("@TransactionTime", SqlDbType.DateTime).Value = commerce.TransactionTime;
                conn.DataCommand.Parameters.Add("@Description", SqlDbType.NVarChar).Value = commerce.Description.GetNullOrValue();
                conn.DataCommand.Parameters.Add("@SubTotal", SqlDbType.Money).Value = commerce.SubTotal;
                conn.DataCommand.Parameters.Add("@KDVTotal", SqlDbType.Money).Value = commerce.KDVTotal;
                conn.DataCommand.Parameters.Add("@GeneralDiscount", SqlDbType.Money).Value = commerce.GeneralDiscount;
                conn.DataCommand.Parameters.Add("@Total", SqlDbType.Money).Value = commerce.Total;
                conn.DataCommand.Parameters.Add("@EnvironmentEntityID", SqlDbType.Int).Value = commerce.EnvironmentEntityID;
                conn.DataCommand.Parameters.Add("@TableID", SqlDbType.Int).Value = (object)commerce.TableID ?? System.DBNull.Value;
                // A null IsActive or IsValidated is sent as true, so a sale is active and
                // validated unless the caller says otherwise.
                conn.DataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value = commerce.IsActive??true;
                conn.DataCommand.Parameters.Add("@IsValidated", SqlDbType.Bit).Value = commerce.IsValidated??true;
                conn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = commerce.UserID;
                conn.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = commerce.BranchID;
                conn.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = commerce.IsDeleted;
                // A result above 0 is taken as a successful header save. Any other value skips
                // every dependent write and is returned as the pack's CommerceID.
                var returnID = conn.GetDataTableID("spAddCommerce", CommandType.StoredProcedure);
                var listDetailsID = new List<int>();

                // Because && binds before ||, the check just below clears existing details when
                // the sale already has an ID and no TableID, or whenever TableID is 0. For
                // example, CommerceID 12 with TableID 4 does not have its old details cleared
                // before the new set is saved.
                if (returnID > 0)
                {
                    //Satış daha önceden eklenmiş ise ve güncelleme yapılıyorsa eldeki satış için veritabanındaki tüm detaylar silinir
                    //DİKKAT!!!! Satıştaki tüm tutarlar tamamen her zaman ise güncellenir
                    if (commerce.CommerceID > 0 && commerce.TableID == null || commerce.TableID == 0)
                    {
                        // Existing details are cleared once the header is saved, so the full
                        // ListCommerceDetail sent below replaces them.
                        DCommerceDatail.DeleteCommerceDetail(commerce.CommerceID);
                    }
                    //Satış eklendi başarı ile eklenir.             SONRASINDA BU SATIŞ İÇİN DETAYLARI EKLENİYOR
                    foreach (var item in commerce.ListCommerceDetail)
                    {
                        // Every detail line is pointed at the header ID the procedure returned,
                        // which covers new sales whose CommerceID was 0.
                        item.CommerceID = returnID;
                    }
                    // All lines go to SetCommerceDetail in one call, as a table built by
                    // Helper.CommerceDetail.ToTable, and its single int result stands for the
                    // whole set.
                    var retId = DCommerceDatail.SetCommerceDetail(Helper.CommerceDetail.ToTable(commerce.ListCommerceDetail));
                    // A result of 0 or below undoes the header with DeleteCommerce and returns the
                    // pack before CommerceID or the detail list is assigned.
                    if (retId <= 0)
                    {
                        DeleteCommerce(commerce.CompanyID, commerce.UserID, returnID, true);
                        return ePack;
                    }
                    listDetailsID.Add(retId);
                    //Satış eklendi başarı ile eklenir.             SONRASINDA CUSTOMERACCOUNT EKLENİYOR

                    int customerAccountResult = 0;
                    // The single account movement is written only when it names a customer; a null
                    // CustomerID skips it.
                    if (commerce.CommerceCustomerAccount != null && commerce.CommerceCustomerAccount.CustomerID != null)
                    {
                        var ca = commerce.CommerceCustomerAccount;
                        // Inside this block returnID is above 0 in every case, so the movement is
                        // linked to the saved header's ID.
                        ca.CommerceID = returnID > 0 ? returnID : commerce.CommerceID;

                        // With a down payment, two movements are written from the same ca object.
                        // The first holds the amounts as given, with PaymentDate taken from
                        // RecordDate. The second puts the down payment on the opposite side.
                        if (ca.DownPayment > 0)
                        {
                            ca.PaymentDate = null;
                            ca.PaymentDate = ca.RecordDate;
                            // Only this first result is kept in customerAccountResult; the result
                            // of the second call is not read.
                            customerAccountResult = DCustomerAccount.SetCustomerAccount(ca);
                            // Transaction1EntityID is switched to EArAndApAccount only after the
                            // first movement has been saved, so only the second movement carries
                            // it.
                            ca.Transaction1EntityID =
                                  EnumEntity.EArAndApAccount.ToInt32();

                            // Example: Receivable 1000 with DownPayment 300 gives a first row with
                            // Receivable 1000, then a second with Debt 300, Receivable 0 and
                            // Transaction2EntityID EDebt. If neither Receivable nor Debt is above
                            // 0, the second call repeats the amounts with only
                            // Transaction1EntityID changed.
                            if (ca.Receivable > 0)
                            {
                                ca.Debt = ca.DownPayment; ca.Transaction2EntityID = EnumEntity.EDebt.ToInt32();
                                ca.Receivable = 0;
                            }
                            else if (ca.Debt > 0)
                            {
                                ca.Receivable = ca.DownPayment; ca.Transaction2EntityID = EnumEntity.EReceivable.ToInt32();
                                ca.Debt = 0;
                            }

                            DCustomerAccount.SetCustomerAccount(ca);
                        }
                        else
                        {
                            // Without a down payment, the movement is written once as supplied.
                            customerAccountResult = DCustomerAccount.SetCustomerAccount(ca);
                        }

                    }

                    //Cari dan birden çok hesap hareketi geliyorsa (taksitli)
                    if (commerce.ListCustomerAccount != null && commerce.ListCustomerAccount.Count != 0)
                    {
                        // Each installment row is linked to the header and saved in list order.
                        // customerAccountResult ends as the last row's result, and that is what
                        // the pack reports, whatever the earlier rows returned.
                        for (int i = 0; i < commerce.ListCustomerAccount.Count; i++)
                        {
                            var ca = commerce.ListCustomerAccount[i];
                            ca.CommerceID = returnID > 0 ? returnID : commerce.CommerceID;
                            customerAccountResult = DCustomerAccount.SetCustomerAccount(ca);
                        }
                        ePack.CustomerAccountID = customerAccountResult;
                    }

                    if (commerce.CommerceDocument != null)
                    {
                        // An existing sale keeps its own CommerceID on the document; a new sale,
                        // with CommerceID 0 or less, uses the ID returned by spAddCommerce.
                        if (commerce.CommerceID > 0)
                            commerce.CommerceDocument.CommerceID = commerce.CommerceID;
                        else
                            commerce.CommerceDocument.CommerceID = returnID;
                        // The document save result is not checked and does not affect the pack.
                        DCommerceDocument.SetCommerceDocument(commerce.CommerceDocument);
                    }


                }
                // Also reached when the header save returned 0 or less; then CommerceID carries
                // that value and the detail list is empty.
                ePack.CommerceID = returnID;
                ePack.ListCommerceDetailsID = listDetailsID;
                if (returnID > 0 && listDetailsID.Count == 0)
                {
                    DeleteCommerce(commerce.CompanyID, commerce.UserID, returnID, true);
                    ePack.ErrorMessage = "Bir satış kaydedilirken bir hata oluştu";
                }

                return ePack;
            }
        }

        /// <summary>
        ///     Satışın d-fatura durumu günceller.
        /// </summary>
        public static void UpdateCommerceETransformationStatus(ECommerce commerce)
        {
            // Writes the e-document status to the Commerce row. For entity 157 or
            // WaitingERPApproval, it also copies Seri, DocumentEntityID and DocumentNo from
            // commerce.CommerceDocument onto the sale's CommerceDocument row.
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = commerce.CommerceID;
                conn.DataCommand.Parameters.Add("@ETransformationEntityID", SqlDbType.Int).Value = commerce.ETransformationEntityID;
                conn.DataCommand.Parameters.Add("@IsETransformation", SqlDbType.Bit).Value = commerce.IsETransformation;
                conn.RunCommand(
                    "UPDATE Commerce SET ETransformationEntityID=@ETransformationEntityID,IsETransformation=@IsETransformation WHERE CommerceID=@CommerceID");

                //Yazarkasa işlemiş ya da e-fatura gönderilmiş ise tablodaki belge numarası güncellenir
                if (commerce.ETransformationEntityID == 157 || commerce.ETransformationEntityID == (int)EnumEntity.WaitingERPApproval)
                {
                    //Yazarkasa ile satış kaydediliyor.Yeni alınan numaraları tabloya kaydet
                    conn.DataCommand.Parameters.Clear();
                    // The parameters were cleared just before this because the same command is
                    // reused, so @CommerceID has to be added again for the second statement.
                    // CommerceDocument must not be null in this branch, as its fields are read
                    // directly.
                    conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = commerce.CommerceID;
                    conn.DataCommand.Parameters.Add("@DocumentEntityID", SqlDbType.Int).Value = commerce.CommerceDocument.DocumentEntityID;
                    conn.DataCommand.Parameters.Add("@Seri", SqlDbType.NVarChar).Value = commerce.CommerceDocument.Seri;
                    conn.DataCommand.Parameters.Add("@DocumentNo", SqlDbType.NVarChar).Value = commerce.CommerceDocument.DocumentNo;
                    // Updates every CommerceDocument row with this CommerceID, so a sale with
                    // several document rows gets the same numbers on each.
                    conn.RunCommand(
                        "UPDATE CommerceDocument SET Seri=@Seri,DocumentEntityID=@DocumentEntityID,DocumentNo=@DocumentNo WHERE CommerceID=@CommerceID");

                }
            }
        }

        /// <summary>
        ///     Satışın durumunu günceller.
        /// </summary>
        public static void SetCommerceIsActive(int companyID, int userID, int _comerceID, bool isActive)
        {
            // Passes the flag, sale, company and user to spIsActiveCommerce. Nothing is returned
            // to the caller.
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                conn.DataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value = isActive;
                conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = _comerceID;
                conn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                conn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                conn.RunCommand("spIsActiveCommerce", System.Data.CommandType.StoredProcedure);
            }
        }

        /// <summary>
        ///     Satışı siler.
        /// </summary>
        public static int DeleteCommerce(int companyID, int userID, int commerceID, bool isDeleted)
        {
            // Sends CommerceID, CompanyID and UserID to spDeleteCommerce and returns the int
            // GetDataTableID reads back. SetCommerce and SetMobilCommerce call it to undo a header
            // whose dependent rows failed.
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = commerceID;
                conn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                conn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                return conn.GetDataTableID("spDeleteCommerce", CommandType.StoredProcedure);
            }
        }


        /// <summary>
        /// Satış ekler, günceller. Satışa ait detayları da ekler.
        /// </summary>
        public static int[] SetMobilCommerce(ECommerce commerce)
        {
            // Result slots: [0] is the header ID from spAddCommerce, reset to 0 when a later step
            // fails; [1] is the detail save result; [2] is the last customer-account result when
            // it is above 0.
            var returnID = new int[3];
            int returnID0 = 0;

            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                int customerAccountResult = 0;
                conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = commerce.CommerceID;
                conn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = commerce.CompanyID;
                conn.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = commerce.CustomerID ?? (object)DBNull.Value;
                conn.DataCommand.Parameters.Add("@PaymentEntityID", SqlDbType.NVarChar).Value = commerce.PaymentEntityID;
                conn.DataCommand.Parameters.Add("@TransactionEntityID", SqlDbType.NVarChar).Value = commerce.TransactionEntityID;
                conn.DataCommand.Parameters.Add("@CurrencyID", SqlDbType.Int).Value = commerce.CurrencyID;
                conn.DataCommand.Parameters.Add("@TransactionDate", SqlDbType.Date).Value = commerce.TransactionDate;
                conn.DataCommand.Parameters.Add("@TransactionTime", SqlDbType.DateTime).Value = commerce.TransactionTime;
                conn.DataCommand.Parameters.Add("@Description", SqlDbType.NVarChar).Value = commerce.Description.GetNullOrValue();
                // Amounts go through the ToDecimal extension before being sent as Money.
                conn.DataCommand.Parameters.Add("@SubTotal", SqlDbType.Money).Value = commerce.SubTotal.ToDecimal();
                conn.DataCommand.Parameters.Add("@KDVTotal", SqlDbType.Money).Value = commerce.KDVTotal.ToDecimal();
                conn.DataCommand.Parameters.Add("@GeneralDiscount", SqlDbType.Money).Value = commerce.GeneralDiscount.ToDecimal();
                conn.DataCommand.Parameters.Add("@Total", SqlDbType.Money).Value = commerce.Total.ToDecimal();
                conn.DataCommand.Parameters.Add("@EnvironmentEntityID", SqlDbType.NVarChar).Value = commerce.EnvironmentEntityID;
                // TableID is sent as NULL on every call of this path.
                conn.DataCommand.Parameters.Add("@TableID", SqlDbType.NVarChar).Value = DBNull.Value;
                conn.DataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value = commerce.IsActive ?? true;
                conn.DataCommand.Parameters.Add("@IsValidated", SqlDbType.Bit).Value = commerce.IsValidated ?? true;
                conn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = commerce.UserID;
                conn.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = commerce.BranchID;
                conn.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = commerce.IsDeleted;
                returnID0 = conn.GetDataTableID("spAddCommerce", CommandType.StoredProcedure);
                returnID[0] = returnID0;
                if (returnID0 > 0)
                {
                    // Details are cleared for the returned ID before the new set is saved, for new
                    // and existing sales alike, since no check on CommerceID is made here.
                    DCommerceDatail.DeleteCommerceDetail(returnID0);
                    //Satış daha önceden eklenmiş ise ve güncelleme yapılıyorsa eldeki satış için veritabanındaki tüm detaylar silinir

                    //Satış eklendi başarı ile eklenir.             SONRASINDA BU SATIŞ İÇİN DETAYLARI EKLENİYOR
                    foreach (var item in commerce.ListCommerceDetail)
                    {
                        item.CommerceID = returnID0;
                        // Each line's own ID is zeroed, so the table passed on carries no detail
                        // IDs from the caller.
                        item.CommerceDetailID = 0;
                    }
                    returnID[1] = DCommerceDatail.SetMobilCommerceDetail(Helper.CommerceDetail.ToTable(commerce.ListCommerceDetail));
                    // A result of 0 or -1 rolls back the header and returns with slot 0 set to 0,
                    // while slot 1 keeps the failing value.
                    if (returnID[1] == 0 || returnID[1] == -1)
                    {
                        DeleteCommerce(commerce.CompanyID, commerce.UserID, returnID0, true);
                        returnID[0] = 0;
                        return returnID;
                    }

                    //Cari hesp hareketleri ekleniyor
                    if (commerce.ListCustomerAccount != null)
                    {
                        if (commerce.ListCustomerAccount.Count != 0)
                        {
                            //**Ödeme yapıldığında insert yapılmıyor.
                            //Satışı yapılan carie satılan malların toplam bedelini borçlandır.
                            //satış kredi kartı vb. ile peşin yapılıyor bile olsa bunu tek başına yapıyoruz.
                            //Kasa ödeme yapıldığında kasa hesaplarının durumu güncelleniyor.
                            for (int i = 0; i < commerce.ListCustomerAccount.Count; i++)
                            {
                                var ca = commerce.ListCustomerAccount[i];
                                ca.CommerceID = returnID0;
                                customerAccountResult = DCustomerAccount.SetCustomerAccount(ca);
                            }
                            // Only the last row's result decides the outcome. Results 10, 11, 0
                            // roll the sale back, while 0, 0, 12 keep it with slot 2 set to 12. An
                            // empty or null list leaves slot 2 at 0.
                            if (customerAccountResult > 0)
                                returnID[2] = customerAccountResult;
                            else
                            {
                                DeleteCommerce(commerce.CompanyID, commerce.UserID, returnID0, true);
                                returnID[0] = 0;
                                return returnID;
                            }
                        }
                    }

                    //Document işlenmiştir.
                    if (commerce.CommerceDocument != null)
                    {
                        // Existing sales keep their CommerceID on the document and new ones use
                        // returnID0. CustomerAccountID is set only when an account save ran and
                        // its last result was above 0.
                        if (commerce.CommerceID > 0)
                            commerce.CommerceDocument.CommerceID = commerce.CommerceID;
                        else
                            commerce.CommerceDocument.CommerceID = returnID0;
                        if (customerAccountResult > 0) commerce.CommerceDocument.CustomerAccountID = customerAccountResult;
                        DCommerceDocument.SetCommerceDocument(commerce.CommerceDocument);
                    }


                }
                // On success slot 0 holds the header ID. When spAddCommerce returned 0 or less,
                // that value comes back in slot 0 with slots 1 and 2 left at 0.
                return returnID;
            }
        }



    }
}
