-- Procedures that read: login and the reports. Filters given as 0, NULL or '' mean all.
-- Always one row. Refuses an unknown user or wrong password, a deleted or blocked user or company, an expired licence and a login outside
-- the user's working hours (StartTime-EndTime, when set).
CREATE PROCEDURE spLoginControl @name nvarchar(100) = NULL, @pass nvarchar(100) = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @UserID int, @BranchID int, @CompanyID int, @Password nvarchar(100), @UserBlocked bit, @CompanyBlocked bit, @Expair datetime,
    @Start time, @End time, @Now time = CAST(getdate() AS time), @Message nvarchar(200) = NULL
  SELECT @UserID = u.UserID, @BranchID = u.BranchID, @CompanyID = u.CompanyID, @Password = u.Password, @UserBlocked = ISNULL(u.IsBlocked, 0),
    @CompanyBlocked = CASE WHEN c.IsBlocked = 1 OR c.IsDeleted = 1 THEN 1 ELSE 0 END, @Expair = c.ExpairDate, @Start = u.StartTime, @End = u.EndTime
  FROM [User] u INNER JOIN CompanyInfo c ON c.CompanyID = u.CompanyID
  WHERE u.Name = @name AND ISNULL(u.IsDeleted, 0) = 0
  IF @UserID IS NULL OR CAST(ISNULL(@Password, '') AS varbinary(200)) <> CAST(ISNULL(@pass, '') AS varbinary(200))
    SET @Message = N'Kullanıcı adı veya şifre hatalı'
  ELSE IF @UserBlocked = 1
    SET @Message = N'Kullanıcı engellenmiş'
  ELSE IF @CompanyBlocked = 1
    SET @Message = N'Firma hesabı engellenmiş'
  ELSE IF @Expair IS NULL OR @Expair < CAST(CAST(getdate() AS date) AS datetime)
    SET @Message = N'Lisans süresi dolmuş'
  ELSE IF @Start IS NOT NULL AND @End IS NOT NULL AND @Start <> @End AND (@Now < @Start OR @Now > @End)
    SET @Message = N'Çalışma saatleri dışında giriş yapılamaz'
  IF @Message IS NOT NULL
    SELECT CAST(0 AS bit) AS EnterStatus, @Message AS Message, 0 AS UserID, 0 AS BranchID, 0 AS CompanyID, CAST(NULL AS nvarchar(100)) AS UserName,
      CAST(NULL AS nvarchar(100)) AS NameAndSurname, CAST(NULL AS nvarchar(200)) AS CompanyName, CAST(NULL AS nvarchar(100)) AS BranchName,
      CAST(NULL AS nvarchar(50)) AS Gsm, CAST(NULL AS nvarchar(100)) AS WebSite, CAST(NULL AS nvarchar(100)) AS TaxOffice,
      CAST(NULL AS nvarchar(20)) AS TaxNumber, CAST(NULL AS nvarchar(500)) AS Address, CAST(0 AS bit) AS IsDemo, CAST(0 AS bit) AS IsMobil,
      CAST(NULL AS datetime) AS ExpairDate, 0 AS ExpairDay, CAST(NULL AS nvarchar(20)) AS RemainingDays
  ELSE
    SELECT CAST(1 AS bit) AS EnterStatus, N'Giriş başarılı' AS Message, u.UserID, u.BranchID, u.CompanyID, u.Name AS UserName, u.NameAndSurname,
      c.Name AS CompanyName, b.Name AS BranchName, c.Gsm, c.WebSite, c.TaxOffice, c.TaxNumber, c.Address, c.IsDemo,
      CAST(ISNULL(c.IsMobil, 0) AS bit) AS IsMobil, c.ExpairDate, DATEDIFF(day, CAST(getdate() AS date), c.ExpairDate) AS ExpairDay,
      CAST(DATEDIFF(day, CAST(getdate() AS date), c.ExpairDate) AS nvarchar(10)) + N' gün' AS RemainingDays
    FROM [User] u INNER JOIN CompanyInfo c ON c.CompanyID = u.CompanyID LEFT JOIN Branch b ON b.BranchID = u.BranchID
    WHERE u.UserID = @UserID
END
GO
-- Statement of one customer: running Balance (Debt - Receivable) includes the movements before the period.
CREATE PROCEDURE spCustomerExtract @DateStartDate date = NULL, @DateFinishDate date = NULL, @CustomerID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT ca.CustomerAccountID, ISNULL(ca.CommerceID, 0) AS CommerceID, ISNULL(ca.BankTransactionID, 0) AS BankTransactionID, ca.CustomerID,
    ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, ca.Receivable, ca.Debt,
    (SELECT SUM(x.Debt - x.Receivable) FROM CustomerAccount x WHERE x.CustomerID = ca.CustomerID AND x.IsDeleted = 0
      AND (x.RecordDate < ca.RecordDate OR (x.RecordDate = ca.RecordDate AND x.CustomerAccountID <= ca.CustomerAccountID))) AS Balance,
    CAST(ca.RecordDate AS datetime) AS TransactionDate, ca.PromiseDate, LTRIM(ISNULL(t1.Name, '') + ' ' + ISNULL(t2.Name, '')) AS TransactionName,
    ISNULL(le.Name, '') AS Location, ca.Description AS Detail, ISNULL(u.Name, '') AS UserName,
    ISNULL((SELECT TOP 1 d.DocumentNo FROM CommerceDocument d WHERE d.IsDeleted = 0 AND (d.CustomerAccountID = ca.CustomerAccountID OR d.CommerceID = ca.CommerceID)
      ORDER BY d.DocumentID DESC), '') AS DocumentNo
  FROM CustomerAccount ca
  INNER JOIN Customer c ON c.CustomerID = ca.CustomerID
  LEFT JOIN Entity t1 ON t1.EntityID = ca.Transaction1EntityID
  LEFT JOIN Entity t2 ON t2.EntityID = ca.Transaction2EntityID
  LEFT JOIN Entity le ON le.EntityID = ca.LocationEntityID
  LEFT JOIN [User] u ON u.UserID = ca.UserID
  WHERE ca.CustomerID = @CustomerID AND ca.IsDeleted = 0 AND (@DateStartDate IS NULL OR ca.RecordDate >= @DateStartDate)
    AND (@DateFinishDate IS NULL OR ca.RecordDate <= @DateFinishDate)
  ORDER BY ca.RecordDate, ca.CustomerAccountID
