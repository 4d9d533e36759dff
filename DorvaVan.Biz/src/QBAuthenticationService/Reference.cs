/*
 * Defines the data contracts for messages exchanged with a remote service: a request carrying a
 * username, an active-only flag and two forms of user detail record, and a response hierarchy
 * whose base carries acknowledgement, fault, session and reservation data plus a nested login
 * record. Each type is a DataContractSerializer contract, and its Name and Namespace attributes
 * fix its identity on the wire, so renaming a type or a property changes the message format. Every
 * class except QBRequest implements IExtensibleDataObject, which keeps unrecognised elements
 * through a round trip. Those same classes implement INotifyPropertyChanged and raise
 * PropertyChanged from a setter only when the stored value differs. The types hold no logic beyond
 * storage and change notification; callers fill them, serialize them, and read back what the
 * service returns.
 */
namespace DorvaVan.Biz.QBAuthenticationService {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QBRequest", Namespace="http://www.homecare.com/")]
    [global::System.SerializableAttribute()]
    public partial class QBRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
        /// <summary>
        /// QBRequest adds four members to its RequestBase parent. OptionalField lets a stream from
        /// the [Serializable] formatter path deserialize even if this field is absent, in which
        /// case it keeps the default, false. The DataContractSerializer path uses the DataMember
        /// properties below, not these attributes.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveOnlyField;
        
        /// <summary>
        /// Holds the user detail in its data-layer contract form. It may be null, and it is sent
        /// beside QbUserDetailDto rather than in place of it, so a caller can fill either one,
        /// both, or neither.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private QbUserDetail QbUserDetailField;
        
        /// <summary>
        /// Holds the same user fields as QbUserDetailField but typed as the transfer-object
        /// contract. The two classes have identical members but different contract namespaces, so
        /// the serializer treats them as unrelated types.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private QbUserDetailDto QbUserDetailDtoField;
        
