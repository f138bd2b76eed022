-- Functions and views the data layer reads.
CREATE FUNCTION fonkCustomerBalance (@CompanyID int, @CustomerID int) RETURNS money
AS
BEGIN
  RETURN (SELECT ISNULL(SUM(Debt - Receivable), 0) FROM CustomerAccount WHERE CompanyID = @CompanyID AND CustomerID = @CustomerID AND IsDeleted = 0)
END
GO
-- Date texts arrive as dd.MM.yyyy (tr-TR), MM/dd/yyyy or ISO; times as HH:mm[:ss]. Mode '1' compares date and time together, other modes the date only.
CREATE FUNCTION fonkTextToDate (@Text nvarchar(30)) RETURNS date
AS
BEGIN
  RETURN (SELECT CASE WHEN @Text IS NULL OR LTRIM(@Text) = '' THEN NULL
    WHEN @Text LIKE '[0-9][0-9].[0-9][0-9].[0-9][0-9][0-9][0-9]%' THEN CONVERT(date, LEFT(@Text, 10), 104)
    WHEN @Text LIKE '[0-9][0-9]/[0-9][0-9]/[0-9][0-9][0-9][0-9]%' THEN CONVERT(date, LEFT(@Text, 10), 101)
    ELSE CONVERT(date, LEFT(@Text, 10), 23) END)
END
GO
CREATE FUNCTION fonkTextToDateTime (@Text nvarchar(50)) RETURNS datetime
AS
BEGIN
  DECLARE @d date = dbo.fonkTextToDate(@Text)
  IF @d IS NULL RETURN NULL
  IF LEN(@Text) <= 10 RETURN CAST(@d AS datetime)
  RETURN CONVERT(datetime, CONVERT(nvarchar(10), @d, 23) + ' ' + CONVERT(nvarchar(8), CONVERT(time, LTRIM(SUBSTRING(@Text, 11, 40))), 108), 120)
END
GO
CREATE FUNCTION DateTimeFilter (@Date date, @Time datetime, @Mode nvarchar(1), @StartDate nvarchar(30), @EndDate nvarchar(30),
  @StartTime nvarchar(10), @EndTime nvarchar(10)) RETURNS bit
AS
BEGIN
  DECLARE @d date = dbo.fonkTextToDate(@StartDate), @e date = dbo.fonkTextToDate(@EndDate)
  IF @Date IS NULL RETURN 0
  IF ISNULL(@Mode, '1') <> '1' RETURN CASE WHEN (@d IS NULL OR @Date >= @d) AND (@e IS NULL OR @Date <= @e) THEN 1 ELSE 0 END
  DECLARE @v nvarchar(19) = CONVERT(nvarchar(10), @Date, 23) + ' ' + ISNULL(CONVERT(nvarchar(8), @Time, 108), '00:00:00')
  DECLARE @s nvarchar(19) = CONVERT(nvarchar(10), @d, 23) + ' '
    + CASE WHEN ISNULL(LTRIM(@StartTime), '') = '' THEN '00:00:00' ELSE CONVERT(nvarchar(8), CONVERT(time, @StartTime), 108) END
  DECLARE @f nvarchar(19) = CONVERT(nvarchar(10), @e, 23) + ' '
    + CASE WHEN ISNULL(LTRIM(@EndTime), '') = '' THEN '23:59:59' ELSE CONVERT(nvarchar(5), CONVERT(time, @EndTime), 108) + ':59' END
  RETURN CASE WHEN (@s IS NULL OR @v >= @s) AND (@f IS NULL OR @v <= @f) THEN 1 ELSE 0 END
END
GO
CREATE VIEW ViewCommerce AS
SELECT c.CommerceID, c.CustomerID, ISNULL(cu.Name, '') AS CustomerName, ISNULL(cu.SurName, '') AS CustomerSurname, cu.CustomerCode, cu.GroupID,
  c.PaymentEntityID, ISNULL(pe.Name, '') AS PaymentEntityName, c.TransactionEntityID, ISNULL(te.Name, '') AS TransactionEntityName,
  c.TransactionDate, c.TransactionTime, c.Description, c.SubTotal, c.KDVTotal, c.PercentDiscount, c.CashDiscount, c.GeneralDiscount, c.Total,
  c.EnvironmentEntityID, ISNULL(ee.Name, '') AS EnvironmentEntityName, c.ETransformationEntityID, ISNULL(et.Name, '') AS ETransformationEntityName,
  c.IsETransformation, c.CurrencyID, ISNULL(ce.Name, '') AS CurrencyName, c.TableID, c.IsActive, c.IsValidated, c.IsDeleted, c.UserID,
  ISNULL(u.Name, '') AS UserName, c.BranchID, ISNULL(b.Name, '') AS BranchName, c.CompanyID, c.CreatedDate
