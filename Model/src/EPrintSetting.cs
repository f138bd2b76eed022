/*
 * Holds a flat record of string titles, integer layout values and boolean switches, plus UserID,
 * BranchID and CompanyID, serialized through DataContract attributes. Values arrive either through
 * the long positional constructor or one property at a time after the empty constructor. Both
 * paths end in the same backing fields, since each setter only stores its value. Nothing here
 * checks ranges, links a switch to its title or relates one field to another, so no layout rule is
 * enforced by this class. Names group loosely by prefix: unprefixed ones, ones beginning with T
 * and ones beginning with C.
 */
using System.Runtime.Serialization;


namespace Model
{
    /// <summary>
    /// Unlike ECustomerRoute and EProfitAndLoss it has no base class, so it declares its own
    /// CompanyID and carries no CreatedDate or IsDeleted. Under DataContract only the
    /// DataMember-marked properties are serialized, not the private fields behind them.
    /// </summary>
    [DataContract]
    public class EPrintSetting
    {
        /// <summary>
        /// Leaves every int at 0, every string null and every bool false. Properties are then
        /// filled one by one, and a partly filled instance serializes those defaults as they are.
        /// </summary>
        public EPrintSetting()
        {
        }

        /// <summary>
        /// Copies each argument into the same-named property, in parameter order. The arguments are
        /// positional and long runs share a type, for example marginBottom, marginLeft, marginRight
        /// and marginTop. Swapping two of them compiles and silently moves a value to the wrong
        /// property, so named arguments at call sites guard against that.
        /// </summary>
        public EPrintSetting(string printerSettingID, string paperDefineName, string paperType, int totalCommerceRow, int marginBottom, int marginLeft, int marginRight, int marginTop, string topTitle, string bottomTitle, int bottomAlinment, int topAlinment, int fontSize, int transDateLeft, int transDateTop, string transDateTitle, string customerTitle, int customerLeft, int customerWidth, int customerTop, int addressWidth, int taxOfficeTop, string taxOfficeTitle, int taxNumberLeft, string taxNumberTitle, int commerceTop, int commerceLeft, string documentNoTitle, int documentTop, int documentLeft, string barcodeTitle, int barcodeWidth, string inventoryNameTitle, int inventoryWidth, string inventoryCodeTitle, int inventoryCodeWidth, string amountTitle, int amountWidth, string unitNameTitle, int unitNameWidth, string kdvTitle, int kdvWidth, string kdvTotalTitle, int kdvTotalLeft, int kdvTotalWidth, string unitPriceTitle, int unitPriceWidth, string iskTitle, int iskWidth, string subTotalTitle, int subTotalWidth, string totalTitle, int totalWidth, int tTopMargins, int tLeftMargins, int tRigthMargins, string transTitle, string tSubTotalTitle, string tKdTotalTitle, string tIskTitle, string tTotalTitle, string tOldBalanceTitle, string tNewBalanceTitle, string tCollectionTitle, string tMoneyDisplayTitle, int cMarginLeft, int cMarginTop, string cTopTitle, int cTopAlinment, int cTransDateLeft, int cTransDateTop, int cCustomerLeft, int cCustomerTop, string cTotalTitle, int cTotalLeft, int cTotalTop, string cOldBalanceTitle, string cNewBalanceTitle, bool isTitleTop, bool isBottomTitle, bool isCustomerTitle, bool isGsm, bool isTc, bool isAddress, bool isTaxOfficce, bool isTaxNumber, bool isDocumentNo, bool isBacode, bool isInventoryCode, bool isKdv, bool isKdvTotal, bool isUnitPrice, bool isIsk, bool isSubTotal, bool isTotal, bool isTransName, bool isTSubTotal, bool isTKdvTotal, bool isTIskTotal, bool isTTotal, bool isTOldBalance, bool isTNewBalance, bool isTCollection, bool isTMoneyDislay, bool isCTitleTop, bool isCGsm, bool isCTc, bool isCAddress, bool isCTaxOfficce, bool isCTaxNumber, bool isCOldBalance, bool isCNewBalance, int userID, int branchID, int companyID)
        {
            // Assignments go through the properties rather than the fields. Because each setter
            // only stores its value, the result is the same either way, but any logic later added
            // to a setter would run here too.
            this.PrinterSettingID = printerSettingID;
            this.PaperDefineName = paperDefineName;
            this.PaperType = paperType;
            this.TotalCommerceRow = totalCommerceRow;
            this.MarginBottom = marginBottom;
            this.MarginLeft = marginLeft;
            this.MarginRight = marginRight;
            this.MarginTop = marginTop;
            this.TopTitle = topTitle;
            this.BottomTitle = bottomTitle;
            this.BottomAlinment = bottomAlinment;
            this.TopAlinment = topAlinment;
            this.FontSize = fontSize;
            this.TransDateLeft = transDateLeft;
            this.TransDateTop = transDateTop;
            this.TransDateTitle = transDateTitle;
            this.CustomerTitle = customerTitle;
            this.CustomerLeft = customerLeft;
            this.CustomerWidth = customerWidth;
            this.CustomerTop = customerTop;
            this.AddressWidth = addressWidth;
            this.TaxOfficeTop = taxOfficeTop;
            this.TaxOfficeTitle = taxOfficeTitle;
            this.TaxNumberLeft = taxNumberLeft;
            this.TaxNumberTitle = taxNumberTitle;
            this.CommerceTop = commerceTop;
            this.CommerceLeft = commerceLeft;
            this.DocumentNoTitle = documentNoTitle;
            this.DocumentTop = documentTop;
            this.DocumentLeft = documentLeft;
            this.BarcodeTitle = barcodeTitle;
            this.BarcodeWidth = barcodeWidth;
            this.InventoryNameTitle = inventoryNameTitle;
            this.InventoryWidth = inventoryWidth;
            this.InventoryCodeTitle = inventoryCodeTitle;
            this.InventoryCodeWidth = inventoryCodeWidth;
            this.AmountTitle = amountTitle;
            this.AmountWidth = amountWidth;
            this.UnitNameTitle = unitNameTitle;
            this.UnitNameWidth = unitNameWidth;
            this.KdvTitle = kdvTitle;
            this.KdvWidth = kdvWidth;
            this.KdvTotalTitle = kdvTotalTitle;
            this.KdvTotalLeft = kdvTotalLeft;
            this.KdvTotalWidth = kdvTotalWidth;
            this.UnitPriceTitle = unitPriceTitle;
            this.UnitPriceWidth = unitPriceWidth;
            this.IskTitle = iskTitle;
            this.IskWidth = iskWidth;
            this.SubTotalTitle = subTotalTitle;
            this.SubTotalWidth = subTotalWidth;
            this.TotalTitle = totalTitle;
            this.TotalWidth = totalWidth;
            // The T-prefixed margin integers cover only top, left and right, with no bottom
            // counterpart; the unprefixed MarginBottom is a separate value.
            this.TTopMargins = tTopMargins;
            this.TLeftMargins = tLeftMargins;
            this.TRigthMargins = tRigthMargins;
            this.TransTitle = transTitle;
            this.TSubTotalTitle = tSubTotalTitle;
            this.TKdTotalTitle = tKdTotalTitle;
            this.TIskTitle = tIskTitle;
            this.TTotalTitle = tTotalTitle;
            this.TOldBalanceTitle = tOldBalanceTitle;
            this.TNewBalanceTitle = tNewBalanceTitle;
            this.TCollectionTitle = tCollectionTitle;
            this.TMoneyDisplayTitle = tMoneyDisplayTitle;
            // C-prefixed values start here. They mirror some unprefixed names, such as CTopTitle
            // beside TopTitle, but each is an independent field, and setting one does not change
            // the other.
            this.CMarginLeft = cMarginLeft;
            this.CMarginTop = cMarginTop;
            this.CTopTitle = cTopTitle;
            this.CTopAlinment = cTopAlinment;
            this.CTransDateLeft = cTransDateLeft;
            this.CTransDateTop = cTransDateTop;
            this.CCustomerLeft = cCustomerLeft;
            this.CCustomerTop = cCustomerTop;
            this.CTotalTitle = cTotalTitle;
            this.CTotalLeft = cTotalLeft;
            this.CTotalTop = cTotalTop;
            this.COldBalanceTitle = cOldBalanceTitle;
            this.CNewBalanceTitle = cNewBalanceTitle;
            // The booleans come after all strings and ints in the parameter list. A call that puts
            // one in the wrong slot shifts each later switch by one position without any compile
            // error.
            this.IsTitleTop = isTitleTop;
            this.IsBottomTitle = isBottomTitle;
            this.IsCustomerTitle = isCustomerTitle;
            this.IsGsm = isGsm;
            this.IsTc = isTc;
            this.IsAddress = isAddress;
            this.IsTaxOfficce = isTaxOfficce;
            this.IsTaxNumber = isTaxNumber;
            this.IsDocumentNo = isDocumentNo;
            this.IsBacode = isBacode;
            this.IsInventoryCode = isInventoryCode;
            this.IsKdv = isKdv;
            this.IsKdvTotal = isKdvTotal;
            this.IsUnitPrice = isUnitPrice;
            this.IsIsk = isIsk;
            this.IsSubTotal = isSubTotal;
            this.IsTotal = isTotal;
            this.IsTransName = isTransName;
            this.IsTSubTotal = isTSubTotal;
            this.IsTKdvTotal = isTKdvTotal;
            this.IsTIskTotal = isTIskTotal;
            this.IsTTotal = isTTotal;
            this.IsTOldBalance = isTOldBalance;
            this.IsTNewBalance = isTNewBalance;
            this.IsTCollection = isTCollection;
            this.IsTMoneyDislay = isTMoneyDislay;
            this.IsCTitleTop = isCTitleTop;
            this.IsCGsm = isCGsm;
            this.IsCTc = isCTc;
            this.IsCAddress = isCAddress;
            this.IsCTaxOfficce = isCTaxOfficce;
            this.IsCTaxNumber = isCTaxNumber;
            this.IsCOldBalance = isCOldBalance;
            this.IsCNewBalance = isCNewBalance;
            // The three ids close the list. They are ints with no link checked between them, so a
            // BranchID and a CompanyID that do not belong together are stored without complaint.
            this.UserID = userID;
            this.BranchID = branchID;
            this.CompanyID = companyID;
        }