END
GO
-- Open balance (Receivable - Debt) by age: collections pay the oldest receivables first, so the balance is made of the newest; each is aged by the days since its
-- PromiseDate (RecordDate when none). A credit balance stays in the first bucket.
CREATE PROCEDURE spAgingReport @CompanyID int = NULL, @BranchID int = NULL, @UserID int = NULL, @CustomerID int = NULL, @CustomerGroupID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT c.CustomerID, c.CustomerCode, c.Name, c.SurName, c.GroupID, c.RememberDay, c.PromiseDay, c.Limit, x.Balance,
    CASE WHEN x.Balance <= 0 THEN x.Balance WHEN x.D0 < x.Balance THEN x.D0 ELSE x.Balance END AS ExpiryBalance0_30,
    CASE WHEN x.Balance - x.D0 <= 0 THEN 0 WHEN x.D1 < x.Balance - x.D0 THEN x.D1 ELSE x.Balance - x.D0 END AS ExpiryBalance31_60,
    CASE WHEN x.Balance - x.D0 - x.D1 <= 0 THEN 0 WHEN x.D2 < x.Balance - x.D0 - x.D1 THEN x.D2 ELSE x.Balance - x.D0 - x.D1 END AS ExpiryBalance61_90,
    CASE WHEN x.Balance - x.D0 - x.D1 - x.D2 <= 0 THEN 0 WHEN x.D3 < x.Balance - x.D0 - x.D1 - x.D2 THEN x.D3
      ELSE x.Balance - x.D0 - x.D1 - x.D2 END AS ExpiryBalance91_120,
    CASE WHEN x.Balance - x.D0 - x.D1 - x.D2 - x.D3 <= 0 THEN 0 WHEN x.D4 < x.Balance - x.D0 - x.D1 - x.D2 - x.D3 THEN x.D4
      ELSE x.Balance - x.D0 - x.D1 - x.D2 - x.D3 END AS ExpiryBalance121_150,
    CASE WHEN x.Balance - x.D0 - x.D1 - x.D2 - x.D3 - x.D4 <= 0 THEN 0 ELSE x.Balance - x.D0 - x.D1 - x.D2 - x.D3 - x.D4 END AS ExpiryBalance151_Up
  FROM Customer c
  INNER JOIN (SELECT CustomerID, SUM(Receivable - Debt) AS Balance, SUM(CASE WHEN Age <= 30 THEN Receivable ELSE 0 END) AS D0,
      SUM(CASE WHEN Age BETWEEN 31 AND 60 THEN Receivable ELSE 0 END) AS D1, SUM(CASE WHEN Age BETWEEN 61 AND 90 THEN Receivable ELSE 0 END) AS D2,
      SUM(CASE WHEN Age BETWEEN 91 AND 120 THEN Receivable ELSE 0 END) AS D3, SUM(CASE WHEN Age BETWEEN 121 AND 150 THEN Receivable ELSE 0 END) AS D4
    FROM (SELECT CustomerID, Debt, Receivable, DATEDIFF(day, ISNULL(PromiseDate, RecordDate), getdate()) AS Age FROM CustomerAccount
      WHERE CompanyID = @CompanyID AND IsDeleted = 0 AND (ISNULL(@BranchID, 0) = 0 OR BranchID = @BranchID)
        AND (ISNULL(@UserID, 0) = 0 OR UserID = @UserID)) a
    GROUP BY CustomerID) x ON x.CustomerID = c.CustomerID
  WHERE c.CompanyID = @CompanyID AND c.IsDeleted = 0 AND x.Balance <> 0 AND (ISNULL(@CustomerID, 0) = 0 OR c.CustomerID = @CustomerID)
    AND (ISNULL(@CustomerGroupID, 0) = 0 OR c.GroupID = @CustomerGroupID)
  ORDER BY c.Name, c.SurName
END
GO
-- Collections and payments (account rows outside a sale), or with @IsTakeAndOver the transfer rows (Devir 79, Alacak-Borç Dekontu 80).
-- @DateStatus '1' filters on PromiseDate, otherwise on RecordDate.
CREATE PROCEDURE spCustomerCollectionAndPaymentReport @branchID int = NULL, @userID int = NULL, @datestartDate date = NULL, @datefinishDate date = NULL,
  @IsDeleted bit = NULL, @IsTakeAndOver bit = NULL, @customerCode nvarchar(50) = NULL, @customerGroupID int = NULL, @DateStatus char(1) = NULL,
  @customerID int = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT ca.CustomerAccountID, ISNULL(ca.CommerceID, 0) AS CommerceID, ca.CheckAndVoucherID AS CheckAndVoucherId, ca.BankTransactionID, ca.CustomerID,
    ca.CustomerName, ca.CustomerSurname AS CustomerSurName, ca.CustomerCode, ca.Debt, ca.Receivable,
    (SELECT SUM(x.Debt - x.Receivable) FROM CustomerAccount x WHERE x.CustomerID = ca.CustomerID AND x.IsDeleted = 0
      AND (x.RecordDate < ca.RecordDate OR (x.RecordDate = ca.RecordDate AND x.CustomerAccountID <= ca.CustomerAccountID))) AS Balance,
    ca.RecordDate, ca.PaymentDate, ca.PromiseDate, ca.CustomerAccountTransaction1EntityID, ca.CustomerAccountTransaction2EntityID,
    ca.CustomerAccountTrans1Name, ca.CustomerAccountTrans2Name, ca.LocationName, ca.CurrencyName, ca.Description,
    ISNULL((SELECT TOP 1 d.DocumentNo FROM CommerceDocument d WHERE d.IsDeleted = 0 AND d.CustomerAccountID = ca.CustomerAccountID ORDER BY d.DocumentID DESC), '') AS DocumentNo,
    ca.IsDeleted, ca.BranchID, ca.UserID, ca.CompanyID
  FROM ViewCustomerAccount ca
  WHERE ca.CompanyID = @CompanyID AND ca.CustomerID IS NOT NULL AND ca.IsDeleted = ISNULL(@IsDeleted, 0)
    AND (ISNULL(@branchID, 0) = 0 OR ca.BranchID = @branchID) AND (ISNULL(@userID, 0) = 0 OR ca.UserID = @userID)
    AND (ISNULL(@customerID, 0) = 0 OR ca.CustomerID = @customerID) AND (ISNULL(@customerGroupID, 0) = 0 OR ca.GroupID = @customerGroupID)
    AND (ISNULL(@customerCode, '') = '' OR ca.CustomerCode = @customerCode)
    AND ((ISNULL(@IsTakeAndOver, 0) = 1 AND ca.CustomerAccountTransaction2EntityID IN (79, 80))
      OR (ISNULL(@IsTakeAndOver, 0) = 0 AND ca.CommerceID IS NULL AND ISNULL(ca.CustomerAccountTransaction2EntityID, 0) NOT IN (79, 80)))
    AND ((@DateStatus = '1' AND (@datestartDate IS NULL OR ca.PromiseDate >= @datestartDate) AND (@datefinishDate IS NULL OR ca.PromiseDate <= @datefinishDate))
      OR (ISNULL(@DateStatus, '0') <> '1' AND (@datestartDate IS NULL OR ca.RecordDate >= @datestartDate) AND (@datefinishDate IS NULL OR ca.RecordDate <= @datefinishDate)))
  ORDER BY ca.RecordDate, ca.CustomerAccountID
