namespace AccountingProduction.Services {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="programInfo", Namespace="http://www.program-vendor.example/")]
    public partial class programInfo : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string app { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] info { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int index_local { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int index_global { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="errorInfo", Namespace="http://www.program-vendor.example/")]
    public partial class errorInfo : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string app { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string stacktrace { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="taskInfo", Namespace="http://www.program-vendor.example/")]
    public partial class taskInfo : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string app { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date_send { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int alarm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ismail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool issms { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Param", Namespace="http://client.ishop.mw.ru/")]
    public partial class Param : object {
    }
}