        /// <summary>
        /// The record's own id is a string, unlike the int ids at the end. A default-constructed
        /// instance leaves it null, and nothing here rejects empty or duplicate values.
        /// </summary>
        string printerSettingID;
        /// <summary>
        /// DataMember has no Name or Order here, so the property name becomes the serialized member
        /// name and members are written in alphabetical order. Renaming any property therefore
        /// stops data stored or exchanged under the old name from matching. The same holds for each
        /// property below.
        /// </summary>
        [DataMember]
        public string PrinterSettingID
        {
            get { return this.printerSettingID; }
            set { printerSettingID = value; }
        }

        /// <summary>
        /// Free text; no length limit or allowed-values check is applied.
        /// </summary>
        string paperDefineName;
        [DataMember]
        public string PaperDefineName
        {
            get { return this.paperDefineName; }
            set { paperDefineName = value; }
        }

        /// <summary>
        /// Stored as free text rather than an enum, so any string, including null, is accepted.
        /// </summary>
        string paperType;
        [DataMember]
        public string PaperType
        {
            get { return this.paperType; }
            set { paperType = value; }
        }

        /// <summary>
        /// Defaults to 0 and accepts negative values, since the setter does no checking.
        /// </summary>
        int totalCommerceRow;
        [DataMember]
        public int TotalCommerceRow
        {
            get { return this.totalCommerceRow; }
            set { totalCommerceRow = value; }
        }