END
GO
-- Debt and receivable of each customer in the period, its balance for the period and in total.
CREATE PROCEDURE SpCustomerReceivableDebt @PlasiyerID int = NULL, @CurrencyID int = NULL, @datestartDate date = NULL, @datefinishDate date = NULL,
  @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT c.CustomerID, c.CustomerCode, c.Name, c.SurName, ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, g.Name AS GroupName,
    c.PlasiyerID, ISNULL(p.NameAndSurname, p.Name) AS PlasiyerName, c.CurrencyID, ISNULL(ce.Name, '') AS CurrencyName,
    ISNULL(SUM(ca.Debt), 0) AS Debt, ISNULL(SUM(ca.Receivable), 0) AS Receivable, ISNULL(SUM(ca.Debt - ca.Receivable), 0) AS Balance,
    c.Balance AS TotalBalance, c.Limit
  FROM Customer c
  LEFT JOIN CustomerAccount ca ON ca.CustomerID = c.CustomerID AND ca.IsDeleted = 0
    AND (@datestartDate IS NULL OR ca.RecordDate >= @datestartDate) AND (@datefinishDate IS NULL OR ca.RecordDate <= @datefinishDate)
  LEFT JOIN CustomerGroups g ON g.CustomerGroupID = c.GroupID
  LEFT JOIN [User] p ON p.UserID = c.PlasiyerID
  LEFT JOIN Entity ce ON ce.EntityID = c.CurrencyID
  WHERE c.CompanyID = @CompanyID AND c.IsDeleted = 0 AND (ISNULL(@PlasiyerID, 0) = 0 OR c.PlasiyerID = @PlasiyerID)
    AND (ISNULL(@CurrencyID, 0) = 0 OR c.CurrencyID = @CurrencyID)
  GROUP BY c.CustomerID, c.CustomerCode, c.Name, c.SurName, g.Name, c.PlasiyerID, p.NameAndSurname, p.Name, c.CurrencyID, ce.Name, c.Balance, c.Limit
  HAVING ISNULL(SUM(ca.Debt), 0) <> 0 OR ISNULL(SUM(ca.Receivable), 0) <> 0 OR c.Balance <> 0
  ORDER BY c.Name, c.SurName
END
GO
-- Customers with no account movement in the period.
CREATE PROCEDURE spNotProcessCustomer @CompanyID int = NULL, @PlasiyerID int = NULL, @CustomerGroupID int = NULL, @StartDate date = NULL,
  @FinishDate date = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT c.CustomerID, c.CustomerCode, c.Name, c.SurName, ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, c.GroupID, c.GroupName,
    c.PlasiyerID, c.Balance, c.Limit, c.CurrencyID, c.CreatedDate,
    (SELECT MAX(x.RecordDate) FROM CustomerAccount x WHERE x.CustomerID = c.CustomerID AND x.IsDeleted = 0) AS LastTransactionDate
  FROM ViewCustomer c
  WHERE c.CompanyID = @CompanyID AND c.IsDeleted = 0 AND (ISNULL(@PlasiyerID, 0) = 0 OR c.PlasiyerID = @PlasiyerID)
    AND (ISNULL(@CustomerGroupID, 0) = 0 OR c.GroupID = @CustomerGroupID)
    AND NOT EXISTS (SELECT 1 FROM CustomerAccount x WHERE x.CustomerID = c.CustomerID AND x.IsDeleted = 0
      AND (@StartDate IS NULL OR x.RecordDate >= @StartDate) AND (@FinishDate IS NULL OR x.RecordDate <= @FinishDate))
    AND NOT EXISTS (SELECT 1 FROM Commerce x WHERE x.CustomerID = c.CustomerID AND x.IsDeleted = 0
      AND (@StartDate IS NULL OR x.TransactionDate >= @StartDate) AND (@FinishDate IS NULL OR x.TransactionDate <= @FinishDate))
  ORDER BY c.Name, c.SurName
END
GO
-- Balance of a customer: carried over from before the period, the period's debt and receivable, and the total. @DateStatus '1' dates by PromiseDate.
CREATE PROCEDURE spCustomerBalance @DatestartDate date = NULL, @DatefinishDate date = NULL, @DateStatus char(1) = NULL, @CustomerID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT c.CustomerID, c.CustomerCode, ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, c.CurrencyID,
    ISNULL(SUM(CASE WHEN a.D < @DatestartDate THEN a.Debt - a.Receivable ELSE 0 END), 0) AS OpeningBalance,
    ISNULL(SUM(CASE WHEN (@DatestartDate IS NULL OR a.D >= @DatestartDate) AND (@DatefinishDate IS NULL OR a.D <= @DatefinishDate) THEN a.Debt ELSE 0 END), 0) AS Debt,
    ISNULL(SUM(CASE WHEN (@DatestartDate IS NULL OR a.D >= @DatestartDate) AND (@DatefinishDate IS NULL OR a.D <= @DatefinishDate) THEN a.Receivable ELSE 0 END), 0) AS Receivable,
    ISNULL(SUM(CASE WHEN @DatefinishDate IS NULL OR a.D <= @DatefinishDate THEN a.Debt - a.Receivable ELSE 0 END), 0) AS Balance
  FROM Customer c
  LEFT JOIN (SELECT CustomerID, Debt, Receivable, CASE WHEN @DateStatus = '1' THEN ISNULL(PromiseDate, RecordDate) ELSE RecordDate END AS D
    FROM CustomerAccount WHERE IsDeleted = 0) a ON a.CustomerID = c.CustomerID
  WHERE c.IsDeleted = 0 AND c.CustomerID = @CustomerID
  GROUP BY c.CustomerID, c.CustomerCode, c.Name, c.SurName, c.CurrencyID
