namespace AccountingProduction.Services {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ProgramWSClient : System.ServiceModel.ClientBase<AccountingProduction.Services.IProgramWS>, AccountingProduction.Services.IProgramWS {
        
        public ProgramWSClient() {
        }
        
        public int activate(AccountingProduction.Services.programInfo request) {
            return base.Channel.activate(request);
        }
        
        public int error(AccountingProduction.Services.errorInfo request) {
            return base.Channel.error(request);
        }
        
        public int import(AccountingProduction.Services.taskInfo request, ref string id) {
            return base.Channel.import(request, ref id);
        }
        
        public int remove(string id, string app) {
            return base.Channel.remove(id, app);
        }
    }
}