        /// <summary>
        /// The four unprefixed margins are independent ints. Nothing checks, for example, that
        /// MarginLeft plus MarginRight leaves any room, so values of 500 and 500 are kept as given.
        /// </summary>
        int marginBottom;
        [DataMember]
        public int MarginBottom
        {
            get { return this.marginBottom; }
            set { marginBottom = value; }
        }

        int marginLeft;
        [DataMember]
        public int MarginLeft
        {
            get { return this.marginLeft; }
            set { marginLeft = value; }
        }

        int marginRight;
        [DataMember]
        public int MarginRight
        {
            get { return this.marginRight; }
            set { marginRight = value; }
        }

        int marginTop;
        [DataMember]
        public int MarginTop
        {
            get { return this.marginTop; }
            set { marginTop = value; }
        }

        /// <summary>
        /// TopTitle and BottomTitle are stored separately from IsTitleTop and IsBottomTitle.
        /// Clearing a switch keeps the text, and a null title can sit beside a switch set to true.
        /// </summary>
        string topTitle;
        [DataMember]
        public string TopTitle
        {
            get { return this.topTitle; }
            set { topTitle = value; }
        }

        string bottomTitle;
        [DataMember]
        public string BottomTitle
        {
            get { return this.bottomTitle; }
            set { bottomTitle = value; }
        }

        /// <summary>
        /// Alignment values are plain ints with no enum or range, so 0, 1, 2 or -7 are all
        /// accepted. The same holds for TopAlinment and CTopAlinment.
        /// </summary>
        int bottomAlinment;
        [DataMember]
        public int BottomAlinment
        {
            get { return this.bottomAlinment; }
            set { bottomAlinment = value; }
        }