END
GO
-- @Type 2 (or 32, Alış) ranks purchases from suppliers, anything else sales to customers (returns deducted).
CREATE PROCEDURE spMostSoldCustomer @Type int = NULL, @CompanyID int = NULL, @BranchID int = NULL, @UserID int = NULL, @DateStartDate date = NULL,
  @DateFinishDate date = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT c.CustomerID, cu.CustomerCode, ISNULL(cu.Name, '') + ' ' + ISNULL(cu.SurName, '') AS Customer, COUNT(DISTINCT c.CommerceID) AS CommerceCount,
    SUM(CASE WHEN c.TransactionEntityID IN (33, 35) THEN -ABS(c.Total) ELSE ABS(c.Total) END) AS Total,
    SUM(CASE WHEN c.TransactionEntityID IN (33, 35) THEN -ABS(c.SubTotal) ELSE ABS(c.SubTotal) END) AS SubTotal
  FROM Commerce c INNER JOIN Customer cu ON cu.CustomerID = c.CustomerID
  WHERE c.CompanyID = @CompanyID AND c.IsDeleted = 0 AND (ISNULL(@BranchID, 0) = 0 OR c.BranchID = @BranchID) AND (ISNULL(@UserID, 0) = 0 OR c.UserID = @UserID)
    AND (@DateStartDate IS NULL OR c.TransactionDate >= @DateStartDate) AND (@DateFinishDate IS NULL OR c.TransactionDate <= @DateFinishDate)
    AND ((ISNULL(@Type, 1) IN (2, 32) AND c.TransactionEntityID IN (32, 33)) OR (ISNULL(@Type, 1) NOT IN (2, 32) AND c.TransactionEntityID IN (31, 34, 35, 52)))
  GROUP BY c.CustomerID, cu.CustomerCode, cu.Name, cu.SurName
  ORDER BY Total DESC
END
GO
-- @Type 2 (or 32, Alış) ranks the most bought products, anything else the most sold (returns deducted); Amount in base units.
CREATE PROCEDURE spMostSold @Type int = NULL, @CompanyID int = NULL, @BranchID int = NULL, @UserID int = NULL, @DateStartDate date = NULL,
  @DateFinishDate date = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT i.InventoryID, i.Code, i.ProductName, ic.Name AS CategoryName, COUNT(DISTINCT c.CommerceID) AS CommerceCount,
    SUM(CASE WHEN c.TransactionEntityID IN (33, 35) THEN -1 ELSE 1 END * ABS(cd.Amount) * CASE WHEN cd.Coefficient > 0 THEN cd.Coefficient ELSE 1 END) AS Amount,
    SUM(CASE WHEN c.TransactionEntityID IN (33, 35) THEN -ABS(cd.Total) ELSE ABS(cd.Total) END) AS Total
  FROM CommerceDetail cd
  INNER JOIN Commerce c ON c.CommerceID = cd.CommerceID
  INNER JOIN Inventory i ON i.InventoryID = cd.InventoryID
  LEFT JOIN InventoryCategory ic ON ic.CategoryID = i.CategoryID
  WHERE c.CompanyID = @CompanyID AND c.IsDeleted = 0 AND cd.IsDeleted = 0 AND (ISNULL(@BranchID, 0) = 0 OR c.BranchID = @BranchID)
    AND (ISNULL(@UserID, 0) = 0 OR c.UserID = @UserID) AND (@DateStartDate IS NULL OR c.TransactionDate >= @DateStartDate)
    AND (@DateFinishDate IS NULL OR c.TransactionDate <= @DateFinishDate)
    AND ((ISNULL(@Type, 1) IN (2, 32) AND c.TransactionEntityID IN (32, 33)) OR (ISNULL(@Type, 1) NOT IN (2, 32) AND c.TransactionEntityID IN (31, 34, 35, 52)))
  GROUP BY i.InventoryID, i.Code, i.ProductName, ic.Name
  ORDER BY Amount DESC
END
GO
-- Sales (31, 34, 52; returns 35 deducted) against cost at the purchase price: per product when @IsInventory is '1'/'True', otherwise per sale.
CREATE PROCEDURE spProfitAndLoss @BranchID int = NULL, @UserID int = NULL, @CompanyID int = NULL, @DateStartDate date = NULL, @DateFinishDate date = NULL,
  @IsInventory nvarchar(10) = NULL, @TransType int = NULL
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ByInventory bit = CASE WHEN @IsInventory IN ('1', 'True') THEN 1 ELSE 0 END
  SELECT CASE WHEN @ByInventory = 1 THEN '' ELSE MAX(s.Customer) END AS Cari, CASE WHEN @ByInventory = 1 THEN NULL ELSE MAX(s.TransactionDate) END AS Tarih,
    CASE WHEN @ByInventory = 1 THEN MAX(s.ProductName) ELSE '' END AS [Ürün], SUM(s.Sign * s.BaseAmount) AS Miktar, SUM(s.Sign * s.LineTotal) AS Tutar,
    SUM(s.Sign * s.BaseAmount * s.PurchasePrice) AS Maliyet, SUM(s.Sign * (s.LineTotal - s.BaseAmount * s.PurchasePrice)) AS [Kar-Zarar]
  FROM (SELECT CASE WHEN @ByInventory = 1 THEN cd.InventoryID ELSE c.CommerceID END AS GroupID,
      ISNULL(cu.Name, '') + ' ' + ISNULL(cu.SurName, '') AS Customer, CAST(c.TransactionDate AS datetime) AS TransactionDate,
      ISNULL(i.ProductName, cd.InventoryName) AS ProductName, CASE WHEN c.TransactionEntityID = 35 THEN -1 ELSE 1 END AS Sign,
      ABS(cd.Amount) * CASE WHEN cd.Coefficient > 0 THEN cd.Coefficient ELSE 1 END AS BaseAmount, ABS(cd.SubTotal) AS LineTotal,
      ISNULL(i.PurchasePrice, 0) AS PurchasePrice
    FROM CommerceDetail cd
    INNER JOIN Commerce c ON c.CommerceID = cd.CommerceID
    LEFT JOIN Inventory i ON i.InventoryID = cd.InventoryID
    LEFT JOIN Customer cu ON cu.CustomerID = c.CustomerID
    WHERE c.CompanyID = @CompanyID AND c.IsDeleted = 0 AND cd.IsDeleted = 0 AND c.TransactionEntityID IN (31, 34, 35, 52)
      AND (ISNULL(@TransType, 0) = 0 OR c.TransactionEntityID = @TransType) AND (ISNULL(@BranchID, 0) = 0 OR c.BranchID = @BranchID)
      AND (ISNULL(@UserID, 0) = 0 OR c.UserID = @UserID) AND (@DateStartDate IS NULL OR c.TransactionDate >= @DateStartDate)
      AND (@DateFinishDate IS NULL OR c.TransactionDate <= @DateFinishDate)) s
  GROUP BY s.GroupID
  ORDER BY MAX(s.TransactionDate), s.GroupID