FROM Commerce c
LEFT JOIN Customer cu ON cu.CustomerID = c.CustomerID
LEFT JOIN Entity pe ON pe.EntityID = c.PaymentEntityID
LEFT JOIN Entity te ON te.EntityID = c.TransactionEntityID
LEFT JOIN Entity ee ON ee.EntityID = c.EnvironmentEntityID
LEFT JOIN Entity et ON et.EntityID = c.ETransformationEntityID
LEFT JOIN Entity ce ON ce.EntityID = c.CurrencyID
LEFT JOIN [User] u ON u.UserID = c.UserID
LEFT JOIN Branch b ON b.BranchID = c.BranchID
GO
CREATE VIEW ViewCommerceDetail AS
SELECT cd.CommerceDetailID, cd.CommerceID, c.CustomerID, ISNULL(cu.Name, '') AS CustomerName, ISNULL(cu.SurName, '') AS CustomerSurname, cu.GroupID,
  c.PaymentEntityID, ISNULL(pe.Name, '') AS PaymentEntityName, c.TransactionEntityID, ISNULL(te.Name, '') AS TransactionEntityName,
  c.TransactionDate, c.TransactionTime, c.IsActive, c.EnvironmentEntityID, c.CurrencyID, cd.InventoryID, i.Code AS InventoryCode, cd.Barcode,
  cd.InventoryName, ISNULL(i.ProductName, cd.InventoryName) AS ProductName, i.CategoryID, ic.Name AS InventoryCategoryName, cd.UnitID,
  ud.Name AS UnitDefinitionName, cd.Amount, cd.Coefficient, cd.UnitPrice, cd.KDV, cd.KDVKind, cd.Discount1, cd.Discount2, cd.Discount3,
  CAST(0 AS money) AS Cargo, cd.SubTotal, cd.KDVTotal, cd.Total, cd.SerialNumber, cd.CurrencyTypeEntityID, cd.CurrencyValue,
  CAST(CASE WHEN cd.IsDeleted = 1 OR c.IsDeleted = 1 THEN 1 ELSE 0 END AS bit) AS IsDeleted,
  c.UserID, ISNULL(u.Name, '') AS UserName, c.BranchID, ISNULL(b.Name, '') AS BranchName, cd.CreatedDate, c.CompanyID
FROM CommerceDetail cd
INNER JOIN Commerce c ON c.CommerceID = cd.CommerceID
LEFT JOIN Customer cu ON cu.CustomerID = c.CustomerID
LEFT JOIN Inventory i ON i.InventoryID = cd.InventoryID
LEFT JOIN InventoryCategory ic ON ic.CategoryID = i.CategoryID
LEFT JOIN UnitDefinition ud ON ud.UnitID = cd.UnitID
LEFT JOIN Entity pe ON pe.EntityID = c.PaymentEntityID
LEFT JOIN Entity te ON te.EntityID = c.TransactionEntityID
LEFT JOIN [User] u ON u.UserID = c.UserID
LEFT JOIN Branch b ON b.BranchID = c.BranchID
GO
CREATE VIEW ViewCustomer AS
SELECT c.CustomerID, c.CustomerCode, c.Name, c.SurName, c.RutName, c.PriceType, c.GroupID, g.Name AS GroupName, c.CurrencyID, c.Limit, c.Discount,
  c.RememberDay, c.PromiseDay, c.Detail, c.GibTag, c.IsBlocked, c.Balance, c.PlasiyerID, c.UserID, c.BranchID, c.CompanyID, c.IsDeleted, c.CreatedDate
