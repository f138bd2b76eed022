-- Procedures that write. Every parameter defaults to NULL; an id of 0 (or less, or NULL) inserts; each ends with one SELECT of the id.
CREATE PROCEDURE spAddCommerce @CommerceID int = NULL, @CompanyID int = NULL, @CustomerID int = NULL, @PaymentEntityID int = NULL,
  @TransactionEntityID int = NULL, @ETransformationEntityID int = NULL, @IsETransformation bit = NULL, @CurrencyID int = NULL,
  @TransactionDate date = NULL, @TransactionTime datetime = NULL, @Description nvarchar(500) = NULL, @SubTotal money = NULL, @KDVTotal money = NULL,
  @GeneralDiscount money = NULL, @Total money = NULL, @EnvironmentEntityID int = NULL, @TableID int = NULL, @IsActive bit = NULL,
  @IsValidated bit = NULL, @UserID int = NULL, @BranchID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@CommerceID, 0) <= 0
  BEGIN
    INSERT INTO Commerce (CompanyID, CustomerID, PaymentEntityID, TransactionEntityID, ETransformationEntityID, IsETransformation, CurrencyID,
      TransactionDate, TransactionTime, Description, SubTotal, KDVTotal, GeneralDiscount, Total, EnvironmentEntityID, TableID, IsActive,
      IsValidated, UserID, BranchID, IsDeleted)
    VALUES (@CompanyID, NULLIF(@CustomerID, 0), @PaymentEntityID, @TransactionEntityID, @ETransformationEntityID, ISNULL(@IsETransformation, 0),
      ISNULL(@CurrencyID, 7), ISNULL(@TransactionDate, CAST(getdate() AS date)), ISNULL(@TransactionTime, getdate()), @Description,
      ISNULL(@SubTotal, 0), ISNULL(@KDVTotal, 0), ISNULL(@GeneralDiscount, 0), ISNULL(@Total, 0), @EnvironmentEntityID, NULLIF(@TableID, 0),
      ISNULL(@IsActive, 1), ISNULL(@IsValidated, 1), @UserID, @BranchID, ISNULL(@IsDeleted, 0))
    SET @CommerceID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE Commerce SET CustomerID = NULLIF(@CustomerID, 0), PaymentEntityID = @PaymentEntityID, TransactionEntityID = @TransactionEntityID,
      ETransformationEntityID = ISNULL(@ETransformationEntityID, ETransformationEntityID), IsETransformation = ISNULL(@IsETransformation, IsETransformation),
      CurrencyID = ISNULL(@CurrencyID, CurrencyID), TransactionDate = ISNULL(@TransactionDate, TransactionDate),
      TransactionTime = ISNULL(@TransactionTime, TransactionTime), Description = @Description, SubTotal = ISNULL(@SubTotal, 0),
      KDVTotal = ISNULL(@KDVTotal, 0), GeneralDiscount = ISNULL(@GeneralDiscount, 0), Total = ISNULL(@Total, 0),
      EnvironmentEntityID = @EnvironmentEntityID, TableID = NULLIF(@TableID, 0), IsActive = ISNULL(@IsActive, IsActive),
      IsValidated = ISNULL(@IsValidated, IsValidated), UserID = ISNULL(@UserID, UserID), BranchID = ISNULL(@BranchID, BranchID),
      IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE CommerceID = @CommerceID
  SELECT @CommerceID
END
GO
-- Rows with CommerceDetailID <= 0 are inserted, the others updated (IsDeleted included, so lines soft-deleted before an edit come back).
CREATE PROCEDURE spAddCommerceDetail @CommerceDetailID int = NULL, @commerceDetail_type commerceDetail_type READONLY
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO CommerceDetail (CommerceID, InventoryID, Barcode, InventoryName, Amount, Coefficient, UnitPrice, KDV, KDVKind, Discount1, Discount2,
    Discount3, CurrencyTypeEntityID, CurrencyValue, UnitID, SubTotal, KDVTotal, Total, IsActive, IsDeleted, UserID, BranchID, CompanyID)
  SELECT CommerceID, NULLIF(InventoryID, 0), Barcode, InventoryName, ISNULL(Amount, 0), ISNULL(Coefficient, 1), ISNULL(UnitPrice, 0), ISNULL(KDV, 0),
    CASE WHEN KDVKind IN ('True', '1') THEN 1 WHEN KDVKind IN ('False', '0') THEN 0 END, ISNULL(Discount1, 0), ISNULL(Discount2, 0),
    ISNULL(Discount3, 0), CurrencyTypeEntityID, ISNULL(CurrencyValue, 1), UnitID, ISNULL(SubTotal, 0), ISNULL(KDVTotal, 0), ISNULL(Total, 0),
    ISNULL(IsActive, 1), ISNULL(IsDeleted, 0), UserID, BranchID, CompanyID
  FROM @commerceDetail_type WHERE ISNULL(CommerceDetailID, 0) <= 0
  UPDATE cd SET CommerceID = t.CommerceID, InventoryID = NULLIF(t.InventoryID, 0), Barcode = t.Barcode, InventoryName = t.InventoryName,
    Amount = ISNULL(t.Amount, 0), Coefficient = ISNULL(t.Coefficient, 1), UnitPrice = ISNULL(t.UnitPrice, 0), KDV = ISNULL(t.KDV, 0),
    KDVKind = CASE WHEN t.KDVKind IN ('True', '1') THEN 1 WHEN t.KDVKind IN ('False', '0') THEN 0 END, Discount1 = ISNULL(t.Discount1, 0),
    Discount2 = ISNULL(t.Discount2, 0), Discount3 = ISNULL(t.Discount3, 0), CurrencyTypeEntityID = t.CurrencyTypeEntityID,
    CurrencyValue = ISNULL(t.CurrencyValue, 1), UnitID = t.UnitID, SubTotal = ISNULL(t.SubTotal, 0), KDVTotal = ISNULL(t.KDVTotal, 0),
    Total = ISNULL(t.Total, 0), IsActive = ISNULL(t.IsActive, 1), IsDeleted = ISNULL(t.IsDeleted, 0), UserID = t.UserID, BranchID = t.BranchID,
    CompanyID = t.CompanyID
  FROM CommerceDetail cd INNER JOIN @commerceDetail_type t ON t.CommerceDetailID = cd.CommerceDetailID
  WHERE t.CommerceDetailID > 0
  SELECT ISNULL(MAX(CommerceDetailID), 0) FROM CommerceDetail WHERE CommerceID IN (SELECT CommerceID FROM @commerceDetail_type)
END
GO
CREATE PROCEDURE spIsActiveCommerce @IsActive bit = NULL, @CommerceID int = NULL, @CompanyID int = NULL, @UserID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  UPDATE Commerce SET IsActive = ISNULL(@IsActive, 1) WHERE CommerceID = @CommerceID
END
GO
CREATE PROCEDURE spDeleteCommerce @CommerceID int = NULL, @CompanyID int = NULL, @UserID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  UPDATE Commerce SET IsDeleted = 1 WHERE CommerceID = @CommerceID
  UPDATE CommerceDetail SET IsDeleted = 1 WHERE CommerceID = @CommerceID
  UPDATE CommerceDocument SET IsDeleted = 1 WHERE CommerceID = @CommerceID
  UPDATE BankTransaction SET IsDeleted = 1 WHERE BankTransactionID IN (SELECT BankTransactionID FROM CustomerAccount WHERE CommerceID = @CommerceID)
  UPDATE CustomerAccount SET IsDeleted = 1 WHERE CommerceID = @CommerceID
  UPDATE Customer SET Balance = dbo.fonkCustomerBalance(CompanyID, CustomerID)
  WHERE CustomerID IN (SELECT CustomerID FROM Commerce WHERE CommerceID = @CommerceID UNION SELECT CustomerID FROM CustomerAccount WHERE CommerceID = @CommerceID)
  SELECT @CommerceID
END
GO
CREATE PROCEDURE spAddCommerceDocument @CompanyID int = NULL, @DocumentEntityID int = NULL, @Seri nvarchar(10) = NULL, @DocumentNo nvarchar(50) = NULL,
  @DocumentDate date = NULL, @DocumentTime time = NULL, @ActualDeliveryDate date = NULL, @Description nvarchar(500) = NULL, @AddressID int = NULL,
  @CommerceID int = NULL, @CustomerAccountID int = NULL, @BillTotal money = NULL, @ExpenceAndIncomeID int = NULL, @UserID int = NULL,
  @BranchID int = NULL, @IsDeleted bit = NULL, @DocumentID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@DocumentID, 0) <= 0
  BEGIN
    INSERT INTO CommerceDocument (CompanyID, DocumentEntityID, Seri, DocumentNo, DocumentDate, DocumentTime, ActualDeliveryDate, Description,
      AddressID, CommerceID, CustomerAccountID, BillTotal, ExpenceAndIncomeID, UserID, BranchID, IsDeleted)
    VALUES (@CompanyID, @DocumentEntityID, @Seri, @DocumentNo, @DocumentDate, @DocumentTime, @ActualDeliveryDate, @Description, NULLIF(@AddressID, 0),
      NULLIF(@CommerceID, 0), NULLIF(@CustomerAccountID, 0), ISNULL(@BillTotal, 0), NULLIF(@ExpenceAndIncomeID, 0), @UserID, @BranchID, ISNULL(@IsDeleted, 0))
    SET @DocumentID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CommerceDocument SET DocumentEntityID = @DocumentEntityID, Seri = @Seri, DocumentNo = @DocumentNo, DocumentDate = @DocumentDate,
      DocumentTime = @DocumentTime, ActualDeliveryDate = @ActualDeliveryDate, Description = @Description, AddressID = NULLIF(@AddressID, 0),
      CommerceID = NULLIF(@CommerceID, 0), CustomerAccountID = NULLIF(@CustomerAccountID, 0), BillTotal = ISNULL(@BillTotal, 0),
      ExpenceAndIncomeID = NULLIF(@ExpenceAndIncomeID, 0), UserID = @UserID, BranchID = @BranchID, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE DocumentID = @DocumentID
  SELECT @DocumentID
