namespace AccountingProduction.Services {
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.program-vendor.example/", ConfigurationName="Services.IProgramWS")]
    public interface IProgramWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-vendor.example/IProgramWS/activate", ReplyAction="http://www.program-vendor.example/IProgramWS/activateResponse")]
        int activate(programInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-vendor.example/IProgramWS/error", ReplyAction="http://www.program-vendor.example/IProgramWS/errorResponse")]
        int error(errorInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-vendor.example/IProgramWS/import", ReplyAction="http://www.program-vendor.example/IProgramWS/importResponse")]
        int import(taskInfo request, ref string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-vendor.example/IProgramWS/remove", ReplyAction="http://www.program-vendor.example/IProgramWS/removeResponse")]
        int remove(string id, string app);
    }
}
