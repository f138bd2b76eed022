/*
 * Saves a print layout by copying properties of an EPrintSetting into named parameters and running
 * spAddMobilPrintSetting, returning the int that GetDataTableID yields. The work is one straight
 * pass: a new HasSQLConnection is created, parameters are added to its DataCommand, the procedure
 * runs and the wrapper is disposed, so nothing carries over between calls. The parameters fall
 * into caption strings (NVarChar), sizes and offsets (TinyInt or SmallInt), Bit show or hide
 * switches, and the closing user, branch and company ids.
 */
using LanveRo;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess.SetBusinnessManager
{
    /// <summary>
    /// The class keeps no fields and its one method is static, so it is used without creating an
    /// instance.
    /// </summary>
    public class DPrintSetting
    {
        /// <summary>
        /// The result is whatever GetDataTableID returns for the procedure call; this method adds
        /// no check or conversion of its own.
        /// </summary>
        public static int SetMobilPrintSetting(EPrintSetting mobilPrintSetting)
        {
            // Security.HasConnStr supplies the connection string. The using block disposes the
            // wrapper whether the procedure returns or throws, so an exception reaches the caller
            // with the wrapper already released.
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                // NVarChar parameters are added without a size, so SqlClient sizes each one from
                // the string it receives. A null string leaves Value null, which SqlClient treats
                // as a parameter not supplied rather than as DBNull.Value, so the procedure then
                // uses its default or rejects the call.
                SqlEdit.DataCommand.Parameters.Add("@PaperDefineName", SqlDbType.NVarChar).Value = mobilPrintSetting.PaperDefineName;
                // PaperType is the only fixed-length NChar parameter here. The length declared on
                // the server decides how shorter values are padded or longer ones cut.
                SqlEdit.DataCommand.Parameters.Add("@PaperType", SqlDbType.NChar).Value = mobilPrintSetting.PaperType;
                // TinyInt holds 0 to 255, so TotalCommerceRow and the four margins must fit that
                // range. A value of 40 is sent as is, while 300 or -1 cannot be converted to a
                // byte and the call fails when the command runs.
                SqlEdit.DataCommand.Parameters.Add("@TotalCommerceRow", SqlDbType.TinyInt).Value = mobilPrintSetting.TotalCommerceRow;
                SqlEdit.DataCommand.Parameters.Add("@MarginBottom", SqlDbType.TinyInt).Value = mobilPrintSetting.MarginBottom;
                SqlEdit.DataCommand.Parameters.Add("@MarginLeft", SqlDbType.TinyInt).Value = mobilPrintSetting.MarginLeft;
                SqlEdit.DataCommand.Parameters.Add("@MarginRight", SqlDbType.TinyInt).Value = mobilPrintSetting.MarginRight;
                SqlEdit.DataCommand.Parameters.Add("@MarginTop", SqlDbType.TinyInt).Value = mobilPrintSetting.MarginTop;
                // TopTitle and BottomTitle are passed straight from the model, without the
                // GetNullOrValue wrapper used in DAddress. The null rule noted above therefore
                // applies to them and to every caption below.
                SqlEdit.DataCommand.Parameters.Add("@TopTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TopTitle;
                SqlEdit.DataCommand.Parameters.Add("@BottomTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.BottomTitle;
                // BottomAlinment, TopAlinment and FontSize also go as TinyInt, so whatever code a
                // caller uses for them must lie between 0 and 255.
                SqlEdit.DataCommand.Parameters.Add("@BottomAlinment", SqlDbType.TinyInt).Value = mobilPrintSetting.BottomAlinment;
                SqlEdit.DataCommand.Parameters.Add("@TopAlinment", SqlDbType.TinyInt).Value = mobilPrintSetting.TopAlinment;
                SqlEdit.DataCommand.Parameters.Add("@FontSize", SqlDbType.TinyInt).Value = mobilPrintSetting.FontSize;
                // Positions and widths go as SmallInt, range -32768 to 32767. A left offset of
                // 1200 fits, while 40000 overflows the conversion and fails the call.
                SqlEdit.DataCommand.Parameters.Add("@TransDateLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.TransDateLeft;
                SqlEdit.DataCommand.Parameters.Add("@TransDateTop", SqlDbType.SmallInt).Value = mobilPrintSetting.TransDateTop;
                // Captions are sent as plain strings, so an empty string arrives as an empty
                // value, distinct from the not-supplied case of null.
                SqlEdit.DataCommand.Parameters.Add("@TransDateTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TransDateTitle;
                SqlEdit.DataCommand.Parameters.Add("@CustomerTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.CustomerTitle;
                SqlEdit.DataCommand.Parameters.Add("@CustomerLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.CustomerLeft;
                SqlEdit.DataCommand.Parameters.Add("@CustomerWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.CustomerWidth;
                SqlEdit.DataCommand.Parameters.Add("@CustomerTop", SqlDbType.SmallInt).Value = mobilPrintSetting.CustomerTop;
                SqlEdit.DataCommand.Parameters.Add("@AddressWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.AddressWidth;
                SqlEdit.DataCommand.Parameters.Add("@TaxOfficeTop", SqlDbType.SmallInt).Value = mobilPrintSetting.TaxOfficeTop;
                SqlEdit.DataCommand.Parameters.Add("@TaxOfficeTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TaxOfficeTitle;
                SqlEdit.DataCommand.Parameters.Add("@TaxNumberLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.TaxNumberLeft;
                SqlEdit.DataCommand.Parameters.Add("@TaxNumberTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TaxNumberTitle;
                // The Commerce, Document, Barcode and Inventory entries mix captions with SmallInt
                // widths or offsets. Each width or offset follows the same SmallInt range as the
                // position fields above.
                SqlEdit.DataCommand.Parameters.Add("@CommerceTop", SqlDbType.SmallInt).Value = mobilPrintSetting.CommerceTop;
                SqlEdit.DataCommand.Parameters.Add("@CommerceLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.CommerceLeft;
                SqlEdit.DataCommand.Parameters.Add("@DocumentNoTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.DocumentNoTitle;
                SqlEdit.DataCommand.Parameters.Add("@DocumentTop", SqlDbType.SmallInt).Value = mobilPrintSetting.DocumentTop;
                SqlEdit.DataCommand.Parameters.Add("@DocumentLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.DocumentLeft;
                SqlEdit.DataCommand.Parameters.Add("@BarcodeTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.BarcodeTitle;
                SqlEdit.DataCommand.Parameters.Add("@BarcodeWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.BarcodeWidth;
                SqlEdit.DataCommand.Parameters.Add("@InventoryNameTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.InventoryNameTitle;
                SqlEdit.DataCommand.Parameters.Add("@InventoryWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.InventoryWidth;
                SqlEdit.DataCommand.Parameters.Add("@InventoryCodeTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.InventoryCodeTitle;
                SqlEdit.DataCommand.Parameters.Add("@InventoryCodeWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.InventoryCodeWidth;
                SqlEdit.DataCommand.Parameters.Add("@AmountTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.AmountTitle;
                SqlEdit.DataCommand.Parameters.Add("@AmountWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.AmountWidth;
                SqlEdit.DataCommand.Parameters.Add("@UnitNameTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.UnitNameTitle;
                SqlEdit.DataCommand.Parameters.Add("@UnitNameWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.UnitNameWidth;
                SqlEdit.DataCommand.Parameters.Add("@KdvTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.KdvTitle;
                SqlEdit.DataCommand.Parameters.Add("@KdvWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.KdvWidth;
                SqlEdit.DataCommand.Parameters.Add("@KdvTotalTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.KdvTotalTitle;
                SqlEdit.DataCommand.Parameters.Add("@KdvTotalLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.KdvTotalLeft;
                SqlEdit.DataCommand.Parameters.Add("@KdvTotalWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.KdvTotalWidth;
                SqlEdit.DataCommand.Parameters.Add("@UnitPriceTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.UnitPriceTitle;
                SqlEdit.DataCommand.Parameters.Add("@UnitPriceWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.UnitPriceWidth;
                SqlEdit.DataCommand.Parameters.Add("@IskTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.IskTitle;
                SqlEdit.DataCommand.Parameters.Add("@IskWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.IskWidth;
                SqlEdit.DataCommand.Parameters.Add("@SubTotalTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.SubTotalTitle;
                SqlEdit.DataCommand.Parameters.Add("@SubTotalWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.SubTotalWidth;
                SqlEdit.DataCommand.Parameters.Add("@TotalTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TotalTitle;
                SqlEdit.DataCommand.Parameters.Add("@TotalWidth", SqlDbType.SmallInt).Value = mobilPrintSetting.TotalWidth;
                // Parameter names must match the procedure's own names character for character,
                // including TRigthMargins here and IsTaxOfficce, IsBacode and IsTMoneyDislay
                // below. Changing the spelling on one side only makes the procedure miss or reject
                // the value.
                SqlEdit.DataCommand.Parameters.Add("@TTopMargins", SqlDbType.SmallInt).Value = mobilPrintSetting.TTopMargins;
                SqlEdit.DataCommand.Parameters.Add("@TLeftMargins", SqlDbType.SmallInt).Value = mobilPrintSetting.TLeftMargins;
                SqlEdit.DataCommand.Parameters.Add("@TRigthMargins", SqlDbType.SmallInt).Value = mobilPrintSetting.TRigthMargins;
                // The captions from TransTitle through TMoneyDisplayTitle form a block of nine
                // NVarChar values that share the null rule of the other captions.
                SqlEdit.DataCommand.Parameters.Add("@TransTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TransTitle;
                SqlEdit.DataCommand.Parameters.Add("@TSubTotalTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TSubTotalTitle;
                SqlEdit.DataCommand.Parameters.Add("@TKdTotalTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TKdTotalTitle;
                SqlEdit.DataCommand.Parameters.Add("@TIskTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TIskTitle;
                SqlEdit.DataCommand.Parameters.Add("@TTotalTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TTotalTitle;
                SqlEdit.DataCommand.Parameters.Add("@TOldBalanceTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TOldBalanceTitle;
                SqlEdit.DataCommand.Parameters.Add("@TNewBalanceTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TNewBalanceTitle;
                SqlEdit.DataCommand.Parameters.Add("@TCollectionTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TCollectionTitle;
                SqlEdit.DataCommand.Parameters.Add("@TMoneyDisplayTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.TMoneyDisplayTitle;
                // The C-prefixed block repeats margins, positions and captions as its own set.
                // CTopAlinment is its single TinyInt, and the rest are SmallInt or NVarChar.
                SqlEdit.DataCommand.Parameters.Add("@CMarginLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.CMarginLeft;
                SqlEdit.DataCommand.Parameters.Add("@CMarginTop", SqlDbType.SmallInt).Value = mobilPrintSetting.CMarginTop;
                SqlEdit.DataCommand.Parameters.Add("@CTopTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.CTopTitle;
                SqlEdit.DataCommand.Parameters.Add("@CTopAlinment", SqlDbType.TinyInt).Value = mobilPrintSetting.CTopAlinment;
                SqlEdit.DataCommand.Parameters.Add("@CTransDateLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.CTransDateLeft;
                SqlEdit.DataCommand.Parameters.Add("@CTransDateTop", SqlDbType.SmallInt).Value = mobilPrintSetting.CTransDateTop;
                SqlEdit.DataCommand.Parameters.Add("@CCustomerLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.CCustomerLeft;
                SqlEdit.DataCommand.Parameters.Add("@CCustomerTop", SqlDbType.SmallInt).Value = mobilPrintSetting.CCustomerTop;
                SqlEdit.DataCommand.Parameters.Add("@CTotalTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.CTotalTitle;
                SqlEdit.DataCommand.Parameters.Add("@CTotalLeft", SqlDbType.SmallInt).Value = mobilPrintSetting.CTotalLeft;
                SqlEdit.DataCommand.Parameters.Add("@CTotalTop", SqlDbType.SmallInt).Value = mobilPrintSetting.CTotalTop;
                SqlEdit.DataCommand.Parameters.Add("@COldBalanceTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.COldBalanceTitle;
                SqlEdit.DataCommand.Parameters.Add("@CNewBalanceTitle", SqlDbType.NVarChar).Value = mobilPrintSetting.CNewBalanceTitle;
                // The Bit switches take the model's booleans, which SqlClient sends as 1 for true
                // and 0 for false. There are 34 of them, from IsTitleTop to IsCNewBalance.
                SqlEdit.DataCommand.Parameters.Add("@IsTitleTop", SqlDbType.Bit).Value = mobilPrintSetting.IsTitleTop;
                SqlEdit.DataCommand.Parameters.Add("@IsBottomTitle", SqlDbType.Bit).Value = mobilPrintSetting.IsBottomTitle;
                SqlEdit.DataCommand.Parameters.Add("@IsCustomerTitle", SqlDbType.Bit).Value = mobilPrintSetting.IsCustomerTitle;
                SqlEdit.DataCommand.Parameters.Add("@IsGsm", SqlDbType.Bit).Value = mobilPrintSetting.IsGsm;
                SqlEdit.DataCommand.Parameters.Add("@IsTc", SqlDbType.Bit).Value = mobilPrintSetting.IsTc;
                SqlEdit.DataCommand.Parameters.Add("@IsAddress", SqlDbType.Bit).Value = mobilPrintSetting.IsAddress;
                // A false switch is sent as 0 rather than left out, so false and not supplied stay
                // distinct for the procedure.
                SqlEdit.DataCommand.Parameters.Add("@IsTaxOfficce", SqlDbType.Bit).Value = mobilPrintSetting.IsTaxOfficce;
                SqlEdit.DataCommand.Parameters.Add("@IsTaxNumber", SqlDbType.Bit).Value = mobilPrintSetting.IsTaxNumber;
                SqlEdit.DataCommand.Parameters.Add("@IsDocumentNo", SqlDbType.Bit).Value = mobilPrintSetting.IsDocumentNo;
                SqlEdit.DataCommand.Parameters.Add("@IsBacode", SqlDbType.Bit).Value = mobilPrintSetting.IsBacode;
                SqlEdit.DataCommand.Parameters.Add("@IsInventoryCode", SqlDbType.Bit).Value = mobilPrintSetting.IsInventoryCode;
                SqlEdit.DataCommand.Parameters.Add("@IsKdv", SqlDbType.Bit).Value = mobilPrintSetting.IsKdv;
                SqlEdit.DataCommand.Parameters.Add("@IsKdvTotal", SqlDbType.Bit).Value = mobilPrintSetting.IsKdvTotal;
                SqlEdit.DataCommand.Parameters.Add("@IsUnitPrice", SqlDbType.Bit).Value = mobilPrintSetting.IsUnitPrice;
                SqlEdit.DataCommand.Parameters.Add("@IsIsk", SqlDbType.Bit).Value = mobilPrintSetting.IsIsk;
                SqlEdit.DataCommand.Parameters.Add("@IsSubTotal", SqlDbType.Bit).Value = mobilPrintSetting.IsSubTotal;
                SqlEdit.DataCommand.Parameters.Add("@IsTotal", SqlDbType.Bit).Value = mobilPrintSetting.IsTotal;
                SqlEdit.DataCommand.Parameters.Add("@IsTransName", SqlDbType.Bit).Value = mobilPrintSetting.IsTransName;
                SqlEdit.DataCommand.Parameters.Add("@IsTSubTotal", SqlDbType.Bit).Value = mobilPrintSetting.IsTSubTotal;
                SqlEdit.DataCommand.Parameters.Add("@IsTKdvTotal", SqlDbType.Bit).Value = mobilPrintSetting.IsTKdvTotal;
                SqlEdit.DataCommand.Parameters.Add("@IsTIskTotal", SqlDbType.Bit).Value = mobilPrintSetting.IsTIskTotal;
                SqlEdit.DataCommand.Parameters.Add("@IsTTotal", SqlDbType.Bit).Value = mobilPrintSetting.IsTTotal;
                SqlEdit.DataCommand.Parameters.Add("@IsTOldBalance", SqlDbType.Bit).Value = mobilPrintSetting.IsTOldBalance;
                SqlEdit.DataCommand.Parameters.Add("@IsTNewBalance", SqlDbType.Bit).Value = mobilPrintSetting.IsTNewBalance;
                SqlEdit.DataCommand.Parameters.Add("@IsTCollection", SqlDbType.Bit).Value = mobilPrintSetting.IsTCollection;
                SqlEdit.DataCommand.Parameters.Add("@IsTMoneyDislay", SqlDbType.Bit).Value = mobilPrintSetting.IsTMoneyDislay;
                // Because the command runs as CommandType.StoredProcedure, SqlClient sends
                // parameters by name. The order of these Add calls therefore does not matter, and
                // a new switch can go anywhere in the list.
                SqlEdit.DataCommand.Parameters.Add("@IsCTitleTop", SqlDbType.Bit).Value = mobilPrintSetting.IsCTitleTop;
                SqlEdit.DataCommand.Parameters.Add("@IsCGsm", SqlDbType.Bit).Value = mobilPrintSetting.IsCGsm;
                SqlEdit.DataCommand.Parameters.Add("@IsCTc", SqlDbType.Bit).Value = mobilPrintSetting.IsCTc;
                SqlEdit.DataCommand.Parameters.Add("@IsCAddress", SqlDbType.Bit).Value = mobilPrintSetting.IsCAddress;
                SqlEdit.DataCommand.Parameters.Add("@IsCTaxOfficce", SqlDbType.Bit).Value = mobilPrintSetting.IsCTaxOfficce;
                SqlEdit.DataCommand.Parameters.Add("@IsCTaxNumber", SqlDbType.Bit).Value = mobilPrintSetting.IsCTaxNumber;
                SqlEdit.DataCommand.Parameters.Add("@IsCOldBalance", SqlDbType.Bit).Value = mobilPrintSetting.IsCOldBalance;
                SqlEdit.DataCommand.Parameters.Add("@IsCNewBalance", SqlDbType.Bit).Value = mobilPrintSetting.IsCNewBalance;

                // The user, branch and company ids go as Int, so any Int32 value is accepted here;
                // which rows they select is left to the procedure.
                SqlEdit.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = mobilPrintSetting.UserID;
                SqlEdit.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = mobilPrintSetting.BranchID;
                SqlEdit.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = mobilPrintSetting.CompanyID;
                // Only the procedure name and CommandType are passed here. The values travel on
                // SqlEdit.DataCommand, which is why every Add must happen before this call.
                return SqlEdit.GetDataTableID("spAddMobilPrintSetting", CommandType.StoredProcedure);
            }
        }
    }
}