END
GO
CREATE PROCEDURE spAddCustomer @CustomerID int = NULL, @CustomerCode nvarchar(50) = NULL, @Name nvarchar(200) = NULL, @SurName nvarchar(100) = NULL,
  @RutName nvarchar(100) = NULL, @PriceType nvarchar(20) = NULL, @GroupID int = NULL, @CurrencyID int = NULL, @Limit float = NULL, @Discount float = NULL,
  @RememberDay tinyint = NULL, @PromiseDay tinyint = NULL, @Detail nvarchar(500) = NULL, @GibTag nvarchar(200) = NULL, @IsBlocked bit = NULL,
  @PlasiyerID int = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@CustomerID, 0) <= 0
  BEGIN
    INSERT INTO Customer (CustomerCode, Name, SurName, RutName, PriceType, GroupID, CurrencyID, Limit, Discount, RememberDay, PromiseDay, Detail,
      GibTag, IsBlocked, PlasiyerID, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@CustomerCode, @Name, @SurName, @RutName, @PriceType, NULLIF(@GroupID, 0), ISNULL(@CurrencyID, 7), ISNULL(@Limit, 0), ISNULL(@Discount, 0),
      @RememberDay, @PromiseDay, @Detail, @GibTag, @IsBlocked, ISNULL(@PlasiyerID, 0), @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @CustomerID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE Customer SET CustomerCode = @CustomerCode, Name = @Name, SurName = @SurName, RutName = @RutName, PriceType = @PriceType,
      GroupID = NULLIF(@GroupID, 0), CurrencyID = ISNULL(@CurrencyID, CurrencyID), Limit = ISNULL(@Limit, 0), Discount = ISNULL(@Discount, 0),
      RememberDay = @RememberDay, PromiseDay = @PromiseDay, Detail = @Detail, GibTag = @GibTag, IsBlocked = @IsBlocked,
      PlasiyerID = ISNULL(@PlasiyerID, PlasiyerID), IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE CustomerID = @CustomerID
  SELECT @CustomerID
END
GO
CREATE PROCEDURE spAddAddress @CustomerID int = NULL, @Email nvarchar(100) = NULL, @Tel nvarchar(50) = NULL, @Gsm nvarchar(50) = NULL,
  @Fax nvarchar(50) = NULL, @Address nvarchar(500) = NULL, @TaxOffice nvarchar(100) = NULL, @TaxNumber nvarchar(20) = NULL, @TcNo nvarchar(11) = NULL,
  @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL, @AddressID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@AddressID, 0) <= 0
  BEGIN
    INSERT INTO Address (CustomerID, Email, Tel, Gsm, Fax, Address, TaxOffice, TaxNumber, TcNo, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (NULLIF(@CustomerID, 0), @Email, @Tel, @Gsm, @Fax, @Address, @TaxOffice, @TaxNumber, @TcNo, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @AddressID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE Address SET CustomerID = NULLIF(@CustomerID, 0), Email = @Email, Tel = @Tel, Gsm = @Gsm, Fax = @Fax, Address = @Address,
      TaxOffice = @TaxOffice, TaxNumber = @TaxNumber, TcNo = @TcNo, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE AddressID = @AddressID
  SELECT @AddressID
END
GO
CREATE PROCEDURE spAddCustomerAccount @CompanyID int = NULL, @CheckAndVoucherID int = NULL, @InstallmentID int = NULL, @BankTransactionID int = NULL,
  @CustomerID int = NULL, @RecordDate date = NULL, @PaymentDate date = NULL, @PromiseDate date = NULL, @Receivable money = NULL, @Debt money = NULL,
  @Currency money = NULL, @CurrencyEntityID int = NULL, @Transaction1EntityID int = NULL, @Transaction2EntityID int = NULL,
  @LocationEntityID int = NULL, @Description nvarchar(max) = NULL, @IsActive bit = NULL, @IsDeleted bit = NULL, @UserID int = NULL,
  @BranchID int = NULL, @CustomerAccountID int = NULL, @CommerceID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@CustomerAccountID, 0) <= 0
  BEGIN
    INSERT INTO CustomerAccount (CompanyID, CommerceID, CheckAndVoucherID, InstallmentID, BankTransactionID, CustomerID, RecordDate, PaymentDate,
      PromiseDate, Receivable, Debt, Currency, CurrencyEntityID, Transaction1EntityID, Transaction2EntityID, LocationEntityID, Description,
      IsActive, IsDeleted, UserID, BranchID)
    VALUES (@CompanyID, NULLIF(@CommerceID, 0), NULLIF(@CheckAndVoucherID, 0), @InstallmentID, NULLIF(@BankTransactionID, 0), NULLIF(@CustomerID, 0),
      ISNULL(@RecordDate, CAST(getdate() AS date)), @PaymentDate, @PromiseDate, ISNULL(@Receivable, 0), ISNULL(@Debt, 0), ISNULL(@Currency, 1),
      ISNULL(@CurrencyEntityID, 7), @Transaction1EntityID, @Transaction2EntityID, @LocationEntityID, ISNULL(@Description, ''), @IsActive,
      ISNULL(@IsDeleted, 0), @UserID, @BranchID)
    SET @CustomerAccountID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CustomerAccount SET CommerceID = NULLIF(@CommerceID, 0), CheckAndVoucherID = NULLIF(@CheckAndVoucherID, 0), InstallmentID = @InstallmentID,
      BankTransactionID = NULLIF(@BankTransactionID, 0), CustomerID = NULLIF(@CustomerID, 0), RecordDate = ISNULL(@RecordDate, RecordDate),
      PaymentDate = @PaymentDate, PromiseDate = @PromiseDate, Receivable = ISNULL(@Receivable, 0), Debt = ISNULL(@Debt, 0),
      Currency = ISNULL(@Currency, 1), CurrencyEntityID = ISNULL(@CurrencyEntityID, CurrencyEntityID), Transaction1EntityID = @Transaction1EntityID,
      Transaction2EntityID = @Transaction2EntityID, LocationEntityID = @LocationEntityID, Description = ISNULL(@Description, ''),
      IsActive = @IsActive, IsDeleted = ISNULL(@IsDeleted, 0), UserID = ISNULL(@UserID, UserID), BranchID = ISNULL(@BranchID, BranchID)
    WHERE CustomerAccountID = @CustomerAccountID
  SELECT @CustomerAccountID
END
GO
CREATE PROCEDURE spDeleteCustomerAccount @CustomerAccountID int = NULL, @CompanyID int = NULL, @UserID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  UPDATE CustomerAccount SET IsDeleted = 1 WHERE CustomerAccountID = @CustomerAccountID
  UPDATE BankTransaction SET IsDeleted = 1 WHERE BankTransactionID = (SELECT BankTransactionID FROM CustomerAccount WHERE CustomerAccountID = @CustomerAccountID)
  UPDATE Customer SET Balance = dbo.fonkCustomerBalance(CompanyID, CustomerID)
  WHERE CustomerID = (SELECT CustomerID FROM CustomerAccount WHERE CustomerAccountID = @CustomerAccountID)
  SELECT @CustomerAccountID
END
GO
CREATE PROCEDURE spAddCustomerGroups @CustomerGroupID int = NULL, @Name nvarchar(100) = NULL, @UserID int = NULL, @BranchID int = NULL,
  @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@CustomerGroupID, 0) <= 0
  BEGIN
    INSERT INTO CustomerGroups (Name, UserID, BranchID, CompanyID, IsDeleted) VALUES (@Name, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @CustomerGroupID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CustomerGroups SET Name = @Name, IsDeleted = ISNULL(@IsDeleted, 0) WHERE CustomerGroupID = @CustomerGroupID
  SELECT @CustomerGroupID
END
GO
CREATE PROCEDURE spAddCutomerFixture @FixtureID int = NULL, @CustomerID int = NULL, @TransName nvarchar(100) = NULL, @Detail nvarchar(500) = NULL,
  @FixtureNo nvarchar(50) = NULL, @FixtureType nvarchar(100) = NULL, @TransDate date = NULL, @IsDeleted bit = NULL, @UserID int = NULL,
  @BranchID int = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@FixtureID, 0) <= 0
  BEGIN
    INSERT INTO CustomerFixture (CustomerID, TransName, Detail, FixtureNo, FixtureType, TransDate, IsDeleted, UserID, BranchID, CompanyID)
    VALUES (@CustomerID, @TransName, @Detail, @FixtureNo, @FixtureType, @TransDate, ISNULL(@IsDeleted, 0), @UserID, @BranchID, @CompanyID)
    SET @FixtureID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CustomerFixture SET CustomerID = @CustomerID, TransName = @TransName, Detail = @Detail, FixtureNo = @FixtureNo, FixtureType = @FixtureType,
      TransDate = @TransDate, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE FixtureID = @FixtureID
  SELECT @FixtureID
END
GO
CREATE PROCEDURE spAddMobilCustomerFixture @customerFixture_type customerFixture_type READONLY
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO CustomerFixture (CustomerID, FixtureNo, FixtureBarcode, FixtureType, TransName, TransDate, Detail, UserID, BranchID, CompanyID)
  SELECT CustomerID, FixtureNo, FixtureBarcode, FixtureType, TransName, dbo.fonkTextToDate(TransDate), Detail, UserID, BranchID, CompanyID
  FROM @customerFixture_type
  SELECT COUNT(*) FROM @customerFixture_type
END
GO
CREATE PROCEDURE spAddCustomerInventoryPrice @customerPrice_type customerPrice_type READONLY
AS
BEGIN
  SET NOCOUNT ON
  DELETE FROM CustomerInventoryPrice
  WHERE EXISTS (SELECT 1 FROM @customerPrice_type t WHERE t.CustomerID = CustomerInventoryPrice.CustomerID AND t.InventoryID = CustomerInventoryPrice.InventoryID)
  INSERT INTO CustomerInventoryPrice (CustomerID, InventoryID, Price, CompanyID, BranchID, UserID)
  SELECT CustomerID, InventoryID, ISNULL(Price, 0), CompanyID, BranchID, UserID FROM @customerPrice_type
  SELECT COUNT(*) FROM @customerPrice_type
END
GO
CREATE PROCEDURE spAddCustomerDeposit @customerDeposit_type customerDeposit_type READONLY
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO CustomerDeposit (CustomerID, TransDate, Deposit, IsWasDelivered, UserID, BranchID, CompanyID)
  SELECT CustomerID, dbo.fonkTextToDateTime(TransDate), Deposit, ISNULL(IsWasDelivered, 0), UserID, BranchID, CompanyID FROM @customerDeposit_type
  SELECT COUNT(*) FROM @customerDeposit_type
END
GO
CREATE PROCEDURE spAddCustomerLocation @LocationID int = NULL, @CustomerLocationType CustomerLocationType READONLY
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO CustomerLocation (CustomerID, CommerceID, CustomerAccountID, Latitude, Longitude, IsDeleted, UserID, BranchID, CompanyID)
  SELECT CustomerID, NULLIF(CommerceID, 0), NULLIF(CustomerAccountID, 0), Latitude, Longitude, ISNULL(IsDeleted, 0), UserID, BranchID, CompanyID
  FROM @CustomerLocationType WHERE ISNULL(LocationID, 0) <= 0
  IF EXISTS (SELECT 1 FROM @CustomerLocationType WHERE ISNULL(LocationID, 0) <= 0) SET @LocationID = SCOPE_IDENTITY()
  UPDATE l SET CustomerID = t.CustomerID, CommerceID = NULLIF(t.CommerceID, 0), CustomerAccountID = NULLIF(t.CustomerAccountID, 0),
    Latitude = t.Latitude, Longitude = t.Longitude, IsDeleted = ISNULL(t.IsDeleted, 0)
  FROM CustomerLocation l INNER JOIN @CustomerLocationType t ON t.LocationID = l.LocationID
  WHERE t.LocationID > 0
  SELECT ISNULL(@LocationID, 0)
END
GO
CREATE PROCEDURE spAddCustomerRoute @CustomerRouteID int = NULL, @customerRoute_type customerRoute_type READONLY
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO CustomerRoute (CustomerID, RouteID, PlasiyerID, CompanyID)
  SELECT t.CustomerID, t.RouteID, t.PlasiyerID, t.CompanyID FROM @customerRoute_type t
  WHERE NOT EXISTS (SELECT 1 FROM CustomerRoute cr WHERE cr.CustomerID = t.CustomerID AND cr.RouteID = t.RouteID)
  SELECT COUNT(*) FROM @customerRoute_type