FROM Customer c LEFT JOIN CustomerGroups g ON g.CustomerGroupID = c.GroupID
GO
-- Callers join this view with CommerceDocument (SELECT *) and name CustomerID, PromiseDate and CustomerAccountTransaction1EntityID unqualified.
CREATE VIEW ViewCustomerAccount AS
SELECT ca.CustomerAccountID, ca.CompanyID, ca.CommerceID, ca.CheckAndVoucherID, ca.InstallmentID, ca.BankTransactionID, ca.CustomerID,
  ISNULL(c.Name, '') AS CustomerName, ISNULL(c.SurName, '') AS CustomerSurname, c.CustomerCode, c.GroupID, ca.RecordDate, ca.PaymentDate,
  ca.PromiseDate, ca.Receivable, ca.Debt, ca.Currency, ca.CurrencyEntityID, ISNULL(ce.Name, '') AS CurrencyName,
  ca.Transaction1EntityID AS CustomerAccountTransaction1EntityID, ca.Transaction2EntityID AS CustomerAccountTransaction2EntityID,
  ISNULL(t1.Name, '') AS CustomerAccountTrans1Name, ISNULL(t2.Name, '') AS CustomerAccountTrans2Name, ca.LocationEntityID,
  ISNULL(le.Name, '') AS LocationName, ca.Description, ca.IsActive, ca.IsDeleted, ca.UserID, ca.BranchID, ca.CreatedDate
FROM CustomerAccount ca
LEFT JOIN Customer c ON c.CustomerID = ca.CustomerID
LEFT JOIN Entity ce ON ce.EntityID = ca.CurrencyEntityID
LEFT JOIN Entity t1 ON t1.EntityID = ca.Transaction1EntityID
LEFT JOIN Entity t2 ON t2.EntityID = ca.Transaction2EntityID
LEFT JOIN Entity le ON le.EntityID = ca.LocationEntityID
GO
CREATE VIEW ViewAddress AS
SELECT AddressID, CustomerID, Email, Tel, Gsm, Fax, Address, TaxOffice, TaxNumber, TcNo, IsDeleted, CreatedDate, UserID, BranchID, CompanyID
FROM Address
GO
CREATE VIEW ViewCustomerInventoryPrice AS
SELECT p.CustomerInventoryID, p.CustomerID, ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, p.InventoryID, i.Code, i.ProductName,
  p.Price, p.UserID, p.BranchID, p.CompanyID, p.CreatedDate
FROM CustomerInventoryPrice p
LEFT JOIN Customer c ON c.CustomerID = p.CustomerID
LEFT JOIN Inventory i ON i.InventoryID = p.InventoryID
GO
CREATE VIEW ViewCustomerFixture AS
SELECT f.FixtureID, f.CustomerID, ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, f.FixtureNo, f.FixtureBarcode, f.FixtureType,
  f.TransName, f.TransDate, f.Detail, f.IsDeleted, f.UserID, f.BranchID, f.CompanyID, f.CreatedDate
FROM CustomerFixture f LEFT JOIN Customer c ON c.CustomerID = f.CustomerID
WHERE f.IsDeleted = 0
GO
CREATE VIEW ViewCustomerLocation AS
SELECT l.LocationID, l.CustomerID, l.CommerceID, l.CustomerAccountID, l.Latitude, l.Longitude, c.Name, c.SurName, c.Balance, c.CustomerCode,
  l.IsDeleted, l.UserID, l.BranchID, l.CompanyID, l.CreatedDate
FROM CustomerLocation l INNER JOIN Customer c ON c.CustomerID = l.CustomerID
WHERE l.IsDeleted = 0
GO
CREATE VIEW ViewRouteNote AS
SELECT n.RouteNoteID, n.RouteID, r.RouteName, n.CustomerID, ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, c.Balance, c.CurrencyID,
  n.Detail, CAST(n.TransDate AS date) AS TransDate, CAST(n.TransDate AS time) AS TransTime, n.IsDeleted, n.UserID, n.BranchID, n.CompanyID
FROM RouteNote n
LEFT JOIN [Route] r ON r.RouteID = n.RouteID
LEFT JOIN Customer c ON c.CustomerID = n.CustomerID
WHERE n.IsDeleted = 0
GO
CREATE VIEW ViewInventory AS
SELECT InventoryID, Code, ProductName, CurrencyEntityID, PurchasePrice, Price1, Price2, Price3, Isk1, Isk2, Isk3, KDV, KDVKind, CategoryID, MarkID,
  ShelfNumber, Detail, IsShowOnAddition, IsFastSales, IsActive, IsReturnDeposit, UserID, BranchID, CompanyID, IsDeleted, CreatedDate
