#pragma warning disable 1591

namespace BusinessLayer.MselService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MselService.IMSELService")]
    public interface IMSELService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDataBaseSetting", ReplyAction="http://tempuri.org/IMSELService/getDataBaseSettingResponse")]
        string[] getDataBaseSetting();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDataBaseSetting", ReplyAction="http://tempuri.org/IMSELService/getDataBaseSettingResponse")]
        System.Threading.Tasks.Task<string[]> getDataBaseSettingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/Login", ReplyAction="http://tempuri.org/IMSELService/LoginResponse")]
        global::Model.Mobil.EMobileResult Login(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/Login", ReplyAction="http://tempuri.org/IMSELService/LoginResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> LoginAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getUser", ReplyAction="http://tempuri.org/IMSELService/getUserResponse")]
        global::Model.Mobil.EMobileResult getUser(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getUser", ReplyAction="http://tempuri.org/IMSELService/getUserResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getUserAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBranch", ReplyAction="http://tempuri.org/IMSELService/getBranchResponse")]
        global::Model.Mobil.EMobileResult getBranch(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBranch", ReplyAction="http://tempuri.org/IMSELService/getBranchResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getBranchAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getEntity", ReplyAction="http://tempuri.org/IMSELService/getEntityResponse")]
        global::Model.Mobil.EMobileResult getEntity(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getEntity", ReplyAction="http://tempuri.org/IMSELService/getEntityResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getEntityAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getUserAuthority", ReplyAction="http://tempuri.org/IMSELService/getUserAuthorityResponse")]
        global::Model.Mobil.EMobileResult getUserAuthority(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getUserAuthority", ReplyAction="http://tempuri.org/IMSELService/getUserAuthorityResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getUserAuthorityAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDefaultSetting", ReplyAction="http://tempuri.org/IMSELService/getDefaultSettingResponse")]
        global::Model.Mobil.EMobileResult getDefaultSetting(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDefaultSetting", ReplyAction="http://tempuri.org/IMSELService/getDefaultSettingResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getDefaultSettingAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/checkControl", ReplyAction="http://tempuri.org/IMSELService/checkControlResponse")]
        global::Model.Mobil.EMobileResult checkControl(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/checkControl", ReplyAction="http://tempuri.org/IMSELService/checkControlResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> checkControlAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDefinitonUnit", ReplyAction="http://tempuri.org/IMSELService/getDefinitonUnitResponse")]
        global::Model.Mobil.EMobileResult getDefinitonUnit(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDefinitonUnit", ReplyAction="http://tempuri.org/IMSELService/getDefinitonUnitResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getDefinitonUnitAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInventoryCategory", ReplyAction="http://tempuri.org/IMSELService/getInventoryCategoryResponse")]
        global::Model.Mobil.EMobileResult getInventoryCategory(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInventoryCategory", ReplyAction="http://tempuri.org/IMSELService/getInventoryCategoryResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getInventoryCategoryAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInventory", ReplyAction="http://tempuri.org/IMSELService/getInventoryResponse")]
        global::Model.Mobil.EMobileResult getInventory(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInventory", ReplyAction="http://tempuri.org/IMSELService/getInventoryResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getInventoryAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInventoryUnits", ReplyAction="http://tempuri.org/IMSELService/getInventoryUnitsResponse")]
        global::Model.Mobil.EMobileResult getInventoryUnits(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInventoryUnits", ReplyAction="http://tempuri.org/IMSELService/getInventoryUnitsResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getInventoryUnitsAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getProfitAndLoss", ReplyAction="http://tempuri.org/IMSELService/getProfitAndLossResponse")]
        global::Model.Mobil.EMobileResult getProfitAndLoss(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getProfitAndLoss", ReplyAction="http://tempuri.org/IMSELService/getProfitAndLossResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getProfitAndLossAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerGroup", ReplyAction="http://tempuri.org/IMSELService/getCustomerGroupResponse")]
        global::Model.Mobil.EMobileResult getCustomerGroup(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerGroup", ReplyAction="http://tempuri.org/IMSELService/getCustomerGroupResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCustomerGroupAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomer", ReplyAction="http://tempuri.org/IMSELService/getCustomerResponse")]
        global::Model.Mobil.EMobileResult getCustomer(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomer", ReplyAction="http://tempuri.org/IMSELService/getCustomerResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCustomerAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerAccount", ReplyAction="http://tempuri.org/IMSELService/getCustomerAccountResponse")]
        global::Model.Mobil.EMobileResult getCustomerAccount(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerAccount", ReplyAction="http://tempuri.org/IMSELService/getCustomerAccountResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCustomerAccountAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getAgingReport", ReplyAction="http://tempuri.org/IMSELService/getAgingReportResponse")]
        global::Model.Mobil.EMobileResult getAgingReport(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getAgingReport", ReplyAction="http://tempuri.org/IMSELService/getAgingReportResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getAgingReportAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerInventoryReport", ReplyAction="http://tempuri.org/IMSELService/getCustomerInventoryReportResponse")]
        global::Model.Mobil.EMobileResult getCustomerInventoryReport(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerInventoryReport", ReplyAction="http://tempuri.org/IMSELService/getCustomerInventoryReportResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCustomerInventoryReportAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCommerce", ReplyAction="http://tempuri.org/IMSELService/getCommerceResponse")]
        global::Model.Mobil.EMobileResult getCommerce(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCommerce", ReplyAction="http://tempuri.org/IMSELService/getCommerceResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCommerceAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getSelectCommerce", ReplyAction="http://tempuri.org/IMSELService/getSelectCommerceResponse")]
        global::Model.Mobil.EMobileResult getSelectCommerce(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getSelectCommerce", ReplyAction="http://tempuri.org/IMSELService/getSelectCommerceResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getSelectCommerceAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBank", ReplyAction="http://tempuri.org/IMSELService/getBankResponse")]
        global::Model.Mobil.EMobileResult getBank(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBank", ReplyAction="http://tempuri.org/IMSELService/getBankResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getBankAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankAccount", ReplyAction="http://tempuri.org/IMSELService/getBankAccountResponse")]
        global::Model.Mobil.EMobileResult getBankAccount(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankAccount", ReplyAction="http://tempuri.org/IMSELService/getBankAccountResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getBankAccountAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankPos", ReplyAction="http://tempuri.org/IMSELService/getBankPosResponse")]
        global::Model.Mobil.EMobileResult getBankPos(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankPos", ReplyAction="http://tempuri.org/IMSELService/getBankPosResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getBankPosAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankPosAccount", ReplyAction="http://tempuri.org/IMSELService/getBankPosAccountResponse")]
        global::Model.Mobil.EMobileResult getBankPosAccount(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankPosAccount", ReplyAction="http://tempuri.org/IMSELService/getBankPosAccountResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getBankPosAccountAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankCreditCard", ReplyAction="http://tempuri.org/IMSELService/getBankCreditCardResponse")]
        global::Model.Mobil.EMobileResult getBankCreditCard(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getBankCreditCard", ReplyAction="http://tempuri.org/IMSELService/getBankCreditCardResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getBankCreditCardAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getIncomeAndExpenceCard", ReplyAction="http://tempuri.org/IMSELService/getIncomeAndExpenceCardResponse")]
        global::Model.Mobil.EMobileResult getIncomeAndExpenceCard(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getIncomeAndExpenceCard", ReplyAction="http://tempuri.org/IMSELService/getIncomeAndExpenceCardResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getIncomeAndExpenceCardAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDailySafe", ReplyAction="http://tempuri.org/IMSELService/getDailySafeResponse")]
        global::Model.Mobil.EMobileResult getDailySafe(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getDailySafe", ReplyAction="http://tempuri.org/IMSELService/getDailySafeResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getDailySafeAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getPrintSetting", ReplyAction="http://tempuri.org/IMSELService/getPrintSettingResponse")]
        global::Model.Mobil.EMobileResult getPrintSetting(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getPrintSetting", ReplyAction="http://tempuri.org/IMSELService/getPrintSettingResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getPrintSettingAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInvoiceSetting", ReplyAction="http://tempuri.org/IMSELService/getInvoiceSettingResponse")]
        global::Model.Mobil.EMobileResult getInvoiceSetting(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getInvoiceSetting", ReplyAction="http://tempuri.org/IMSELService/getInvoiceSettingResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getInvoiceSettingAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getRoute", ReplyAction="http://tempuri.org/IMSELService/getRouteResponse")]
        global::Model.Mobil.EMobileResult getRoute(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getRoute", ReplyAction="http://tempuri.org/IMSELService/getRouteResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getRouteAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerRoute", ReplyAction="http://tempuri.org/IMSELService/getCustomerRouteResponse")]
        global::Model.Mobil.EMobileResult getCustomerRoute(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerRoute", ReplyAction="http://tempuri.org/IMSELService/getCustomerRouteResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCustomerRouteAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerLocation", ReplyAction="http://tempuri.org/IMSELService/getCustomerLocationResponse")]
        global::Model.Mobil.EMobileResult getCustomerLocation(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerLocation", ReplyAction="http://tempuri.org/IMSELService/getCustomerLocationResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCustomerLocationAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerFixture", ReplyAction="http://tempuri.org/IMSELService/getCustomerFixtureResponse")]
        global::Model.Mobil.EMobileResult getCustomerFixture(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCustomerFixture", ReplyAction="http://tempuri.org/IMSELService/getCustomerFixtureResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCustomerFixtureAsync(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCheckAndVoucher", ReplyAction="http://tempuri.org/IMSELService/getCheckAndVoucherResponse")]
        global::Model.Mobil.EMobileResult getCheckAndVoucher(string obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMSELService/getCheckAndVoucher", ReplyAction="http://tempuri.org/IMSELService/getCheckAndVoucherResponse")]
        System.Threading.Tasks.Task<global::Model.Mobil.EMobileResult> getCheckAndVoucherAsync(string obj);
    }
}
#pragma warning restore 1591

namespace BusinessLayer.HizliService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BirimTuru", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public enum BirimTuru {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaturaAdedi = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlanBoyutu = 1,
    }
}