END
GO
CREATE PROCEDURE spAddRoute @RouteID int = NULL, @RouteName nvarchar(100) = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@RouteID, 0) <= 0
  BEGIN
    INSERT INTO [Route] (RouteName, CompanyID, IsDeleted) VALUES (@RouteName, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @RouteID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE [Route] SET RouteName = @RouteName, IsDeleted = ISNULL(@IsDeleted, 0) WHERE RouteID = @RouteID
  SELECT @RouteID
END
GO
CREATE PROCEDURE spAddRouteNote @RouteNoteID int = NULL, @RouteID int = NULL, @CustomerID int = NULL, @Detail nvarchar(max) = NULL,
  @TransDate datetime = NULL, @IsDeleted bit = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@RouteNoteID, 0) <= 0
  BEGIN
    INSERT INTO RouteNote (RouteID, CustomerID, Detail, TransDate, IsDeleted, UserID, BranchID, CompanyID)
    VALUES (@RouteID, @CustomerID, @Detail, ISNULL(@TransDate, getdate()), ISNULL(@IsDeleted, 0), @UserID, @BranchID, @CompanyID)
    SET @RouteNoteID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE RouteNote SET RouteID = @RouteID, CustomerID = @CustomerID, Detail = @Detail, TransDate = ISNULL(@TransDate, TransDate),
      IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE RouteNoteID = @RouteNoteID
  SELECT @RouteNoteID
END
GO
CREATE PROCEDURE spAddDefaultSettings @DefaultSettingsID int = NULL, @DocumentTypeEntityID int = NULL, @DocumentNo nvarchar(50) = NULL,
  @SalePriceType nvarchar(20) = NULL, @IsPrint bit = NULL, @IsAutoAdditionPrint bit = NULL, @IsCoofficient bit = NULL, @PrinterName nvarchar(200) = NULL,
  @ScalesPort nvarchar(20) = NULL, @PrintingDocumentNumber tinyint = NULL, @PaperType nvarchar(50) = NULL, @InventoryControlEntityID int = NULL,
  @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@DefaultSettingsID, 0) <= 0
  BEGIN
    INSERT INTO DefaultSettings (DocumentTypeEntityID, DocumentNo, SalePriceType, IsPrint, IsAutoAdditionPrint, IsCoofficient, PrinterName,
      ScalesPort, PrintingDocumentNumber, PaperType, InventoryControlEntityID, UserID, BranchID, CompanyID)
    VALUES (@DocumentTypeEntityID, @DocumentNo, @SalePriceType, @IsPrint, @IsAutoAdditionPrint, ISNULL(@IsCoofficient, 0), @PrinterName, @ScalesPort,
      @PrintingDocumentNumber, @PaperType, @InventoryControlEntityID, @UserID, @BranchID, @CompanyID)
    SET @DefaultSettingsID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE DefaultSettings SET DocumentTypeEntityID = @DocumentTypeEntityID, DocumentNo = @DocumentNo, SalePriceType = @SalePriceType,
      IsPrint = @IsPrint, IsAutoAdditionPrint = @IsAutoAdditionPrint, IsCoofficient = ISNULL(@IsCoofficient, 0), PrinterName = @PrinterName,
      ScalesPort = @ScalesPort, PrintingDocumentNumber = @PrintingDocumentNumber, PaperType = @PaperType,
      InventoryControlEntityID = @InventoryControlEntityID, UserID = ISNULL(@UserID, UserID), BranchID = ISNULL(@BranchID, BranchID)
    WHERE DefaultSettingsID = @DefaultSettingsID
  SELECT @DefaultSettingsID
END
GO
CREATE PROCEDURE spAddInventory @InventoryID int = NULL, @Code nvarchar(50) = NULL, @ProductName nvarchar(200) = NULL, @CurrencyEntityID int = NULL,
  @PurchasePrice money = NULL, @Price1 money = NULL, @Price2 money = NULL, @Price3 money = NULL, @Isk1 float = NULL, @Isk2 float = NULL,
  @Isk3 float = NULL, @KDV tinyint = NULL, @KDVKind bit = NULL, @CategoryID int = NULL, @MarkID int = NULL, @ShelfNumber nvarchar(50) = NULL,
  @Detail nvarchar(500) = NULL, @IsShowOnAddition bit = NULL, @IsFastSales bit = NULL, @IsActive bit = NULL, @IsReturnDeposit bit = NULL,
  @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@InventoryID, 0) <= 0
  BEGIN
    INSERT INTO Inventory (Code, ProductName, CurrencyEntityID, PurchasePrice, Price1, Price2, Price3, Isk1, Isk2, Isk3, KDV, KDVKind, CategoryID,
      MarkID, ShelfNumber, Detail, IsShowOnAddition, IsFastSales, IsActive, IsReturnDeposit, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@Code, @ProductName, ISNULL(@CurrencyEntityID, 7), ISNULL(@PurchasePrice, 0), ISNULL(@Price1, 0), ISNULL(@Price2, 0), ISNULL(@Price3, 0),
      ISNULL(@Isk1, 0), ISNULL(@Isk2, 0), ISNULL(@Isk3, 0), @KDV, @KDVKind, NULLIF(@CategoryID, 0), NULLIF(@MarkID, 0), @ShelfNumber, @Detail,
      @IsShowOnAddition, @IsFastSales, @IsActive, @IsReturnDeposit, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @InventoryID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE Inventory SET Code = @Code, ProductName = @ProductName, CurrencyEntityID = ISNULL(@CurrencyEntityID, CurrencyEntityID),
      PurchasePrice = ISNULL(@PurchasePrice, 0), Price1 = ISNULL(@Price1, 0), Price2 = ISNULL(@Price2, 0), Price3 = ISNULL(@Price3, 0),
      Isk1 = ISNULL(@Isk1, 0), Isk2 = ISNULL(@Isk2, 0), Isk3 = ISNULL(@Isk3, 0), KDV = @KDV, KDVKind = @KDVKind, CategoryID = NULLIF(@CategoryID, 0),
      MarkID = NULLIF(@MarkID, 0), ShelfNumber = @ShelfNumber, Detail = @Detail, IsShowOnAddition = @IsShowOnAddition, IsFastSales = @IsFastSales,
      IsActive = @IsActive, IsReturnDeposit = @IsReturnDeposit, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE InventoryID = @InventoryID
  SELECT @InventoryID
END
GO
CREATE PROCEDURE spAddInventoryUnits @InventoryUnitID int = NULL, @InventoryID int = NULL, @UnitID int = NULL, @Barcode nvarchar(50) = NULL,
  @Coofficient float = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@InventoryUnitID, 0) <= 0
  BEGIN
    INSERT INTO InventoryUnits (InventoryID, UnitID, Barcode, Coofficient, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@InventoryID, @UnitID, @Barcode, ISNULL(@Coofficient, 1), @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @InventoryUnitID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE InventoryUnits SET InventoryID = @InventoryID, UnitID = @UnitID, Barcode = @Barcode, Coofficient = ISNULL(@Coofficient, 1),
      IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE InventoryUnitID = @InventoryUnitID
  SELECT @InventoryUnitID
END
GO
CREATE PROCEDURE spAddCategory @CategoryID int = NULL, @ParentCategoryID int = NULL, @Name nvarchar(100) = NULL, @OrderNumber int = NULL,
  @IsShowOnAddition bit = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@CategoryID, 0) <= 0
  BEGIN
    INSERT INTO InventoryCategory (ParentCategoryID, Name, OrderNumber, IsShowOnAddition, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (NULLIF(@ParentCategoryID, 0), @Name, @OrderNumber, @IsShowOnAddition, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @CategoryID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE InventoryCategory SET ParentCategoryID = NULLIF(@ParentCategoryID, 0), Name = @Name, OrderNumber = @OrderNumber,
      IsShowOnAddition = @IsShowOnAddition, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE CategoryID = @CategoryID
  SELECT @CategoryID
END
GO
CREATE PROCEDURE spAddMark @MarkID int = NULL, @Name nvarchar(100) = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@MarkID, 0) <= 0
  BEGIN
    INSERT INTO InventoryMark (Name, UserID, BranchID, CompanyID, IsDeleted) VALUES (@Name, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @MarkID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE InventoryMark SET Name = @Name, IsDeleted = ISNULL(@IsDeleted, 0) WHERE MarkID = @MarkID
  SELECT @MarkID
END
GO
CREATE PROCEDURE spAddInventoryColor @InventoryColorID int = NULL, @Name nvarchar(100) = NULL, @UserID int = NULL, @BranchID int = NULL,
  @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@InventoryColorID, 0) <= 0
  BEGIN
    INSERT INTO InventoryColor (Name, UserID, BranchID, CompanyID, IsDeleted) VALUES (@Name, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @InventoryColorID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE InventoryColor SET Name = @Name, IsDeleted = ISNULL(@IsDeleted, 0) WHERE InventoryColorID = @InventoryColorID
  SELECT @InventoryColorID
END
GO
CREATE PROCEDURE spAddInventorySize @InventorySizeID int = NULL, @Name nvarchar(100) = NULL, @UserID int = NULL, @BranchID int = NULL,
  @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@InventorySizeID, 0) <= 0
  BEGIN
    INSERT INTO InventorySize (Name, UserID, BranchID, CompanyID, IsDeleted) VALUES (@Name, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @InventorySizeID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE InventorySize SET Name = @Name, IsDeleted = ISNULL(@IsDeleted, 0) WHERE InventorySizeID = @InventorySizeID
  SELECT @InventorySizeID
END
GO
CREATE PROCEDURE spAddUnitDefinition @UnitID int = NULL, @Name nvarchar(50) = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@UnitID, 0) <= 0
  BEGIN
    INSERT INTO UnitDefinition (Name, CompanyID) VALUES (@Name, @CompanyID)
    SET @UnitID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE UnitDefinition SET Name = @Name WHERE UnitID = @UnitID
  SELECT @UnitID
END
GO
-- @UpdatePrice 1 = sale prices (Price1-3), 0 = purchase price; @UpdatePriceType 1 = percent, 0 = amount; @UpdateType 1 = raise, 0 = lower.
CREATE PROCEDURE spUpdateInventoryMultiPrice @MarkID int = NULL, @CategoryID int = NULL, @UpdatePrice bit = NULL, @UpdatePriceType bit = NULL,
  @UpdateType bit = NULL, @Amount money = NULL, @UserID int = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Count int = (SELECT COUNT(*) FROM Inventory WHERE CompanyID = @CompanyID AND IsDeleted = 0
    AND (ISNULL(@MarkID, 0) = 0 OR MarkID = @MarkID) AND (ISNULL(@CategoryID, 0) = 0 OR CategoryID = @CategoryID))
  DECLARE @Sign int = CASE WHEN ISNULL(@UpdateType, 1) = 1 THEN 1 ELSE -1 END
  DECLARE @Rate float = CASE WHEN ISNULL(@UpdatePriceType, 1) = 1 THEN 1 + @Sign * ISNULL(@Amount, 0) / 100.0 ELSE 1 END
  DECLARE @Add money = CASE WHEN ISNULL(@UpdatePriceType, 1) = 1 THEN 0 ELSE @Sign * ISNULL(@Amount, 0) END
  UPDATE Inventory SET
    PurchasePrice = CASE WHEN ISNULL(@UpdatePrice, 1) = 0 THEN PurchasePrice * @Rate + @Add ELSE PurchasePrice END,
    Price1 = CASE WHEN ISNULL(@UpdatePrice, 1) = 1 THEN Price1 * @Rate + @Add ELSE Price1 END,
    Price2 = CASE WHEN ISNULL(@UpdatePrice, 1) = 1 AND Price2 <> 0 THEN Price2 * @Rate + @Add ELSE Price2 END,
    Price3 = CASE WHEN ISNULL(@UpdatePrice, 1) = 1 AND Price3 <> 0 THEN Price3 * @Rate + @Add ELSE Price3 END
  WHERE CompanyID = @CompanyID AND IsDeleted = 0 AND (ISNULL(@MarkID, 0) = 0 OR MarkID = @MarkID) AND (ISNULL(@CategoryID, 0) = 0 OR CategoryID = @CategoryID)
  SELECT @Count
END
GO
CREATE PROCEDURE spAddInventoryCounting @inventoryCounting inventoryCounting_type READONLY
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO InventoryCounting (InventoryID, UnitID, Barcode, LiveStock, Counted, Difference, Amount, CreatedDate, CompanyID, BranchID, UserID)
  SELECT InventoryID, UnitID, Barcode, ISNULL(LiveStock, 0), ISNULL(Counted, 0), ISNULL(Difference, ISNULL(Counted, 0) - ISNULL(LiveStock, 0)),
    ISNULL(Amount, 0), ISNULL(CreatedDate, getdate()), CompanyID, BranchID, UserID
  FROM @inventoryCounting
  SELECT COUNT(*) FROM @inventoryCounting
END
GO
-- Live stock is commerce movements plus counting differences, so a reset books a counting row of minus the stock (base unit) per product.
CREATE PROCEDURE spResetLiveInventory @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO InventoryCounting (InventoryID, UnitID, Barcode, LiveStock, Counted, Difference, Amount, CompanyID, BranchID, UserID)
  SELECT m.InventoryID, NULL, NULL, SUM(m.Quantity), 0, -SUM(m.Quantity), 0, @CompanyID, @BranchID, @UserID
  FROM dbo.fonkStockMovement(@CompanyID, @BranchID) m
  GROUP BY m.InventoryID
  HAVING SUM(m.Quantity) <> 0
END
GO
CREATE PROCEDURE spAddBankAccount @bankID int = NULL, @customerID int = NULL, @accountTypeEntityID int = NULL, @name nvarchar(100) = NULL,
  @branchNo nvarchar(50) = NULL, @accountNo nvarchar(50) = NULL, @Iban nvarchar(50) = NULL, @detail nvarchar(500) = NULL, @userID int = NULL,
  @branchID int = NULL, @bankAccountID int = NULL, @IsDeleted bit = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@bankAccountID, 0) <= 0
  BEGIN
    INSERT INTO BankAccount (BankID, CustomerID, AccountTypeEntityID, Name, BranchNo, AccountNo, IBAN, Detail, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@bankID, NULLIF(@customerID, 0), @accountTypeEntityID, @name, @branchNo, @accountNo, @Iban, @detail, @userID, @branchID, @CompanyID,
      ISNULL(@IsDeleted, 0))
    SET @bankAccountID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE BankAccount SET BankID = @bankID, CustomerID = NULLIF(@customerID, 0), AccountTypeEntityID = @accountTypeEntityID, Name = @name,
      BranchNo = @branchNo, AccountNo = @accountNo, IBAN = @Iban, Detail = @detail, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE BankAccountID = @bankAccountID
  SELECT @bankAccountID
