-- Tables of the ERP database (SQL Server; create the database with a Turkish case-insensitive collation, e.g. Turkish_CI_AS).
CREATE TABLE EntityGroup (EntityGroupID int NOT NULL PRIMARY KEY, Name nvarchar(100) NOT NULL)
GO
CREATE TABLE Entity (EntityID int NOT NULL PRIMARY KEY, EntityGroupID int NOT NULL, Name nvarchar(100) NOT NULL)
GO
CREATE TABLE City (CityID int NOT NULL PRIMARY KEY, City nvarchar(50) NOT NULL)
GO
CREATE TABLE District (DistrictID int IDENTITY(1,1) PRIMARY KEY, CityID int NOT NULL, District nvarchar(50) NOT NULL)
GO
CREATE TABLE Bank (BankID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NOT NULL)
GO
CREATE TABLE CompanyInfo (
  CompanyID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(200) NULL, Gsm nvarchar(50) NULL, Email nvarchar(100) NULL,
  WebSite nvarchar(100) NULL, Description nvarchar(500) NULL, TaxOffice nvarchar(100) NULL, TaxNumber nvarchar(20) NULL,
  Address nvarchar(500) NULL, UserName nvarchar(100) NULL, Password nvarchar(100) NULL, GibTag nvarchar(200) NULL,
  EArchiveSerialNumber nvarchar(3) NULL, EInvoiceSerialNumber nvarchar(3) NULL, MersisNumber nvarchar(50) NULL,
  TradeRegisterNumber nvarchar(50) NULL, EInvoiceProviderCompany nvarchar(50) NULL, MaxBranchCount int NULL, MaxUserCount int NULL,
  Inventory bit NULL, Sale bit NULL, OrderOffer bit NULL, Safe bit NULL, Customer bit NULL, Bank bit NULL, Employee bit NULL,
  ScaleModule bit NULL, CheckAndVoucher bit NULL, AdditionModule bit NULL, RutModule bit NULL, Offline bit NULL, IsMobil bit NULL,
  IsEInvoice bit NULL, Sms bit NULL, IsDemo bit NOT NULL DEFAULT 1, IsBlocked bit NOT NULL DEFAULT 0, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()), ExpairDate datetime NULL)
GO
CREATE TABLE Branch (BranchID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, CompanyID int NOT NULL,
  AddressID int NULL, PrintingNote nvarchar(500) NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT (getdate()))
GO
CREATE TABLE [User] (
  UserID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NOT NULL, Password nvarchar(100) NULL, NameAndSurname nvarchar(100) NULL,
  UserIP nvarchar(50) NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsOnline bit NOT NULL DEFAULT 0, IsBlocked bit NULL DEFAULT 0,
  IsDeleted bit NULL DEFAULT 0, StartTime time NULL, EndTime time NULL, CreatedDate datetime NULL DEFAULT (getdate()))
GO
CREATE TABLE UserAuthority (EntityID int NOT NULL, UserID int NOT NULL, Value bit NOT NULL DEFAULT 0, PRIMARY KEY (EntityID, UserID))
GO
CREATE TABLE UserMailInfo (MailID int IDENTITY(1,1) PRIMARY KEY, Mail nvarchar(100) NULL, Password nvarchar(100) NULL,
  Name nvarchar(100) NULL, Host nvarchar(100) NULL, Port int NULL, SSL bit NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NULL, CompanyID int NULL)
