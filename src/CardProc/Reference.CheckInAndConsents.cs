#pragma warning disable 1591

namespace TALSADEX.Enterprise.Vx820Lib.CardProc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_LodgingCheckInResponse", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    public class api_LodgingCheckInResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AcctHolderIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckinApprovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CheckinResponseMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConsentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FunctionOkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RespMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StayIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TxApprovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TxIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AcctHolderID {
            get {
                return this.AcctHolderIDField;
            }
            set {
                if ((this.AcctHolderIDField.Equals(value) != true)) {
                    this.AcctHolderIDField = value;
                    this.RaisePropertyChanged("AcctHolderID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckinApproved {
            get {
                return this.CheckinApprovedField;
            }
            set {
                if ((this.CheckinApprovedField.Equals(value) != true)) {
                    this.CheckinApprovedField = value;
                    this.RaisePropertyChanged("CheckinApproved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckinResponseMsg {
            get {
                return this.CheckinResponseMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckinResponseMsgField, value) != true)) {
                    this.CheckinResponseMsgField = value;
                    this.RaisePropertyChanged("CheckinResponseMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailID {
            get {
                return this.DetailIDField;
            }
            set {
                if ((this.DetailIDField.Equals(value) != true)) {
                    this.DetailIDField = value;
                    this.RaisePropertyChanged("DetailID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FunctionOk {
            get {
                return this.FunctionOkField;
            }
            set {
                if ((this.FunctionOkField.Equals(value) != true)) {
                    this.FunctionOkField = value;
                    this.RaisePropertyChanged("FunctionOk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RespMsg {
            get {
                return this.RespMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.RespMsgField, value) != true)) {
                    this.RespMsgField = value;
                    this.RaisePropertyChanged("RespMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StayID {
            get {
                return this.StayIDField;
            }
            set {
                if ((this.StayIDField.Equals(value) != true)) {
                    this.StayIDField = value;
                    this.RaisePropertyChanged("StayID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TxApproved {
            get {
                return this.TxApprovedField;
            }
            set {
                if ((this.TxApprovedField.Equals(value) != true)) {
                    this.TxApprovedField = value;
                    this.RaisePropertyChanged("TxApproved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TxID {
            get {
                return this.TxIDField;
            }
            set {
                if ((this.TxIDField.Equals(value) != true)) {
                    this.TxIDField = value;
                    this.RaisePropertyChanged("TxID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_ConsentsProcessScheduledResponse", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    public class api_ConsentsProcessScheduledResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private api_RecurringPayment[] ApprovedPaymentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private api_RecurringPayment[] DeclinedPaymentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FunctionOkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumApprovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumDeclinedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumPartialAuthsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumProcessedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RespMsgField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public api_RecurringPayment[] ApprovedPayments {
            get {
                return this.ApprovedPaymentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ApprovedPaymentsField, value) != true)) {
                    this.ApprovedPaymentsField = value;
                    this.RaisePropertyChanged("ApprovedPayments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public api_RecurringPayment[] DeclinedPayments {
            get {
                return this.DeclinedPaymentsField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclinedPaymentsField, value) != true)) {
                    this.DeclinedPaymentsField = value;
                    this.RaisePropertyChanged("DeclinedPayments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FunctionOk {
            get {
                return this.FunctionOkField;
            }
            set {
                if ((this.FunctionOkField.Equals(value) != true)) {
                    this.FunctionOkField = value;
                    this.RaisePropertyChanged("FunctionOk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumApproved {
            get {
                return this.NumApprovedField;
            }
            set {
                if ((this.NumApprovedField.Equals(value) != true)) {
                    this.NumApprovedField = value;
                    this.RaisePropertyChanged("NumApproved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDeclined {
            get {
                return this.NumDeclinedField;
            }
            set {
                if ((this.NumDeclinedField.Equals(value) != true)) {
                    this.NumDeclinedField = value;
                    this.RaisePropertyChanged("NumDeclined");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumPartialAuths {
            get {
                return this.NumPartialAuthsField;
            }
            set {
                if ((this.NumPartialAuthsField.Equals(value) != true)) {
                    this.NumPartialAuthsField = value;
                    this.RaisePropertyChanged("NumPartialAuths");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumProcessed {
            get {
                return this.NumProcessedField;
            }
            set {
                if ((this.NumProcessedField.Equals(value) != true)) {
                    this.NumProcessedField = value;
                    this.RaisePropertyChanged("NumProcessed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RespMsg {
            get {
                return this.RespMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.RespMsgField, value) != true)) {
                    this.RespMsgField = value;
                    this.RaisePropertyChanged("RespMsg");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_RecurringPayment", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    public class api_RecurringPayment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcctNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardHolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConsentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConsentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPartialApprovalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MerchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PaymentAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PaymentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaymentNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SEQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SchedIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SchedNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TxApprovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TxIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TxnCodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AcctNo {
            get {
                return this.AcctNoField;
            }
            set {
                if ((object.ReferenceEquals(this.AcctNoField, value) != true)) {
                    this.AcctNoField = value;
                    this.RaisePropertyChanged("AcctNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardHolder {
            get {
                return this.CardHolderField;
            }
            set {
                if ((object.ReferenceEquals(this.CardHolderField, value) != true)) {
                    this.CardHolderField = value;
                    this.RaisePropertyChanged("CardHolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardType {
            get {
                return this.CardTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CardTypeField, value) != true)) {
                    this.CardTypeField = value;
                    this.RaisePropertyChanged("CardType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsentType {
            get {
                return this.ConsentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsentTypeField, value) != true)) {
                    this.ConsentTypeField = value;
                    this.RaisePropertyChanged("ConsentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPartialApproval {
            get {
                return this.IsPartialApprovalField;
            }
            set {
                if ((this.IsPartialApprovalField.Equals(value) != true)) {
                    this.IsPartialApprovalField = value;
                    this.RaisePropertyChanged("IsPartialApproval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MerchID {
            get {
                return this.MerchIDField;
            }
            set {
                if ((this.MerchIDField.Equals(value) != true)) {
                    this.MerchIDField = value;
                    this.RaisePropertyChanged("MerchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentAmt {
            get {
                return this.PaymentAmtField;
            }
            set {
                if ((this.PaymentAmtField.Equals(value) != true)) {
                    this.PaymentAmtField = value;
                    this.RaisePropertyChanged("PaymentAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PaymentDate {
            get {
                return this.PaymentDateField;
            }
            set {
                if ((this.PaymentDateField.Equals(value) != true)) {
                    this.PaymentDateField = value;
                    this.RaisePropertyChanged("PaymentDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentNum {
            get {
                return this.PaymentNumField;
            }
            set {
                if ((this.PaymentNumField.Equals(value) != true)) {
                    this.PaymentNumField = value;
                    this.RaisePropertyChanged("PaymentNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SEQ {
            get {
                return this.SEQField;
            }
            set {
                if ((object.ReferenceEquals(this.SEQField, value) != true)) {
                    this.SEQField = value;
                    this.RaisePropertyChanged("SEQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SchedID {
            get {
                return this.SchedIDField;
            }
            set {
                if ((this.SchedIDField.Equals(value) != true)) {
                    this.SchedIDField = value;
                    this.RaisePropertyChanged("SchedID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SchedNum {
            get {
                return this.SchedNumField;
            }
            set {
                if ((this.SchedNumField.Equals(value) != true)) {
                    this.SchedNumField = value;
                    this.RaisePropertyChanged("SchedNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TxApproved {
            get {
                return this.TxApprovedField;
            }
            set {
                if ((this.TxApprovedField.Equals(value) != true)) {
                    this.TxApprovedField = value;
                    this.RaisePropertyChanged("TxApproved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TxID {
            get {
                return this.TxIDField;
            }
            set {
                if ((this.TxIDField.Equals(value) != true)) {
                    this.TxIDField = value;
                    this.RaisePropertyChanged("TxID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TxnCode {
            get {
                return this.TxnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TxnCodeField, value) != true)) {
                    this.TxnCodeField = value;
                    this.RaisePropertyChanged("TxnCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_ConsentSubscriptionCreator", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    public class api_ConsentSubscriptionCreator : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustRefIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MerchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PaymentAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecurTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceDescripField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustRefID {
            get {
                return this.CustRefIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CustRefIDField, value) != true)) {
                    this.CustRefIDField = value;
                    this.RaisePropertyChanged("CustRefID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MerchID {
            get {
                return this.MerchIDField;
            }
            set {
                if ((this.MerchIDField.Equals(value) != true)) {
                    this.MerchIDField = value;
                    this.RaisePropertyChanged("MerchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentAmt {
            get {
                return this.PaymentAmtField;
            }
            set {
                if ((this.PaymentAmtField.Equals(value) != true)) {
                    this.PaymentAmtField = value;
                    this.RaisePropertyChanged("PaymentAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Period {
            get {
                return this.PeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodField, value) != true)) {
                    this.PeriodField = value;
                    this.RaisePropertyChanged("Period");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RPGUID {
            get {
                return this.RPGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RPGUIDField, value) != true)) {
                    this.RPGUIDField = value;
                    this.RaisePropertyChanged("RPGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecurType {
            get {
                return this.RecurTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RecurTypeField, value) != true)) {
                    this.RecurTypeField = value;
                    this.RaisePropertyChanged("RecurType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceDescrip {
            get {
                return this.ServiceDescripField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceDescripField, value) != true)) {
                    this.ServiceDescripField = value;
                    this.RaisePropertyChanged("ServiceDescrip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="api_ConsentSubscriptionFullDetailResponse", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    public class api_ConsentSubscriptionFullDetailResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private api_AccountHolderDetail AccounttHolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private api_ConsentSubscription ConsentSubscriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private api_CustomerDetail EndCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FunctionOkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RespMsgField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public api_AccountHolderDetail AccounttHolder {
            get {
                return this.AccounttHolderField;
            }
            set {
                if ((object.ReferenceEquals(this.AccounttHolderField, value) != true)) {
                    this.AccounttHolderField = value;
                    this.RaisePropertyChanged("AccounttHolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public api_ConsentSubscription ConsentSubscription {
            get {
                return this.ConsentSubscriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsentSubscriptionField, value) != true)) {
                    this.ConsentSubscriptionField = value;
                    this.RaisePropertyChanged("ConsentSubscription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public api_CustomerDetail EndCustomer {
            get {
                return this.EndCustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.EndCustomerField, value) != true)) {
                    this.EndCustomerField = value;
                    this.RaisePropertyChanged("EndCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FunctionOk {
            get {
                return this.FunctionOkField;
            }
            set {
                if ((this.FunctionOkField.Equals(value) != true)) {
                    this.FunctionOkField = value;
                    this.RaisePropertyChanged("FunctionOk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RespMsg {
            get {
                return this.RespMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.RespMsgField, value) != true)) {
                    this.RespMsgField = value;
                    this.RaisePropertyChanged("RespMsg");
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

#pragma warning restore 1591