FROM Inventory
GO
CREATE VIEW ViewInventoryDetail AS
SELECT i.InventoryID, i.Code, i.ProductName, iu.InventoryUnitID, iu.Barcode, iu.UnitID, ud.Name AS UName, iu.Coofficient, i.CategoryID,
  ic.Name AS Name, i.MarkID, m.Name AS MarkName, i.CurrencyEntityID, ISNULL(ce.Name, '') AS EName, i.PurchasePrice, i.Price1, i.Price2, i.Price3,
  i.Isk1, i.Isk2, i.Isk3, i.KDV, i.KDVKind, i.ShelfNumber, i.Detail, i.IsActive, i.IsShowOnAddition, i.IsFastSales, i.IsReturnDeposit,
  i.CreatedDate, ISNULL(u.Name, '') AS UserName, i.UserID, i.BranchID, i.CompanyID
FROM Inventory i
LEFT JOIN InventoryUnits iu ON iu.InventoryID = i.InventoryID AND iu.IsDeleted = 0
LEFT JOIN UnitDefinition ud ON ud.UnitID = iu.UnitID
LEFT JOIN InventoryCategory ic ON ic.CategoryID = i.CategoryID
LEFT JOIN InventoryMark m ON m.MarkID = i.MarkID
LEFT JOIN Entity ce ON ce.EntityID = i.CurrencyEntityID
LEFT JOIN [User] u ON u.UserID = i.UserID
WHERE i.IsDeleted = 0
GO
CREATE VIEW ViewInventoryCategory AS
SELECT c.CategoryID, c.ParentCategoryID, c.Name, p.Name AS ParentCategoryName, c.OrderNumber, c.IsShowOnAddition, c.UserID, c.BranchID,
  c.CompanyID, c.IsDeleted, c.CreatedDate
FROM InventoryCategory c LEFT JOIN InventoryCategory p ON p.CategoryID = c.ParentCategoryID
GO
CREATE VIEW ViewInventoryColor AS
SELECT InventoryColorID, Name, UserID, BranchID, CompanyID, IsDeleted, CreatedDate FROM InventoryColor
GO
CREATE VIEW ViewInventorySize AS
SELECT InventorySizeID, Name, UserID, BranchID, CompanyID, IsDeleted, CreatedDate FROM InventorySize
GO
CREATE VIEW ViewInventoryUnits AS
SELECT iu.InventoryUnitID, iu.InventoryID, iu.UnitID, ud.Name AS UnitName, iu.Barcode, iu.Coofficient, iu.UserID, iu.BranchID, iu.CompanyID,
  iu.IsDeleted, iu.CreatedDate
FROM InventoryUnits iu LEFT JOIN UnitDefinition ud ON ud.UnitID = iu.UnitID
GO
CREATE VIEW ViewBankAccount AS
SELECT a.BankAccountID, a.BankID, bk.Name AS BankName, a.CustomerID, a.AccountTypeEntityID, ISNULL(e.Name, '') AS AccountTypeName,
  a.Name AS BankAccountName, a.BranchNo, a.AccountNo, a.IBAN AS Iban, a.Detail, a.UserID, a.BranchID, a.CompanyID, a.CreatedDate, a.IsDeleted
FROM BankAccount a
LEFT JOIN Bank bk ON bk.BankID = a.BankID
LEFT JOIN Entity e ON e.EntityID = a.AccountTypeEntityID
GO
CREATE VIEW ViewBankCreditCard AS
SELECT cc.CreditCardID, cc.BankAccountID, a.Name AS BankAccountName, a.IsDeleted, cc.Name, cc.AccountCutDay, cc.LastPaymentDay, cc.CardNo,
  cc.CardLimit, cc.Detail, cc.CompanyID, cc.IsDeleted AS IsDeleted1, cc.CreatedDate
FROM BankCreditCard cc LEFT JOIN BankAccount a ON a.BankAccountID = cc.BankAccountID
GO
CREATE VIEW ViewBankPos AS
SELECT PosID, Name, Logo, CompanyID, UserID, CreatedDate FROM BankPos WHERE IsDeleted = 0
GO
CREATE VIEW ViewBankPosAccount AS
SELECT pa.PosAccountID, pa.BankAccountID, a.Name AS BankAccountName, pa.PosID, p.Name AS PosName, pa.PaymentDay, pa.ExpenseCash,
  pa.ExpensePercent, pa.Detail, pa.CompanyID, pa.IsDeleted, pa.CreatedDate