GO
CREATE TABLE [Keys] (KeyID int IDENTITY(1,1) PRIMARY KEY, CompanyID int NOT NULL, [Key] nvarchar(200) NOT NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE [Update] (UpdateID int IDENTITY(1,1) PRIMARY KEY, Version nvarchar(50) NULL, FileName nvarchar(200) NULL,
  Detail nvarchar(500) NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CompanyMessage (ID int IDENTITY(1,1) PRIMARY KEY, CompanyID int NOT NULL, Message nvarchar(max) NULL,
  IsActive bit NOT NULL DEFAULT 1, IsGeneral bit NOT NULL DEFAULT 0, CreateDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CompanySmsInfo (SmsInfoID int IDENTITY(1,1) PRIMARY KEY, CompanyID int NOT NULL, UserName nvarchar(100) NULL,
  Password nvarchar(100) NULL, Header nvarchar(100) NULL, SmsCompanyName nvarchar(50) NULL)
GO
CREATE TABLE CompanySmsTitle (TitleID int IDENTITY(1,1) PRIMARY KEY, Title nvarchar(100) NULL, Message nvarchar(max) NULL, CompanyID int NOT NULL)
GO
CREATE TABLE DefaultSettings (
  DefaultSettingsID int IDENTITY(1,1) PRIMARY KEY, DocumentTypeEntityID int NULL, DocumentNo nvarchar(50) NULL, SalePriceType nvarchar(20) NULL,
  IsPrint bit NULL, IsAutoAdditionPrint bit NULL, IsCoofficient bit NOT NULL DEFAULT 0, PrinterName nvarchar(200) NULL, ScalesPort nvarchar(20) NULL,
  PrintingDocumentNumber tinyint NULL, PaperType nvarchar(50) NULL, InventoryControlEntityID int NULL,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL)
GO
CREATE TABLE InvoiceSetting (InvoiceSettingID int IDENTITY(1,1) PRIMARY KEY, PaperDefineName nvarchar(100) NULL, TransType nvarchar(50) NULL,
  PaperType nvarchar(50) NULL, MarginLeft int NOT NULL DEFAULT 0, MarginTop int NOT NULL DEFAULT 0, MarginRight int NOT NULL DEFAULT 0,
  MarginBottom int NOT NULL DEFAULT 0, InventoryCountOfPage int NOT NULL DEFAULT 0, UserID int NOT NULL)
GO
CREATE TABLE InvoiceSettingDetail (InvoiceSettingDetailID int IDENTITY(1,1) PRIMARY KEY, InvoiceSettingID int NOT NULL,
  SettingName nvarchar(100) NULL, SettingNameTr nvarchar(100) NULL, SettingCaption nvarchar(200) NULL, Start int NOT NULL DEFAULT 0,
  Length int NOT NULL DEFAULT 0, RowNumber int NOT NULL DEFAULT 0, ColumnNumber int NOT NULL DEFAULT 0, UserID int NOT NULL)
GO
CREATE TABLE MobilPrintSetting (
  PrinterSettingID int IDENTITY(1,1) PRIMARY KEY, PaperDefineName nvarchar(100) NULL, PaperType nchar(10) NULL,
  TotalCommerceRow tinyint NULL, MarginBottom tinyint NULL, MarginLeft tinyint NULL, MarginRight tinyint NULL, MarginTop tinyint NULL,
  TopTitle nvarchar(500) NULL, BottomTitle nvarchar(500) NULL, BottomAlinment tinyint NULL, TopAlinment tinyint NULL, FontSize tinyint NULL,
  TransDateLeft smallint NULL, TransDateTop smallint NULL, TransDateTitle nvarchar(100) NULL, CustomerTitle nvarchar(100) NULL,
  CustomerLeft smallint NULL, CustomerWidth smallint NULL, CustomerTop smallint NULL, AddressWidth smallint NULL, TaxOfficeTop smallint NULL,
  TaxOfficeTitle nvarchar(100) NULL, TaxNumberLeft smallint NULL, TaxNumberTitle nvarchar(100) NULL, CommerceTop smallint NULL,
  CommerceLeft smallint NULL, DocumentNoTitle nvarchar(100) NULL, DocumentTop smallint NULL, DocumentLeft smallint NULL,
  BarcodeTitle nvarchar(100) NULL, BarcodeWidth smallint NULL, InventoryNameTitle nvarchar(100) NULL, InventoryWidth smallint NULL,
  InventoryCodeTitle nvarchar(100) NULL, InventoryCodeWidth smallint NULL, AmountTitle nvarchar(100) NULL, AmountWidth smallint NULL,
  UnitNameTitle nvarchar(100) NULL, UnitNameWidth smallint NULL, KdvTitle nvarchar(100) NULL, KdvWidth smallint NULL,
  KdvTotalTitle nvarchar(100) NULL, KdvTotalLeft smallint NULL, KdvTotalWidth smallint NULL, UnitPriceTitle nvarchar(100) NULL,
  UnitPriceWidth smallint NULL, IskTitle nvarchar(100) NULL, IskWidth smallint NULL, SubTotalTitle nvarchar(100) NULL, SubTotalWidth smallint NULL,
  TotalTitle nvarchar(100) NULL, TotalWidth smallint NULL, TTopMargins smallint NULL, TLeftMargins smallint NULL, TRigthMargins smallint NULL,
  TransTitle nvarchar(100) NULL, TSubTotalTitle nvarchar(100) NULL, TKdTotalTitle nvarchar(100) NULL, TIskTitle nvarchar(100) NULL,
  TTotalTitle nvarchar(100) NULL, TOldBalanceTitle nvarchar(100) NULL, TNewBalanceTitle nvarchar(100) NULL, TCollectionTitle nvarchar(100) NULL,
  TMoneyDisplayTitle nvarchar(100) NULL, CMarginLeft smallint NULL, CMarginTop smallint NULL, CTopTitle nvarchar(500) NULL,
  CTopAlinment tinyint NULL, CTransDateLeft smallint NULL, CTransDateTop smallint NULL, CCustomerLeft smallint NULL, CCustomerTop smallint NULL,
  CTotalTitle nvarchar(100) NULL, CTotalLeft smallint NULL, CTotalTop smallint NULL, COldBalanceTitle nvarchar(100) NULL,
  CNewBalanceTitle nvarchar(100) NULL, IsTitleTop bit NULL, IsBottomTitle bit NULL, IsCustomerTitle bit NULL, IsGsm bit NULL, IsTc bit NULL,
  IsAddress bit NULL, IsTaxOfficce bit NULL, IsTaxNumber bit NULL, IsDocumentNo bit NULL, IsBacode bit NULL, IsInventoryCode bit NULL,
  IsKdv bit NULL, IsKdvTotal bit NULL, IsUnitPrice bit NULL, IsIsk bit NULL, IsSubTotal bit NULL, IsTotal bit NULL, IsTransName bit NULL,
  IsTSubTotal bit NULL, IsTKdvTotal bit NULL, IsTIskTotal bit NULL, IsTTotal bit NULL, IsTOldBalance bit NULL, IsTNewBalance bit NULL,
  IsTCollection bit NULL, IsTMoneyDislay bit NULL, IsCTitleTop bit NULL, IsCGsm bit NULL, IsCTc bit NULL, IsCAddress bit NULL,
  IsCTaxOfficce bit NULL, IsCTaxNumber bit NULL, IsCOldBalance bit NULL, IsCNewBalance bit NULL,
  UserID int NOT NULL, BranchID int NULL, CompanyID int NULL)
GO
CREATE TABLE Errors (ErrorID int IDENTITY(1,1) PRIMARY KEY, Exception nvarchar(max) NULL, Message nvarchar(max) NULL,
  Sql nvarchar(max) NULL, CompanyID int NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE [Log] (LogID int IDENTITY(1,1) PRIMARY KEY, UserID int NULL, LogEntityID int NULL, Detail nvarchar(max) NULL,
  LogDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CustomerGroups (CustomerGroupID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, UserID int NOT NULL,
  BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE Customer (
  CustomerID int IDENTITY(1,1) PRIMARY KEY, CustomerCode nvarchar(50) NULL, Name nvarchar(200) NULL, SurName nvarchar(100) NULL,
  RutName nvarchar(100) NULL, PriceType nvarchar(20) NULL, GroupID int NULL, CurrencyID int NOT NULL DEFAULT 7, Limit float NOT NULL DEFAULT 0,
  Discount float NOT NULL DEFAULT 0, RememberDay tinyint NULL, PromiseDay tinyint NULL, Detail nvarchar(500) NULL, GibTag nvarchar(200) NULL,
  IsBlocked bit NULL, PlasiyerID int NOT NULL DEFAULT 0, Balance money NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL,
  CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT (getdate()))
GO
CREATE TABLE Address (
  AddressID int IDENTITY(1,1) PRIMARY KEY, CustomerID int NULL, Email nvarchar(100) NULL, Tel nvarchar(50) NULL, Gsm nvarchar(50) NULL,
  Fax nvarchar(50) NULL, Address nvarchar(500) NULL, TaxOffice nvarchar(100) NULL, TaxNumber nvarchar(20) NULL, TcNo nvarchar(11) NULL,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT (getdate()))
GO
CREATE TABLE CustomerAccount (
  CustomerAccountID int IDENTITY(1,1) PRIMARY KEY, CompanyID int NOT NULL, CommerceID int NULL, CheckAndVoucherID int NULL,
  InstallmentID int NULL, BankTransactionID int NULL, CustomerID int NULL, RecordDate date NULL, PaymentDate date NULL, PromiseDate date NULL,
  Receivable money NOT NULL DEFAULT 0, Debt money NOT NULL DEFAULT 0, Currency money NOT NULL DEFAULT 1, CurrencyEntityID int NOT NULL DEFAULT 7,
  Transaction1EntityID int NULL, Transaction2EntityID int NULL, LocationEntityID int NULL, Description nvarchar(max) NOT NULL DEFAULT '',
  IsActive bit NULL, IsDeleted bit NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CustomerInventoryPrice (CustomerInventoryID int IDENTITY(1,1) PRIMARY KEY, CustomerID int NOT NULL, InventoryID int NOT NULL,
  Price float NOT NULL DEFAULT 0, CompanyID int NOT NULL, BranchID int NULL, UserID int NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE [Route] (RouteID int IDENTITY(1,1) PRIMARY KEY, RouteName nvarchar(100) NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CustomerRoute (CustomerRouteID int IDENTITY(1,1) PRIMARY KEY, CustomerID int NOT NULL, RouteID int NOT NULL,
  PlasiyerID int NULL, CompanyID int NOT NULL)
GO
CREATE TABLE RouteNote (RouteNoteID int IDENTITY(1,1) PRIMARY KEY, RouteID int NOT NULL, CustomerID int NOT NULL, Detail nvarchar(max) NULL,
  TransDate datetime NOT NULL DEFAULT (getdate()), IsDeleted bit NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL)
GO
CREATE TABLE CustomerFixture (FixtureID int IDENTITY(1,1) PRIMARY KEY, CustomerID int NOT NULL, FixtureNo nvarchar(50) NULL,
  FixtureBarcode nvarchar(50) NULL, FixtureType nvarchar(100) NULL, TransName nvarchar(100) NULL, TransDate date NULL, Detail nvarchar(500) NULL,
  IsDeleted bit NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CustomerLocation (LocationID int IDENTITY(1,1) PRIMARY KEY, CustomerID int NOT NULL, CommerceID int NULL,
  CustomerAccountID int NULL, Latitude nvarchar(50) NULL, Longitude nvarchar(50) NULL, IsDeleted bit NOT NULL DEFAULT 0,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CustomerDeposit (CustomerDepositID int IDENTITY(1,1) PRIMARY KEY, CustomerID int NOT NULL, TransDate datetime NULL,
  Deposit nvarchar(500) NULL, IsWasDelivered bit NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE UnitDefinition (UnitID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(50) NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0)
GO
CREATE TABLE InventoryCategory (CategoryID int IDENTITY(1,1) PRIMARY KEY, ParentCategoryID int NULL, Name nvarchar(100) NULL,
  OrderNumber int NULL, IsShowOnAddition bit NULL, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL,
  IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE InventoryMark (MarkID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, UserID int NOT NULL, BranchID int NOT NULL,
  CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT (getdate()))
GO
CREATE TABLE InventoryColor (InventoryColorID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, UserID int NOT NULL, BranchID int NOT NULL,
  CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE InventorySize (InventorySizeID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, UserID int NOT NULL, BranchID int NOT NULL,
  CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE Inventory (
  InventoryID int IDENTITY(1,1) PRIMARY KEY, Code nvarchar(50) NULL, ProductName nvarchar(200) NULL, CurrencyEntityID int NOT NULL DEFAULT 7,
  PurchasePrice money NOT NULL DEFAULT 0, Price1 money NOT NULL DEFAULT 0, Price2 money NOT NULL DEFAULT 0, Price3 money NOT NULL DEFAULT 0,
  Isk1 float NOT NULL DEFAULT 0, Isk2 float NOT NULL DEFAULT 0, Isk3 float NOT NULL DEFAULT 0, KDV tinyint NULL, KDVKind bit NULL,
  CategoryID int NULL, MarkID int NULL, ShelfNumber nvarchar(50) NULL, Detail nvarchar(500) NULL, IsShowOnAddition bit NULL,
  IsFastSales bit NULL, IsActive bit NULL, IsReturnDeposit bit NULL, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL,
  IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT (getdate()))
GO
CREATE TABLE InventoryUnits (InventoryUnitID int IDENTITY(1,1) PRIMARY KEY, InventoryID int NOT NULL, UnitID int NOT NULL,
  Barcode nvarchar(50) NULL, Coofficient float NOT NULL DEFAULT 1, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL,
  IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE InventoryCounting (InventoryCountingID int IDENTITY(1,1) PRIMARY KEY, InventoryID int NOT NULL, UnitID int NULL,
  Barcode nvarchar(50) NULL, LiveStock float NOT NULL DEFAULT 0, Counted float NOT NULL DEFAULT 0, Difference float NOT NULL DEFAULT 0,
  Amount float NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()), CompanyID int NOT NULL, BranchID int NOT NULL, UserID int NOT NULL)
GO
CREATE TABLE Commerce (
  CommerceID int IDENTITY(1,1) PRIMARY KEY, CompanyID int NOT NULL, CustomerID int NULL, PaymentEntityID int NULL, TransactionEntityID int NOT NULL,
  ETransformationEntityID int NULL, IsETransformation bit NOT NULL DEFAULT 0, CurrencyID int NOT NULL DEFAULT 7, TransactionDate date NOT NULL,
  TransactionTime datetime NULL, Description nvarchar(500) NULL, SubTotal money NOT NULL DEFAULT 0, KDVTotal money NOT NULL DEFAULT 0,
  PercentDiscount money NOT NULL DEFAULT 0, CashDiscount money NOT NULL DEFAULT 0, GeneralDiscount money NOT NULL DEFAULT 0,
  Total money NOT NULL DEFAULT 0, EnvironmentEntityID int NULL, TableID int NULL, IsActive bit NOT NULL DEFAULT 1,
  IsValidated bit NOT NULL DEFAULT 1, UserID int NOT NULL, BranchID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CommerceDetail (
  CommerceDetailID int IDENTITY(1,1) PRIMARY KEY, CommerceID int NOT NULL, InventoryID int NULL, Barcode nvarchar(50) NULL,
  InventoryName nvarchar(200) NULL, Amount float NOT NULL DEFAULT 0, Coefficient float NOT NULL DEFAULT 1, UnitPrice money NOT NULL DEFAULT 0,
  KDV int NOT NULL DEFAULT 0, KDVKind bit NULL, Discount1 money NOT NULL DEFAULT 0, Discount2 money NOT NULL DEFAULT 0, Discount3 money NOT NULL DEFAULT 0,
  CurrencyTypeEntityID int NULL, CurrencyValue float NOT NULL DEFAULT 1, UnitID int NULL, SubTotal money NOT NULL DEFAULT 0,
  KDVTotal money NOT NULL DEFAULT 0, Total money NOT NULL DEFAULT 0, SerialNumber nvarchar(100) NULL, IsActive bit NOT NULL DEFAULT 1,
  IsDeleted bit NOT NULL DEFAULT 0, UserID int NULL, BranchID int NULL, CompanyID int NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
-- CommerceDocument has no CustomerID, PromiseDate or CustomerAccountTransaction1EntityID: it is joined unqualified with ViewCustomerAccount.
CREATE TABLE CommerceDocument (
  DocumentID int IDENTITY(1,1) PRIMARY KEY, CompanyID int NOT NULL, DocumentEntityID int NULL, Seri nvarchar(10) NULL, DocumentNo nvarchar(50) NULL,
  DocumentDate date NULL, DocumentTime time NULL, ActualDeliveryDate date NULL, Description nvarchar(500) NULL, AddressID int NULL,
  CommerceID int NULL, CustomerAccountID int NULL, BillTotal money NOT NULL DEFAULT 0, ExpenceAndIncomeID int NULL,
  UserID int NOT NULL, BranchID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE BankAccount (BankAccountID int IDENTITY(1,1) PRIMARY KEY, BankID int NOT NULL, CustomerID int NULL, AccountTypeEntityID int NULL,
  Name nvarchar(100) NULL, BranchNo nvarchar(50) NULL, AccountNo nvarchar(50) NULL, IBAN nvarchar(50) NULL, Detail nvarchar(500) NULL,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT (getdate()))
GO
CREATE TABLE BankCreditCard (CreditCardID int IDENTITY(1,1) PRIMARY KEY, BankAccountID int NOT NULL, Name nvarchar(100) NULL,
  AccountCutDay tinyint NOT NULL DEFAULT 1, LastPaymentDay tinyint NULL, CardNo nvarchar(50) NULL, CardLimit money NOT NULL DEFAULT 0,
  Detail nvarchar(500) NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE BankPos (PosID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, Logo nvarchar(200) NULL, CompanyID int NOT NULL, UserID int NULL,
  IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE BankPosAccount (PosAccountID int IDENTITY(1,1) PRIMARY KEY, BankAccountID int NOT NULL, PosID int NOT NULL,
  ExpenseCash money NOT NULL DEFAULT 0, ExpensePercent float NOT NULL DEFAULT 0, PaymentDay tinyint NULL, Detail nvarchar(500) NULL,
  CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE BankTransaction (
  BankTransactionID int IDENTITY(1,1) PRIMARY KEY, ExpenceAndIncomeID int NULL, CustomerID int NULL, BankAccountID int NULL, CreditCardID int NULL,
  CheckAndVoucherID int NULL, InstallmentCount tinyint NULL, Total money NOT NULL DEFAULT 0, Currency money NOT NULL DEFAULT 1,
  CurrencyEntityID int NOT NULL DEFAULT 7, TransactionEntityID int NOT NULL, TransactionDate date NULL, TransactionTime time NULL,
  Detail nvarchar(500) NULL, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE CheckAndVoucher (
  CheckAndVoucherID int IDENTITY(1,1) PRIMARY KEY, CustomerID int NULL, CiroCustomerID int NULL, BankAccountID int NULL, RecordTypeID int NULL,
  LocationID int NULL, StatusID int NULL, CurrencyID int NULL, CurrencyValue money NOT NULL DEFAULT 1, DocumentNumber nvarchar(50) NULL,
  Detail nvarchar(500) NULL, RecordDate date NULL, PaymentDate date NULL, PromiseDate date NULL, Debt money NOT NULL DEFAULT 0,
  Receivable money NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE IncomeAndExpenceCard (IncomeAndExpenceCardID int IDENTITY(1,1) PRIMARY KEY, CardName nvarchar(100) NULL,
  IsExpense bit NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE IncomeAndExpence (IncomeAndExpenceID int IDENTITY(1,1) PRIMARY KEY, IncomeAndExpenceCardID int NULL, Total money NOT NULL DEFAULT 0,
  TransactionEntityID int NULL, TransactionDate date NULL, TransactionTime time NULL, Detail nvarchar(500) NULL, UserID int NOT NULL,
  BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE AFloor (FloorID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, UserID int NOT NULL, BranchID int NOT NULL,
  CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE ATable (TableID int IDENTITY(1,1) PRIMARY KEY, FloorID int NOT NULL, IsOpen bit NULL, IsReservation bit NULL, Name nvarchar(100) NULL,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE AReservation (ReservationID int IDENTITY(1,1) PRIMARY KEY, TableID int NULL, CustomerID int NOT NULL, PeopleNumber int NULL,
  ReservationDate datetime NULL, ReservationTime time NULL, ReservationNote nvarchar(500) NULL, IsDeleted bit NOT NULL DEFAULT 0,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE EmployeeGroup (GroupID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, CompanyID int NOT NULL,
  IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE EmployeeDepartment (DepartmentID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NOT NULL DEFAULT '', CompanyID int NOT NULL,
  IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE Employee (
  EmployeeID int IDENTITY(1,1) PRIMARY KEY, Tc nvarchar(11) NULL, Code nvarchar(50) NULL, CardNo nvarchar(50) NULL, RegistrationNumber nvarchar(50) NULL,
  Name nvarchar(100) NULL, SurName nvarchar(100) NULL, SSKNo nvarchar(50) NULL, GorupID int NULL, DeparmentID int NULL, GenderID int NULL,
  MonthlySalary money NULL, DailySalary money NULL, JobStartDate date NULL, JobFinishDate date NULL, Mother nvarchar(100) NULL,
  Father nvarchar(100) NULL, MotherPhone nvarchar(50) NULL, FarherPhone nvarchar(50) NULL, BrotherCount int NULL, EducationStatusID int NULL,
  MaritalStatusID int NULL, BloodGroupID int NULL, Diseases nvarchar(500) NULL, PlaceOfBirth nvarchar(100) NULL, PlaceOfDate date NULL,
  DriverLicense nvarchar(50) NULL, DriverLicenseNumber nvarchar(50) NULL, Phone nvarchar(50) NULL, TwoPhone nvarchar(50) NULL,
  Email nvarchar(100) NULL, CityID int NULL, DistrictID int NULL, Address nvarchar(500) NULL, Detail nvarchar(500) NULL,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsActive bit NOT NULL DEFAULT 1, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE EmployeeSalary (SalaryID int IDENTITY(1,1) PRIMARY KEY, EmployeeID int NOT NULL, BankTransactionID int NULL, Receivable money NULL,
  Debt money NULL, TransactionTypeEntityID int NULL, TransactionDate date NULL, Detail nvarchar(500) NULL, Month int NULL, Year int NULL,
  UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsActive bit NULL DEFAULT 1, IsDeleted bit NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE EmployeePermit (PermitID int IDENTITY(1,1) PRIMARY KEY, EmployeeID int NOT NULL, TransactionEntityID int NULL, StartDate date NULL,
  FinishDate date NULL, Day int NULL, Detail nvarchar(500) NULL, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL,
  IsDeleted bit NOT NULL DEFAULT 0, CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
CREATE TABLE EmployeeScore (ScoreID int IDENTITY(1,1) PRIMARY KEY, EmployeeID int NOT NULL, Year int NOT NULL, Month int NOT NULL,
  ColumnValue nvarchar(max) NULL, TotalNumberOfDay int NOT NULL DEFAULT 0, NumberOfDaysWorked int NOT NULL DEFAULT 0, MissingDays int NOT NULL DEFAULT 0,
  Shift int NOT NULL DEFAULT 0, MissingHour int NOT NULL DEFAULT 0, ShiftPrice money NOT NULL DEFAULT 0, MissingHourPrice money NOT NULL DEFAULT 0,
  AmountToBePaid money NOT NULL DEFAULT 0, UserID int NOT NULL, BranchID int NOT NULL, CompanyID int NOT NULL, IsDeleted bit NOT NULL DEFAULT 0,
  CreatedDate datetime NOT NULL DEFAULT (getdate()))
GO
