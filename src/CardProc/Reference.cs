namespace TALSADEX.Enterprise.Vx820Lib.CardProc {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_CCSaleComboResp", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    [System.SerializableAttribute()]
    public partial class api_CCSaleComboResp : TALSADEX.Enterprise.Vx820Lib.CardProc.api_CCSaleResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALSADEX.Enterprise.Vx820Lib.CardProc.api_ConsentResult ConsentResultField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TALSADEX.Enterprise.Vx820Lib.CardProc.api_ConsentResult ConsentResult {
            get {
                return this.ConsentResultField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsentResultField, value) != true)) {
                    this.ConsentResultField = value;
                    this.RaisePropertyChanged("ConsentResult");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_CCSaleResponse", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    [System.SerializableAttribute()]
    public partial class api_CCSaleResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_ConsentResult", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    [System.SerializableAttribute()]
    public partial class api_ConsentResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardLast4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ConsentCreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConsentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ConsentRequestedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardLast4 {
            get {
                return this.CardLast4Field;
            }
            set {
                if ((object.ReferenceEquals(this.CardLast4Field, value) != true)) {
                    this.CardLast4Field = value;
                    this.RaisePropertyChanged("CardLast4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConsentCreated {
            get {
                return this.ConsentCreatedField;
            }
            set {
                if ((this.ConsentCreatedField.Equals(value) != true)) {
                    this.ConsentCreatedField = value;
                    this.RaisePropertyChanged("ConsentCreated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ConsentID {
            get {
                return this.ConsentIDField;
            }
            set {
                if ((this.ConsentIDField.Equals(value) != true)) {
                    this.ConsentIDField = value;
                    this.RaisePropertyChanged("ConsentID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConsentRequested {
            get {
                return this.ConsentRequestedField;
            }
            set {
                if ((this.ConsentRequestedField.Equals(value) != true)) {
                    this.ConsentRequestedField = value;
                    this.RaisePropertyChanged("ConsentRequested");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrCode {
            get {
                return this.ErrCodeField;
            }
            set {
                if ((this.ErrCodeField.Equals(value) != true)) {
                    this.ErrCodeField = value;
                    this.RaisePropertyChanged("ErrCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrMsg {
            get {
                return this.ErrMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrMsgField, value) != true)) {
                    this.ErrMsgField = value;
                    this.RaisePropertyChanged("ErrMsg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpDate {
            get {
                return this.ExpDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpDateField, value) != true)) {
                    this.ExpDateField = value;
                    this.RaisePropertyChanged("ExpDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