END
GO
CREATE PROCEDURE spAddBankCreditCard @creditCardID int = NULL, @bankAccountID int = NULL, @Name nvarchar(100) = NULL, @AccountCutDay tinyint = NULL,
  @CardNo nvarchar(50) = NULL, @lastPaymentDay tinyint = NULL, @cardLimit money = NULL, @Detail nvarchar(500) = NULL, @CompanyID int = NULL,
  @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@creditCardID, 0) <= 0
  BEGIN
    INSERT INTO BankCreditCard (BankAccountID, Name, AccountCutDay, LastPaymentDay, CardNo, CardLimit, Detail, CompanyID, IsDeleted)
    VALUES (@bankAccountID, @Name, ISNULL(@AccountCutDay, 1), @lastPaymentDay, @CardNo, ISNULL(@cardLimit, 0), @Detail, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @creditCardID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE BankCreditCard SET BankAccountID = @bankAccountID, Name = @Name, AccountCutDay = ISNULL(@AccountCutDay, 1), LastPaymentDay = @lastPaymentDay,
      CardNo = @CardNo, CardLimit = ISNULL(@cardLimit, 0), Detail = @Detail, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE CreditCardID = @creditCardID
  SELECT @creditCardID
END
GO
CREATE PROCEDURE spAddBankPos @posID int = NULL, @name nvarchar(100) = NULL, @logo nvarchar(200) = NULL, @companyID int = NULL, @userID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@posID, 0) <= 0
  BEGIN
    INSERT INTO BankPos (Name, Logo, CompanyID, UserID) VALUES (@name, ISNULL(@logo, ''), @companyID, @userID)
    SET @posID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE BankPos SET Name = @name, Logo = ISNULL(@logo, Logo) WHERE PosID = @posID
  SELECT @posID
END
GO
CREATE PROCEDURE spAddBankPosAccount @posAccountID int = NULL, @bankAccountID int = NULL, @posID int = NULL, @ExpenseCash money = NULL,
  @expensePercent float = NULL, @paymentDay tinyint = NULL, @Detail nvarchar(500) = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@posAccountID, 0) <= 0
  BEGIN
    INSERT INTO BankPosAccount (BankAccountID, PosID, ExpenseCash, ExpensePercent, PaymentDay, Detail, CompanyID)
    VALUES (@bankAccountID, @posID, ISNULL(@ExpenseCash, 0), ISNULL(@expensePercent, 0), @paymentDay, @Detail, @CompanyID)
    SET @posAccountID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE BankPosAccount SET BankAccountID = @bankAccountID, PosID = @posID, ExpenseCash = ISNULL(@ExpenseCash, 0),
      ExpensePercent = ISNULL(@expensePercent, 0), PaymentDay = @paymentDay, Detail = @Detail
    WHERE PosAccountID = @posAccountID
  SELECT @posAccountID
