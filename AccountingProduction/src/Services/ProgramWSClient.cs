namespace AccountingProduction.Services {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ProgramWSClient : System.ServiceModel.ClientBase<AccountingProduction.Services.IProgramWS>, AccountingProduction.Services.IProgramWS {
        
        public ProgramWSClient() {
        }
        
        public int activate(AccountingProduction.Services.programInfo request) {
            return Call(() => base.Channel.activate(request));
        }
        
        public int error(AccountingProduction.Services.errorInfo request) {
            return Call(() => base.Channel.error(request));
        }
        
        public int import(AccountingProduction.Services.taskInfo request, ref string id) {
            string sent = id;
            int res = Call(() => base.Channel.import(request, ref sent));
            id = sent;
            return res;
        }
        
        public int remove(string id, string app) {
            return Call(() => base.Channel.remove(id, app));
        }
        
        // Under Mono a call made on a window's thread at times waits out its timeout for a completion that is posted back
        // to that same, waiting thread: the call is made without the window's synchronization context.
        int Call(System.Func<int> call) {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
