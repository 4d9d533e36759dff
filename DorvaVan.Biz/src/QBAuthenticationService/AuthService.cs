namespace DorvaVan.Biz.QBAuthenticationService
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginResponse", Namespace="http://www.homecare.com/")]
    public class LoginResponse : DorvaVan.Biz.QBAuthenticationService.ResponseBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ActiveUserLicensesCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.ActiveUserDto[] ActiveUserListField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.AdminOptionsDto AdminOptionsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.AgencyActiveMessageDto AgencyActiveMessageField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AgencyIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AgencyPasswordField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AgencyUserNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ClientHaveUnratedSchedulesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ClientIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool CreateTimeSheetSPEnabledField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CustomerTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DataBaseNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool EnableHorizontalAccuracyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool EnableMockLocationsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool EnableSantraxField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int GPSHorizontalAccruacyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Common.ContextUser HomecareUserField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsChangePasswordForceField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsEnforcedUserLicensingField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsForcedLogoutField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsMajorUpdateRequiredField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsMasterField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsRedirecttoMobField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsReportViaAppField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsUserLimitExceedsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsWebLoginEnabledField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LastRefreshTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LastRefreshUTCTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseKeyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int LicensedUsersField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LoggedOutAdminNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LoginLinkUrlField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.LoginLinkEty[] LoginLinksField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.LoginlinkDto[] LoginlinkDtosField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int LogoHeightField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int LogoWidthField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int NotificationCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PasswordDurationField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> PasswordResetTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool SecureMessagingEnabledField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> SessionEndField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UserTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UsersExceededDetailsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string WebDBVersionField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool isAdminUserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveUserLicensesCount {
            get {
                return this.ActiveUserLicensesCountField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveUserLicensesCountField, value) != true)) {
                    this.ActiveUserLicensesCountField = value;
                    this.RaisePropertyChanged("ActiveUserLicensesCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.ActiveUserDto[] ActiveUserList {
            get {
                return this.ActiveUserListField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveUserListField, value) != true)) {
                    this.ActiveUserListField = value;
                    this.RaisePropertyChanged("ActiveUserList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.AdminOptionsDto AdminOptions {
            get {
                return this.AdminOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminOptionsField, value) != true)) {
                    this.AdminOptionsField = value;
                    this.RaisePropertyChanged("AdminOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.AgencyActiveMessageDto AgencyActiveMessage {
            get {
                return this.AgencyActiveMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyActiveMessageField, value) != true)) {
                    this.AgencyActiveMessageField = value;
                    this.RaisePropertyChanged("AgencyActiveMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyId {
            get {
                return this.AgencyIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyIdField, value) != true)) {
                    this.AgencyIdField = value;
                    this.RaisePropertyChanged("AgencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyPassword {
            get {
                return this.AgencyPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyPasswordField, value) != true)) {
                    this.AgencyPasswordField = value;
                    this.RaisePropertyChanged("AgencyPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyUserName {
            get {
                return this.AgencyUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyUserNameField, value) != true)) {
                    this.AgencyUserNameField = value;
                    this.RaisePropertyChanged("AgencyUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ClientHaveUnratedSchedules {
            get {
                return this.ClientHaveUnratedSchedulesField;
            }
            set {
                if ((this.ClientHaveUnratedSchedulesField.Equals(value) != true)) {
                    this.ClientHaveUnratedSchedulesField = value;
                    this.RaisePropertyChanged("ClientHaveUnratedSchedules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                if ((this.ClientIdField.Equals(value) != true)) {
                    this.ClientIdField = value;
                    this.RaisePropertyChanged("ClientId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateTimeSheetSPEnabled {
            get {
                return this.CreateTimeSheetSPEnabledField;
            }
            set {
                if ((this.CreateTimeSheetSPEnabledField.Equals(value) != true)) {
                    this.CreateTimeSheetSPEnabledField = value;
                    this.RaisePropertyChanged("CreateTimeSheetSPEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerType {
            get {
                return this.CustomerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerTypeField, value) != true)) {
                    this.CustomerTypeField = value;
                    this.RaisePropertyChanged("CustomerType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataBaseName {
            get {
                return this.DataBaseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DataBaseNameField, value) != true)) {
                    this.DataBaseNameField = value;
                    this.RaisePropertyChanged("DataBaseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableHorizontalAccuracy {
            get {
                return this.EnableHorizontalAccuracyField;
            }
            set {
                if ((this.EnableHorizontalAccuracyField.Equals(value) != true)) {
                    this.EnableHorizontalAccuracyField = value;
                    this.RaisePropertyChanged("EnableHorizontalAccuracy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableMockLocations {
            get {
                return this.EnableMockLocationsField;
            }
            set {
                if ((this.EnableMockLocationsField.Equals(value) != true)) {
                    this.EnableMockLocationsField = value;
                    this.RaisePropertyChanged("EnableMockLocations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableSantrax {
            get {
                return this.EnableSantraxField;
            }
            set {
                if ((this.EnableSantraxField.Equals(value) != true)) {
                    this.EnableSantraxField = value;
                    this.RaisePropertyChanged("EnableSantrax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GPSHorizontalAccruacy {
            get {
                return this.GPSHorizontalAccruacyField;
            }
            set {
                if ((this.GPSHorizontalAccruacyField.Equals(value) != true)) {
                    this.GPSHorizontalAccruacyField = value;
                    this.RaisePropertyChanged("GPSHorizontalAccruacy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Common.ContextUser HomecareUser {
            get {
                return this.HomecareUserField;
            }
            set {
                if ((object.ReferenceEquals(this.HomecareUserField, value) != true)) {
                    this.HomecareUserField = value;
                    this.RaisePropertyChanged("HomecareUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChangePasswordForce {
            get {
                return this.IsChangePasswordForceField;
            }
            set {
                if ((this.IsChangePasswordForceField.Equals(value) != true)) {
                    this.IsChangePasswordForceField = value;
                    this.RaisePropertyChanged("IsChangePasswordForce");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnforcedUserLicensing {
            get {
                return this.IsEnforcedUserLicensingField;
            }
            set {
                if ((this.IsEnforcedUserLicensingField.Equals(value) != true)) {
                    this.IsEnforcedUserLicensingField = value;
                    this.RaisePropertyChanged("IsEnforcedUserLicensing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsForcedLogout {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMajorUpdateRequired {
            get {
                return this.IsMajorUpdateRequiredField;
            }
            set {
                if ((this.IsMajorUpdateRequiredField.Equals(value) != true)) {
                    this.IsMajorUpdateRequiredField = value;
                    this.RaisePropertyChanged("IsMajorUpdateRequired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMaster {
            get {
                return this.IsMasterField;
            }
            set {
                if ((this.IsMasterField.Equals(value) != true)) {
                    this.IsMasterField = value;
                    this.RaisePropertyChanged("IsMaster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRedirecttoMob {
            get {
                return this.IsRedirecttoMobField;
            }
            set {
                if ((this.IsRedirecttoMobField.Equals(value) != true)) {
                    this.IsRedirecttoMobField = value;
                    this.RaisePropertyChanged("IsRedirecttoMob");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReportViaApp {
            get {
                return this.IsReportViaAppField;
            }
            set {
                if ((this.IsReportViaAppField.Equals(value) != true)) {
                    this.IsReportViaAppField = value;
                    this.RaisePropertyChanged("IsReportViaApp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUserLimitExceeds {
            get {
                return this.IsUserLimitExceedsField;
            }
            set {
                if ((this.IsUserLimitExceedsField.Equals(value) != true)) {
                    this.IsUserLimitExceedsField = value;
                    this.RaisePropertyChanged("IsUserLimitExceeds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWebLoginEnabled {
            get {
                return this.IsWebLoginEnabledField;
            }
            set {
                if ((this.IsWebLoginEnabledField.Equals(value) != true)) {
                    this.IsWebLoginEnabledField = value;
                    this.RaisePropertyChanged("IsWebLoginEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastRefreshTime {
            get {
                return this.LastRefreshTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.LastRefreshTimeField, value) != true)) {
                    this.LastRefreshTimeField = value;
                    this.RaisePropertyChanged("LastRefreshTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastRefreshUTCTime {
            get {
                return this.LastRefreshUTCTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.LastRefreshUTCTimeField, value) != true)) {
                    this.LastRefreshUTCTimeField = value;
                    this.RaisePropertyChanged("LastRefreshUTCTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseKey {
            get {
                return this.LicenseKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKeyField, value) != true)) {
                    this.LicenseKeyField = value;
                    this.RaisePropertyChanged("LicenseKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LicensedUsers {
            get {
                return this.LicensedUsersField;
            }
            set {
                if ((this.LicensedUsersField.Equals(value) != true)) {
                    this.LicensedUsersField = value;
                    this.RaisePropertyChanged("LicensedUsers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoggedOutAdminName {
            get {
                return this.LoggedOutAdminNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LoggedOutAdminNameField, value) != true)) {
                    this.LoggedOutAdminNameField = value;
                    this.RaisePropertyChanged("LoggedOutAdminName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginLinkUrl {
            get {
                return this.LoginLinkUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginLinkUrlField, value) != true)) {
                    this.LoginLinkUrlField = value;
                    this.RaisePropertyChanged("LoginLinkUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.LoginLinkEty[] LoginLinks {
            get {
                return this.LoginLinksField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginLinksField, value) != true)) {
                    this.LoginLinksField = value;
                    this.RaisePropertyChanged("LoginLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.LoginlinkDto[] LoginlinkDtos {
            get {
                return this.LoginlinkDtosField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginlinkDtosField, value) != true)) {
                    this.LoginlinkDtosField = value;
                    this.RaisePropertyChanged("LoginlinkDtos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LogoHeight {
            get {
                return this.LogoHeightField;
            }
            set {
                if ((this.LogoHeightField.Equals(value) != true)) {
                    this.LogoHeightField = value;
                    this.RaisePropertyChanged("LogoHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LogoWidth {
            get {
                return this.LogoWidthField;
            }
            set {
                if ((this.LogoWidthField.Equals(value) != true)) {
                    this.LogoWidthField = value;
                    this.RaisePropertyChanged("LogoWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NotificationCount {
            get {
                return this.NotificationCountField;
            }
            set {
                if ((this.NotificationCountField.Equals(value) != true)) {
                    this.NotificationCountField = value;
                    this.RaisePropertyChanged("NotificationCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PasswordDuration {
            get {
                return this.PasswordDurationField;
            }
            set {
                if ((this.PasswordDurationField.Equals(value) != true)) {
                    this.PasswordDurationField = value;
                    this.RaisePropertyChanged("PasswordDuration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PasswordResetTime {
            get {
                return this.PasswordResetTimeField;
            }
            set {
                if ((this.PasswordResetTimeField.Equals(value) != true)) {
                    this.PasswordResetTimeField = value;
                    this.RaisePropertyChanged("PasswordResetTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SecureMessagingEnabled {
            get {
                return this.SecureMessagingEnabledField;
            }
            set {
                if ((this.SecureMessagingEnabledField.Equals(value) != true)) {
                    this.SecureMessagingEnabledField = value;
                    this.RaisePropertyChanged("SecureMessagingEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserType {
            get {
                return this.UserTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserTypeField, value) != true)) {
                    this.UserTypeField = value;
                    this.RaisePropertyChanged("UserType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsersExceededDetails {
            get {
                return this.UsersExceededDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.UsersExceededDetailsField, value) != true)) {
                    this.UsersExceededDetailsField = value;
                    this.RaisePropertyChanged("UsersExceededDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebDBVersion {
            get {
                return this.WebDBVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDBVersionField, value) != true)) {
                    this.WebDBVersionField = value;
                    this.RaisePropertyChanged("WebDBVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isAdminUser {
            get {
                return this.isAdminUserField;
            }
            set {
                if ((this.isAdminUserField.Equals(value) != true)) {
                    this.isAdminUserField = value;
                    this.RaisePropertyChanged("isAdminUser");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBResponse", Namespace="http://www.homecare.com/")]
    public class QBResponse : DorvaVan.Biz.QBAuthenticationService.ResponseBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.QbUserDetail QbUserDetailField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.QbUserDetailDto QbUserDetailDtoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DorvaVan.Biz.QBAuthenticationService.QbUserDetailDto[] QbUserDetailListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.QbUserDetail QbUserDetail {
            get {
                return this.QbUserDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.QbUserDetailField, value) != true)) {
                    this.QbUserDetailField = value;
                    this.RaisePropertyChanged("QbUserDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.QbUserDetailDto QbUserDetailDto {
            get {
                return this.QbUserDetailDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.QbUserDetailDtoField, value) != true)) {
                    this.QbUserDetailDtoField = value;
                    this.RaisePropertyChanged("QbUserDetailDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBAuthenticationService.QbUserDetailDto[] QbUserDetailList {
            get {
                return this.QbUserDetailListField;
            }
            set {
                if ((object.ReferenceEquals(this.QbUserDetailListField, value) != true)) {
                    this.QbUserDetailListField = value;
                    this.RaisePropertyChanged("QbUserDetailList");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenResponse", Namespace="http://www.homecare.com/")]
    public class TokenResponse : DorvaVan.Biz.QBAuthenticationService.ResponseBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private string AccessTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    }
}