END
GO
CREATE PROCEDURE spAddBankTransaction @bankTransactionID int = NULL, @expenceAndIncomeID int = NULL, @customerID int = NULL, @bankAccountID int = NULL,
  @creditCardID int = NULL, @CheckAndVoucherID int = NULL, @InstallmentCount tinyint = NULL, @total money = NULL, @currency money = NULL,
  @currencyEntityID int = NULL, @transactionEntityID int = NULL, @transactionDate date = NULL, @transactionTime time = NULL,
  @detail nvarchar(500) = NULL, @userID int = NULL, @branchID int = NULL, @IsDeleted bit = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@bankTransactionID, 0) <= 0
  BEGIN
    INSERT INTO BankTransaction (ExpenceAndIncomeID, CustomerID, BankAccountID, CreditCardID, CheckAndVoucherID, InstallmentCount, Total, Currency,
      CurrencyEntityID, TransactionEntityID, TransactionDate, TransactionTime, Detail, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (NULLIF(@expenceAndIncomeID, 0), NULLIF(@customerID, 0), NULLIF(@bankAccountID, 0), NULLIF(@creditCardID, 0), NULLIF(@CheckAndVoucherID, 0),
      @InstallmentCount, ISNULL(@total, 0), ISNULL(@currency, 1), ISNULL(@currencyEntityID, 7), @transactionEntityID,
      ISNULL(@transactionDate, CAST(getdate() AS date)), ISNULL(@transactionTime, CAST(getdate() AS time)), @detail, @userID, @branchID, @CompanyID,
      ISNULL(@IsDeleted, 0))
    SET @bankTransactionID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE BankTransaction SET ExpenceAndIncomeID = NULLIF(@expenceAndIncomeID, 0), CustomerID = NULLIF(@customerID, 0),
      BankAccountID = NULLIF(@bankAccountID, 0), CreditCardID = NULLIF(@creditCardID, 0), CheckAndVoucherID = NULLIF(@CheckAndVoucherID, 0),
      InstallmentCount = @InstallmentCount, Total = ISNULL(@total, 0), Currency = ISNULL(@currency, 1),
      CurrencyEntityID = ISNULL(@currencyEntityID, CurrencyEntityID), TransactionEntityID = @transactionEntityID,
      TransactionDate = ISNULL(@transactionDate, TransactionDate), TransactionTime = ISNULL(@transactionTime, TransactionTime), Detail = @detail,
      IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE BankTransactionID = @bankTransactionID
  SELECT @bankTransactionID
END
GO
CREATE PROCEDURE spAddCheckAndVoucher @CheckAndVoucherID int = NULL, @CustomerID int = NULL, @CiroCustomerID int = NULL, @BankAccountID int = NULL,
  @RecordTypeID int = NULL, @LocationID int = NULL, @StatusID int = NULL, @CurrencyID int = NULL, @CurrencyValue money = NULL,
  @DocumentNumber nvarchar(50) = NULL, @Detail nvarchar(500) = NULL, @RecordDate date = NULL, @PaymentDate date = NULL, @PromiseDate date = NULL,
  @Debt money = NULL, @Receivable money = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@CheckAndVoucherID, 0) <= 0
  BEGIN
    INSERT INTO CheckAndVoucher (CustomerID, CiroCustomerID, BankAccountID, RecordTypeID, LocationID, StatusID, CurrencyID, CurrencyValue,
      DocumentNumber, Detail, RecordDate, PaymentDate, PromiseDate, Debt, Receivable, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (NULLIF(@CustomerID, 0), NULLIF(@CiroCustomerID, 0), NULLIF(@BankAccountID, 0), @RecordTypeID, @LocationID, @StatusID, ISNULL(@CurrencyID, 7),
      ISNULL(@CurrencyValue, 1), @DocumentNumber, @Detail, ISNULL(@RecordDate, CAST(getdate() AS date)), @PaymentDate, @PromiseDate,
      ISNULL(@Debt, 0), ISNULL(@Receivable, 0), @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @CheckAndVoucherID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CheckAndVoucher SET CustomerID = NULLIF(@CustomerID, 0), CiroCustomerID = NULLIF(@CiroCustomerID, 0), BankAccountID = NULLIF(@BankAccountID, 0),
      RecordTypeID = @RecordTypeID, LocationID = @LocationID, StatusID = @StatusID, CurrencyID = ISNULL(@CurrencyID, CurrencyID),
      CurrencyValue = ISNULL(@CurrencyValue, 1), DocumentNumber = @DocumentNumber, Detail = @Detail, RecordDate = ISNULL(@RecordDate, RecordDate),
      PaymentDate = @PaymentDate, PromiseDate = @PromiseDate, Debt = ISNULL(@Debt, 0), Receivable = ISNULL(@Receivable, 0),
      IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE CheckAndVoucherID = @CheckAndVoucherID
  SELECT @CheckAndVoucherID
END
GO
CREATE PROCEDURE spAddIncomeAndExpenceCard @IncomeAndExpenceCardID int = NULL, @CardName nvarchar(100) = NULL, @IsExpense bit = NULL, @UserID int = NULL,
  @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@IncomeAndExpenceCardID, 0) <= 0
  BEGIN
    INSERT INTO IncomeAndExpenceCard (CardName, IsExpense, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@CardName, ISNULL(@IsExpense, 0), @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @IncomeAndExpenceCardID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE IncomeAndExpenceCard SET CardName = @CardName, IsExpense = ISNULL(@IsExpense, 0), IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE IncomeAndExpenceCardID = @IncomeAndExpenceCardID
  SELECT @IncomeAndExpenceCardID
END
GO
CREATE PROCEDURE spAddIncomeAndExpence @IncomeAndExpenceID int = NULL, @IncomeAndExpenceCardID int = NULL, @Total money = NULL,
  @TransactionEntityID int = NULL, @TransactionDate date = NULL, @TransactionTime time = NULL, @Detail nvarchar(500) = NULL, @UserID int = NULL,
  @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@IncomeAndExpenceID, 0) <= 0
  BEGIN
    INSERT INTO IncomeAndExpence (IncomeAndExpenceCardID, Total, TransactionEntityID, TransactionDate, TransactionTime, Detail, UserID, BranchID,
      CompanyID, IsDeleted)
    VALUES (NULLIF(@IncomeAndExpenceCardID, 0), ISNULL(@Total, 0), @TransactionEntityID, ISNULL(@TransactionDate, CAST(getdate() AS date)),
      ISNULL(@TransactionTime, CAST(getdate() AS time)), @Detail, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @IncomeAndExpenceID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE IncomeAndExpence SET IncomeAndExpenceCardID = NULLIF(@IncomeAndExpenceCardID, 0), Total = ISNULL(@Total, 0),
      TransactionEntityID = @TransactionEntityID, TransactionDate = ISNULL(@TransactionDate, TransactionDate),
      TransactionTime = ISNULL(@TransactionTime, TransactionTime), Detail = @Detail, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE IncomeAndExpenceID = @IncomeAndExpenceID
  SELECT @IncomeAndExpenceID
END
GO
CREATE PROCEDURE spAddAFloor @Name nvarchar(100) = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL,
  @FloorID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@FloorID, 0) <= 0
  BEGIN
    INSERT INTO AFloor (Name, UserID, BranchID, CompanyID, IsDeleted) VALUES (@Name, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @FloorID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE AFloor SET Name = @Name, IsDeleted = ISNULL(@IsDeleted, 0) WHERE FloorID = @FloorID
  SELECT @FloorID
END
GO
CREATE PROCEDURE spAddATable @TableID int = NULL, @FloorID int = NULL, @IsOpen bit = NULL, @IsReservation bit = NULL, @Name nvarchar(100) = NULL,
  @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@TableID, 0) <= 0
  BEGIN
    INSERT INTO ATable (FloorID, IsOpen, IsReservation, Name, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@FloorID, @IsOpen, @IsReservation, @Name, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @TableID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE ATable SET FloorID = @FloorID, IsOpen = @IsOpen, IsReservation = @IsReservation, Name = @Name, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE TableID = @TableID
  SELECT @TableID
END
GO
CREATE PROCEDURE spAddEmployee @EmployeeID int = NULL, @Tc nvarchar(11) = NULL, @Code nvarchar(50) = NULL, @CardNo nvarchar(50) = NULL,
  @RegistrationNumber nvarchar(50) = NULL, @Name nvarchar(100) = NULL, @SurName nvarchar(100) = NULL, @SSKNo nvarchar(50) = NULL, @GorupID int = NULL,
  @DeparmentID int = NULL, @GenderID int = NULL, @MonthlySalary money = NULL, @DailySalary money = NULL, @JobStartDate date = NULL,
  @JobFinishDate date = NULL, @Mother nvarchar(100) = NULL, @Father nvarchar(100) = NULL, @MotherPhone nvarchar(50) = NULL,
  @FarherPhone nvarchar(50) = NULL, @BrotherCount int = NULL, @EducationStatusID int = NULL, @MaritalStatusID int = NULL, @BloodGroupID int = NULL,
  @Diseases nvarchar(500) = NULL, @PlaceOfBirth nvarchar(100) = NULL, @PlaceOfDate date = NULL, @DriverLicense nvarchar(50) = NULL,
  @DriverLicenseNumber nvarchar(50) = NULL, @Phone nvarchar(50) = NULL, @TwoPhone nvarchar(50) = NULL, @Email nvarchar(100) = NULL,
  @CityID int = NULL, @DistrictID int = NULL, @Address nvarchar(500) = NULL, @Detail nvarchar(500) = NULL, @UserID int = NULL, @BranchID int = NULL,
  @CompanyID int = NULL, @IsActive bit = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@EmployeeID, 0) <= 0
  BEGIN
    INSERT INTO Employee (Tc, Code, CardNo, RegistrationNumber, Name, SurName, SSKNo, GorupID, DeparmentID, GenderID, MonthlySalary, DailySalary,
      JobStartDate, JobFinishDate, Mother, Father, MotherPhone, FarherPhone, BrotherCount, EducationStatusID, MaritalStatusID, BloodGroupID,
      Diseases, PlaceOfBirth, PlaceOfDate, DriverLicense, DriverLicenseNumber, Phone, TwoPhone, Email, CityID, DistrictID, Address, Detail,
      UserID, BranchID, CompanyID, IsActive, IsDeleted)
    VALUES (@Tc, @Code, @CardNo, @RegistrationNumber, @Name, @SurName, @SSKNo, @GorupID, @DeparmentID, @GenderID, @MonthlySalary, @DailySalary,
      @JobStartDate, @JobFinishDate, @Mother, @Father, @MotherPhone, @FarherPhone, @BrotherCount, @EducationStatusID, @MaritalStatusID, @BloodGroupID,
      @Diseases, @PlaceOfBirth, @PlaceOfDate, @DriverLicense, @DriverLicenseNumber, @Phone, @TwoPhone, @Email, @CityID, @DistrictID, @Address, @Detail,
      @UserID, @BranchID, @CompanyID, ISNULL(@IsActive, 1), ISNULL(@IsDeleted, 0))
    SET @EmployeeID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE Employee SET Tc = @Tc, Code = @Code, CardNo = @CardNo, RegistrationNumber = @RegistrationNumber, Name = @Name, SurName = @SurName,
      SSKNo = @SSKNo, GorupID = @GorupID, DeparmentID = @DeparmentID, GenderID = @GenderID, MonthlySalary = @MonthlySalary, DailySalary = @DailySalary,
      JobStartDate = @JobStartDate, JobFinishDate = @JobFinishDate, Mother = @Mother, Father = @Father, MotherPhone = @MotherPhone,
      FarherPhone = @FarherPhone, BrotherCount = @BrotherCount, EducationStatusID = @EducationStatusID, MaritalStatusID = @MaritalStatusID,
      BloodGroupID = @BloodGroupID, Diseases = @Diseases, PlaceOfBirth = @PlaceOfBirth, PlaceOfDate = @PlaceOfDate, DriverLicense = @DriverLicense,
      DriverLicenseNumber = @DriverLicenseNumber, Phone = @Phone, TwoPhone = @TwoPhone, Email = @Email, CityID = @CityID, DistrictID = @DistrictID,
      Address = @Address, Detail = @Detail, IsActive = ISNULL(@IsActive, 1), IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE EmployeeID = @EmployeeID
  SELECT @EmployeeID
END
GO
CREATE PROCEDURE spAddEmployeeGroup @GroupID int = NULL, @Name nvarchar(100) = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@GroupID, 0) <= 0
  BEGIN
    INSERT INTO EmployeeGroup (Name, CompanyID, IsDeleted) VALUES (@Name, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @GroupID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE EmployeeGroup SET Name = @Name, IsDeleted = ISNULL(@IsDeleted, 0) WHERE GroupID = @GroupID
  SELECT @GroupID
END
GO
CREATE PROCEDURE spAddEmployeeDepartment @DepartmentID int = NULL, @Name nvarchar(100) = NULL, @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@DepartmentID, 0) <= 0
  BEGIN
    INSERT INTO EmployeeDepartment (Name, CompanyID, IsDeleted) VALUES (ISNULL(@Name, ''), @CompanyID, ISNULL(@IsDeleted, 0))
    SET @DepartmentID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE EmployeeDepartment SET Name = ISNULL(@Name, ''), IsDeleted = ISNULL(@IsDeleted, 0) WHERE DepartmentID = @DepartmentID
  SELECT @DepartmentID
END
GO
CREATE PROCEDURE spAddEmployeeSalary @SalaryID int = NULL, @EmployeeID int = NULL, @BankTransactionID int = NULL, @Receivable money = NULL,
  @Debt money = NULL, @TransactionTypeEntityID int = NULL, @TransactionDate date = NULL, @Detail nvarchar(500) = NULL, @Month int = NULL,
  @Year int = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @IsActive bit = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@SalaryID, 0) <= 0
  BEGIN
    INSERT INTO EmployeeSalary (EmployeeID, BankTransactionID, Receivable, Debt, TransactionTypeEntityID, TransactionDate, Detail, Month, Year,
      UserID, BranchID, CompanyID, IsActive, IsDeleted)
    VALUES (@EmployeeID, NULLIF(@BankTransactionID, 0), @Receivable, @Debt, @TransactionTypeEntityID, ISNULL(@TransactionDate, CAST(getdate() AS date)),
      @Detail, @Month, @Year, @UserID, @BranchID, @CompanyID, ISNULL(@IsActive, 1), ISNULL(@IsDeleted, 0))
    SET @SalaryID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE EmployeeSalary SET EmployeeID = @EmployeeID, BankTransactionID = NULLIF(@BankTransactionID, 0), Receivable = @Receivable, Debt = @Debt,
      TransactionTypeEntityID = @TransactionTypeEntityID, TransactionDate = ISNULL(@TransactionDate, TransactionDate), Detail = @Detail,
      Month = @Month, Year = @Year, IsActive = ISNULL(@IsActive, 1), IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE SalaryID = @SalaryID
  SELECT @SalaryID
END
GO
CREATE PROCEDURE spAddEmployeePermit @PermitID int = NULL, @EmployeeID int = NULL, @TransactionEntityID int = NULL, @StartDate date = NULL,
  @FinishDate date = NULL, @Day int = NULL, @Detail nvarchar(500) = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL,
  @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@PermitID, 0) <= 0
  BEGIN
    INSERT INTO EmployeePermit (EmployeeID, TransactionEntityID, StartDate, FinishDate, Day, Detail, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@EmployeeID, @TransactionEntityID, @StartDate, @FinishDate, @Day, @Detail, @UserID, @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @PermitID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE EmployeePermit SET EmployeeID = @EmployeeID, TransactionEntityID = @TransactionEntityID, StartDate = @StartDate, FinishDate = @FinishDate,
      Day = @Day, Detail = @Detail, IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE PermitID = @PermitID
  SELECT @PermitID
END
GO
-- One score row per employee and month: a 0 id updates that month's row when there is one.
CREATE PROCEDURE spAddEmployeeScore @ScoreID int = NULL, @EmployeeID int = NULL, @Year int = NULL, @Month int = NULL, @ColumnValue nvarchar(max) = NULL,
  @TotalNumberOfDay int = NULL, @NumberOfDaysWorked int = NULL, @MissingDays int = NULL, @Shift int = NULL, @ShiftPrice money = NULL,
  @MissingHour int = NULL, @MissingHourPrice money = NULL, @AmountToBePaid money = NULL, @UserID int = NULL, @BranchID int = NULL,
  @CompanyID int = NULL, @IsDeleted bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@ScoreID, 0) <= 0
    SET @ScoreID = (SELECT MAX(ScoreID) FROM EmployeeScore WHERE EmployeeID = @EmployeeID AND Year = @Year AND Month = @Month
      AND CompanyID = @CompanyID AND IsDeleted = 0)
  IF ISNULL(@ScoreID, 0) <= 0
  BEGIN
    INSERT INTO EmployeeScore (EmployeeID, Year, Month, ColumnValue, TotalNumberOfDay, NumberOfDaysWorked, MissingDays, Shift, ShiftPrice,
      MissingHour, MissingHourPrice, AmountToBePaid, UserID, BranchID, CompanyID, IsDeleted)
    VALUES (@EmployeeID, @Year, @Month, @ColumnValue, ISNULL(@TotalNumberOfDay, 0), ISNULL(@NumberOfDaysWorked, 0), ISNULL(@MissingDays, 0),
      ISNULL(@Shift, 0), ISNULL(@ShiftPrice, 0), ISNULL(@MissingHour, 0), ISNULL(@MissingHourPrice, 0), ISNULL(@AmountToBePaid, 0), @UserID,
      @BranchID, @CompanyID, ISNULL(@IsDeleted, 0))
    SET @ScoreID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE EmployeeScore SET EmployeeID = @EmployeeID, Year = @Year, Month = @Month, ColumnValue = @ColumnValue,
      TotalNumberOfDay = ISNULL(@TotalNumberOfDay, 0), NumberOfDaysWorked = ISNULL(@NumberOfDaysWorked, 0), MissingDays = ISNULL(@MissingDays, 0),
      Shift = ISNULL(@Shift, 0), ShiftPrice = ISNULL(@ShiftPrice, 0), MissingHour = ISNULL(@MissingHour, 0),
      MissingHourPrice = ISNULL(@MissingHourPrice, 0), AmountToBePaid = ISNULL(@AmountToBePaid, 0), IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE ScoreID = @ScoreID
  SELECT @ScoreID