        int topAlinment;
        [DataMember]
        public int TopAlinment
        {
            get { return this.topAlinment; }
            set { topAlinment = value; }
        }

        /// <summary>
        /// Defaults to 0 after the empty constructor, and nothing raises it to a positive value, so
        /// a record built field by field keeps 0 unless FontSize is assigned.
        /// </summary>
        int fontSize;
        [DataMember]
        public int FontSize
        {
            get { return this.fontSize; }
            set { fontSize = value; }
        }

        /// <summary>
        /// TransDateLeft and TransDateTop are a pair of ints with no relation enforced between
        /// them; TransDateTitle follows as the label text.
        /// </summary>
        int transDateLeft;
        [DataMember]
        public int TransDateLeft
        {
            get { return this.transDateLeft; }
            set { transDateLeft = value; }
        }

        int transDateTop;
        [DataMember]
        public int TransDateTop
        {
            get { return this.transDateTop; }
            set { transDateTop = value; }
        }

        string transDateTitle;
        [DataMember]
        public string TransDateTitle
        {
            get { return this.transDateTitle; }
            set { transDateTitle = value; }
        }

        /// <summary>
        /// The customer values are a title plus Left, Width and Top ints. IsCustomerTitle is the
        /// matching switch and is declared much further down.
        /// </summary>
        string customerTitle;
        [DataMember]
        public string CustomerTitle
        {
            get { return this.customerTitle; }
            set { customerTitle = value; }
        }

        int customerLeft;
        [DataMember]
        public int CustomerLeft
        {
            get { return this.customerLeft; }
            set { customerLeft = value; }
        }

        int customerWidth;
        [DataMember]
        public int CustomerWidth
        {
            get { return this.customerWidth; }
            set { customerWidth = value; }
        }

        int customerTop;
        [DataMember]
        public int CustomerTop
        {
            get { return this.customerTop; }
            set { customerTop = value; }
        }

        /// <summary>
        /// AddressWidth has no title, Left or Top partner in this class, only the IsAddress and
        /// IsCAddress switches.
        /// </summary>
        int addressWidth;
        [DataMember]
        public int AddressWidth
        {
            get { return this.addressWidth; }
            set { addressWidth = value; }
        }

        /// <summary>
        /// The tax office has only a Top value and the tax number only a Left value, each with its
        /// own title.
        /// </summary>
        int taxOfficeTop;
        [DataMember]
        public int TaxOfficeTop
        {
            get { return this.taxOfficeTop; }
            set { taxOfficeTop = value; }
        }

        string taxOfficeTitle;
        [DataMember]
        public string TaxOfficeTitle
        {
            get { return this.taxOfficeTitle; }
            set { taxOfficeTitle = value; }
        }

        int taxNumberLeft;
        [DataMember]
        public int TaxNumberLeft
        {
            get { return this.taxNumberLeft; }
            set { taxNumberLeft = value; }
        }

        string taxNumberTitle;
        [DataMember]
        public string TaxNumberTitle
        {
            get { return this.taxNumberTitle; }
            set { taxNumberTitle = value; }
        }

        /// <summary>
        /// CommerceTop and CommerceLeft stand apart from TotalCommerceRow; setting one does not
        /// update another.
        /// </summary>
        int commerceTop;
        [DataMember]
        public int CommerceTop
        {
            get { return this.commerceTop; }
            set { commerceTop = value; }
        }

        int commerceLeft;
        [DataMember]
        public int CommerceLeft
        {
            get { return this.commerceLeft; }
            set { commerceLeft = value; }
        }

        /// <summary>
        /// DocumentNoTitle pairs with DocumentTop and DocumentLeft and with the IsDocumentNo
        /// switch.
        /// </summary>
        string documentNoTitle;
        [DataMember]
        public string DocumentNoTitle
        {
            get { return this.documentNoTitle; }
            set { documentNoTitle = value; }
        }

        int documentTop;
        [DataMember]
        public int DocumentTop
        {
            get { return this.documentTop; }
            set { documentTop = value; }
        }

        int documentLeft;
        [DataMember]
        public int DocumentLeft
        {
            get { return this.documentLeft; }
            set { documentLeft = value; }
        }

        /// <summary>
        /// Title and width for the barcode entry; its switch is IsBacode.
        /// </summary>
        string barcodeTitle;
        [DataMember]
        public string BarcodeTitle
        {
            get { return this.barcodeTitle; }
            set { barcodeTitle = value; }
        }