END
GO
-- Live stock per product unit (barcode): base-unit stock divided by the unit's coefficient, valued at the card prices.
-- @CommerceState other than '0' counts only closed documents (IsActive 1); @IsDate limits the movements to the period.
CREATE PROCEDURE spInventoryLiveStock @InventoryID int = NULL, @CompanyID int = NULL, @BranchID int = NULL, @UserID int = NULL,
  @CommerceState char(1) = NULL, @IsDate bit = NULL, @DateStartDate datetime = NULL, @DateFinishDate datetime = NULL, @Barcode nvarchar(50) = NULL,
  @CategoryID int = NULL, @UnitID int = NULL, @CurrencyTypeEntityID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT x.InventoryID, x.Barcode, x.ProductName, x.UnitDefinitionName, x.UnitID, x.Coefficient, x.StockState, x.PurchasePrice, x.Price1, x.Price2,
    x.Price3, x.StockState * x.Coefficient * x.PurchasePrice AS PurchasePriceTotal, x.StockState * x.Coefficient * x.Price1 AS Price1Total,
    x.StockState * x.Coefficient * x.Price2 AS Price2Total, x.StockState * x.Coefficient * x.Price3 AS Price3Total,
    x.StockState * x.Coefficient * (x.Price1 - x.PurchasePrice) AS ProfitAndLoss, x.Code, x.CategoryID
  FROM (SELECT i.InventoryID, ISNULL(iu.Barcode, '') AS Barcode, ISNULL(i.ProductName, '') AS ProductName, ISNULL(ud.Name, '') AS UnitDefinitionName,
      iu.UnitID, CAST(CASE WHEN iu.Coofficient > 0 THEN iu.Coofficient ELSE 1 END AS float) AS Coefficient,
      CAST(ISNULL(s.Quantity, 0) / CASE WHEN iu.Coofficient > 0 THEN iu.Coofficient ELSE 1 END AS float) AS StockState,
      CAST(i.PurchasePrice AS float) AS PurchasePrice, CAST(i.Price1 AS float) AS Price1, CAST(i.Price2 AS float) AS Price2,
      CAST(i.Price3 AS float) AS Price3, i.Code, i.CategoryID
    FROM Inventory i
    INNER JOIN InventoryUnits iu ON iu.InventoryID = i.InventoryID AND iu.IsDeleted = 0
    LEFT JOIN UnitDefinition ud ON ud.UnitID = iu.UnitID
    LEFT JOIN (SELECT m.InventoryID, SUM(m.Quantity) AS Quantity FROM dbo.fonkStockMovement(@CompanyID, @BranchID) m
      WHERE (ISNULL(@UserID, 0) = 0 OR m.UserID = @UserID) AND (ISNULL(@CommerceState, '0') = '0' OR m.IsActive = 1)
        AND (ISNULL(@IsDate, 0) = 0 OR (m.TransDate >= CAST(@DateStartDate AS date) AND m.TransDate <= CAST(@DateFinishDate AS date)))
      GROUP BY m.InventoryID) s ON s.InventoryID = i.InventoryID
    WHERE i.CompanyID = @CompanyID AND i.IsDeleted = 0 AND (ISNULL(@InventoryID, 0) = 0 OR i.InventoryID = @InventoryID)
      AND (ISNULL(@Barcode, '') = '' OR iu.Barcode = @Barcode) AND (ISNULL(@CategoryID, 0) = 0 OR i.CategoryID = @CategoryID)
      AND (ISNULL(@UnitID, 0) = 0 OR iu.UnitID = @UnitID) AND (ISNULL(@CurrencyTypeEntityID, 0) = 0 OR i.CurrencyEntityID = @CurrencyTypeEntityID)) x
  ORDER BY x.ProductName, x.Coefficient
END
GO
CREATE PROCEDURE spMobilInventory @CompanyID int = NULL, @BranchID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT i.InventoryID, i.Code, i.ProductName, i.CurrencyEntityID, i.PurchasePrice, i.Price1, i.Price2, i.Price3, i.Isk1, i.Isk2, i.Isk3, i.KDV, i.KDVKind,
    i.CategoryID, i.MarkID, i.ShelfNumber, i.Detail, i.IsShowOnAddition, i.IsFastSales, i.IsActive, i.IsReturnDeposit, i.UserID, i.BranchID, i.CompanyID,
    i.IsDeleted, i.CreatedDate, CAST(ISNULL(s.Quantity, 0) AS float) AS LiveStock
  FROM Inventory i
  LEFT JOIN (SELECT InventoryID, SUM(Quantity) AS Quantity FROM dbo.fonkStockMovement(@CompanyID, @BranchID) GROUP BY InventoryID) s ON s.InventoryID = i.InventoryID
  WHERE i.CompanyID = @CompanyID AND i.IsDeleted = 0
END
GO
CREATE PROCEDURE spInventoryUnitBarcode @CompanyID int = NULL, @BranchID int = NULL, @InventoryID int = NULL, @UnitID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT iu.InventoryUnitID, iu.InventoryID, iu.UnitID, ud.Name AS UnitName, iu.Barcode, iu.Coofficient,
    CAST(ISNULL(s.Quantity, 0) / CASE WHEN iu.Coofficient > 0 THEN iu.Coofficient ELSE 1 END AS float) AS LiveStock, iu.CreatedDate, iu.IsDeleted,
    iu.CompanyID, iu.BranchID, iu.UserID
  FROM InventoryUnits iu
  INNER JOIN Inventory i ON i.InventoryID = iu.InventoryID AND i.IsDeleted = 0
  LEFT JOIN UnitDefinition ud ON ud.UnitID = iu.UnitID
  LEFT JOIN (SELECT InventoryID, SUM(Quantity) AS Quantity FROM dbo.fonkStockMovement(@CompanyID, @BranchID) GROUP BY InventoryID) s ON s.InventoryID = iu.InventoryID
  WHERE iu.CompanyID = @CompanyID AND iu.IsDeleted = 0 AND (ISNULL(@InventoryID, 0) = 0 OR iu.InventoryID = @InventoryID)
    AND (ISNULL(@UnitID, 0) = 0 OR iu.UnitID = @UnitID)
END
GO
-- Stock counting history (counted against live stock), optionally in a period.
CREATE PROCEDURE spStockStateHistory @CompanyID int = NULL, @BranchID int = NULL, @UserID int = NULL, @IsDate bit = NULL, @DateStartDate datetime = NULL,
  @DateFinishDate datetime = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT ic.InventoryCountingID, ic.InventoryID, i.Code, i.ProductName, ic.Barcode, ic.UnitID, ISNULL(ud.Name, '') AS UnitName, ic.LiveStock, ic.Counted,
    ic.Difference, ic.Amount, ic.CreatedDate, ic.UserID, ISNULL(u.Name, '') AS UserName, ic.BranchID, ISNULL(b.Name, '') AS BranchName
  FROM InventoryCounting ic
  INNER JOIN Inventory i ON i.InventoryID = ic.InventoryID
  LEFT JOIN UnitDefinition ud ON ud.UnitID = ic.UnitID
  LEFT JOIN [User] u ON u.UserID = ic.UserID
  LEFT JOIN Branch b ON b.BranchID = ic.BranchID
  WHERE ic.CompanyID = @CompanyID AND (ISNULL(@BranchID, 0) = 0 OR ic.BranchID = @BranchID) AND (ISNULL(@UserID, 0) = 0 OR ic.UserID = @UserID)
    AND (ISNULL(@IsDate, 0) = 0 OR (ic.CreatedDate >= CAST(CAST(@DateStartDate AS date) AS datetime)
      AND ic.CreatedDate < DATEADD(day, 1, CAST(CAST(@DateFinishDate AS date) AS datetime))))
  ORDER BY ic.CreatedDate DESC, ic.InventoryCountingID DESC