END
GO
CREATE PROCEDURE spAddInvoiceSetting @InvoiceSettingID int = NULL, @PaperDefineName nvarchar(100) = NULL, @TransType nvarchar(50) = NULL,
  @PaperType nvarchar(50) = NULL, @MarginLeft int = NULL, @MarginTop int = NULL, @MarginRight int = NULL, @MarginBottom int = NULL,
  @InventoryCountOfPage int = NULL, @UserID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@InvoiceSettingID, 0) <= 0
  BEGIN
    INSERT INTO InvoiceSetting (PaperDefineName, TransType, PaperType, MarginLeft, MarginTop, MarginRight, MarginBottom, InventoryCountOfPage, UserID)
    VALUES (@PaperDefineName, @TransType, @PaperType, ISNULL(@MarginLeft, 0), ISNULL(@MarginTop, 0), ISNULL(@MarginRight, 0),
      ISNULL(@MarginBottom, 0), ISNULL(@InventoryCountOfPage, 0), @UserID)
    SET @InvoiceSettingID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE InvoiceSetting SET PaperDefineName = @PaperDefineName, TransType = @TransType, PaperType = @PaperType, MarginLeft = ISNULL(@MarginLeft, 0),
      MarginTop = ISNULL(@MarginTop, 0), MarginRight = ISNULL(@MarginRight, 0), MarginBottom = ISNULL(@MarginBottom, 0),
      InventoryCountOfPage = ISNULL(@InventoryCountOfPage, 0), UserID = ISNULL(@UserID, UserID)
    WHERE InvoiceSettingID = @InvoiceSettingID
  SELECT @InvoiceSettingID
END
GO
CREATE PROCEDURE spAddInvoiceSettingDetail @invoiceSettingDetail_type invoiceSettingDetail_type READONLY
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO InvoiceSettingDetail (InvoiceSettingID, SettingName, SettingNameTr, SettingCaption, Start, Length, RowNumber, ColumnNumber, UserID)
  SELECT InvoiceSettingID, SettingName, SettingNameTr, SettingCaption, ISNULL(Start, 0), ISNULL(Length, 0), ISNULL(RowNumber, 0), ISNULL(ColumnNumber, 0), UserID
  FROM @invoiceSettingDetail_type
  SELECT COUNT(*) FROM @invoiceSettingDetail_type
END
GO
CREATE PROCEDURE spCopyInvoiceSetting @InvoiceSettingID int = NULL, @UserID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @NewID int = 0
  IF EXISTS (SELECT 1 FROM InvoiceSetting WHERE InvoiceSettingID = @InvoiceSettingID)
  BEGIN
    INSERT INTO InvoiceSetting (PaperDefineName, TransType, PaperType, MarginLeft, MarginTop, MarginRight, MarginBottom, InventoryCountOfPage, UserID)
    SELECT PaperDefineName, TransType, PaperType, MarginLeft, MarginTop, MarginRight, MarginBottom, InventoryCountOfPage, @UserID
    FROM InvoiceSetting WHERE InvoiceSettingID = @InvoiceSettingID
    SET @NewID = SCOPE_IDENTITY()
    INSERT INTO InvoiceSettingDetail (InvoiceSettingID, SettingName, SettingNameTr, SettingCaption, Start, Length, RowNumber, ColumnNumber, UserID)
    SELECT @NewID, SettingName, SettingNameTr, SettingCaption, Start, Length, RowNumber, ColumnNumber, @UserID
    FROM InvoiceSettingDetail WHERE InvoiceSettingID = @InvoiceSettingID
  END
  SELECT @NewID