        int barcodeWidth;
        [DataMember]
        public int BarcodeWidth
        {
            get { return this.barcodeWidth; }
            set { barcodeWidth = value; }
        }

        /// <summary>
        /// The inventory name uses InventoryWidth, while the code has its own InventoryCodeTitle,
        /// InventoryCodeWidth and IsInventoryCode switch; the name has no switch.
        /// </summary>
        string inventoryNameTitle;
        [DataMember]
        public string InventoryNameTitle
        {
            get { return this.inventoryNameTitle; }
            set { inventoryNameTitle = value; }
        }

        int inventoryWidth;
        [DataMember]
        public int InventoryWidth
        {
            get { return this.inventoryWidth; }
            set { inventoryWidth = value; }
        }

        string inventoryCodeTitle;
        [DataMember]
        public string InventoryCodeTitle
        {
            get { return this.inventoryCodeTitle; }
            set { inventoryCodeTitle = value; }
        }

        int inventoryCodeWidth;
        [DataMember]
        public int InventoryCodeWidth
        {
            get { return this.inventoryCodeWidth; }
            set { inventoryCodeWidth = value; }
        }

        /// <summary>
        /// AmountTitle and AmountWidth have no switch among the booleans, unlike Kdv or UnitPrice.
        /// </summary>
        string amountTitle;
        [DataMember]
        public string AmountTitle
        {
            get { return this.amountTitle; }
            set { amountTitle = value; }
        }

        int amountWidth;
        [DataMember]
        public int AmountWidth
        {
            get { return this.amountWidth; }
            set { amountWidth = value; }
        }

        /// <summary>
        /// UnitNameTitle and UnitNameWidth likewise have no matching switch.
        /// </summary>
        string unitNameTitle;
        [DataMember]
        public string UnitNameTitle
        {
            get { return this.unitNameTitle; }
            set { unitNameTitle = value; }
        }

        int unitNameWidth;
        [DataMember]
        public int UnitNameWidth
        {
            get { return this.unitNameWidth; }
            set { unitNameWidth = value; }
        }

        /// <summary>
        /// KdvTitle and KdvWidth pair with IsKdv, while the KdvTotal values below pair with
        /// IsKdvTotal.
        /// </summary>
        string kdvTitle;
        [DataMember]
        public string KdvTitle
        {
            get { return this.kdvTitle; }
            set { kdvTitle = value; }
        }

        int kdvWidth;
        [DataMember]
        public int KdvWidth
        {
            get { return this.kdvWidth; }
            set { kdvWidth = value; }
        }

        /// <summary>
        /// Among the title-and-width pairs from BarcodeTitle to TotalWidth, only KdvTotal also has
        /// a Left value.
        /// </summary>
        string kdvTotalTitle;
        [DataMember]
        public string KdvTotalTitle
        {
            get { return this.kdvTotalTitle; }
            set { kdvTotalTitle = value; }
        }

        int kdvTotalLeft;
        [DataMember]
        public int KdvTotalLeft
        {
            get { return this.kdvTotalLeft; }
            set { kdvTotalLeft = value; }
        }

        int kdvTotalWidth;
        [DataMember]
        public int KdvTotalWidth
        {
            get { return this.kdvTotalWidth; }
            set { kdvTotalWidth = value; }
        }

        /// <summary>
        /// UnitPriceTitle and UnitPriceWidth go with the IsUnitPrice switch.
        /// </summary>
        string unitPriceTitle;
        [DataMember]
        public string UnitPriceTitle
        {
            get { return this.unitPriceTitle; }
            set { unitPriceTitle = value; }
        }

        int unitPriceWidth;
        [DataMember]
        public int UnitPriceWidth
        {
            get { return this.unitPriceWidth; }
            set { unitPriceWidth = value; }
        }

        /// <summary>
        /// IskTitle and IskWidth go with IsIsk. The T-prefixed TIskTitle is separate and goes with
        /// IsTIskTotal.
        /// </summary>
        string iskTitle;
        [DataMember]
        public string IskTitle
        {
            get { return this.iskTitle; }
            set { iskTitle = value; }
        }

        int iskWidth;
        [DataMember]
        public int IskWidth
        {
            get { return this.iskWidth; }
            set { iskWidth = value; }
        }

        /// <summary>
        /// SubTotal and Total each have a title, a width and their own switch, IsSubTotal and
        /// IsTotal.
        /// </summary>
        string subTotalTitle;
        [DataMember]
        public string SubTotalTitle
        {
            get { return this.subTotalTitle; }
            set { subTotalTitle = value; }
        }

