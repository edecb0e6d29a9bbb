namespace SecondKey.Ixbetia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="getLatestData", Namespace="http://schemas.datacontract.org/2004/07/IxbetiaService", IsReference=true)]
    [System.SerializableAttribute()]
    public class getLatestData : ComplexObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mc_capsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mc_smallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mhk_keyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mhk_modifierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string msf_fullformField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string msf_shortformField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string msig1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string msig2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string msig3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string msig4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string msig5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string profile_settingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> total_mcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> total_mhkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> total_msfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> total_msigField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> total_tacField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> total_ucField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mc_caps {
            get {
                return this.mc_capsField;
            }
            set {
                if ((object.ReferenceEquals(this.mc_capsField, value) != true)) {
                    this.mc_capsField = value;
                    this.RaisePropertyChanged("mc_caps");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mc_small {
            get {
                return this.mc_smallField;
            }
            set {
                if ((object.ReferenceEquals(this.mc_smallField, value) != true)) {
                    this.mc_smallField = value;
                    this.RaisePropertyChanged("mc_small");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mhk_key {
            get {
                return this.mhk_keyField;
            }
            set {
                if ((object.ReferenceEquals(this.mhk_keyField, value) != true)) {
                    this.mhk_keyField = value;
                    this.RaisePropertyChanged("mhk_key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mhk_modifier {
            get {
                return this.mhk_modifierField;
            }
            set {
                if ((object.ReferenceEquals(this.mhk_modifierField, value) != true)) {
                    this.mhk_modifierField = value;
                    this.RaisePropertyChanged("mhk_modifier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msf_fullform {
            get {
                return this.msf_fullformField;
            }
            set {
                if ((object.ReferenceEquals(this.msf_fullformField, value) != true)) {
                    this.msf_fullformField = value;
                    this.RaisePropertyChanged("msf_fullform");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msf_shortform {
            get {
                return this.msf_shortformField;
            }
            set {
                if ((object.ReferenceEquals(this.msf_shortformField, value) != true)) {
                    this.msf_shortformField = value;
                    this.RaisePropertyChanged("msf_shortform");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msig1 {
            get {
                return this.msig1Field;
            }
            set {
                if ((object.ReferenceEquals(this.msig1Field, value) != true)) {
                    this.msig1Field = value;
                    this.RaisePropertyChanged("msig1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msig2 {
            get {
                return this.msig2Field;
            }
            set {
                if ((object.ReferenceEquals(this.msig2Field, value) != true)) {
                    this.msig2Field = value;
                    this.RaisePropertyChanged("msig2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msig3 {
            get {
                return this.msig3Field;
            }
            set {
                if ((object.ReferenceEquals(this.msig3Field, value) != true)) {
                    this.msig3Field = value;
                    this.RaisePropertyChanged("msig3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msig4 {
            get {
                return this.msig4Field;
            }
            set {
                if ((object.ReferenceEquals(this.msig4Field, value) != true)) {
                    this.msig4Field = value;
                    this.RaisePropertyChanged("msig4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msig5 {
            get {
                return this.msig5Field;
            }
            set {
                if ((object.ReferenceEquals(this.msig5Field, value) != true)) {
                    this.msig5Field = value;
                    this.RaisePropertyChanged("msig5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string profile_setting {
            get {
                return this.profile_settingField;
            }
            set {
                if ((object.ReferenceEquals(this.profile_settingField, value) != true)) {
                    this.profile_settingField = value;
                    this.RaisePropertyChanged("profile_setting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> total_mc {
            get {
                return this.total_mcField;
            }
            set {
                if ((this.total_mcField.Equals(value) != true)) {
                    this.total_mcField = value;
                    this.RaisePropertyChanged("total_mc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> total_mhk {
            get {
                return this.total_mhkField;
            }
            set {
                if ((this.total_mhkField.Equals(value) != true)) {
                    this.total_mhkField = value;
                    this.RaisePropertyChanged("total_mhk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> total_msf {
            get {
                return this.total_msfField;
            }
            set {
                if ((this.total_msfField.Equals(value) != true)) {
                    this.total_msfField = value;
                    this.RaisePropertyChanged("total_msf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> total_msig {
            get {
                return this.total_msigField;
            }
            set {
                if ((this.total_msigField.Equals(value) != true)) {
                    this.total_msigField = value;
                    this.RaisePropertyChanged("total_msig");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> total_tac {
            get {
                return this.total_tacField;
            }
            set {
                if ((this.total_tacField.Equals(value) != true)) {
                    this.total_tacField = value;
                    this.RaisePropertyChanged("total_tac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> total_uc {
            get {
                return this.total_ucField;
            }
            set {
                if ((this.total_ucField.Equals(value) != true)) {
                    this.total_ucField = value;
                    this.RaisePropertyChanged("total_uc");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComplexObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(getLatestData))]
    public class ComplexObject : StructuralObject {
    }
}

namespace SecondKey.Ixbetia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Ixbetia.Ixbetia")]
    public interface Ixbetia {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/UpService", ReplyAction="http://tempuri.org/Ixbetia/UpServiceResponse")]
        string UpService(byte[] data, string filename, string fileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/ActivateAccount", ReplyAction="http://tempuri.org/Ixbetia/ActivateAccountResponse")]
        string ActivateAccount(string email, string serial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/GetLastModified", ReplyAction="http://tempuri.org/Ixbetia/GetLastModifiedResponse")]
        System.DateTime GetLastModified(string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/UpdateProfile", ReplyAction="http://tempuri.org/Ixbetia/UpdateProfileResponse")]
        string UpdateProfile(string email, string msf_shortform, string msf_fullform, string mc_small, string mc_caps, string mhk_modifier, string mhk_key, string msig1, string msig2, string msig3, string msig4, string msig5, string profile_setting, System.DateTime last_modified, int total_msf, int total_mc, int total_msig, int total_tac, int total_uc, int total_mhk);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/Login", ReplyAction="http://tempuri.org/Ixbetia/LoginResponse")]
        string Login(string email, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/GetLatestData", ReplyAction="http://tempuri.org/Ixbetia/GetLatestDataResponse")]
        getLatestData GetLatestData(string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/AddUser", ReplyAction="http://tempuri.org/Ixbetia/AddUserResponse")]
        string AddUser(string fullName, string profileName, string email, string pwd, int gender, string country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/GetCurrentDateTime", ReplyAction="http://tempuri.org/Ixbetia/GetCurrentDateTimeResponse")]
        System.DateTime GetCurrentDateTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ixbetia/GetLatestVersion", ReplyAction="http://tempuri.org/Ixbetia/GetLatestVersionResponse")]
        string GetLatestVersion(string edition);
    }
}

namespace SecondKey.Ixbetia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StructuralObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ComplexObject))]
    public class StructuralObject : System.ComponentModel.INotifyPropertyChanged {
        
        [field:System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IxbetiaClient : System.ServiceModel.ClientBase<SecondKey.Ixbetia.Ixbetia> {
        
        /// <summary>
        /// The endpoint comes from the application's configuration file.
        /// </summary>
        public IxbetiaClient() {
        }
        
        public string GetLatestVersion(string edition) {
            return base.Channel.GetLatestVersion(edition);
        }
    }
}