END
GO
-- One layout row per user: the row of @UserID is updated when it exists.
CREATE PROCEDURE spAddMobilPrintSetting @PaperDefineName nvarchar(500) = NULL, @PaperType nchar(10) = NULL, @TotalCommerceRow tinyint = NULL, @MarginBottom tinyint = NULL,
  @MarginLeft tinyint = NULL, @MarginRight tinyint = NULL, @MarginTop tinyint = NULL, @TopTitle nvarchar(500) = NULL, @BottomTitle nvarchar(500) = NULL,
  @BottomAlinment tinyint = NULL, @TopAlinment tinyint = NULL, @FontSize tinyint = NULL, @TransDateLeft smallint = NULL, @TransDateTop smallint = NULL,
  @TransDateTitle nvarchar(500) = NULL, @CustomerTitle nvarchar(500) = NULL, @CustomerLeft smallint = NULL, @CustomerWidth smallint = NULL,
  @CustomerTop smallint = NULL, @AddressWidth smallint = NULL, @TaxOfficeTop smallint = NULL, @TaxOfficeTitle nvarchar(500) = NULL,
  @TaxNumberLeft smallint = NULL, @TaxNumberTitle nvarchar(500) = NULL, @CommerceTop smallint = NULL, @CommerceLeft smallint = NULL,
  @DocumentNoTitle nvarchar(500) = NULL, @DocumentTop smallint = NULL, @DocumentLeft smallint = NULL, @BarcodeTitle nvarchar(500) = NULL,
  @BarcodeWidth smallint = NULL, @InventoryNameTitle nvarchar(500) = NULL, @InventoryWidth smallint = NULL, @InventoryCodeTitle nvarchar(500) = NULL,
  @InventoryCodeWidth smallint = NULL, @AmountTitle nvarchar(500) = NULL, @AmountWidth smallint = NULL, @UnitNameTitle nvarchar(500) = NULL,
  @UnitNameWidth smallint = NULL, @KdvTitle nvarchar(500) = NULL, @KdvWidth smallint = NULL, @KdvTotalTitle nvarchar(500) = NULL,
  @KdvTotalLeft smallint = NULL, @KdvTotalWidth smallint = NULL, @UnitPriceTitle nvarchar(500) = NULL, @UnitPriceWidth smallint = NULL,
  @IskTitle nvarchar(500) = NULL, @IskWidth smallint = NULL, @SubTotalTitle nvarchar(500) = NULL, @SubTotalWidth smallint = NULL,
  @TotalTitle nvarchar(500) = NULL, @TotalWidth smallint = NULL, @TTopMargins smallint = NULL, @TLeftMargins smallint = NULL,
  @TRigthMargins smallint = NULL, @TransTitle nvarchar(500) = NULL, @TSubTotalTitle nvarchar(500) = NULL, @TKdTotalTitle nvarchar(500) = NULL,
  @TIskTitle nvarchar(500) = NULL, @TTotalTitle nvarchar(500) = NULL, @TOldBalanceTitle nvarchar(500) = NULL, @TNewBalanceTitle nvarchar(500) = NULL,
  @TCollectionTitle nvarchar(500) = NULL, @TMoneyDisplayTitle nvarchar(500) = NULL, @CMarginLeft smallint = NULL, @CMarginTop smallint = NULL,
  @CTopTitle nvarchar(500) = NULL, @CTopAlinment tinyint = NULL, @CTransDateLeft smallint = NULL, @CTransDateTop smallint = NULL,
  @CCustomerLeft smallint = NULL, @CCustomerTop smallint = NULL, @CTotalTitle nvarchar(500) = NULL, @CTotalLeft smallint = NULL,
  @CTotalTop smallint = NULL, @COldBalanceTitle nvarchar(500) = NULL, @CNewBalanceTitle nvarchar(500) = NULL, @IsTitleTop bit = NULL,
  @IsBottomTitle bit = NULL, @IsCustomerTitle bit = NULL, @IsGsm bit = NULL, @IsTc bit = NULL, @IsAddress bit = NULL, @IsTaxOfficce bit = NULL,
  @IsTaxNumber bit = NULL, @IsDocumentNo bit = NULL, @IsBacode bit = NULL, @IsInventoryCode bit = NULL, @IsKdv bit = NULL, @IsKdvTotal bit = NULL,
  @IsUnitPrice bit = NULL, @IsIsk bit = NULL, @IsSubTotal bit = NULL, @IsTotal bit = NULL, @IsTransName bit = NULL, @IsTSubTotal bit = NULL,
  @IsTKdvTotal bit = NULL, @IsTIskTotal bit = NULL, @IsTTotal bit = NULL, @IsTOldBalance bit = NULL, @IsTNewBalance bit = NULL,
  @IsTCollection bit = NULL, @IsTMoneyDislay bit = NULL, @IsCTitleTop bit = NULL, @IsCGsm bit = NULL, @IsCTc bit = NULL, @IsCAddress bit = NULL,
  @IsCTaxOfficce bit = NULL, @IsCTaxNumber bit = NULL, @IsCOldBalance bit = NULL, @IsCNewBalance bit = NULL, @UserID int = NULL, @BranchID int = NULL,
  @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ID int = (SELECT MAX(PrinterSettingID) FROM MobilPrintSetting WHERE UserID = @UserID)
  IF @ID IS NULL
  BEGIN
    INSERT INTO MobilPrintSetting (PaperDefineName, PaperType, TotalCommerceRow, MarginBottom, MarginLeft, MarginRight, MarginTop, TopTitle, BottomTitle, BottomAlinment, TopAlinment,
    FontSize, TransDateLeft, TransDateTop, TransDateTitle, CustomerTitle, CustomerLeft, CustomerWidth, CustomerTop, AddressWidth, TaxOfficeTop,
    TaxOfficeTitle, TaxNumberLeft, TaxNumberTitle, CommerceTop, CommerceLeft, DocumentNoTitle, DocumentTop, DocumentLeft, BarcodeTitle, BarcodeWidth,
    InventoryNameTitle, InventoryWidth, InventoryCodeTitle, InventoryCodeWidth, AmountTitle, AmountWidth, UnitNameTitle, UnitNameWidth, KdvTitle, KdvWidth,
    KdvTotalTitle, KdvTotalLeft, KdvTotalWidth, UnitPriceTitle, UnitPriceWidth, IskTitle, IskWidth, SubTotalTitle, SubTotalWidth, TotalTitle, TotalWidth,
    TTopMargins, TLeftMargins, TRigthMargins, TransTitle, TSubTotalTitle, TKdTotalTitle, TIskTitle, TTotalTitle, TOldBalanceTitle, TNewBalanceTitle,
    TCollectionTitle, TMoneyDisplayTitle, CMarginLeft, CMarginTop, CTopTitle, CTopAlinment, CTransDateLeft, CTransDateTop, CCustomerLeft, CCustomerTop,
    CTotalTitle, CTotalLeft, CTotalTop, COldBalanceTitle, CNewBalanceTitle, IsTitleTop, IsBottomTitle, IsCustomerTitle, IsGsm, IsTc, IsAddress,
    IsTaxOfficce, IsTaxNumber, IsDocumentNo, IsBacode, IsInventoryCode, IsKdv, IsKdvTotal, IsUnitPrice, IsIsk, IsSubTotal, IsTotal, IsTransName,
    IsTSubTotal, IsTKdvTotal, IsTIskTotal, IsTTotal, IsTOldBalance, IsTNewBalance, IsTCollection, IsTMoneyDislay, IsCTitleTop, IsCGsm, IsCTc, IsCAddress,
    IsCTaxOfficce, IsCTaxNumber, IsCOldBalance, IsCNewBalance, UserID, BranchID, CompanyID)
    VALUES (@PaperDefineName, @PaperType, @TotalCommerceRow, @MarginBottom, @MarginLeft, @MarginRight, @MarginTop, @TopTitle, @BottomTitle, @BottomAlinment,
    @TopAlinment, @FontSize, @TransDateLeft, @TransDateTop, @TransDateTitle, @CustomerTitle, @CustomerLeft, @CustomerWidth, @CustomerTop, @AddressWidth,
    @TaxOfficeTop, @TaxOfficeTitle, @TaxNumberLeft, @TaxNumberTitle, @CommerceTop, @CommerceLeft, @DocumentNoTitle, @DocumentTop, @DocumentLeft,
    @BarcodeTitle, @BarcodeWidth, @InventoryNameTitle, @InventoryWidth, @InventoryCodeTitle, @InventoryCodeWidth, @AmountTitle, @AmountWidth,
    @UnitNameTitle, @UnitNameWidth, @KdvTitle, @KdvWidth, @KdvTotalTitle, @KdvTotalLeft, @KdvTotalWidth, @UnitPriceTitle, @UnitPriceWidth, @IskTitle,
    @IskWidth, @SubTotalTitle, @SubTotalWidth, @TotalTitle, @TotalWidth, @TTopMargins, @TLeftMargins, @TRigthMargins, @TransTitle, @TSubTotalTitle,
    @TKdTotalTitle, @TIskTitle, @TTotalTitle, @TOldBalanceTitle, @TNewBalanceTitle, @TCollectionTitle, @TMoneyDisplayTitle, @CMarginLeft, @CMarginTop,
    @CTopTitle, @CTopAlinment, @CTransDateLeft, @CTransDateTop, @CCustomerLeft, @CCustomerTop, @CTotalTitle, @CTotalLeft, @CTotalTop, @COldBalanceTitle,
    @CNewBalanceTitle, @IsTitleTop, @IsBottomTitle, @IsCustomerTitle, @IsGsm, @IsTc, @IsAddress, @IsTaxOfficce, @IsTaxNumber, @IsDocumentNo, @IsBacode,
    @IsInventoryCode, @IsKdv, @IsKdvTotal, @IsUnitPrice, @IsIsk, @IsSubTotal, @IsTotal, @IsTransName, @IsTSubTotal, @IsTKdvTotal, @IsTIskTotal, @IsTTotal,
    @IsTOldBalance, @IsTNewBalance, @IsTCollection, @IsTMoneyDislay, @IsCTitleTop, @IsCGsm, @IsCTc, @IsCAddress, @IsCTaxOfficce, @IsCTaxNumber,
    @IsCOldBalance, @IsCNewBalance, @UserID, @BranchID, @CompanyID)
    SET @ID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE MobilPrintSetting SET PaperDefineName = @PaperDefineName, PaperType = @PaperType, TotalCommerceRow = @TotalCommerceRow, MarginBottom = @MarginBottom,
    MarginLeft = @MarginLeft, MarginRight = @MarginRight, MarginTop = @MarginTop, TopTitle = @TopTitle, BottomTitle = @BottomTitle,
    BottomAlinment = @BottomAlinment, TopAlinment = @TopAlinment, FontSize = @FontSize, TransDateLeft = @TransDateLeft, TransDateTop = @TransDateTop,
    TransDateTitle = @TransDateTitle, CustomerTitle = @CustomerTitle, CustomerLeft = @CustomerLeft, CustomerWidth = @CustomerWidth,
    CustomerTop = @CustomerTop, AddressWidth = @AddressWidth, TaxOfficeTop = @TaxOfficeTop, TaxOfficeTitle = @TaxOfficeTitle,
    TaxNumberLeft = @TaxNumberLeft, TaxNumberTitle = @TaxNumberTitle, CommerceTop = @CommerceTop, CommerceLeft = @CommerceLeft,
    DocumentNoTitle = @DocumentNoTitle, DocumentTop = @DocumentTop, DocumentLeft = @DocumentLeft, BarcodeTitle = @BarcodeTitle,
    BarcodeWidth = @BarcodeWidth, InventoryNameTitle = @InventoryNameTitle, InventoryWidth = @InventoryWidth, InventoryCodeTitle = @InventoryCodeTitle,
    InventoryCodeWidth = @InventoryCodeWidth, AmountTitle = @AmountTitle, AmountWidth = @AmountWidth, UnitNameTitle = @UnitNameTitle,
    UnitNameWidth = @UnitNameWidth, KdvTitle = @KdvTitle, KdvWidth = @KdvWidth, KdvTotalTitle = @KdvTotalTitle, KdvTotalLeft = @KdvTotalLeft,
    KdvTotalWidth = @KdvTotalWidth, UnitPriceTitle = @UnitPriceTitle, UnitPriceWidth = @UnitPriceWidth, IskTitle = @IskTitle, IskWidth = @IskWidth,
    SubTotalTitle = @SubTotalTitle, SubTotalWidth = @SubTotalWidth, TotalTitle = @TotalTitle, TotalWidth = @TotalWidth, TTopMargins = @TTopMargins,
    TLeftMargins = @TLeftMargins, TRigthMargins = @TRigthMargins, TransTitle = @TransTitle, TSubTotalTitle = @TSubTotalTitle,
    TKdTotalTitle = @TKdTotalTitle, TIskTitle = @TIskTitle, TTotalTitle = @TTotalTitle, TOldBalanceTitle = @TOldBalanceTitle,
    TNewBalanceTitle = @TNewBalanceTitle, TCollectionTitle = @TCollectionTitle, TMoneyDisplayTitle = @TMoneyDisplayTitle, CMarginLeft = @CMarginLeft,
    CMarginTop = @CMarginTop, CTopTitle = @CTopTitle, CTopAlinment = @CTopAlinment, CTransDateLeft = @CTransDateLeft, CTransDateTop = @CTransDateTop,
    CCustomerLeft = @CCustomerLeft, CCustomerTop = @CCustomerTop, CTotalTitle = @CTotalTitle, CTotalLeft = @CTotalLeft, CTotalTop = @CTotalTop,
    COldBalanceTitle = @COldBalanceTitle, CNewBalanceTitle = @CNewBalanceTitle, IsTitleTop = @IsTitleTop, IsBottomTitle = @IsBottomTitle,
    IsCustomerTitle = @IsCustomerTitle, IsGsm = @IsGsm, IsTc = @IsTc, IsAddress = @IsAddress, IsTaxOfficce = @IsTaxOfficce, IsTaxNumber = @IsTaxNumber,
    IsDocumentNo = @IsDocumentNo, IsBacode = @IsBacode, IsInventoryCode = @IsInventoryCode, IsKdv = @IsKdv, IsKdvTotal = @IsKdvTotal,
    IsUnitPrice = @IsUnitPrice, IsIsk = @IsIsk, IsSubTotal = @IsSubTotal, IsTotal = @IsTotal, IsTransName = @IsTransName, IsTSubTotal = @IsTSubTotal,
    IsTKdvTotal = @IsTKdvTotal, IsTIskTotal = @IsTIskTotal, IsTTotal = @IsTTotal, IsTOldBalance = @IsTOldBalance, IsTNewBalance = @IsTNewBalance,
    IsTCollection = @IsTCollection, IsTMoneyDislay = @IsTMoneyDislay, IsCTitleTop = @IsCTitleTop, IsCGsm = @IsCGsm, IsCTc = @IsCTc,
    IsCAddress = @IsCAddress, IsCTaxOfficce = @IsCTaxOfficce, IsCTaxNumber = @IsCTaxNumber, IsCOldBalance = @IsCOldBalance, IsCNewBalance = @IsCNewBalance,
    BranchID = @BranchID, CompanyID = @CompanyID
    WHERE PrinterSettingID = @ID
  SELECT @ID
END
GO
CREATE PROCEDURE spAddCompanyMessage @CompanyID int = NULL, @Message nvarchar(max) = NULL, @IsActive bit = NULL, @IsGeneral bit = NULL
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO CompanyMessage (CompanyID, Message, IsActive, IsGeneral) VALUES (@CompanyID, @Message, ISNULL(@IsActive, 1), ISNULL(@IsGeneral, 0))
  SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE spAddCompanySmsInfo @UserName nvarchar(100) = NULL, @Password nvarchar(100) = NULL, @Header nvarchar(100) = NULL,
  @SmsCompanyName nvarchar(50) = NULL, @CompanyID int = NULL, @SmsInfoID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@SmsInfoID, 0) <= 0
    SET @SmsInfoID = (SELECT MAX(SmsInfoID) FROM CompanySmsInfo WHERE CompanyID = @CompanyID)
  IF ISNULL(@SmsInfoID, 0) <= 0
  BEGIN
    INSERT INTO CompanySmsInfo (CompanyID, UserName, Password, Header, SmsCompanyName) VALUES (@CompanyID, @UserName, @Password, @Header, @SmsCompanyName)
    SET @SmsInfoID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CompanySmsInfo SET UserName = @UserName, Password = @Password, Header = @Header, SmsCompanyName = @SmsCompanyName WHERE SmsInfoID = @SmsInfoID
  SELECT @SmsInfoID
END
GO
CREATE PROCEDURE spAddCompanySmsTitle @TitleID int = NULL, @Title nvarchar(100) = NULL, @Message nvarchar(max) = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@TitleID, 0) <= 0
  BEGIN
    INSERT INTO CompanySmsTitle (Title, Message, CompanyID) VALUES (@Title, @Message, @CompanyID)
    SET @TitleID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CompanySmsTitle SET Title = @Title, Message = @Message WHERE TitleID = @TitleID
  SELECT @TitleID
END
GO
CREATE PROCEDURE spAddLog @UserID int = NULL, @Detail nvarchar(max) = NULL, @TransID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO [Log] (UserID, LogEntityID, Detail) VALUES (@UserID, @TransID, @Detail)
  SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE spAddError @CompanyID int = NULL, @Exception nvarchar(max) = NULL, @Message nvarchar(max) = NULL, @Sql nvarchar(max) = NULL
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO Errors (Exception, Message, Sql, CompanyID) VALUES (@Exception, @Message, @Sql, @CompanyID)
  SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE spAddUserMailInfo @MailID int = NULL, @Mail nvarchar(100) = NULL, @Password nvarchar(100) = NULL, @Name nvarchar(100) = NULL,
  @Host nvarchar(100) = NULL, @Port int = NULL, @SSL bit = NULL, @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF @UserID IS NULL
    SET @MailID = 0
  ELSE IF ISNULL(@MailID, 0) <= 0
  BEGIN
    INSERT INTO UserMailInfo (Mail, Password, Name, Host, Port, SSL, UserID, BranchID, CompanyID)
    VALUES (@Mail, @Password, @Name, @Host, @Port, ISNULL(@SSL, 0), @UserID, @BranchID, @CompanyID)
    SET @MailID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE UserMailInfo SET Mail = @Mail, Password = @Password, Name = @Name, Host = @Host, Port = @Port, SSL = ISNULL(@SSL, 0) WHERE MailID = @MailID
  SELECT @MailID