        int subTotalWidth;
        [DataMember]
        public int SubTotalWidth
        {
            get { return this.subTotalWidth; }
            set { subTotalWidth = value; }
        }

        /// <summary>
        /// TotalTitle is distinct from TTotalTitle and CTotalTitle; all three are stored
        /// independently.
        /// </summary>
        string totalTitle;
        [DataMember]
        public string TotalTitle
        {
            get { return this.totalTitle; }
            set { totalTitle = value; }
        }

        int totalWidth;
        [DataMember]
        public int TotalWidth
        {
            get { return this.totalWidth; }
            set { totalWidth = value; }
        }

        int tTopMargins;
        [DataMember]
        public int TTopMargins
        {
            get { return this.tTopMargins; }
            set { tTopMargins = value; }
        }

        int tLeftMargins;
        [DataMember]
        public int TLeftMargins
        {
            get { return this.tLeftMargins; }
            set { tLeftMargins = value; }
        }

        int tRigthMargins;
        [DataMember]
        public int TRigthMargins
        {
            get { return this.tRigthMargins; }
            set { tRigthMargins = value; }
        }

        /// <summary>
        /// TransTitle has no Left, Top or Width value; its switch in the boolean list is
        /// IsTransName.
        /// </summary>
        string transTitle;
        [DataMember]
        public string TransTitle
        {
            get { return this.transTitle; }
            set { transTitle = value; }
        }

        string tSubTotalTitle;
        [DataMember]
        public string TSubTotalTitle
        {
            get { return this.tSubTotalTitle; }
            set { tSubTotalTitle = value; }
        }

        /// <summary>
        /// TKdTotalTitle is matched in the boolean list by IsTKdvTotal.
        /// </summary>
        string tKdTotalTitle;
        [DataMember]
        public string TKdTotalTitle
        {
            get { return this.tKdTotalTitle; }
            set { tKdTotalTitle = value; }
        }

        string tIskTitle;
        [DataMember]
        public string TIskTitle
        {
            get { return this.tIskTitle; }
            set { tIskTitle = value; }
        }

        string tTotalTitle;
        [DataMember]
        public string TTotalTitle
        {
            get { return this.tTotalTitle; }
            set { tTotalTitle = value; }
        }

        /// <summary>
        /// The old and new balance titles exist in both the T and C groups, as TOldBalanceTitle and
        /// COldBalanceTitle, each with its own switch.
        /// </summary>
        string tOldBalanceTitle;
        [DataMember]
        public string TOldBalanceTitle
        {
            get { return this.tOldBalanceTitle; }
            set { tOldBalanceTitle = value; }
        }

        string tNewBalanceTitle;
        [DataMember]
        public string TNewBalanceTitle
        {
            get { return this.tNewBalanceTitle; }
            set { tNewBalanceTitle = value; }
        }

        /// <summary>
        /// TCollectionTitle and TMoneyDisplayTitle have the switches IsTCollection and
        /// IsTMoneyDislay.
        /// </summary>
        string tCollectionTitle;
        [DataMember]
        public string TCollectionTitle
        {
            get { return this.tCollectionTitle; }
            set { tCollectionTitle = value; }
        }

        string tMoneyDisplayTitle;
        [DataMember]
        public string TMoneyDisplayTitle
        {
            get { return this.tMoneyDisplayTitle; }
            set { tMoneyDisplayTitle = value; }
        }

        /// <summary>
        /// The C group has only left and top margins.
        /// </summary>
        int cMarginLeft;
        [DataMember]
        public int CMarginLeft
        {
            get { return this.cMarginLeft; }
            set { cMarginLeft = value; }
        }

        int cMarginTop;
        [DataMember]
        public int CMarginTop
        {
            get { return this.cMarginTop; }
            set { cMarginTop = value; }
        }

        /// <summary>
        /// CTopTitle and CTopAlinment are independent of TopTitle and TopAlinment, so copying one
        /// layout to the other needs both sets assigned.
        /// </summary>
        string cTopTitle;
        [DataMember]
        public string CTopTitle
        {
            get { return this.cTopTitle; }
            set { cTopTitle = value; }
        }

        int cTopAlinment;
        [DataMember]
        public int CTopAlinment
        {
            get { return this.cTopAlinment; }
            set { cTopAlinment = value; }
        }