FROM BankPosAccount pa
LEFT JOIN BankAccount a ON a.BankAccountID = pa.BankAccountID
LEFT JOIN BankPos p ON p.PosID = pa.PosID
GO
CREATE VIEW ViewCheckAndVoucher AS
SELECT cv.CheckAndVoucherID, cv.CustomerID, ISNULL(c.Name, '') + ' ' + ISNULL(c.SurName, '') AS Customer, cv.CiroCustomerID,
  ISNULL(cc.Name + ' ' + ISNULL(cc.SurName, ''), '') AS CiroCustomer, cv.BankAccountID, ISNULL(bk.Name, '') AS BankName, a.BranchNo, a.AccountNo,
  cv.RecordTypeID, ISNULL(er.Name, '') AS Record, cv.LocationID, ISNULL(el.Name, '') AS Location, cv.StatusID, ISNULL(es.Name, '') AS Status,
  cv.CurrencyID, ISNULL(ec.Name, '') AS Currency, cv.CurrencyValue, cv.DocumentNumber, cv.Detail, cv.RecordDate, cv.PaymentDate, cv.PromiseDate,
  cv.Debt, cv.Receivable, cv.UserID, cv.BranchID, cv.CompanyID, cv.IsDeleted, cv.CreatedDate
FROM CheckAndVoucher cv
LEFT JOIN Customer c ON c.CustomerID = cv.CustomerID
LEFT JOIN Customer cc ON cc.CustomerID = cv.CiroCustomerID
LEFT JOIN BankAccount a ON a.BankAccountID = cv.BankAccountID
LEFT JOIN Bank bk ON bk.BankID = a.BankID
LEFT JOIN Entity er ON er.EntityID = cv.RecordTypeID
LEFT JOIN Entity el ON el.EntityID = cv.LocationID
LEFT JOIN Entity es ON es.EntityID = cv.StatusID
LEFT JOIN Entity ec ON ec.EntityID = cv.CurrencyID
GO
CREATE VIEW ViewIncomeAndExpenceCard AS
SELECT IncomeAndExpenceCardID, CardName, IsExpense, UserID, BranchID, CompanyID, IsDeleted, CreatedDate FROM IncomeAndExpenceCard
GO
CREATE VIEW ViewIncomeAndExpence AS
SELECT ie.IncomeAndExpenceID, ie.IncomeAndExpenceCardID, c.CardName, c.IsExpense, ie.Total, ie.TransactionEntityID, ISNULL(e.Name, '') AS TransactionEntityName,
  ie.TransactionDate, ie.TransactionTime, ie.Detail, ie.UserID, ie.BranchID, ie.CompanyID, ie.IsDeleted, ie.CreatedDate
FROM IncomeAndExpence ie
LEFT JOIN IncomeAndExpenceCard c ON c.IncomeAndExpenceCardID = ie.IncomeAndExpenceCardID
LEFT JOIN Entity e ON e.EntityID = ie.TransactionEntityID
GO
CREATE VIEW ViewEmployee AS
SELECT e.EmployeeID, e.Tc, e.Code, e.CardNo, e.RegistrationNumber, e.Name, e.SurName, e.SSKNo, e.GorupID, g.Name AS GroupName, e.DeparmentID,
  d.Name AS DepartmentName, e.GenderID, e.MonthlySalary, e.DailySalary, e.JobStartDate, e.JobFinishDate, e.Mother, e.Father, e.MotherPhone,
  e.FarherPhone, e.BrotherCount, e.EducationStatusID, e.MaritalStatusID, e.BloodGroupID, e.Diseases, e.PlaceOfBirth, e.PlaceOfDate,
  e.DriverLicense, e.DriverLicenseNumber, e.Phone, e.TwoPhone, e.Email, e.CityID, e.DistrictID, e.Address, e.Detail, e.UserID, e.BranchID,
  e.CompanyID, e.IsActive, e.IsDeleted, e.CreatedDate,
  (SELECT ISNULL(SUM(ISNULL(s.Debt, 0) - ISNULL(s.Receivable, 0)), 0) FROM EmployeeSalary s WHERE s.EmployeeID = e.EmployeeID AND ISNULL(s.IsDeleted, 0) = 0) AS Balance
