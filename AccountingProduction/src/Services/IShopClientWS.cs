namespace AccountingProduction.Services {
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://client.ishop.mw.ru/", ConfigurationName="Services.IShopClientWS")]
    public interface IShopClientWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://client.ishop.mw.ru/IShopClientWS/updateBill", ReplyAction="http://client.ishop.mw.ru/IShopClientWS/updateBillResponse")]
        int updateBill(string login, string password, string txn, int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://client.ishop.mw.ru/IShopClientWS/updateBillExt", ReplyAction="http://client.ishop.mw.ru/IShopClientWS/updateBillExtResponse")]
        int updateBillExt(string login, string password, string txn, int status, Param[] @params);
    }
}
