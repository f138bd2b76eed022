-- Table types for the table-valued parameters; columns in the order the DataTables in DataAccess are built.
CREATE TYPE commerceDetail_type AS TABLE (CommerceDetailID int NULL, CommerceID int NULL, InventoryID int NULL, Barcode nvarchar(50) NULL,
  InventoryName nvarchar(200) NULL, Amount float NULL, Coefficient float NULL, UnitPrice float NULL, KDV int NULL, KDVKind nvarchar(10) NULL,
  Discount1 float NULL, Discount2 float NULL, Discount3 float NULL, CurrencyTypeEntityID int NULL, CurrencyValue float NULL, UnitID int NULL,
  SubTotal float NULL, KDVTotal float NULL, Total float NULL, IsActive bit NULL, IsDeleted bit NULL, UserID int NULL, BranchID int NULL, CompanyID int NULL)
GO
CREATE TYPE customerPrice_type AS TABLE (CustomerID int NULL, InventoryID int NULL, Price float NULL, CompanyID int NULL, BranchID int NULL, UserID int NULL)
GO
CREATE TYPE customerDeposit_type AS TABLE (CustomerID int NULL, TransDate nvarchar(50) NULL, Deposit nvarchar(500) NULL, IsWasDelivered bit NULL,
  UserID int NULL, BranchID int NULL, CompanyID int NULL)
GO
CREATE TYPE customerFixture_type AS TABLE (CustomerID int NULL, FixtureNo nvarchar(50) NULL, FixtureBarcode nvarchar(50) NULL,
  FixtureType nvarchar(100) NULL, TransName nvarchar(100) NULL, TransDate nvarchar(50) NULL, Detail nvarchar(500) NULL,
  UserID int NULL, BranchID int NULL, CompanyID int NULL)
GO
CREATE TYPE CustomerLocationType AS TABLE (LocationID int NULL, CustomerID int NULL, CommerceID int NULL, CustomerAccountID int NULL,
  Latitude nvarchar(50) NULL, Longitude nvarchar(50) NULL, IsDeleted bit NULL, UserID int NULL, BranchID int NULL, CompanyID int NULL)
GO
CREATE TYPE customerRoute_type AS TABLE (CustomerRouteID int NULL, CustomerID int NULL, RouteID int NULL, PlasiyerID int NULL, CompanyID int NULL)
GO
CREATE TYPE inventoryCounting_type AS TABLE (InventoryID int NULL, UnitID int NULL, Barcode nvarchar(50) NULL, LiveStock float NULL,
  Counted float NULL, Difference float NULL, Amount float NULL, CreatedDate datetime NULL, CompanyID int NULL, BranchID int NULL, UserID int NULL)
GO
CREATE TYPE invoiceSettingDetail_type AS TABLE (InvoiceSettingID int NULL, SettingName nvarchar(100) NULL, SettingNameTr nvarchar(100) NULL,
  SettingCaption nvarchar(200) NULL, Start int NULL, Length int NULL, RowNumber int NULL, ColumnNumber int NULL, UserID int NULL)
GO