END
GO
-- Per product in the period (@dateState 1) or in month @month of this year: quantities and totals sold, returned and bought, profit at the
-- purchase price, and the live stock.
CREATE PROCEDURE spInventoryAnalysis @dateState bit = NULL, @month int = NULL, @dtStart date = NULL, @dtFinish date = NULL, @companyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  IF ISNULL(@dateState, 0) = 0
  BEGIN
    SET @dtStart = DATEFROMPARTS(YEAR(getdate()), CASE WHEN @month BETWEEN 1 AND 12 THEN @month ELSE MONTH(getdate()) END, 1)
    SET @dtFinish = DATEADD(day, -1, DATEADD(month, 1, @dtStart))
  END
  SELECT i.InventoryID, i.Code, i.ProductName, ic.Name AS CategoryName, m.Name AS MarkName, i.PurchasePrice, i.Price1,
    ISNULL(a.SaleAmount, 0) AS SaleAmount, ISNULL(a.SaleTotal, 0) AS SaleTotal, ISNULL(a.ReturnAmount, 0) AS ReturnAmount,
    ISNULL(a.ReturnTotal, 0) AS ReturnTotal, ISNULL(a.BuyAmount, 0) AS BuyAmount, ISNULL(a.BuyTotal, 0) AS BuyTotal,
    ISNULL(a.SaleSubTotal, 0) - (ISNULL(a.SaleAmount, 0) - ISNULL(a.ReturnAmount, 0)) * i.PurchasePrice AS Profit,
    CAST(ISNULL(s.Quantity, 0) AS float) AS LiveStock
  FROM Inventory i
  LEFT JOIN InventoryCategory ic ON ic.CategoryID = i.CategoryID
  LEFT JOIN InventoryMark m ON m.MarkID = i.MarkID
  LEFT JOIN (SELECT cd.InventoryID,
      SUM(CASE WHEN c.TransactionEntityID IN (31, 34, 52) THEN ABS(cd.Amount) * CASE WHEN cd.Coefficient > 0 THEN cd.Coefficient ELSE 1 END ELSE 0 END) AS SaleAmount,
      SUM(CASE WHEN c.TransactionEntityID IN (31, 34, 52) THEN ABS(cd.Total) ELSE 0 END) AS SaleTotal,
      SUM(CASE WHEN c.TransactionEntityID IN (31, 34, 52) THEN ABS(cd.SubTotal) WHEN c.TransactionEntityID = 35 THEN -ABS(cd.SubTotal) ELSE 0 END) AS SaleSubTotal,
      SUM(CASE WHEN c.TransactionEntityID = 35 THEN ABS(cd.Amount) * CASE WHEN cd.Coefficient > 0 THEN cd.Coefficient ELSE 1 END ELSE 0 END) AS ReturnAmount,
      SUM(CASE WHEN c.TransactionEntityID = 35 THEN ABS(cd.Total) ELSE 0 END) AS ReturnTotal,
      SUM(CASE WHEN c.TransactionEntityID IN (30, 32) THEN ABS(cd.Amount) * CASE WHEN cd.Coefficient > 0 THEN cd.Coefficient ELSE 1 END ELSE 0 END) AS BuyAmount,
      SUM(CASE WHEN c.TransactionEntityID IN (30, 32) THEN ABS(cd.Total) ELSE 0 END) AS BuyTotal
    FROM CommerceDetail cd INNER JOIN Commerce c ON c.CommerceID = cd.CommerceID
    WHERE c.CompanyID = @companyID AND c.IsDeleted = 0 AND cd.IsDeleted = 0 AND c.TransactionDate >= @dtStart AND c.TransactionDate <= @dtFinish
    GROUP BY cd.InventoryID) a ON a.InventoryID = i.InventoryID
  LEFT JOIN (SELECT InventoryID, SUM(Quantity) AS Quantity FROM dbo.fonkStockMovement(@companyID, 0) GROUP BY InventoryID) s ON s.InventoryID = i.InventoryID
  WHERE i.CompanyID = @companyID AND i.IsDeleted = 0
  ORDER BY ISNULL(a.SaleAmount, 0) DESC, i.ProductName
END
GO
-- Products that no sale, purchase, return or transfer has touched (opening stock entries 30 do not count); columns as ViewInventoryDetail.
CREATE PROCEDURE SpInventoryNotProsess @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT v.* FROM ViewInventoryDetail v
  WHERE v.CompanyID = @CompanyID AND NOT EXISTS (SELECT 1 FROM CommerceDetail cd INNER JOIN Commerce c ON c.CommerceID = cd.CommerceID
    WHERE cd.InventoryID = v.InventoryID AND cd.IsDeleted = 0 AND c.IsDeleted = 0 AND c.TransactionEntityID <> 30)
  ORDER BY v.ProductName