FROM Employee e
LEFT JOIN EmployeeGroup g ON g.GroupID = e.GorupID
LEFT JOIN EmployeeDepartment d ON d.DepartmentID = e.DeparmentID
WHERE e.IsDeleted = 0
GO
CREATE VIEW ViewEmployeeSalary AS
SELECT s.SalaryID, s.EmployeeID, ISNULL(e.Name, '') + ' ' + ISNULL(e.SurName, '') AS Employee, s.BankTransactionID, ISNULL(s.Receivable, 0) AS Receivable,
  ISNULL(s.Debt, 0) AS Debt, (SELECT ISNULL(SUM(ISNULL(x.Debt, 0) - ISNULL(x.Receivable, 0)), 0) FROM EmployeeSalary x WHERE x.EmployeeID = s.EmployeeID
    AND ISNULL(x.IsDeleted, 0) = 0 AND (x.TransactionDate < s.TransactionDate OR (x.TransactionDate = s.TransactionDate AND x.SalaryID <= s.SalaryID))) AS Balance,
  s.TransactionTypeEntityID, ISNULL(t.Name, '') AS TransactionName, s.TransactionDate, s.Detail, s.Month, s.Year, s.UserID, s.BranchID, s.CompanyID,
  s.IsActive, s.IsDeleted, s.CreatedDate
FROM EmployeeSalary s
INNER JOIN Employee e ON e.EmployeeID = s.EmployeeID
LEFT JOIN Entity t ON t.EntityID = s.TransactionTypeEntityID
WHERE ISNULL(s.IsDeleted, 0) = 0
GO
CREATE VIEW ViewEmployeePermit AS
SELECT p.PermitID, p.EmployeeID, ISNULL(e.Name, '') + ' ' + ISNULL(e.SurName, '') AS Employee, p.TransactionEntityID, ISNULL(t.Name, '') AS TransactionName,
  p.StartDate, p.FinishDate, p.Day, p.Detail, p.UserID, p.BranchID, p.CompanyID, p.IsDeleted, p.CreatedDate
FROM EmployeePermit p
INNER JOIN Employee e ON e.EmployeeID = p.EmployeeID
LEFT JOIN Entity t ON t.EntityID = p.TransactionEntityID
WHERE p.IsDeleted = 0
GO
CREATE VIEW ViewEmployeeScore AS
SELECT s.ScoreID, s.EmployeeID, ISNULL(e.Name, '') + ' ' + ISNULL(e.SurName, '') AS Employee, e.Code, s.Year, s.Month, s.ColumnValue,
  s.TotalNumberOfDay, s.NumberOfDaysWorked, s.MissingDays, s.Shift, s.ShiftPrice, s.MissingHour, s.MissingHourPrice, s.AmountToBePaid,
  s.UserID, s.BranchID, s.CompanyID, s.IsDeleted, s.CreatedDate
FROM EmployeeScore s INNER JOIN Employee e ON e.EmployeeID = s.EmployeeID
GO
-- IsOpen 0 (occupied) while the table has an open order (IsActive 0); RemainingTime = minutes since that order, ReservationRemainingMinute = minutes to the next reservation.
CREATE VIEW ViewATables AS
SELECT t.TableID, t.Name AS TableName, t.Name, t.FloorID, f.Name AS FloorName, t.UserID, t.BranchID, t.CompanyID,
  CAST(CASE WHEN EXISTS (SELECT 1 FROM Commerce c WHERE c.TableID = t.TableID AND c.IsActive = 0 AND c.IsDeleted = 0) THEN 0 ELSE 1 END AS bit) AS IsOpen,
  CAST(ISNULL(t.IsReservation, 0) AS bit) AS IsReservation,
  ISNULL((SELECT TOP 1 DATEDIFF(minute, c.CreatedDate, getdate()) FROM Commerce c WHERE c.TableID = t.TableID AND c.IsActive = 0 AND c.IsDeleted = 0
    ORDER BY c.CommerceID DESC), 0) AS RemainingTime,
  ISNULL((SELECT TOP 1 DATEDIFF(minute, getdate(), r.ReservationDate) FROM AReservation r WHERE r.TableID = t.TableID AND r.IsDeleted = 0
    AND r.ReservationDate >= getdate() ORDER BY r.ReservationDate), 0) AS ReservationRemainingMinute,
  (SELECT COUNT(*) FROM ATable x WHERE x.FloorID = t.FloorID AND x.IsDeleted = 0 AND x.TableID <= t.TableID) AS Line,
  0 AS AdditionCategoryID