        /// <summary>
        /// The C group repeats TransDate and customer placement with its own Left and Top values,
        /// but with no titles or widths for them.
        /// </summary>
        int cTransDateLeft;
        [DataMember]
        public int CTransDateLeft
        {
            get { return this.cTransDateLeft; }
            set { cTransDateLeft = value; }
        }

        int cTransDateTop;
        [DataMember]
        public int CTransDateTop
        {
            get { return this.cTransDateTop; }
            set { cTransDateTop = value; }
        }

        int cCustomerLeft;
        [DataMember]
        public int CCustomerLeft
        {
            get { return this.cCustomerLeft; }
            set { cCustomerLeft = value; }
        }

        int cCustomerTop;
        [DataMember]
        public int CCustomerTop
        {
            get { return this.cCustomerTop; }
            set { cCustomerTop = value; }
        }

        /// <summary>
        /// CTotalTitle has both Left and Top values, unlike the unprefixed total, which has a width
        /// instead.
        /// </summary>
        string cTotalTitle;
        [DataMember]
        public string CTotalTitle
        {
            get { return this.cTotalTitle; }
            set { cTotalTitle = value; }
        }

        int cTotalLeft;
        [DataMember]
        public int CTotalLeft
        {
            get { return this.cTotalLeft; }
            set { cTotalLeft = value; }
        }

        int cTotalTop;
        [DataMember]
        public int CTotalTop
        {
            get { return this.cTotalTop; }
            set { cTotalTop = value; }
        }

        string cOldBalanceTitle;
        [DataMember]
        public string COldBalanceTitle
        {
            get { return this.cOldBalanceTitle; }
            set { cOldBalanceTitle = value; }
        }

        string cNewBalanceTitle;
        [DataMember]
        public string CNewBalanceTitle
        {
            get { return this.cNewBalanceTitle; }
            set { cNewBalanceTitle = value; }
        }

        /// <summary>
        /// Switches default to false, so after the empty constructor each one reads false until it
        /// is assigned.
        /// </summary>
        bool isTitleTop;
        [DataMember]
        public bool IsTitleTop
        {
            get { return this.isTitleTop; }
            set { isTitleTop = value; }
        }

        bool isBottomTitle;
        [DataMember]
        public bool IsBottomTitle
        {
            get { return this.isBottomTitle; }
            set { isBottomTitle = value; }
        }

        bool isCustomerTitle;
        [DataMember]
        public bool IsCustomerTitle
        {
            get { return this.isCustomerTitle; }
            set { isCustomerTitle = value; }
        }

        bool isGsm;
        [DataMember]
        public bool IsGsm
        {
            get { return this.isGsm; }
            set { isGsm = value; }
        }

        /// <summary>
        /// IsGsm and IsTc have no string or int partners in this class, only their C-prefixed twins
        /// IsCGsm and IsCTc.
        /// </summary>
        bool isTc;
        [DataMember]
        public bool IsTc
        {
            get { return this.isTc; }
            set { isTc = value; }
        }

        bool isAddress;
        [DataMember]
        public bool IsAddress
        {
            get { return this.isAddress; }
            set { isAddress = value; }
        }

        /// <summary>
        /// IsTaxOfficce and IsTaxNumber pair with the tax office and tax number titles declared
        /// above.
        /// </summary>
        bool isTaxOfficce;
        [DataMember]
        public bool IsTaxOfficce
        {
            get { return this.isTaxOfficce; }
            set { isTaxOfficce = value; }
        }

        bool isTaxNumber;
        [DataMember]
        public bool IsTaxNumber
        {
            get { return this.isTaxNumber; }
            set { isTaxNumber = value; }
        }

        bool isDocumentNo;
        [DataMember]
        public bool IsDocumentNo
        {
            get { return this.isDocumentNo; }
            set { isDocumentNo = value; }
        }

        bool isBacode;
        [DataMember]
        public bool IsBacode
        {
            get { return this.isBacode; }
            set { isBacode = value; }
        }

        bool isInventoryCode;
        [DataMember]
        public bool IsInventoryCode
        {
            get { return this.isInventoryCode; }
            set { isInventoryCode = value; }
        }

        bool isKdv;
        [DataMember]
        public bool IsKdv
        {
            get { return this.isKdv; }
            set { isKdv = value; }
        }

        bool isKdvTotal;
        [DataMember]
        public bool IsKdvTotal
        {
            get { return this.isKdvTotal; }
            set { isKdvTotal = value; }
        }

        bool isUnitPrice;
        [DataMember]
        public bool IsUnitPrice
        {
            get { return this.isUnitPrice; }
            set { isUnitPrice = value; }
        }

