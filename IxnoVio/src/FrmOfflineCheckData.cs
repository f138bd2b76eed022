/*
 * Uploads records that were created offline on a device, found in a chosen SQLite database file by
 * their negative IDs, to the server through BussinessManager, then renumbers or deletes the local
 * copies. The user first picks the .db file, which is stored in SQLiteDataManager.connStr, and the
 * remaining commerces and customer accounts appear in two grids. Sending runs on
 * backgroundWorkerSendData in a fixed order. First addresses are read, then customers are sent and
 * renumbered, then commerce documents and details are cached. Next each commerce is sent with its
 * details and document, then bank transactions are cached, and last each customer account is sent
 * with its bank transaction. The lists, the filter and the aktarilmayan count are fields shared by
 * DoWork, the lookup helpers and RunWorkerCompleted, which reports the count, refreshes the grids
 * and empties the local tables when nothing remains.
 */
using BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LanveRo;
using Model;
using Model.ReturnLists;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmOfflineCheckData : Form
    {
        /// <summary>
        /// Builds the designer controls first, then sets threading behaviour and the window title,
        /// which replaces the title set in InitializeComponent.
        /// </summary>
        public FrmOfflineCheckData()
        {
            InitializeComponent();

            // Static setting for the whole process: it turns off, for every control, the check
            // that throws InvalidOperationException when a control is touched from a thread other
            // than the one that created it. checkData starts its worker from a separate thread, so
            // that worker's events can reach progressBar1 off the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Text = "Sıcak Satış Aktarım Sistemi";
        }

        /// <summary>
        /// Path of the .db file picked in openDataBase; the connection string passed to
        /// SQLiteDataManager.connStr is built from it.
        /// </summary>
        private string connStr = "";

        #region Properties

        /// <summary>
        /// IDs stamped onto every record built in backgroundWorkerSendData_DoWork. They briefly
        /// hold the last User row's values and are then overwritten with UserInfo, so uploaded
        /// records carry the logged-in user's IDs.
        /// </summary>
        int userID { get; set; }
        int branchID { get; set; }
        int companyID { get; set; }
        /// <summary>
        /// SQL fragment appended to every select in DoWork, so only rows belonging to users listed
        /// in the device's User table are read.
        /// </summary>
        string filter { get; set; }
        #endregion


        /// <summary>
        /// Sets the bar to the reported percentage, which must lie within the bar's default 0 to
        /// 100 range or ProgressBar.Value throws. Synchronized makes concurrent calls lock on the
        /// form instance, and each call then holds the calling thread for 100 ms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private void backgroundWorkerSendData_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Count of records the server did not accept during a send, summed over customers,
        /// commerces and customer accounts. RunWorkerCompleted reports it and wipes the local
        /// tables only when it is zero.
        /// </summary>
        int aktarilmayan = 0;
        /// <summary>
        /// Last server CustomerID returned by SetCustomer, used to renumber local rows.
        /// </summary>
        int result = 0;
        /// <summary>
        /// Caches filled by DoWork. The address, detail, document and bank transaction lists are
        /// read back to attach child records to their parent before the parent is sent.
        /// </summary>
        List<ECommerce> listCommerces = new List<ECommerce>();
        List<ECommerceDetail> listCommerceDetails = new List<ECommerceDetail>();
        List<ECommerceDocument> listCommerceDocuments = new List<ECommerceDocument>();
        List<EBankTransaction> listBankTransactions = new List<EBankTransaction>();
        List<ECustomerAccount> listCustomerAccount = new List<ECustomerAccount>();
        List<ECustomer> listCustomer = new List<ECustomer>();
        List<EAddress> listAddres = new List<EAddress>();
        /// <summary>
        /// Runs on the worker thread, and the blocks must keep this order. Customers are sent and
        /// renumbered before commerces are read, so commerces carry server customer IDs. Details
        /// and documents are cached before commerces use them. Commerces are sent and
        /// CustomerAccount.CommerceID renumbered before accounts are read, and bank transactions
        /// are cached before accounts look them up. Each block opens its own SQLiteDataManager.
        /// </summary>
        private void backgroundWorkerSendData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {

                var users = manager.GetDataTable("Select * from User");
                // Worked example: User rows with IDs 7 and 9 build " and UserID in ( 7, 9,". After
                // the trailing comma is cut and ")" appended, it reads " and UserID in ( 7, 9)".
                filter = " and UserID in (";
                foreach (System.Data.DataRow row in users.Rows)
                {
                    userID = (row["UserID"]).ToInt32();
                    branchID = (row["BranchID"]).ToInt32();
                    companyID = (row["CompanyID"]).ToInt32();
                    filter += $" {userID},";
                }
                filter = filter.Substring(0, filter.Length - 1);
                filter += ")";


                // The values taken from the User rows are replaced here, so the logged-in
                // session's IDs go onto all uploaded records.
                userID = UserInfo.UserID;
                branchID = UserInfo.BranchID;
                companyID = UserInfo.CompanyID;
            }


            //Adress
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                // Negative IDs mark rows created on the device and not yet on the server, so each
                // "ID<0" query reads only unsent rows.
                var adressDT = manager.GetDataTable("Select * from Address where AddressID<0 " + filter);
                foreach (System.Data.DataRow dr in adressDT.Rows)
                {
                    int adresseID = dr["addressID"].ToInt32();
                    int? customerID = dr["customerID"] as int?;
                    string mail = dr["email"].ToString();
                    string tel = dr["tel"].ToString();
                    string gsm = dr["gsm"].ToString();
                    string adress = dr["address"].ToString();
                    string vOffice = dr["taxOffice"].ToString();
                    string vNo = dr["taxNumber"].ToString();
                    string tcNo = dr["tcNo"].ToString();
                    bool isDeleted = dr["IsDeleted"].ToBoolean();

                    // Addresses are not sent on their own; they are attached below to the customer
                    // with the same local CustomerID. AddressID 0 and the session IDs are sent in
                    // place of the local values.
                    listAddres.Add(new Model.EAddress()
                    {
                        Address = adress,
                        BranchID = branchID,
                        AddressID = 0,
                        CompanyID = companyID,
                        CreatedDate = System.DateTime.Now,
                        CustomerID = customerID,
                        Email = mail,
                        Fax = "",
                        Gsm = gsm,
                        TaxNumber = vNo,
                        TaxOffice = vOffice,
                        TcNo = tcNo,
                        Tel = tel,
                        UserID = userID
                    });
                }
            }

            //Customer
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                // Customers are sent one at a time, each with its cached addresses.
                var customerDT = manager.GetDataTable("Select * from Customer where CustomerID<0 " + filter);
                foreach (System.Data.DataRow dr in customerDT.Rows)
                {
                    int customerID = dr["customerID"].ToInt32();
                    string customerCode = dr["customerCode"].ToString();
                    string cName = dr["name"].ToString();
                    string cSureName = dr["surName"].ToString();
                    string cRutName = dr["RutName"].ToString();
                    string cPriceType = dr["PriceType"].ToString();
                    int? groupID = dr["groupID"] as int?;
                    double limit = dr["limit"].ToDouble();
                    double cDiscount = dr["Discount"].ToDouble();
                    int rememberDay = dr["rememberDay"].ToInt32();
                    int promiseDay = dr["promiseDay"].ToInt32();
                    string detail = dr["detail"].ToString();
                    bool? isBlock = dr["IsBlocked"] as bool?;
                    double balance = dr["Balance"].ToDouble();
                    int plasiyerID = dr["PlasiyerID"].ToInt32();
                    DateTime? createdDate = dr["createdDate"] as DateTime?;
                    bool isDeleted = dr["IsDeleted"].ToBoolean();

                    #region Adress

                    // Matches on the still-negative local customer ID, since the address rows were
                    // read before any renumbering.
                    var address = listAddres.Where(u => u.CustomerID == customerID).ToList();
                    #endregion

                    // CustomerID is sent as the local negative value. Currency is fixed to TL at
                    // rate 1, and CreatedDate is the time of sending, not the stored createdDate.
                    var customer = new ECustomer()
                    {
                        UserID = userID,
                        Balance = balance,
                        BranchID = branchID,
                        CompanyID = companyID,
                        CreatedDate = System.DateTime.Now,
                        CurrencyID = (int)EnumEntity.DV_TL,
                        CurrencyValue = 1,
                        CurrencyName = "",
                        CustomerCode = customerCode,
                        Detail = detail,
                        Discount = cDiscount,
                        GroupID = groupID,
                        CustomerID = customerID,
                        PlasiyerID = plasiyerID,
                        PriceType = cPriceType,
                        SurName = cSureName,
                        CustomerName = cName,
                        RutName = cRutName,
                        Limit = limit,
                        PromiseDay = promiseDay,
                        RememberDay = rememberDay,
                        IsBlocked = isBlock,
                       
                        ListAddress = address
                    };

                    var fResponse = BussinessManager.SetCustomer(customer);
                    // A customer that gets no positive ID back keeps its negative ID everywhere
                    // and is added to aktarilmayan. Its commerces and accounts are still read
                    // below with that negative ID.
                    if (fResponse.CustomerID > 0)
                    {
                        result = fResponse.CustomerID;
                        // Worked example: local customer -3 accepted as 152 makes every row with
                        // CustomerID -3 in these nine tables use 152. The commerces and customer
                        // accounts read in later blocks then refer to the server customer.
                        manager.RunCommand("update Customer set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update Address set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update Commerce set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update CustomerAccount set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update BankTransaction set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update RotaDetail set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update CustomerRoute set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update CustomerDeposit set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                        manager.RunCommand("update CustomerInventoryPrice set CustomerID=" + result + " where CustomerID=" + customer.CustomerID + "");
                    }
                    else
                        aktarilmayan++;

                }
            }
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                // Documents are only cached here, for getCommerceDocuments to find by CommerceID.
                // The session IDs replace the stored user, branch and company.
                var commerceDocumentDT = manager.GetDataTable("Select * from CommerceDocument where DocumentID<0 " + filter);

                foreach (System.Data.DataRow dr in commerceDocumentDT.Rows)
                {
                    var commerceDocument = new ECommerceDocument();
                    commerceDocument.DocumentID = dr["DocumentID"].ToInt32();
                    commerceDocument.DocumentEntityID = dr["DocumentEntityID"].ToInt32();
                    commerceDocument.DocumentNo = dr["DocumentNo"].ToString();
                    commerceDocument.DocumentDate = dr["DocumentDate"].ToDateTime();
                    commerceDocument.DocumentTime = dr["DocumentTime"].ToString();
                    commerceDocument.ActualDeliveryDate = dr["ActualDeliveryDate"].ToDateTime();
                    commerceDocument.Description = dr["Description"].ToString();
                    commerceDocument.CommerceID = dr["CommerceID"].ToInt32();
                    commerceDocument.CustomerAccountID = dr["CustomerAccountID"].ToInt32();
                    commerceDocument.BillTotal = dr["BillTotal"].ToDouble();
                    commerceDocument.UserID = userID;
                    commerceDocument.BranchID = branchID;
                    commerceDocument.CompanyID = companyID;

                    listCommerceDocuments.Add(commerceDocument);
                }
            }


            //ECommerceDetail
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                // Details are cached with CommerceDetailID 0 and IsAddedServer false, to be
                // grouped by CommerceID in getCommerceDetails.
                var commerceDT = manager.GetDataTable("Select * from CommerceDetail where CommerceDetailID<0 " + filter);

                foreach (System.Data.DataRow dr in commerceDT.Rows)
                {
                    var commerceDetail = new ECommerceDetail()
                    {
                        Amount = dr["Amount"].ToDouble(),
                        Barcode = dr["Barcode"].ToString(),
                        Coefficient = dr["Coefficient"].ToDouble(),
                        CommerceDetailID = 0,
                        CommerceID = dr["CommerceID"].ToInt32(),
                        CompanyID = companyID,
                        BranchID = branchID,
                        UserID = userID,
                        CreatedDate = DateTime.Now,
                        CurrencyTypeEntityID = dr["CurrencyTypeEntityID"].ToInt32(),
                        CurrencyValue = dr["CurrencyValue"].ToDouble(),
                        Discount1 = dr["Discount1"].ToDouble(),
                        Discount2 = dr["Discount2"].ToDouble(),
                        Discount3 = dr["Discount3"].ToDouble(),
                        InventoryID = dr["InventoryID"].ToInt32(),
                        InventoryName = dr["InventoryName"].ToString(),
                        IsActive = dr["IsActive"].ToBoolean(),
                        IsAddedServer = false,
                        IsDeleted = dr["IsDeleted"].ToBoolean(),
                        KDV = dr["KDV"].ToInt32(),
                        KDVKind = dr["KDVKind"].ToBoolean(),
                        KDVTotal = dr["KDVTotal"].ToDouble(),
                        SerialNumber = dr["SerialNumber"].ToString(),
                        SubTotal = dr["SubTotal"].ToDouble(),
                        Total = dr["Total"].ToDouble(),
                        UnitID = dr["UnitID"].ToInt32(),
                        UnitPrice = dr["UnitPrice"].ToDouble()
                    };
                    listCommerceDetails.Add(commerceDetail);
                }
            }

            //Commerce,ECommerceDetail,ECommerceDocument
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                // Each unsent commerce is sent as one unit with its cached details and at most one
                // document.
                var commerceDT = manager.GetDataTable("Select * from Commerce where CommerceID<0 " + filter);
                foreach (System.Data.DataRow dr in commerceDT.Rows)
                {

                    var commerce = new ECommerce();
                    commerce.CommerceID = dr["CommerceID"].ToInt32();
                    commerce.CustomerID = dr["CustomerID"].ToInt32();
                    commerce.PaymentEntityID = dr["PaymentEntityID"].ToInt32();
                    commerce.TransactionEntityID = dr["TransactionEntityID"].ToInt32();
                    commerce.TransactionDate = dr["TransactionDate"].ToDateTime();
                    commerce.TransactionTime = dr["TransactionTime"].ToDateTime();
                    commerce.Description = dr["Description"].ToString();
                    commerce.SubTotal = dr["SubTotal"].ToDouble();
                    commerce.KDVTotal = dr["KDVTotal"].ToDouble();
                    commerce.GeneralDiscount = dr["GeneralDiscount"].ToDouble();
                    commerce.Total = dr["Total"].ToDouble();
                    commerce.EnvironmentEntityID = dr["EnvironmentEntityID"].ToInt32();
                    commerce.UserID = userID;
                    commerce.BranchID = branchID;
                    commerce.CompanyID = companyID;

                    commerce.ListCommerceDetail = getCommerceDetails(commerce.CommerceID);
                    commerce.CommerceDocument = getCommerceDocuments(commerce.CommerceID);

                    // A null response and a non-positive CommerceID both count as not transferred.
                    // The local rows are then left in place and are read again on a later send.
                    var fResponse = BussinessManager.SetCommerce(commerce);
                    if (fResponse != null)
                    {

                        int commerceID = fResponse.CommerceID;
                        if (commerceID > 0)
                        {

                            // The account update must come before the deletes. Local commerce -5
                            // accepted as 980 turns CustomerAccount rows with CommerceID -5 into
                            // 980, and then the document, detail and commerce rows for -5 are
                            // removed from the device.
                            manager.RunCommand(string.Format("update CustomerAccount set CommerceID={0} where CommerceID={1}", commerceID, commerce.CommerceID));
                            manager.RunCommand(string.Format("delete from CommerceDocument where CommerceID={0}", commerce.CommerceID));
                            manager.RunCommand(string.Format("delete from CommerceDetail where CommerceID={0}", commerce.CommerceID));
                            manager.RunCommand(string.Format("delete from Commerce where CommerceID={0}", commerce.CommerceID));
                        }
                        else
                            aktarilmayan++;
                    }
                    else
                        aktarilmayan++;
                }
            }


            //EBankTransaction
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                // Bank transactions are only cached; they reach the server only inside a customer
                // account that refers to them by BankTransactionID.
                var bankTransactionDT = manager.GetDataTable("Select * from BankTransaction where BankTransactionID<0 " + filter);
                foreach (System.Data.DataRow dr in bankTransactionDT.Rows)
                {
                    var bankTransaction = new Model.EBankTransaction()
                    {
                        Total = dr["Total"].ToDouble(),
                        CreatedDate = System.DateTime.Now,
                        BankAccountID = dr["BankAccountID"].ToInt32(),
                        BankTransactionID = dr["BankTransactionID"].ToInt32(),
                        CheckAndVoucherId = dr["CheckAndVoucherID"].ToInt32(),
                        CreditCardID = dr["CreditCardID"].ToInt32(),
                        Currency = dr["Currency"].ToDouble(),
                        CurrencyEntityID = dr["CurrencyEntityID"].ToInt32(),
                        CustomerID = dr["CustomerID"].ToInt32(),
                        Detail = dr["Detail"].ToString(),
                        ExpenceAndIncomeID = dr["ExpenceAndIncomeID"].ToInt32(),
                        InstallmentCount = dr["InstallmentCount"].ToByte(),
                        TransactionDate = dr["TransactionDate"].ToDateTime(),
                        TransactionEntityID = dr["TransactionEntityID"].ToInt32(),
                        TransactionTime = dr["TransactionTime"].ToString(),
                        UserID = userID,
                        BranchID = branchID,
                        CompanyID = companyID
                    };

                    listBankTransactions.Add(bankTransaction);
                }
            }

            //ECustomerAccount
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                // Accounts read here already carry server customer and commerce IDs wherever those
                // were accepted above.
                var customerAccountDT = manager.GetDataTable("Select * from CustomerAccount where CustomerAccountID<0 " + filter);

                foreach (System.Data.DataRow dr in customerAccountDT.Rows)
                {
                    // The bank transaction is looked up in the cache by the row's
                    // BankTransactionID. FirstOrDefault leaves it null when no cached transaction
                    // matches, and then only the account is sent.
                    var customerAccount = new ECustomerAccount()
                    {
                        CommerceID = dr["CommerceID"].ToInt32(),
                        IsDeleted = false,
                        CreatedDate = DateTime.Now,
                        BranchID = branchID,
                        CompanyID = companyID,
                        IsAddedServer = false,

                        CustomerID = dr["CustomerID"].ToInt32(),
                        IsActive = dr["IsActive"].ToBoolean(),
                        Currency = dr["Currency"].ToDouble(),
                        CurrencyEntityID = dr["CurrencyEntityID"].ToInt32(),
                        BankTransactionID = dr["BankTransactionID"].ToInt32(),
                        CheckAndVoucherId = dr["CheckAndVoucherID"].ToInt32(),
                        UserID = userID,
                        CustomerAccountID = dr["CustomerAccountID"].ToInt32(),
                        Debt = dr["Debt"].ToDouble(),
                        Description = dr["Description"].ToString(),
                        InstallmentID = dr["InstallmentID"].ToInt32(),
                        LocationEntityID = dr["LocationEntityID"].ToInt32(),
                        PaymentDate = dr["PaymentDate"].ToDateTime(),
                        PromiseDate = dr["PromiseDate"].ToDateTime(),
                        BankTransaction = listBankTransactions.Where(b => b.BankTransactionID == dr["BankTransactionID"].ToInt32()).FirstOrDefault(),
                        Receivable = dr["Receivable"].ToDouble(),
                        RecordDate = dr["RecordDate"].ToDateTime(),
                        Transaction1EntityID = dr["Transaction1EntityID"].ToInt32(),
                        Transaction2EntityID = dr["Transaction2EntityID"].ToInt32()

                    };
                    // SetCustomerAccount returns a number, and only a positive one counts as
                    // accepted.
                    var fResponse = BussinessManager.SetCustomerAccount(customerAccount);
                    if (fResponse > 0)
                    {
                        // The bank transaction travelled inside the account, so its local row is
                        // deleted only after the account is accepted, as is the account's own row,
                        // so a second send does not book it again.
                        if (customerAccount.BankTransaction != null)
                            manager.RunCommand(string.Format("delete from BankTransaction where BankTransactionID={0}", customerAccount.BankTransaction.BankTransactionID));
                        // The account ID is bound as a parameter on the manager's DataCommand
                        // rather than concatenated into the SQL.
                        manager.DataCommand.Parameters.AddWithValue("@CustomerAccountID", customerAccount.CustomerAccountID);
                        manager.RunCommand("delete from CustomerAccount where CustomerAccountID=@CustomerAccountID");
                    }
                    else
                        aktarilmayan = aktarilmayan + 1;
                }
            }


        }

        /// <summary>
        /// Runs after DoWork ends. An exception thrown in DoWork arrives in e.Error; its message is
        /// shown, the grids are reloaded and nothing is deleted. The buttons are re-enabled only on
        /// full success. After an error or any unsent record they stay as btnSendData_Click left
        /// them.
        /// </summary>
        private void backgroundWorkerSendData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageBox.MyMboxError(e.Error.Message);
                loadGrid();
                return;
            }
            if (aktarilmayan > 0)
            {
                MyMessageBox.MyMboxError(aktarilmayan.ToString() + " Adet kayıt aktarılmadı");
            }
            else
            {
                MyMessageBox.MyMboxInformation("İşlem Başarılı");

                btnSelectDataBase.Enabled = btnSendData.Enabled = btnCheckData.Enabled = true;

            }
            loadGrid();
            // Local tables are emptied only when both grids show no rows and every record was
            // accepted. The grids come from inner joins, so this check sees only rows that have a
            // matching Customer and Entity.
            if (gridViewCommerce.RowCount == 0 && gridViewCustomerAccount.RowCount == 0)
            {
                if (aktarilmayan == 0)
                {
                    using (SQLiteDataManager manager = new SQLiteDataManager())
                    {
                        // Clears these seven tables entirely; other tables such as User and Entity
                        // are left as they are.
                        manager.RunCommand("Delete from Commerce");
                        manager.RunCommand("Delete from CommerceDocument");
                        manager.RunCommand("Delete from CommerceDetail");
                        manager.RunCommand("Delete from Customer");
                        manager.RunCommand("Delete from CustomerAccount");
                        manager.RunCommand("Delete from Address");
                        manager.RunCommand("Delete from BankTransaction");
                    }

                }
            }
        }

        /// <summary>
        /// Resets the bar and starts the send worker. RunWorkerAsync throws
        /// InvalidOperationException if the worker is still busy, which btnSendData_Click catches
        /// and shows.
        /// </summary>
        private void senData()
        {
            progressBar1.Value = 0;
            backgroundWorkerSendData.WorkerReportsProgress = true;
            backgroundWorkerSendData.RunWorkerAsync();
        }

        /// <summary>
        /// openDataBase returns false both when the dialog is cancelled and when opening fails, so
        /// either case shows the error message.
        /// </summary>
        private void btnSelectDataBase_Click(object sender, EventArgs e)
        {

            if (!openDataBase())
            {
                MyMessageBox.MyMboxError("Hata Oluştu");
            }
            else
            {
                btnCheckData.Enabled = btnSendData.Enabled = true;
                loadGrid();
            }
        }

        /// <summary>
        /// Fills the two grids with every remaining local commerce and customer account under
        /// Turkish column names. Each query joins Customer for the name and joins Entity twice for
        /// the payment and transaction type names.
        /// </summary>
        private void loadGrid()
        {
            using (SQLiteDataManager manager = new SQLiteDataManager())
            {
                string commerceQuery = @"select c.CommerceID as TicaretID, cc.Name as Ad, cc.Surname as Soyad,c.TransactionDate as Tarih,c.Total as Tutar,ePayment.EntityName as 'ÖdemeTürü' , eTrans1.EntityName as 'İşlemTipi' from Commerce as c
                                      JOIN Customer as cc on c.CustomerID=cc.CustomerID
                                      JOIN Entity as eTrans1 on c.TransactionEntityID=eTrans1.EntityID
                                      JOIN Entity as ePayment on c.PaymentEntityID= ePayment.EntityID";

                gridControlCommerce.DataSource = manager.GetDataTable(commerceQuery);

                var customerAccountQuery = @"select c.CustomerAccountID as HesapID, c.CommerceID as TicaretID, cc.Name as Ad, cc.Surname as Soyad,c.RecordDate as Tarih,c.Debt as Borç,c.Receivable as Alacak, ePayment.EntityName as 'ÖdemeTürü' , eTrans1.EntityName as 'İşlemTipi' from CustomerAccount as c
                          JOIN Customer as cc on c.CustomerID=cc.CustomerID
                          JOIN Entity as eTrans1 on c.Transaction1EntityID=eTrans1.EntityID
                          JOIN Entity as ePayment on c.Transaction2EntityID= ePayment.EntityID";
                gridControlCustomerAccount.DataSource = manager.GetDataTable(customerAccountQuery);
            }
        }

        /// <summary>
        /// Lets the user pick a .db file, stores its path in the static SQLiteDataManager.connStr
        /// and reports whether a connection could be opened. Any exception while opening is
        /// swallowed and yields false.
        /// </summary>
        private bool openDataBase()
        {
            bool response = false;
            System.Windows.Forms.OpenFileDialog dosyabulteklifform = new System.Windows.Forms.OpenFileDialog();
            dosyabulteklifform.Filter = "Veritabanını Dosyasını Seçiniz (*.db)|*.db";
            if (dosyabulteklifform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    connStr = dosyabulteklifform.FileName;
                    SQLiteDataManager.connStr = "Data Source=" + connStr + ";";
                    using (SQLiteDataManager manager = new SQLiteDataManager())
                    {
                        response = manager.ConnOpen();
                    }
                }
                catch
                {

                }
            }
            return response;
        }

        /// <summary>
        /// RunWorkerAsync is called from a new thread instead of the UI thread. BackgroundWorker
        /// then has no UI synchronization context on which to raise its progress and completion
        /// events.
        /// </summary>
        private void checkData()
        {
            progressBar1.Value = 0;
            System.Threading.Thread backgroundThread = new System.Threading.Thread(new System.Threading.ThreadStart(backgroundWorkerChechData.RunWorkerAsync));
            backgroundThread.Start();
        }
        #region checkData Backgroundworker
        private void backgroundWorkerChechData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void backgroundWorkerChechData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Copies the reported percentage to the bar; a value outside 0 to 100 makes
        /// ProgressBar.Value throw.
        /// </summary>
        private void backgroundWorkerChechData_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }
        #endregion

        /// <summary>
        /// All three buttons are disabled before starting, so another send or a database change
        /// cannot begin during the run. RunWorkerCompleted re-enables them only on success.
        /// </summary>
        private void btnSendData_Click(object sender, EventArgs e)
        {
            btnCheckData.Enabled = btnSelectDataBase.Enabled = btnSendData.Enabled = false;
            try
            {
                senData();
            }
            catch (Exception ex)
            {
                LanveRo.MyMessageBox.MyMboxError(ex.Message);
            }
        }

        /// <summary>
        /// Returns the cached details whose CommerceID matches, or an empty list when none do.
        /// </summary>
        List<ECommerceDetail> getCommerceDetails(int commerceID)
        {
            List<ECommerceDetail> details;
            try
            {
                details = listCommerceDetails.Where(c => c.CommerceID == commerceID).ToList();
                return details;
            }
            catch (Exception)
            {
                details = null;
                return null;
            }

        }

        /// <summary>
        /// Returns the first cached document whose CommerceID matches, in the order the rows were
        /// read, or null when none does. Any further documents for the same commerce are not sent
        /// with it.
        /// </summary>
        ECommerceDocument getCommerceDocuments(int commerceID)
        {
            ECommerceDocument document;
            try
            {
                document = listCommerceDocuments.Where(c => c.CommerceID == commerceID).ToList().FirstOrDefault();
                return document;
            }
            catch (Exception)
            {
                document = null;
                return null;
            }

        }
    }

}