FROM ATable t LEFT JOIN AFloor f ON f.FloorID = t.FloorID
WHERE t.IsDeleted = 0
GO
-- Authorities are Entity rows of group 100; each one's main menu is the Entity row at its id rounded down to the hundred.
CREATE VIEW ViewUserAuthority AS
SELECT m.Name AS MainName, m.EntityID AS MainID, e.Name, ua.EntityID, ua.Value, ua.UserID, u.BranchID, u.CompanyID
FROM UserAuthority ua
INNER JOIN Entity e ON e.EntityID = ua.EntityID
INNER JOIN [User] u ON u.UserID = ua.UserID
LEFT JOIN Entity m ON m.EntityID = (ua.EntityID / 100) * 100
GO
CREATE VIEW ViewCompanyInfo AS
SELECT CompanyID, Name, Gsm, Email, UserName, CreatedDate AS CreateDate, IsDemo, IsBlocked, IsDeleted, ExpairDate,
  (SELECT COUNT(*) FROM [User] u WHERE u.CompanyID = CompanyInfo.CompanyID AND ISNULL(u.IsDeleted, 0) = 0) AS UserCount
FROM CompanyInfo
GO
-- Stock movements in base units (Amount x Coefficient): purchases 30, 32 and sales returns 35 add, sales 31, 34, 52, purchase returns 33 and
-- dispatches 53 remove, transfers 51 keep their stored sign; stock counting rows add their Difference. Orders (38) do not move stock.
CREATE FUNCTION fonkStockMovement (@CompanyID int, @BranchID int) RETURNS TABLE
AS
RETURN
SELECT cd.InventoryID, cd.UnitID, CAST(CASE WHEN c.TransactionEntityID IN (30, 32, 35) THEN ABS(cd.Amount)
    WHEN c.TransactionEntityID = 51 THEN cd.Amount ELSE -ABS(cd.Amount) END * CASE WHEN cd.Coefficient > 0 THEN cd.Coefficient ELSE 1 END AS float) AS Quantity,
  c.TransactionDate AS TransDate, c.TransactionEntityID, c.CommerceID, c.CustomerID, c.IsActive, c.UserID, c.BranchID
FROM CommerceDetail cd INNER JOIN Commerce c ON c.CommerceID = cd.CommerceID
WHERE c.CompanyID = @CompanyID AND (ISNULL(@BranchID, 0) = 0 OR c.BranchID = @BranchID) AND c.IsDeleted = 0 AND cd.IsDeleted = 0
  AND cd.InventoryID IS NOT NULL AND c.TransactionEntityID IN (30, 31, 32, 33, 34, 35, 51, 52, 53)
UNION ALL
SELECT ic.InventoryID, ic.UnitID, CAST(ic.Difference * ISNULL((SELECT MAX(iu.Coofficient) FROM InventoryUnits iu WHERE iu.InventoryID = ic.InventoryID
    AND iu.UnitID = ic.UnitID AND iu.Coofficient > 0), 1) AS float), CAST(ic.CreatedDate AS date), 0, NULL, NULL, CAST(1 AS bit), ic.UserID, ic.BranchID
FROM InventoryCounting ic
WHERE ic.CompanyID = @CompanyID AND (ISNULL(@BranchID, 0) = 0 OR ic.BranchID = @BranchID)
GO
-- Cash-box movements (Total > 0 in, < 0 out): closed cash (19) sales and purchases, cash account rows outside a sale, income/expense not paid
-- through a bank, and bank deposits (20, cash out) / withdrawals (negative, cash in).
CREATE FUNCTION fonkSafeMovement (@CompanyID int) RETURNS TABLE
AS
RETURN
SELECT CAST(c.TransactionDate AS datetime) AS TransDate, ISNULL(te.Name, '') + ISNULL(' - ' + cu.Name + ISNULL(' ' + cu.SurName, ''), '') AS TransName,
  c.Description AS Detail, c.CurrencyID, CAST(CASE WHEN c.TransactionEntityID IN (31, 33, 34, 52, 53) THEN ABS(c.Total) ELSE -ABS(c.Total) END AS money) AS Total,
  c.TransactionEntityID, c.UserID, c.BranchID, c.CommerceID AS SourceID, 1 AS SourceType
FROM Commerce c
LEFT JOIN Entity te ON te.EntityID = c.TransactionEntityID
LEFT JOIN Customer cu ON cu.CustomerID = c.CustomerID
WHERE c.CompanyID = @CompanyID AND c.IsDeleted = 0 AND c.IsActive = 1 AND c.PaymentEntityID = 19 AND c.TransactionEntityID IN (31, 32, 33, 34, 35, 52, 53)
UNION ALL
SELECT CAST(ca.RecordDate AS datetime), ISNULL(t2.Name, ISNULL(t1.Name, '')) + ISNULL(' - ' + cu.Name + ISNULL(' ' + cu.SurName, ''), ''), ca.Description,
  ca.CurrencyEntityID, CAST(ca.Debt - ca.Receivable AS money), ca.Transaction2EntityID, ca.UserID, ca.BranchID, ca.CustomerAccountID, 2
