#pragma warning disable 1591

namespace smartBrokerSuiteIB_V1_Wrapper.UserInternal {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserProfile", Namespace="http://schemas.datacontract.org/2004/07/smartBrokerSuiteIB.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyLogoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsImageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLogoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileImageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IBUser UserInfoField;
        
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
        public string CompanyLogo {
            get {
                return this.CompanyLogoField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyLogoField, value) != true)) {
                    this.CompanyLogoField = value;
                    this.RaisePropertyChanged("CompanyLogo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsImage {
            get {
                return this.IsImageField;
            }
            set {
                if ((this.IsImageField.Equals(value) != true)) {
                    this.IsImageField = value;
                    this.RaisePropertyChanged("IsImage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLogo {
            get {
                return this.IsLogoField;
            }
            set {
                if ((this.IsLogoField.Equals(value) != true)) {
                    this.IsLogoField = value;
                    this.RaisePropertyChanged("IsLogo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileImage {
            get {
                return this.ProfileImageField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileImageField, value) != true)) {
                    this.ProfileImageField = value;
                    this.RaisePropertyChanged("ProfileImage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IBUser UserInfo {
            get {
                return this.UserInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.UserInfoField, value) != true)) {
                    this.UserInfoField = value;
                    this.RaisePropertyChanged("UserInfo");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(smartBrokerSuiteIB_V1_Wrapper.UserInternal.IBUser))]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityBase", Namespace="http://schemas.datacontract.org/2004/07/smartBrokerSuiteIB.Infrastructure")]
    [System.SerializableAttribute()]
    public class EntityBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IBUser", Namespace="http://schemas.datacontract.org/2004/07/smartBrokerSuiteIB.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IBUser : smartBrokerSuiteIB_V1_Wrapper.UserInternal.EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ACCOUNTNAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MOBILEACCESSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private smartBrokerSuiteIB_V1_Wrapper.UserInternal.BusinessUnit USERBUField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USEREMAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private smartBrokerSuiteIB_V1_Wrapper.UserInternal.UserGroup[] USERGROUPSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int USERIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USERIDWITHTYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USERNAMEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ACCOUNTNAME {
            get {
                return this.ACCOUNTNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.ACCOUNTNAMEField, value) != true)) {
                    this.ACCOUNTNAMEField = value;
                    this.RaisePropertyChanged("ACCOUNTNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MOBILEACCESS {
            get {
                return this.MOBILEACCESSField;
            }
            set {
                if ((object.ReferenceEquals(this.MOBILEACCESSField, value) != true)) {
                    this.MOBILEACCESSField = value;
                    this.RaisePropertyChanged("MOBILEACCESS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public smartBrokerSuiteIB_V1_Wrapper.UserInternal.BusinessUnit USERBU {
            get {
                return this.USERBUField;
            }
            set {
                if ((object.ReferenceEquals(this.USERBUField, value) != true)) {
                    this.USERBUField = value;
                    this.RaisePropertyChanged("USERBU");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USEREMAIL {
            get {
                return this.USEREMAILField;
            }
            set {
                if ((object.ReferenceEquals(this.USEREMAILField, value) != true)) {
                    this.USEREMAILField = value;
                    this.RaisePropertyChanged("USEREMAIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public smartBrokerSuiteIB_V1_Wrapper.UserInternal.UserGroup[] USERGROUPS {
            get {
                return this.USERGROUPSField;
            }
            set {
                if ((object.ReferenceEquals(this.USERGROUPSField, value) != true)) {
                    this.USERGROUPSField = value;
                    this.RaisePropertyChanged("USERGROUPS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int USERID {
            get {
                return this.USERIDField;
            }
            set {
                if ((this.USERIDField.Equals(value) != true)) {
                    this.USERIDField = value;
                    this.RaisePropertyChanged("USERID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USERIDWITHTYPE {
            get {
                return this.USERIDWITHTYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.USERIDWITHTYPEField, value) != true)) {
                    this.USERIDWITHTYPEField = value;
                    this.RaisePropertyChanged("USERIDWITHTYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USERNAME {
            get {
                return this.USERNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.USERNAMEField, value) != true)) {
                    this.USERNAMEField = value;
                    this.RaisePropertyChanged("USERNAME");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessUnit", Namespace="http://schemas.datacontract.org/2004/07/smartBrokerSuiteIB.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BusinessUnit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BUNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BUTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortNameField;
        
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
        public int BUID {
            get {
                return this.BUIDField;
            }
            set {
                if ((this.BUIDField.Equals(value) != true)) {
                    this.BUIDField = value;
                    this.RaisePropertyChanged("BUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BUName {
            get {
                return this.BUNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BUNameField, value) != true)) {
                    this.BUNameField = value;
                    this.RaisePropertyChanged("BUName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BUType {
            get {
                return this.BUTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BUTypeField, value) != true)) {
                    this.BUTypeField = value;
                    this.RaisePropertyChanged("BUType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName {
            get {
                return this.ShortNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortNameField, value) != true)) {
                    this.ShortNameField = value;
                    this.RaisePropertyChanged("ShortName");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGroup", Namespace="http://schemas.datacontract.org/2004/07/smartBrokerSuiteIB.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserGroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupNameField;
        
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
        public int GroupId {
            get {
                return this.GroupIdField;
            }
            set {
                if ((this.GroupIdField.Equals(value) != true)) {
                    this.GroupIdField = value;
                    this.RaisePropertyChanged("GroupId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName {
            get {
                return this.GroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupNameField, value) != true)) {
                    this.GroupNameField = value;
                    this.RaisePropertyChanged("GroupName");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserMobileServiceClient : System.ServiceModel.ClientBase<IUserMobileService>, IUserMobileService {
        
        public UserMobileServiceClient() {
        }
        
        public UserMobileServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserMobileServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserMobileServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserMobileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool authenticateUser(string UserName, string Password, string Domain) {
            return base.Channel.authenticateUser(UserName, Password, Domain);
        }
        
        public System.Threading.Tasks.Task<bool> authenticateUserAsync(string UserName, string Password, string Domain) {
            return base.Channel.authenticateUserAsync(UserName, Password, Domain);
        }
        
        public smartBrokerSuiteIB_V1_Wrapper.UserInternal.UserProfile getUserProfile(string UserName, string Domain) {
            return base.Channel.getUserProfile(UserName, Domain);
        }
        
        public System.Threading.Tasks.Task<smartBrokerSuiteIB_V1_Wrapper.UserInternal.UserProfile> getUserProfileAsync(string UserName, string Domain) {
            return base.Channel.getUserProfileAsync(UserName, Domain);
        }
        
        public string TestMethod(string inputStr) {
            return base.Channel.TestMethod(inputStr);
        }
        
        public System.Threading.Tasks.Task<string> TestMethodAsync(string inputStr) {
            return base.Channel.TestMethodAsync(inputStr);
        }
    }
}

#pragma warning restore 1591