END
GO
CREATE PROCEDURE spAddCompany @Name nvarchar(200) = NULL, @Gsm nvarchar(50) = NULL, @Email nvarchar(100) = NULL, @WebSite nvarchar(100) = NULL,
  @Description nvarchar(500) = NULL, @TaxOffice nvarchar(100) = NULL, @TaxNumber nvarchar(20) = NULL, @Address nvarchar(500) = NULL,
  @UserName nvarchar(100) = NULL, @Password nvarchar(100) = NULL, @GibTag nvarchar(200) = NULL, @EArchiveSerialNumber nvarchar(3) = NULL,
  @EInvoiceSerialNumber nvarchar(3) = NULL, @MersisNumber nvarchar(50) = NULL, @TradeRegisterNumber nvarchar(50) = NULL,
  @EInvoiceProviderCompany nvarchar(50) = NULL, @MaxBranchCount int = NULL, @MaxUserCount int = NULL, @Inventory bit = NULL, @Sale bit = NULL,
  @OrderOffer bit = NULL, @Safe bit = NULL, @Customer bit = NULL, @Bank bit = NULL, @Employee bit = NULL, @ScaleModule bit = NULL,
  @CheckAndVoucher bit = NULL, @AdditionModule bit = NULL, @RutModule bit = NULL, @Offline bit = NULL, @IsMobil bit = NULL, @IsDemo bit = NULL,
  @IsBlocked bit = NULL, @IsEInvoice bit = NULL, @IsDeleted bit = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF @Name IS NULL AND ISNULL(@CompanyID, 0) <= 0
    SET @CompanyID = 0
  ELSE IF ISNULL(@CompanyID, 0) <= 0
  BEGIN
    INSERT INTO CompanyInfo (Name, Gsm, Email, WebSite, Description, TaxOffice, TaxNumber, Address, UserName, Password, GibTag, EArchiveSerialNumber,
      EInvoiceSerialNumber, MersisNumber, TradeRegisterNumber, EInvoiceProviderCompany, MaxBranchCount, MaxUserCount, Inventory, Sale, OrderOffer,
      Safe, Customer, Bank, Employee, ScaleModule, CheckAndVoucher, AdditionModule, RutModule, Offline, IsMobil, IsDemo, IsBlocked, IsEInvoice,
      IsDeleted, ExpairDate)
    VALUES (@Name, @Gsm, @Email, @WebSite, @Description, @TaxOffice, @TaxNumber, @Address, @UserName, @Password, @GibTag, @EArchiveSerialNumber,
      @EInvoiceSerialNumber, @MersisNumber, @TradeRegisterNumber, @EInvoiceProviderCompany, @MaxBranchCount, @MaxUserCount, @Inventory, @Sale,
      @OrderOffer, @Safe, @Customer, @Bank, @Employee, @ScaleModule, @CheckAndVoucher, @AdditionModule, @RutModule, @Offline, @IsMobil,
      ISNULL(@IsDemo, 1), ISNULL(@IsBlocked, 0), @IsEInvoice, ISNULL(@IsDeleted, 0), DATEADD(day, 20, CAST(CAST(getdate() AS date) AS datetime)))
    SET @CompanyID = SCOPE_IDENTITY()
  END
  ELSE
    UPDATE CompanyInfo SET Name = ISNULL(@Name, Name), Gsm = @Gsm, Email = @Email, WebSite = @WebSite, Description = @Description,
      TaxOffice = @TaxOffice, TaxNumber = @TaxNumber, Address = @Address, UserName = @UserName, Password = @Password, GibTag = @GibTag,
      EArchiveSerialNumber = @EArchiveSerialNumber, EInvoiceSerialNumber = @EInvoiceSerialNumber, MersisNumber = @MersisNumber,
      TradeRegisterNumber = @TradeRegisterNumber, EInvoiceProviderCompany = @EInvoiceProviderCompany, MaxBranchCount = @MaxBranchCount,
      MaxUserCount = @MaxUserCount, Inventory = @Inventory, Sale = @Sale, OrderOffer = @OrderOffer, Safe = @Safe, Customer = @Customer, Bank = @Bank,
      Employee = @Employee, ScaleModule = @ScaleModule, CheckAndVoucher = @CheckAndVoucher, AdditionModule = @AdditionModule, RutModule = @RutModule,
      Offline = @Offline, IsMobil = @IsMobil, IsDemo = ISNULL(@IsDemo, IsDemo), IsBlocked = ISNULL(@IsBlocked, IsBlocked), IsEInvoice = @IsEInvoice,
      IsDeleted = ISNULL(@IsDeleted, 0)
    WHERE CompanyID = @CompanyID
  SELECT @CompanyID
END
GO
-- Sign-up: a demo company whose licence runs 20 days, its first branch, the admin user with every authority, and the user's default settings.
-- Returns 0 when no user name is given and -1 when the user name is taken. The vendor's own company (260) and user ("admin"), whom FrmMain
-- gives the vendor's screens, are not in this database: "admin" counts as taken and a company numbered 260 is made again as the next one.
CREATE PROCEDURE spAddCompanyInfo @CompanyName nvarchar(200) = NULL, @Gsm nvarchar(50) = NULL, @Email nvarchar(100) = NULL,
  @UserName nvarchar(100) = NULL, @Password nvarchar(100) = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @CompanyID int = 0, @BranchID int, @UserID int
  IF ISNULL(LTRIM(@UserName), '') = ''
    SET @CompanyID = 0
  ELSE IF @UserName = N'admin' OR EXISTS (SELECT 1 FROM [User] WHERE Name = @UserName AND ISNULL(IsDeleted, 0) = 0)
    SET @CompanyID = -1
  ELSE
  BEGIN
    WHILE @CompanyID IN (0, 260)
    BEGIN
      DELETE FROM CompanyInfo WHERE CompanyID = @CompanyID
      INSERT INTO CompanyInfo (Name, Gsm, Email, Inventory, Sale, OrderOffer, Safe, Customer, Bank, Employee, ScaleModule, CheckAndVoucher,
        AdditionModule, RutModule, Offline, IsMobil, IsEInvoice, Sms, IsDemo, IsBlocked, IsDeleted, ExpairDate)
      VALUES (ISNULL(@CompanyName, @UserName), @Gsm, @Email, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 0, 0,
        DATEADD(day, 20, CAST(CAST(getdate() AS date) AS datetime)))
      SET @CompanyID = SCOPE_IDENTITY()
    END
    INSERT INTO Branch (Name, CompanyID) VALUES (N'Merkez', @CompanyID)
    SET @BranchID = SCOPE_IDENTITY()
    INSERT INTO [User] (Name, Password, NameAndSurname, BranchID, CompanyID) VALUES (@UserName, @Password, ISNULL(@CompanyName, @UserName), @BranchID, @CompanyID)
    SET @UserID = SCOPE_IDENTITY()
    INSERT INTO DefaultSettings (DocumentTypeEntityID, DocumentNo, SalePriceType, IsPrint, IsAutoAdditionPrint, IsCoofficient, PrintingDocumentNumber,
      InventoryControlEntityID, UserID, BranchID, CompanyID)
    VALUES (44, '0', 'Price1', 0, 0, 0, 1, 90, @UserID, @BranchID, @CompanyID)
    INSERT INTO MobilPrintSetting (PaperDefineName, PaperType, TotalCommerceRow, FontSize, UserID, BranchID, CompanyID)
    VALUES (N'Varsayılan', '80mm', 20, 9, @UserID, @BranchID, @CompanyID)
    INSERT INTO UserAuthority (EntityID, UserID, Value) SELECT EntityID, @UserID, 1 FROM Entity WHERE EntityGroupID = 100 AND EntityID % 100 <> 0
  END
  SELECT @CompanyID
END
GO
-- New branch with its first user; the user's authorities start off (the admin grants them).
CREATE PROCEDURE spAddBranchAndUserAndUserSetting @CompanyID int = NULL, @BranchName nvarchar(100) = NULL, @UserName nvarchar(100) = NULL,
  @Password nvarchar(100) = NULL, @NameAndSurname nvarchar(100) = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @BranchID int, @UserID int = 0
  IF ISNULL(@CompanyID, 0) <= 0 OR ISNULL(LTRIM(@UserName), '') = ''
    SET @UserID = 0
  ELSE IF EXISTS (SELECT 1 FROM [User] WHERE Name = @UserName AND ISNULL(IsDeleted, 0) = 0)
    SET @UserID = -1
  ELSE
  BEGIN
    INSERT INTO Branch (Name, CompanyID) VALUES (@BranchName, @CompanyID)
    SET @BranchID = SCOPE_IDENTITY()
    INSERT INTO [User] (Name, Password, NameAndSurname, BranchID, CompanyID) VALUES (@UserName, @Password, @NameAndSurname, @BranchID, @CompanyID)
    SET @UserID = SCOPE_IDENTITY()
    INSERT INTO DefaultSettings (DocumentTypeEntityID, DocumentNo, SalePriceType, IsPrint, IsAutoAdditionPrint, IsCoofficient, PrintingDocumentNumber,
      InventoryControlEntityID, UserID, BranchID, CompanyID)
    VALUES (44, '0', 'Price1', 0, 0, 0, 1, 90, @UserID, @BranchID, @CompanyID)
    INSERT INTO MobilPrintSetting (PaperDefineName, PaperType, TotalCommerceRow, FontSize, UserID, BranchID, CompanyID)
    VALUES (N'Varsayılan', '80mm', 20, 9, @UserID, @BranchID, @CompanyID)
    INSERT INTO UserAuthority (EntityID, UserID, Value) SELECT EntityID, @UserID, 0 FROM Entity WHERE EntityGroupID = 100 AND EntityID % 100 <> 0
  END
  SELECT @UserID
END
GO
CREATE PROCEDURE spAddUser @CompanyID int = NULL, @BranchID int = NULL, @UserName nvarchar(100) = NULL, @Password nvarchar(100) = NULL,
  @NameAndSurname nvarchar(100) = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @UserID int = 0
  IF ISNULL(@CompanyID, 0) <= 0 OR ISNULL(@BranchID, 0) <= 0 OR ISNULL(LTRIM(@UserName), '') = ''
    SET @UserID = 0
  ELSE IF EXISTS (SELECT 1 FROM [User] WHERE Name = @UserName AND ISNULL(IsDeleted, 0) = 0)
    SET @UserID = -1
  ELSE
  BEGIN
    INSERT INTO [User] (Name, Password, NameAndSurname, BranchID, CompanyID) VALUES (@UserName, @Password, @NameAndSurname, @BranchID, @CompanyID)
    SET @UserID = SCOPE_IDENTITY()
    INSERT INTO DefaultSettings (DocumentTypeEntityID, DocumentNo, SalePriceType, IsPrint, IsAutoAdditionPrint, IsCoofficient, PrintingDocumentNumber,
      InventoryControlEntityID, UserID, BranchID, CompanyID)
    VALUES (44, '0', 'Price1', 0, 0, 0, 1, 90, @UserID, @BranchID, @CompanyID)
    INSERT INTO MobilPrintSetting (PaperDefineName, PaperType, TotalCommerceRow, FontSize, UserID, BranchID, CompanyID)
    VALUES (N'Varsayılan', '80mm', 20, 9, @UserID, @BranchID, @CompanyID)
    INSERT INTO UserAuthority (EntityID, UserID, Value) SELECT EntityID, @UserID, 0 FROM Entity WHERE EntityGroupID = 100 AND EntityID % 100 <> 0
  END
  SELECT @UserID
END
GO
CREATE PROCEDURE spDeleteCompanyAdminiStrator @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  UPDATE CompanyInfo SET IsDeleted = 1, IsBlocked = 1 WHERE CompanyID = @CompanyID
  UPDATE [User] SET IsDeleted = 1 WHERE CompanyID = @CompanyID
  SELECT ISNULL(@CompanyID, 0)
END
GO