FROM CustomerAccount ca
LEFT JOIN Entity t1 ON t1.EntityID = ca.Transaction1EntityID
LEFT JOIN Entity t2 ON t2.EntityID = ca.Transaction2EntityID
LEFT JOIN Customer cu ON cu.CustomerID = ca.CustomerID
WHERE ca.CompanyID = @CompanyID AND ca.IsDeleted = 0 AND ca.CommerceID IS NULL AND ca.Transaction1EntityID = 19
UNION ALL
SELECT CAST(ie.TransactionDate AS datetime), ISNULL(ic.CardName, ''), ie.Detail, 7, CAST(CASE WHEN ic.IsExpense = 1 THEN -ABS(ie.Total) ELSE ABS(ie.Total) END AS money),
  ie.TransactionEntityID, ie.UserID, ie.BranchID, ie.IncomeAndExpenceID, 3
FROM IncomeAndExpence ie
LEFT JOIN IncomeAndExpenceCard ic ON ic.IncomeAndExpenceCardID = ie.IncomeAndExpenceCardID
WHERE ie.CompanyID = @CompanyID AND ie.IsDeleted = 0
  AND NOT EXISTS (SELECT 1 FROM BankTransaction bt WHERE bt.ExpenceAndIncomeID = ie.IncomeAndExpenceID AND bt.IsDeleted = 0)
UNION ALL
SELECT CAST(bt.TransactionDate AS datetime), ISNULL(e.Name, '') + ISNULL(' - ' + ba.Name, ''), bt.Detail, bt.CurrencyEntityID, CAST(-bt.Total AS money),
  bt.TransactionEntityID, bt.UserID, bt.BranchID, bt.BankTransactionID, 4
FROM BankTransaction bt
LEFT JOIN Entity e ON e.EntityID = bt.TransactionEntityID
LEFT JOIN BankAccount ba ON ba.BankAccountID = bt.BankAccountID
WHERE bt.CompanyID = @CompanyID AND bt.IsDeleted = 0 AND bt.TransactionEntityID = 20 AND bt.ExpenceAndIncomeID IS NULL
GO
CREATE FUNCTION fonkGetSafe (@CompanyID int, @BranchID int, @UserID int, @CurrencyID int, @StartDate date, @FinishDate date) RETURNS TABLE
AS
RETURN
SELECT m.TransDate, m.TransName, m.Detail, m.Total, m.CurrencyID, m.UserID, m.BranchID
FROM dbo.fonkSafeMovement(@CompanyID) m
WHERE (ISNULL(@BranchID, 0) = 0 OR m.BranchID = @BranchID) AND (ISNULL(@UserID, 0) = 0 OR m.UserID = @UserID)
  AND (ISNULL(@CurrencyID, 0) = 0 OR m.CurrencyID = @CurrencyID) AND m.TransDate >= @StartDate AND m.TransDate < DATEADD(day, 1, CAST(@FinishDate AS datetime))
GO
CREATE FUNCTION fonkGetSafeReport (@CompanyID int, @BranchID int, @UserID int, @StartDate date, @FinishDate date) RETURNS TABLE
AS
RETURN
SELECT m.TransDate, m.TransName, m.Detail, m.CurrencyID, ISNULL(ce.Name, '') AS CurrencyName,
  CAST(CASE WHEN m.Total > 0 THEN m.Total ELSE 0 END AS money) AS Debt, CAST(CASE WHEN m.Total < 0 THEN -m.Total ELSE 0 END AS money) AS Receivable,
  m.Total, m.UserID, ISNULL(u.Name, '') AS UserName, m.BranchID, ISNULL(b.Name, '') AS BranchName
FROM dbo.fonkSafeMovement(@CompanyID) m
LEFT JOIN Entity ce ON ce.EntityID = m.CurrencyID
LEFT JOIN [User] u ON u.UserID = m.UserID
LEFT JOIN Branch b ON b.BranchID = m.BranchID
WHERE (ISNULL(@BranchID, 0) = 0 OR m.BranchID = @BranchID) AND (ISNULL(@UserID, 0) = 0 OR m.UserID = @UserID)
  AND m.TransDate >= @StartDate AND m.TransDate < DATEADD(day, 1, CAST(@FinishDate AS datetime))
GO