        bool isIsk;
        [DataMember]
        public bool IsIsk
        {
            get { return this.isIsk; }
            set { isIsk = value; }
        }

        bool isSubTotal;
        [DataMember]
        public bool IsSubTotal
        {
            get { return this.isSubTotal; }
            set { isSubTotal = value; }
        }

        bool isTotal;
        [DataMember]
        public bool IsTotal
        {
            get { return this.isTotal; }
            set { isTotal = value; }
        }

        bool isTransName;
        [DataMember]
        public bool IsTransName
        {
            get { return this.isTransName; }
            set { isTransName = value; }
        }

        /// <summary>
        /// Together with IsTransName, these IsT switches give each T-prefixed title exactly one
        /// switch by name.
        /// </summary>
        bool isTSubTotal;
        [DataMember]
        public bool IsTSubTotal
        {
            get { return this.isTSubTotal; }
            set { isTSubTotal = value; }
        }

        bool isTKdvTotal;
        [DataMember]
        public bool IsTKdvTotal
        {
            get { return this.isTKdvTotal; }
            set { isTKdvTotal = value; }
        }

        bool isTIskTotal;
        [DataMember]
        public bool IsTIskTotal
        {
            get { return this.isTIskTotal; }
            set { isTIskTotal = value; }
        }

        bool isTTotal;
        [DataMember]
        public bool IsTTotal
        {
            get { return this.isTTotal; }
            set { isTTotal = value; }
        }

        bool isTOldBalance;
        [DataMember]
        public bool IsTOldBalance
        {
            get { return this.isTOldBalance; }
            set { isTOldBalance = value; }
        }

        bool isTNewBalance;
        [DataMember]
        public bool IsTNewBalance
        {
            get { return this.isTNewBalance; }
            set { isTNewBalance = value; }
        }

        bool isTCollection;
        [DataMember]
        public bool IsTCollection
        {
            get { return this.isTCollection; }
            set { isTCollection = value; }
        }

        bool isTMoneyDislay;
        [DataMember]
        public bool IsTMoneyDislay
        {
            get { return this.isTMoneyDislay; }
            set { isTMoneyDislay = value; }
        }

        

        /// <summary>
        /// The IsC switches cover CTopTitle and the two C balance titles, plus Gsm, Tc, Address,
        /// TaxOfficce and TaxNumber, none of which has C-prefixed values. CTotalTitle has no
        /// switch.
        /// </summary>
        bool isCTitleTop;
        [DataMember]
        public bool IsCTitleTop
        {
            get { return this.isCTitleTop; }
            set { isCTitleTop = value; }
        }

        bool isCGsm;
        [DataMember]
        public bool IsCGsm
        {
            get { return this.isCGsm; }
            set { isCGsm = value; }
        }

        bool isCTc;
        [DataMember]
        public bool IsCTc
        {
            get { return this.isCTc; }
            set { isCTc = value; }
        }

        bool isCAddress;
        [DataMember]
        public bool IsCAddress
        {
            get { return this.isCAddress; }
            set { isCAddress = value; }
        }

        bool isCTaxOfficce;
        [DataMember]
        public bool IsCTaxOfficce
        {
            get { return this.isCTaxOfficce; }
            set { isCTaxOfficce = value; }
        }

        bool isCTaxNumber;
        [DataMember]
        public bool IsCTaxNumber
        {
            get { return this.isCTaxNumber; }
            set { isCTaxNumber = value; }
        }

        bool isCOldBalance;
        [DataMember]
        public bool IsCOldBalance
        {
            get { return this.isCOldBalance; }
            set { isCOldBalance = value; }
        }

        bool isCNewBalance;
        [DataMember]
        public bool IsCNewBalance
        {
            get { return this.isCNewBalance; }
            set { isCNewBalance = value; }
        }

        /// <summary>
        /// UserID, BranchID and CompanyID are plain ints defaulting to 0, so an instance built with
        /// the empty constructor and never filled in carries 0 for all three.
        /// </summary>
        int userID;
        [DataMember]
        public int UserID
        {
            get { return this.userID; }
            set { userID = value; }
        }

        int branchID;
        [DataMember]
        public int BranchID
        {
            get { return this.branchID; }
            set { branchID = value; }
        }

        /// <summary>
        /// Declared here because this class has no base class; in ECustomerRoute the same name
        /// comes from EntityBase.
        /// </summary>
        int companyID;
        [DataMember]
        public int CompanyID
        {
            get { return this.companyID; }
            set { companyID = value; }
        }
    }
}