        /// <summary>
        /// Holds the plain username sent with the request. It is independent of the Username inside
        /// either user detail object, and nothing here keeps the three in step.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
        /// <summary>
        /// Unlike the other classes in this namespace, QBRequest's setters assign directly with no
        /// equality check and no PropertyChanged event. The DataMember name defaults to the
        /// property name, so IsActiveOnly is also the element name on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActiveOnly {
            get {
                return this.IsActiveOnlyField;
            }
            set {
                this.IsActiveOnlyField = value;
            }
        }
        
        /// <summary>
        /// Exposes QbUserDetailField under the element name QbUserDetail. The assigned object is
        /// stored as given, so later changes to it by the caller still show up when the request is
        /// serialized.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QbUserDetail QbUserDetail {
            get {
                return this.QbUserDetailField;
            }
            set {
                this.QbUserDetailField = value;
            }
        }
        
        /// <summary>
        /// Exposes QbUserDetailDtoField. Because it is a reference-type member with no IsRequired
        /// setting, a null value is written as a nil element rather than left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QbUserDetailDto QbUserDetailDto {
            get {
                return this.QbUserDetailDtoField;
            }
            set {
                this.QbUserDetailDtoField = value;
            }
        }
        
        /// <summary>
        /// Carries the request-level username. An empty string and null are stored as given;
        /// nothing here validates or trims the value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                this.UsernameField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QbUserDetail", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Data")]
    [global::System.SerializableAttribute()]
    public partial class QbUserDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// QbUserDetail holds the data-layer form of a user's linked account record: tokens,
        /// company identity, an active flag, two timestamps, a numeric id and a username.
        /// NonSerialized keeps the extension bag out of the binary formatter, because
        /// ExtensionDataObject is meant for DataContractSerializer round trips only.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Stores the access token string. Like every reference field here, it starts as null when
        /// the element is missing from the incoming message.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccessTokenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccessTokenSecretField;
        
        /// <summary>
        /// CompanyID is a string, not a number, so any identifier format is stored unchanged and
        /// compared only by reference in its setter.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        /// <summary>
        /// A nullable bool, so three states are possible: true, false, or null when the message
        /// left the value unset. Callers that need a plain bool must choose how null is treated.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsActiveField;
        
        /// <summary>
        /// A nullable timestamp, null until set. The DateTime Kind is whatever the serializer
        /// produced from the wire text, so local and UTC values are not normalised here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdatedDateField;
        
        /// <summary>
        /// A plain int defaults to 0, and the serializer always writes it even when it was never
        /// set, so a receiver cannot tell "unset" from an id of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QBUserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RefreshTokenField;
        
        /// <summary>
        /// Paired with LastUpdatedDateField; both are nullable, so a record may carry a token with
        /// no creation time.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TokenCreatedDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
        /// <summary>
        /// The serializer fills this with any elements that the contract does not declare and
        /// writes them back out on re-serialization, so unknown data from a newer peer survives a
        /// read-modify-write. Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Reference-type setters compare with ReferenceEquals, not string equality. Assigning a
        /// different string instance with the same text still stores it and raises PropertyChanged,
        /// while assigning the very same instance does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessToken {
            get {
                return this.AccessTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessTokenField, value) != true)) {
                    this.AccessTokenField = value;
                    this.RaisePropertyChanged("AccessToken");
                }
            }
        }
        
        /// <summary>
        /// Follows the same ReferenceEquals rule as AccessToken. Setting null over null raises no
        /// event, because two nulls are reference-equal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessTokenSecret {
            get {
                return this.AccessTokenSecretField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessTokenSecretField, value) != true)) {
                    this.AccessTokenSecretField = value;
                    this.RaisePropertyChanged("AccessTokenSecret");
                }
            }
        }
        
        /// <summary>
        /// Setting CompanyID from, say, "12" parsed into a new string each time raises
        /// PropertyChanged on every assignment even when the text is unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyID {
            get {
                return this.CompanyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyIDField, value) != true)) {
                    this.CompanyIDField = value;
                    this.RaisePropertyChanged("CompanyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }
        
        /// <summary>
        /// Value-type setters use Equals, so an unchanged value raises nothing. For example, with
        /// IsActive null, setting null compares equal and is skipped, while setting false differs
        /// from null, so it is stored and raises IsActive.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime equality compares ticks only, not Kind, so replacing a UTC value with
        /// a local value that has the same ticks raises no event and keeps the old Kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdatedDate {
            get {
                return this.LastUpdatedDateField;
            }
            set {
                if ((this.LastUpdatedDateField.Equals(value) != true)) {
                    this.LastUpdatedDateField = value;
                    this.RaisePropertyChanged("LastUpdatedDate");
                }
            }
        }
        
        /// <summary>
        /// Setting QBUserID from 0 to 0 is skipped, and setting it from 0 to 5 stores the value and
        /// notifies, because int.Equals compares by value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QBUserID {
            get {
                return this.QBUserIDField;
            }
            set {
                if ((this.QBUserIDField.Equals(value) != true)) {
                    this.QBUserIDField = value;
                    this.RaisePropertyChanged("QBUserID");
                }
            }
        }
        
        /// <summary>
        /// Stored alongside AccessToken with no link between them here; updating one does not clear
        /// or touch the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefreshToken {
            get {
                return this.RefreshTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.RefreshTokenField, value) != true)) {
                    this.RefreshTokenField = value;
                    this.RaisePropertyChanged("RefreshToken");
                }
            }
        }
        
        /// <summary>
        /// Follows the same tick-only comparison as LastUpdatedDate, so a change of Kind alone is
        /// not detected.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TokenCreatedDate {
            get {
                return this.TokenCreatedDateField;
            }
            set {
                if ((this.TokenCreatedDateField.Equals(value) != true)) {
                    this.TokenCreatedDateField = value;
                    this.RaisePropertyChanged("TokenCreatedDate");
                }
            }
        }
        
        /// <summary>
        /// This username belongs to the detail record and is separate from QBRequest.Username;
        /// PropertyChanged is raised only for a new string instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        /// <summary>
        /// Subscribers receive the property name as given in each setter. Those names are string
        /// literals, so renaming a property without updating its literal would notify under the old
        /// name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local first, so an unsubscribe on another thread between the
        /// null check and the call cannot leave a null to invoke. It is protected, so partial-class
        /// code may raise events for extra properties too.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QbUserDetailDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [global::System.SerializableAttribute()]
    public partial class QbUserDetailDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// QbUserDetailDto repeats QbUserDetail member for member under the transfer-object
        /// contract namespace. Values must be copied field by field to move between the two,
        /// because neither type derives from or converts to the other.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// As in QbUserDetail, a missing AccessToken element leaves this null rather than empty.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccessTokenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccessTokenSecretField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdatedDateField;
        
        /// <summary>
        /// As in QbUserDetail, an int that is always serialized, so 0 is indistinguishable from
        /// unset.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QBUserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RefreshTokenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TokenCreatedDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
        /// <summary>
        /// Holds unknown elements for round trips in the same way as QbUserDetail.ExtensionData;
        /// replacing it discards whatever the last deserialization captured.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Same ReferenceEquals check as the other string setters, so equal text in a new instance
        /// still notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessToken {
            get {
                return this.AccessTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessTokenField, value) != true)) {
                    this.AccessTokenField = value;
                    this.RaisePropertyChanged("AccessToken");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessTokenSecret {
            get {
                return this.AccessTokenSecretField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessTokenSecretField, value) != true)) {
                    this.AccessTokenSecretField = value;
                    this.RaisePropertyChanged("AccessTokenSecret");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyID {
            get {
                return this.CompanyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyIDField, value) != true)) {
                    this.CompanyIDField = value;
                    this.RaisePropertyChanged("CompanyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }
        
        /// <summary>
        /// Null, true and false are distinct here, and moving between any two of them raises
        /// IsActive exactly once per change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdatedDate {
            get {
                return this.LastUpdatedDateField;
            }
            set {
                if ((this.LastUpdatedDateField.Equals(value) != true)) {
                    this.LastUpdatedDateField = value;
                    this.RaisePropertyChanged("LastUpdatedDate");
                }
            }
        }
        
        /// <summary>
        /// Notifies only when the numeric id actually changes value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QBUserID {
            get {
                return this.QBUserIDField;
            }
            set {
                if ((this.QBUserIDField.Equals(value) != true)) {
                    this.QBUserIDField = value;
                    this.RaisePropertyChanged("QBUserID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefreshToken {
            get {
                return this.RefreshTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.RefreshTokenField, value) != true)) {
                    this.RefreshTokenField = value;
                    this.RaisePropertyChanged("RefreshToken");
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp compared by ticks, so a change of DateTime Kind alone raises no
        /// event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TokenCreatedDate {
            get {
                return this.TokenCreatedDateField;
            }
            set {
                if ((this.TokenCreatedDateField.Equals(value) != true)) {
                    this.TokenCreatedDateField = value;
                    this.RaisePropertyChanged("TokenCreatedDate");
                }
            }
        }
        
        /// <summary>
        /// The DTO's username, independent of the request-level Username.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        /// <summary>
        /// Separate from QbUserDetail.PropertyChanged, so a handler on one object sees nothing when
        /// values are copied to the other unless the copy goes through these setters.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same snapshot-then-invoke pattern as in the other classes, so an unsubscribe on another
        /// thread cannot leave a null delegate to call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://www.homecare.com/")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(LogoutResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(LoginResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(QBResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(TokenResponse))]
    [global::System.SerializableAttribute()]
    public partial class ResponseBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// ResponseBase is the shared reply shape; the four KnownType attributes let the serializer
        /// accept LogoutResponse, LoginResponse, QBResponse or TokenResponse wherever ResponseBase
        /// is declared. A derived type not listed there would fail to deserialize through a
        /// ResponseBase member.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Holds the acknowledgement status. Its setter compares with Equals, so only a different
        /// value raises Acknowledge.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private AcknowledgeType AcknowledgeField;
        
        /// <summary>
        /// A count carried as an int; it defaults to 0 when unset, and nothing here checks for a
        /// negative value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ActiveUsersField;
        
        /// <summary>
        /// A string passed back unchanged in the reply; null when the service omits it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorrelationIdField;
        
        /// <summary>
        /// FaultCode and FaultMessage are plain strings set independently, so either can be null
        /// while the other has text.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaultCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaultMessageField;
        
        /// <summary>
        /// An int whose unit is not fixed by this code; it defaults to 0 when absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InactiveTimeOutField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMajorVersionField;
        
        /// <summary>
        /// The name is used exactly as declared, so this spelling is also the element name on the
        /// wire and must match the peer contract.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsinactvirytimeElapsedField;
        
        /// <summary>
        /// An int id defaulting to 0; like the other ints, it is always serialized.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReportWriterIDField;
        
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue and is still sent; a
        /// reader should not treat MinValue as a real expiry.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ReservationExpiresField;
        
        /// <summary>
        /// A string paired with ReservationExpiresField; no code here keeps the id and the expiry
        /// consistent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservationIdField;
        
        /// <summary>
        /// The nested login record, which may be null. The field and property begin with a
        /// lowercase letter, and that exact casing is the element name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserLogin userLoginField;
        
        /// <summary>
        /// Keeps unknown response elements for re-serialization. Derived response types inherit
        /// this single bag rather than each holding their own.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// AcknowledgeType is compared with Equals, so assigning the same status twice raises one
        /// event at most.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AcknowledgeType Acknowledge {
            get {
                return this.AcknowledgeField;
            }
            set {
                if ((this.AcknowledgeField.Equals(value) != true)) {
                    this.AcknowledgeField = value;
                    this.RaisePropertyChanged("Acknowledge");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveUsers {
            get {
                return this.ActiveUsersField;
            }
            set {
                if ((this.ActiveUsersField.Equals(value) != true)) {
                    this.ActiveUsersField = value;
                    this.RaisePropertyChanged("ActiveUsers");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CorrelationId {
            get {
                return this.CorrelationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CorrelationIdField, value) != true)) {
                    this.CorrelationIdField = value;
                    this.RaisePropertyChanged("CorrelationId");
                }
            }
        }
        
        /// <summary>
        /// Assigning a new string with the same code text still raises FaultCode, because the check
        /// is by reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultCode {
            get {
                return this.FaultCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultCodeField, value) != true)) {
                    this.FaultCodeField = value;
                    this.RaisePropertyChanged("FaultCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultMessage {
            get {
                return this.FaultMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultMessageField, value) != true)) {
                    this.FaultMessageField = value;
                    this.RaisePropertyChanged("FaultMessage");
                }
            }
        }
        
        /// <summary>
        /// Value compared with int.Equals; an unchanged timeout raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InactiveTimeOut {
            get {
                return this.InactiveTimeOutField;
            }
            set {
                if ((this.InactiveTimeOutField.Equals(value) != true)) {
                    this.InactiveTimeOutField = value;
                    this.RaisePropertyChanged("InactiveTimeOut");
                }
            }
        }
        
        /// <summary>
        /// A plain bool defaulting to false, so an unset value reads as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMajorVersion {
            get {
                return this.IsMajorVersionField;
            }
            set {
                if ((this.IsMajorVersionField.Equals(value) != true)) {
                    this.IsMajorVersionField = value;
                    this.RaisePropertyChanged("IsMajorVersion");
                }
            }
        }
        
        /// <summary>
        /// The event name string matches the property spelling, so handlers must listen for this
        /// same spelling.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsinactvirytimeElapsed {
            get {
                return this.IsinactvirytimeElapsedField;
            }
            set {
                if ((this.IsinactvirytimeElapsedField.Equals(value) != true)) {
                    this.IsinactvirytimeElapsedField = value;
                    this.RaisePropertyChanged("IsinactvirytimeElapsed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReportWriterID {
            get {
                return this.ReportWriterIDField;
            }
            set {
                if ((this.ReportWriterIDField.Equals(value) != true)) {
                    this.ReportWriterIDField = value;
                    this.RaisePropertyChanged("ReportWriterID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime compared by ticks only, so moving from MinValue to a real time
        /// notifies, while a Kind-only change does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReservationExpires {
            get {
                return this.ReservationExpiresField;
            }
            set {
                if ((this.ReservationExpiresField.Equals(value) != true)) {
                    this.ReservationExpiresField = value;
                    this.RaisePropertyChanged("ReservationExpires");
                }
            }
        }
        
        /// <summary>
        /// Same ReferenceEquals rule as the other strings, so a new instance with identical text
        /// notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationId {
            get {
                return this.ReservationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationIdField, value) != true)) {
                    this.ReservationIdField = value;
                    this.RaisePropertyChanged("ReservationId");
                }
            }
        }
        
        /// <summary>
        /// Replacing the nested object with a different instance notifies. Changing a property
        /// inside the current UserLogin raises only that object's own event, not this one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UserLogin userLogin {
            get {
                return this.userLoginField;
            }
            set {
                if ((object.ReferenceEquals(this.userLoginField, value) != true)) {
                    this.userLoginField = value;
                    this.RaisePropertyChanged("userLogin");
                }
            }
        }
        
        /// <summary>
        /// Derived responses share this event through inheritance, so one subscription on a
        /// LogoutResponse sees every base-class property change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so derived response types can raise notifications for their own properties
        /// through this same routine.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UserLogin", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Data")]
    [global::System.SerializableAttribute()]
    public partial class UserLogin : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// UserLogin records one login session: who logged in, from where, with what app version,
        /// the session start and end, last access, logout state and a parent token link. It uses
        /// the same data-layer namespace as QbUserDetail and the same extension-data and
        /// notification pattern.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppVersionField;
        
        /// <summary>
        /// Nullable flags like this one read as null when the element was missing, which differs
        /// from an explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsConcurrentLoginField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsForcedLogoutField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsMobileField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsQbSyncField;
        
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue and is still sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastAccessedField;
        
        /// <summary>
        /// A plain bool defaulting to false, while the related IsForcedLogoutField is nullable; the
        /// two do not share a "not known" state.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LoggedOutField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoggedOutSourceField;
        
        /// <summary>
        /// A nullable Guid, null when no parent token is given; the setter compares with
        /// Nullable.Equals, so null to null raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> ParentTokenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemoteHostAddressField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleIDField;
        
        /// <summary>
        /// Nullable end time, so an open session can carry null here while SessionStartField always
        /// has a value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SessionEndField;
        
        /// <summary>
        /// Non-nullable start time; it is DateTime.MinValue when never set, and nothing here checks
        /// that it precedes SessionEnd.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SessionStartField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIDField;
        
        /// <summary>
        /// Non-nullable Guid key for the login record. Its setter compares by value, so only a
        /// different Guid raises UserLoginID.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid UserLoginIDField;
        
        /// <summary>
        /// Stores unknown login elements for round trips, like the other ExtensionData properties.
        /// </summary>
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
        public string AdminName {
            get {
                return this.AdminNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminNameField, value) != true)) {
                    this.AdminNameField = value;
                    this.RaisePropertyChanged("AdminName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyID {
            get {
                return this.AgencyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyIDField, value) != true)) {
                    this.AgencyIDField = value;
                    this.RaisePropertyChanged("AgencyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AppVersion {
            get {
                return this.AppVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.AppVersionField, value) != true)) {
                    this.AppVersionField = value;
                    this.RaisePropertyChanged("AppVersion");
                }
            }
        }
        
        /// <summary>
        /// Moving among null, true and false raises IsConcurrentLogin once per actual change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsConcurrentLogin {
            get {
                return this.IsConcurrentLoginField;
            }
            set {
                if ((this.IsConcurrentLoginField.Equals(value) != true)) {
                    this.IsConcurrentLoginField = value;
                    this.RaisePropertyChanged("IsConcurrentLogin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsForcedLogout {
            get {
                return this.IsForcedLogoutField;
            }
            set {
                if ((this.IsForcedLogoutField.Equals(value) != true)) {
                    this.IsForcedLogoutField = value;
                    this.RaisePropertyChanged("IsForcedLogout");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsMobile {
            get {
                return this.IsMobileField;
            }
            set {
                if ((this.IsMobileField.Equals(value) != true)) {
                    this.IsMobileField = value;
                    this.RaisePropertyChanged("IsMobile");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsQbSync {
            get {
                return this.IsQbSyncField;
            }
            set {
                if ((this.IsQbSyncField.Equals(value) != true)) {
                    this.IsQbSyncField = value;
                    this.RaisePropertyChanged("IsQbSync");
                }
            }
        }
        
        /// <summary>
        /// Compared by ticks only, so a repeated assignment of the same moment raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastAccessed {
            get {
                return this.LastAccessedField;
            }
            set {
                if ((this.LastAccessedField.Equals(value) != true)) {
                    this.LastAccessedField = value;
                    this.RaisePropertyChanged("LastAccessed");
                }
            }
        }
        
        /// <summary>
        /// A value-compared bool; setting it to true twice notifies once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LoggedOut {
            get {
                return this.LoggedOutField;
            }
            set {
                if ((this.LoggedOutField.Equals(value) != true)) {
                    this.LoggedOutField = value;
                    this.RaisePropertyChanged("LoggedOut");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoggedOutSource {
            get {
                return this.LoggedOutSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.LoggedOutSourceField, value) != true)) {
                    this.LoggedOutSourceField = value;
                    this.RaisePropertyChanged("LoggedOutSource");
                }
            }
        }
        
        /// <summary>
        /// A nullable Guid compared by value; assigning a different token or clearing it to null
        /// raises ParentToken.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ParentToken {
            get {
                return this.ParentTokenField;
            }
            set {
                if ((this.ParentTokenField.Equals(value) != true)) {
                    this.ParentTokenField = value;
                    this.RaisePropertyChanged("ParentToken");
                }
            }
        }
        
        /// <summary>
        /// Stored as free text with no format check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemoteHostAddress {
            get {
                return this.RemoteHostAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RemoteHostAddressField, value) != true)) {
                    this.RemoteHostAddressField = value;
                    this.RaisePropertyChanged("RemoteHostAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleID {
            get {
                return this.RoleIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleIDField, value) != true)) {
                    this.RoleIDField = value;
                    this.RaisePropertyChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Going from null to a time, or from one time to another, raises SessionEnd; going back to
        /// null raises it again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SessionEnd {
            get {
                return this.SessionEndField;
            }
            set {
                if ((this.SessionEndField.Equals(value) != true)) {
                    this.SessionEndField = value;
                    this.RaisePropertyChanged("SessionEnd");
                }
            }
        }
        
        /// <summary>
        /// Compared by ticks, so a Kind-only change is not reported.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SessionStart {
            get {
                return this.SessionStartField;
            }
            set {
                if ((this.SessionStartField.Equals(value) != true)) {
                    this.SessionStartField = value;
                    this.RaisePropertyChanged("SessionStart");
                }
            }
        }
        
        /// <summary>
        /// UserID is a string, unlike the Guid UserLoginID, and its setter uses reference
        /// comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIDField, value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// The Guid key compared by value, so only a different Guid notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserLoginID {
            get {
                return this.UserLoginIDField;
            }
            set {
                if ((this.UserLoginIDField.Equals(value) != true)) {
                    this.UserLoginIDField = value;
                    this.RaisePropertyChanged("UserLoginID");
                }
            }
        }
        
        /// <summary>
        /// Each UserLogin has its own event, separate from the ResponseBase that holds it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same snapshot-then-invoke pattern as in the other classes; with no subscribers it does
        /// nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LogoutResponse", Namespace="http://www.homecare.com/")]
    [global::System.SerializableAttribute()]
    public partial class LogoutResponse : DorvaVan.Biz.QBAuthenticationService.ResponseBase {
    }
}