END
GO
-- Bank movements: credit-card payments and spending (17, 21) and negative totals go out, everything else comes in; Balance runs per bank
-- account; POS commission from the account's POS definition.
CREATE PROCEDURE spBankTransaction @BankTransactionID int = NULL, @BankAccountID int = NULL, @CustomerID int = NULL, @UserID int = NULL,
  @BranchID int = NULL, @TransEntityID int = NULL, @IsQuery bit = NULL, @DateStart date = NULL, @DateFinish date = NULL, @CompanyID int = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT bt.BankTransactionID, ISNULL(bt.BankAccountID, 0) AS BankAccountID, ISNULL(ba.Name, '') AS BankAccountName, ISNULL(bk.Name, '') AS BankName,
    bt.CustomerID, ISNULL(cu.Name + ISNULL(' ' + cu.SurName, ''), '') AS CustomerName, pa.PosAccountID, pa.PosID, ISNULL(p.Name, '') AS PosAccountName,
    ISNULL(pa.ExpenseCash, 0) AS ExpenseCash, ISNULL(pa.ExpensePercent, 0) AS ExpensePercent, pa.PaymentDay,
    CASE WHEN bt.TransactionEntityID IN (17, 21) OR bt.Total < 0 THEN 0 ELSE bt.Total END AS MoneyIn,
    CASE WHEN bt.TransactionEntityID IN (17, 21) OR bt.Total < 0 THEN ABS(bt.Total) ELSE 0 END AS MoneyOut,
    (SELECT SUM(CASE WHEN x.TransactionEntityID IN (17, 21) OR x.Total < 0 THEN -ABS(x.Total) ELSE x.Total END) FROM BankTransaction x
      WHERE x.CompanyID = bt.CompanyID AND x.IsDeleted = 0 AND ISNULL(x.BankAccountID, 0) = ISNULL(bt.BankAccountID, 0)
        AND (x.TransactionDate < bt.TransactionDate OR (x.TransactionDate = bt.TransactionDate AND x.BankTransactionID <= bt.BankTransactionID))) AS Balance,
    bt.Total, CASE WHEN pa.PosAccountID IS NULL OR bt.TransactionEntityID NOT IN (16, 22) THEN 0
      ELSE ABS(bt.Total) * pa.ExpensePercent / 100 + pa.ExpenseCash END AS ExpenseTotal,
    bt.Currency, bt.CurrencyEntityID, ISNULL(ce.Name, '') AS CurrencyEntityName, bt.TransactionDate, bt.TransactionTime, bt.Detail, bt.InstallmentCount,
    bt.TransactionEntityID, ISNULL(te.Name, '') AS BankTransactionEntityName, bt.UserID, ISNULL(u.Name, '') AS UserName, bt.BranchID,
    ISNULL(b.Name, '') AS BranchName, bt.CompanyID, bt.CheckAndVoucherID AS CheckAndVoucherId, bt.CreditCardID, cc.Name AS CreditCardName,
    cc.CardNo AS CreditCardCardNo, cc.CardLimit AS CreditCardLimit, cc.AccountCutDay AS CreditCardAccountCutDay, cc.LastPaymentDay AS CreditCardPaymentDay,
    bt.ExpenceAndIncomeID, bt.IsDeleted, bt.CreatedDate
  FROM BankTransaction bt
  LEFT JOIN BankAccount ba ON ba.BankAccountID = bt.BankAccountID
  LEFT JOIN Bank bk ON bk.BankID = ba.BankID
  LEFT JOIN Customer cu ON cu.CustomerID = bt.CustomerID
  LEFT JOIN BankPosAccount pa ON pa.PosAccountID = (SELECT MIN(y.PosAccountID) FROM BankPosAccount y WHERE y.BankAccountID = bt.BankAccountID AND y.IsDeleted = 0)
  LEFT JOIN BankPos p ON p.PosID = pa.PosID
  LEFT JOIN BankCreditCard cc ON cc.CreditCardID = bt.CreditCardID
  LEFT JOIN Entity ce ON ce.EntityID = bt.CurrencyEntityID
  LEFT JOIN Entity te ON te.EntityID = bt.TransactionEntityID
  LEFT JOIN [User] u ON u.UserID = bt.UserID
  LEFT JOIN Branch b ON b.BranchID = bt.BranchID
  WHERE bt.CompanyID = @CompanyID AND bt.IsDeleted = 0 AND (ISNULL(@BankTransactionID, 0) = 0 OR bt.BankTransactionID = @BankTransactionID)
    AND (ISNULL(@BankAccountID, 0) = 0 OR bt.BankAccountID = @BankAccountID) AND (ISNULL(@CustomerID, 0) = 0 OR bt.CustomerID = @CustomerID)
    AND (ISNULL(@UserID, 0) = 0 OR bt.UserID = @UserID) AND (ISNULL(@BranchID, 0) = 0 OR bt.BranchID = @BranchID)
    AND (ISNULL(@TransEntityID, 0) = 0 OR bt.TransactionEntityID = @TransEntityID)
    AND (ISNULL(@IsQuery, 0) = 0 OR (bt.TransactionDate >= @DateStart AND bt.TransactionDate <= @DateFinish))
  ORDER BY bt.TransactionDate, bt.BankTransactionID
