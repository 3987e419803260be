namespace EvneLio.CandidateList.eTestyS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestInfo", Namespace="http://evnelio.cz/etesty/ws")]
    public class RequestInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordHashField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string debugField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string PasswordHash {
            get {
                return this.PasswordHashField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordHashField, value) != true)) {
                    this.PasswordHashField = value;
                    this.RaisePropertyChanged("PasswordHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string debug {
            get {
                return this.debugField;
            }
            set {
                if ((object.ReferenceEquals(this.debugField, value) != true)) {
                    this.debugField = value;
                    this.RaisePropertyChanged("debug");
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

namespace EvneLio.CandidateList.eTestyS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadCandidateListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadCandidateList", Namespace="http://evnelio.cz/etesty/ws", Order=0)]
        public EvneLio.CandidateList.eTestyS.UploadCandidateListRequestBody Body;
        
        public UploadCandidateListRequest() {
        }
        
        public UploadCandidateListRequest(EvneLio.CandidateList.eTestyS.UploadCandidateListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://evnelio.cz/etesty/ws")]
    public class UploadCandidateListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string schoolCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string schoolLogonKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string candidateList;
        
        public UploadCandidateListRequestBody() {
        }
        
        public UploadCandidateListRequestBody(string schoolCode, string schoolLogonKey, string candidateList) {
            this.schoolCode = schoolCode;
            this.schoolLogonKey = schoolLogonKey;
            this.candidateList = candidateList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadCandidateListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadCandidateListResponse", Namespace="http://evnelio.cz/etesty/ws", Order=0)]
        public EvneLio.CandidateList.eTestyS.UploadCandidateListResponseBody Body;
        
        public UploadCandidateListResponse() {
        }
        
        public UploadCandidateListResponse(EvneLio.CandidateList.eTestyS.UploadCandidateListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://evnelio.cz/etesty/ws")]
    public class UploadCandidateListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public EvneLio.CandidateList.eTestyS.RequestResult UploadCandidateListResult;
        
        public UploadCandidateListResponseBody() {
        }
        
        public UploadCandidateListResponseBody(EvneLio.CandidateList.eTestyS.RequestResult UploadCandidateListResult) {
            this.UploadCandidateListResult = UploadCandidateListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadCandidateListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadCandidateList", Namespace="http://evnelio.cz/etesty/ws", Order=0)]
        public EvneLio.CandidateList.eTestyS.DownloadCandidateListRequestBody Body;
        
        public DownloadCandidateListRequest() {
        }
        
        public DownloadCandidateListRequest(EvneLio.CandidateList.eTestyS.DownloadCandidateListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://evnelio.cz/etesty/ws")]
    public class DownloadCandidateListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public EvneLio.CandidateList.eTestyS.RequestInfo inf;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime testDate;
        
        public DownloadCandidateListRequestBody() {
        }
        
        public DownloadCandidateListRequestBody(EvneLio.CandidateList.eTestyS.RequestInfo inf, System.DateTime testDate) {
            this.inf = inf;
            this.testDate = testDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadCandidateListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadCandidateListResponse", Namespace="http://evnelio.cz/etesty/ws", Order=0)]
        public EvneLio.CandidateList.eTestyS.DownloadCandidateListResponseBody Body;
        
        public DownloadCandidateListResponse() {
        }
        
        public DownloadCandidateListResponse(EvneLio.CandidateList.eTestyS.DownloadCandidateListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://evnelio.cz/etesty/ws")]
    public class DownloadCandidateListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public EvneLio.CandidateList.eTestyS.RequestResult DownloadCandidateListResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string candidateList;
        
        public DownloadCandidateListResponseBody() {
        }
        
        public DownloadCandidateListResponseBody(EvneLio.CandidateList.eTestyS.RequestResult DownloadCandidateListResult, string candidateList) {
            this.DownloadCandidateListResult = DownloadCandidateListResult;
            this.candidateList = candidateList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class eTestySSoapClient : System.ServiceModel.ClientBase<EvneLio.CandidateList.eTestyS.eTestySSoap>, EvneLio.CandidateList.eTestyS.eTestySSoap {
        
        public eTestySSoapClient() {
        }
        
        public eTestySSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public eTestySSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public eTestySSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public eTestySSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EvneLio.CandidateList.eTestyS.UploadCandidateListResponse EvneLio.CandidateList.eTestyS.eTestySSoap.UploadCandidateList(EvneLio.CandidateList.eTestyS.UploadCandidateListRequest request) {
            return base.Channel.UploadCandidateList(request);
        }

        public EvneLio.CandidateList.eTestyS.RequestResult UploadCandidateList(string schoolCode, string schoolLogonKey, string candidateList) {
            EvneLio.CandidateList.eTestyS.UploadCandidateListRequest inValue = new EvneLio.CandidateList.eTestyS.UploadCandidateListRequest();
            inValue.Body = new EvneLio.CandidateList.eTestyS.UploadCandidateListRequestBody();
            inValue.Body.schoolCode = schoolCode;
            inValue.Body.schoolLogonKey = schoolLogonKey;
            inValue.Body.candidateList = candidateList;
            EvneLio.CandidateList.eTestyS.UploadCandidateListResponse retVal = ((EvneLio.CandidateList.eTestyS.eTestySSoap)(this)).UploadCandidateList(inValue);
            return retVal.Body.UploadCandidateListResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EvneLio.CandidateList.eTestyS.DownloadCandidateListResponse EvneLio.CandidateList.eTestyS.eTestySSoap.DownloadCandidateList(EvneLio.CandidateList.eTestyS.DownloadCandidateListRequest request) {
            return base.Channel.DownloadCandidateList(request);
        }

        public EvneLio.CandidateList.eTestyS.RequestResult DownloadCandidateList(EvneLio.CandidateList.eTestyS.RequestInfo inf, System.DateTime testDate, out string candidateList) {
            EvneLio.CandidateList.eTestyS.DownloadCandidateListRequest inValue = new EvneLio.CandidateList.eTestyS.DownloadCandidateListRequest();
            inValue.Body = new EvneLio.CandidateList.eTestyS.DownloadCandidateListRequestBody();
            inValue.Body.inf = inf;
            inValue.Body.testDate = testDate;
            EvneLio.CandidateList.eTestyS.DownloadCandidateListResponse retVal = ((EvneLio.CandidateList.eTestyS.eTestySSoap)(this)).DownloadCandidateList(inValue);
            candidateList = retVal.Body.candidateList;
            return retVal.Body.DownloadCandidateListResult;
        }
    }
}