END
GO
-- Day-end totals of the safe slip (XtraReportDaySafe): sales and purchases by payment type, account collections and payments outside a sale,
-- income and expense cards not paid through a bank, cash moved between branches (Devir 79), bank transfers (18, positive in, negative out)
-- and, as fonkSafeMovement counts them, cash taken from the bank (20, negative) in and cash put into it out. No table tells EFT from havale,
-- so EFT stays 0 (havale carries 18).
CREATE PROCEDURE spSafeTotals @UserID int = NULL, @BranchID int = NULL, @CompanyID int = NULL, @StartDate date = NULL, @FinishDate date = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT ISNULL(c.SaleTotalCash, 0) AS SaleTotalCash, ISNULL(c.SaleTotalCreditCard, 0) AS SaleTotalCreditCard,
    ISNULL(c.SaleTotalGiveBack, 0) AS SaleTotalGiveBack, ISNULL(c.SaleTotalRunningAccount, 0) AS SaleTotalRunningAccount,
    ISNULL(c.SaleTotalInstallment, 0) AS SaleTotalInstallment, ISNULL(a.CollectionInstallment, 0) AS CollectionInstallment,
    ISNULL(a.CollectionRunningAccount, 0) AS CollectionRunningAccount, ISNULL(a.CollectionPos, 0) AS CollectionPos,
    ISNULL(ie.PaymentCompanyIncome, 0) AS PaymentCompanyIncome, ISNULL(a.IncomingTrasferBranchMoney, 0) AS IncomingTrasferBranchMoney,
    ISNULL(bt.DepositMoney, 0) AS DepositMoney, CAST(0 AS money) AS GelenEFT, ISNULL(bt.GelenHavale, 0) AS GelenHavale,
    ISNULL(c.BuyingTotalCash, 0) AS BuyingTotalCash, ISNULL(c.BuyingTotalCreditCard, 0) AS BuyingTotalCreditCard,
    ISNULL(c.BuyingTotalGiveBack, 0) AS BuyingTotalGiveBack, ISNULL(c.BuyingTotalInstallment, 0) AS BuyingTotalInstallment,
    ISNULL(c.BuyingTotalRunningAccount, 0) AS BuyingTotalRunningAccount, ISNULL(a.PaymentRunningAccount, 0) AS PaymentRunningAccount,
    ISNULL(a.PaymentCrediCard, 0) AS PaymentCrediCard, ISNULL(a.PaymentInstallment, 0) AS PaymentInstallment,
    ISNULL(ie.PaymentCompanyExpense, 0) AS PaymentCompanyExpense, ISNULL(bt.WithdrawMoney, 0) AS WithdrawMoney, CAST(0 AS money) AS GidenEFT,
    ISNULL(bt.GidenHavale, 0) AS GidenHavale, ISNULL(a.OutgoingTrasferBranchMoney, 0) AS OutgoingTrasferBranchMoney
  FROM (SELECT
      SUM(CASE WHEN TransactionEntityID IN (31, 34, 52) AND PaymentEntityID = 19 THEN ABS(Total) ELSE 0 END) AS SaleTotalCash,
      SUM(CASE WHEN TransactionEntityID IN (31, 34, 52) AND PaymentEntityID IN (2, 10, 16) THEN ABS(Total) ELSE 0 END) AS SaleTotalCreditCard,
      SUM(CASE WHEN TransactionEntityID IN (31, 34, 52) AND PaymentEntityID = 1 THEN ABS(Total) ELSE 0 END) AS SaleTotalRunningAccount,
      SUM(CASE WHEN TransactionEntityID IN (31, 34, 52) AND PaymentEntityID = 3 THEN ABS(Total) ELSE 0 END) AS SaleTotalInstallment,
      SUM(CASE WHEN TransactionEntityID = 35 THEN ABS(Total) ELSE 0 END) AS SaleTotalGiveBack,
      SUM(CASE WHEN TransactionEntityID = 32 AND PaymentEntityID = 19 THEN ABS(Total) ELSE 0 END) AS BuyingTotalCash,
      SUM(CASE WHEN TransactionEntityID = 32 AND PaymentEntityID IN (2, 10, 16) THEN ABS(Total) ELSE 0 END) AS BuyingTotalCreditCard,
      SUM(CASE WHEN TransactionEntityID = 32 AND PaymentEntityID = 1 THEN ABS(Total) ELSE 0 END) AS BuyingTotalRunningAccount,
      SUM(CASE WHEN TransactionEntityID = 32 AND PaymentEntityID = 3 THEN ABS(Total) ELSE 0 END) AS BuyingTotalInstallment,
      SUM(CASE WHEN TransactionEntityID = 33 THEN ABS(Total) ELSE 0 END) AS BuyingTotalGiveBack
    FROM Commerce WHERE CompanyID = @CompanyID AND IsDeleted = 0 AND IsActive = 1 AND (ISNULL(@BranchID, 0) = 0 OR BranchID = @BranchID)
      AND (ISNULL(@UserID, 0) = 0 OR UserID = @UserID) AND TransactionDate >= @StartDate AND TransactionDate <= @FinishDate) c
  CROSS JOIN (SELECT
      SUM(CASE WHEN Transaction1EntityID = 19 AND ISNULL(Transaction2EntityID, 0) NOT IN (77, 78, 79) THEN Debt ELSE 0 END) AS CollectionRunningAccount,
      SUM(CASE WHEN Transaction1EntityID IN (16, 71) THEN Debt ELSE 0 END) AS CollectionPos,
      SUM(CASE WHEN Transaction2EntityID = 77 OR LocationEntityID = 63 THEN Debt ELSE 0 END) AS CollectionInstallment,
      SUM(CASE WHEN Transaction1EntityID = 19 AND ISNULL(Transaction2EntityID, 0) NOT IN (77, 78, 79) THEN Receivable ELSE 0 END) AS PaymentRunningAccount,
      SUM(CASE WHEN Transaction1EntityID IN (17, 21) THEN Receivable ELSE 0 END) AS PaymentCrediCard,
      SUM(CASE WHEN Transaction2EntityID = 78 THEN Receivable ELSE 0 END) AS PaymentInstallment,
      SUM(CASE WHEN Transaction1EntityID = 19 AND Transaction2EntityID = 79 THEN Debt ELSE 0 END) AS IncomingTrasferBranchMoney,
      SUM(CASE WHEN Transaction1EntityID = 19 AND Transaction2EntityID = 79 THEN Receivable ELSE 0 END) AS OutgoingTrasferBranchMoney
    FROM CustomerAccount WHERE CompanyID = @CompanyID AND IsDeleted = 0 AND CommerceID IS NULL AND (ISNULL(@BranchID, 0) = 0 OR BranchID = @BranchID)
      AND (ISNULL(@UserID, 0) = 0 OR UserID = @UserID) AND RecordDate >= @StartDate AND RecordDate <= @FinishDate) a
  CROSS JOIN (SELECT SUM(CASE WHEN ISNULL(k.IsExpense, 0) = 0 THEN ABS(x.Total) ELSE 0 END) AS PaymentCompanyIncome,
      SUM(CASE WHEN k.IsExpense = 1 THEN ABS(x.Total) ELSE 0 END) AS PaymentCompanyExpense
    FROM IncomeAndExpence x LEFT JOIN IncomeAndExpenceCard k ON k.IncomeAndExpenceCardID = x.IncomeAndExpenceCardID
    WHERE x.CompanyID = @CompanyID AND x.IsDeleted = 0 AND (ISNULL(@BranchID, 0) = 0 OR x.BranchID = @BranchID)
      AND (ISNULL(@UserID, 0) = 0 OR x.UserID = @UserID) AND x.TransactionDate >= @StartDate AND x.TransactionDate <= @FinishDate
      AND NOT EXISTS (SELECT 1 FROM BankTransaction y WHERE y.ExpenceAndIncomeID = x.IncomeAndExpenceID AND y.IsDeleted = 0)) ie
  CROSS JOIN (SELECT SUM(CASE WHEN TransactionEntityID = 20 AND Total < 0 THEN -Total ELSE 0 END) AS DepositMoney,
      SUM(CASE WHEN TransactionEntityID = 20 AND Total > 0 THEN Total ELSE 0 END) AS WithdrawMoney,
      SUM(CASE WHEN TransactionEntityID = 18 AND Total > 0 THEN Total ELSE 0 END) AS GelenHavale,
      SUM(CASE WHEN TransactionEntityID = 18 AND Total < 0 THEN -Total ELSE 0 END) AS GidenHavale
    FROM BankTransaction WHERE CompanyID = @CompanyID AND IsDeleted = 0 AND ExpenceAndIncomeID IS NULL AND (ISNULL(@BranchID, 0) = 0 OR BranchID = @BranchID)
      AND (ISNULL(@UserID, 0) = 0 OR UserID = @UserID) AND TransactionDate >= @StartDate AND TransactionDate <= @FinishDate) bt
END
GO
CREATE PROCEDURE spLog @UserID int = NULL, @DateStart date = NULL, @DateFinish date = NULL
AS
BEGIN
  SET NOCOUNT ON
  SELECT l.LogID, l.LogDate, l.UserID, ISNULL(u.Name, '') AS UserName, l.LogEntityID, l.Detail
  FROM [Log] l LEFT JOIN [User] u ON u.UserID = l.UserID
  WHERE (ISNULL(@UserID, 0) = 0 OR l.UserID = @UserID) AND (@DateStart IS NULL OR l.LogDate >= CAST(@DateStart AS datetime))
    AND (@DateFinish IS NULL OR l.LogDate < DATEADD(day, 1, CAST(@DateFinish AS datetime)))
  ORDER BY l.LogDate DESC
END
GO
