namespace DorvaVan.Biz.QBInvoiceService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdminOptionsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AdminOptionsDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AbbreviateNamesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountReceivableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> AcctSystemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowCGToViewAvailableshiftField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowCaregiversToPOCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowClientCGLoginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowClientToviewPOCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowRequestShiftField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttachOptionsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttachPathField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_Canada2008Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_Change_Password_ForceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_CmpNameOnReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_EnableConsecutiveVisitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_EnableFTEAlertField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_EnableOTPerDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_EnableOTPerWeekField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_EnableWeightedAvgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_EnablemileagecalculationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Bit_ImportMileageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Bit_MissedAlertField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Bit_QBLogField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Bit_round_earlyloginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Bit_update_con_scheduleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BiwklyXfrStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CalculateOTForICField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> CalendarDisplayOptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalendarLimitTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CalendarViewablePeriodTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CalendarViewableTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanadaTaxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ChartingNoteCompletionDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> ClientTelephonyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompatibleAppVersionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ConnectedusersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CreateBillsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CreateTS_ConfirmedOnlyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CreateTsAvailShiftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustomLogoHeigthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustomLogoWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DashboardAccessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DefaultConfirmedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> DefaultQAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DoNotCallEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DoNotCallStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DoNotCallTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Dtm_ProcessingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> EENumLengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailDisclaimerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableAmazonSESField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableClientNotificationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableClientQAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableClientViewQuestionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableClientViewTaskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableElectronicSignField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableEmailDisclaimerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableFranchiseSetupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableMessageCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableMockLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableQAonNewSchedulesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableVoiceSignatureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnforcePasswordHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Estimate_NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FiscalYearEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FranchiseIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GeneralOptionsScheduleEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GeneralOptionsScheduleStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HHAXEmployeeLastExportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HHAXFtpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> HHAXIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HHAXPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HHAXProcessingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HideCGCategoriesAndQuestionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HideClientCategoriesAndQuestionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HostedTelephonyOffsetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Icd9VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImagePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InactivityTimeoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IncludeHolidayPremiumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IndependentContractorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Int_CallInField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Int_CallOutField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Int_FTEAlertHoursField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> Int_LateByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> Int_LateByCGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Int_MileageActField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> Int_MinimumShiftDurationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> Int_RoundIntervalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> Int_ScheduleRoundIntervalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Invoice_NumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsARCheckedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAutoAttachCallCenterNoteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAzureEnabledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCallerIdMatchField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsConfirmNoteRequiredField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDisplayPayorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDisplayServiceShortDescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDisplayTelephonyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsHostedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLanguagePromtRequiredField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsQBOEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSSNField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsShowNeedsAlertField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTimeDecimalFormatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LinkAttachmentsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> LocalizationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> LoginsAllowedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] LogoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LogovalueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Mileageaccount_Otherexpence_ServiceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MsdVstAlertMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OTHourPerWeekField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OTHoursPerDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OvertimewarningField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PagesinNewTabField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PassportIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PassportLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PasswordMinLengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Password_DurationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PayOvertimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PayPeriodEndDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProviderNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QBVendorNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QbAPAcctField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> QbFlatRateHideTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> QbInvoiceDescrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ReadOnlyNotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RemoveClientPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RequiredCGVisitNotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMTPHostAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMTPPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SMTPPortNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMTPUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxEmployeeLastExportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SantraxEmployeeReqFieldsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxFTPFolderField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxFtpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxLastImportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxOHClientLastExportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxOHEmpLastExportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxOHIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxOHPasswordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxOHProcessingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxOHProviderIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxOHUserNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxOHVisitLastExportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SantraxPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxProcessingDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SantraxScheduleLastExportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduleDateLastUpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SecurityOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ShowCalendarNotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowPItemOnCalendarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowSrvOnCalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> SignatureTimeOptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SplitTimesheetDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_CompanyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_CompanyPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_servernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_tpwidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_tpwpasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TINField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TardyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelCgCustomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TelephonyFirstUploadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TelephonyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TelephonyLastDownloadField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TelephonyLastUploadField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TelephonySystemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TelephonyUploadTillField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TravelTimeAlertField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Travel_clientIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Travel_enableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TrvlTimeDefRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TsNoteDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TypeOfCaregiverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorGLAcctField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorGLExpAcctField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitLimitCalenderDateRangeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitRoundShiftTo15MinsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitShiftVisitByClientField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_AutoCaregiverNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_BillableStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_CgMissedAlertField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_CustomMailServerField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_DoNotAllowLoginOutsideGPSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_EmailCallCenterAssignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_EnableGPSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_IncludeInactiveCGNoteTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_IncludeInactiveClientNoteTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_IncludeInactiveReferralNoteTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_ProcessManualExportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_ReadOnlyConfirmedSchedulesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_ReadOnlySignedSchedulesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_RequireStrongPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_UsePasswordOnScreensField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> bit_UseTLSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_disableVisitNoteTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_enableappnotificationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int dec_GPSVarianceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> is_MsdVstAlertMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> mobileInactivityTimeoutField;
        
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
        public System.Nullable<bool> AbbreviateNames {
            get {
                return this.AbbreviateNamesField;
            }
            set {
                if ((this.AbbreviateNamesField.Equals(value) != true)) {
                    this.AbbreviateNamesField = value;
                    this.RaisePropertyChanged("AbbreviateNames");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountReceivable {
            get {
                return this.AccountReceivableField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountReceivableField, value) != true)) {
                    this.AccountReceivableField = value;
                    this.RaisePropertyChanged("AccountReceivable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> AcctSystem {
            get {
                return this.AcctSystemField;
            }
            set {
                if ((this.AcctSystemField.Equals(value) != true)) {
                    this.AcctSystemField = value;
                    this.RaisePropertyChanged("AcctSystem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowCGToViewAvailableshift {
            get {
                return this.AllowCGToViewAvailableshiftField;
            }
            set {
                if ((this.AllowCGToViewAvailableshiftField.Equals(value) != true)) {
                    this.AllowCGToViewAvailableshiftField = value;
                    this.RaisePropertyChanged("AllowCGToViewAvailableshift");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowCaregiversToPOC {
            get {
                return this.AllowCaregiversToPOCField;
            }
            set {
                if ((this.AllowCaregiversToPOCField.Equals(value) != true)) {
                    this.AllowCaregiversToPOCField = value;
                    this.RaisePropertyChanged("AllowCaregiversToPOC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowClientCGLogin {
            get {
                return this.AllowClientCGLoginField;
            }
            set {
                if ((this.AllowClientCGLoginField.Equals(value) != true)) {
                    this.AllowClientCGLoginField = value;
                    this.RaisePropertyChanged("AllowClientCGLogin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowClientToviewPOC {
            get {
                return this.AllowClientToviewPOCField;
            }
            set {
                if ((this.AllowClientToviewPOCField.Equals(value) != true)) {
                    this.AllowClientToviewPOCField = value;
                    this.RaisePropertyChanged("AllowClientToviewPOC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowRequestShift {
            get {
                return this.AllowRequestShiftField;
            }
            set {
                if ((this.AllowRequestShiftField.Equals(value) != true)) {
                    this.AllowRequestShiftField = value;
                    this.RaisePropertyChanged("AllowRequestShift");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttachOptions {
            get {
                return this.AttachOptionsField;
            }
            set {
                if ((this.AttachOptionsField.Equals(value) != true)) {
                    this.AttachOptionsField = value;
                    this.RaisePropertyChanged("AttachOptions");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttachPath {
            get {
                return this.AttachPathField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachPathField, value) != true)) {
                    this.AttachPathField = value;
                    this.RaisePropertyChanged("AttachPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_Canada2008 {
            get {
                return this.Bit_Canada2008Field;
            }
            set {
                if ((this.Bit_Canada2008Field.Equals(value) != true)) {
                    this.Bit_Canada2008Field = value;
                    this.RaisePropertyChanged("Bit_Canada2008");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_Change_Password_Force {
            get {
                return this.Bit_Change_Password_ForceField;
            }
            set {
                if ((this.Bit_Change_Password_ForceField.Equals(value) != true)) {
                    this.Bit_Change_Password_ForceField = value;
                    this.RaisePropertyChanged("Bit_Change_Password_Force");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_CmpNameOnReports {
            get {
                return this.Bit_CmpNameOnReportsField;
            }
            set {
                if ((this.Bit_CmpNameOnReportsField.Equals(value) != true)) {
                    this.Bit_CmpNameOnReportsField = value;
                    this.RaisePropertyChanged("Bit_CmpNameOnReports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_EnableConsecutiveVisit {
            get {
                return this.Bit_EnableConsecutiveVisitField;
            }
            set {
                if ((this.Bit_EnableConsecutiveVisitField.Equals(value) != true)) {
                    this.Bit_EnableConsecutiveVisitField = value;
                    this.RaisePropertyChanged("Bit_EnableConsecutiveVisit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_EnableFTEAlert {
            get {
                return this.Bit_EnableFTEAlertField;
            }
            set {
                if ((this.Bit_EnableFTEAlertField.Equals(value) != true)) {
                    this.Bit_EnableFTEAlertField = value;
                    this.RaisePropertyChanged("Bit_EnableFTEAlert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_EnableOTPerDay {
            get {
                return this.Bit_EnableOTPerDayField;
            }
            set {
                if ((this.Bit_EnableOTPerDayField.Equals(value) != true)) {
                    this.Bit_EnableOTPerDayField = value;
                    this.RaisePropertyChanged("Bit_EnableOTPerDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_EnableOTPerWeek {
            get {
                return this.Bit_EnableOTPerWeekField;
            }
            set {
                if ((this.Bit_EnableOTPerWeekField.Equals(value) != true)) {
                    this.Bit_EnableOTPerWeekField = value;
                    this.RaisePropertyChanged("Bit_EnableOTPerWeek");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_EnableWeightedAvg {
            get {
                return this.Bit_EnableWeightedAvgField;
            }
            set {
                if ((this.Bit_EnableWeightedAvgField.Equals(value) != true)) {
                    this.Bit_EnableWeightedAvgField = value;
                    this.RaisePropertyChanged("Bit_EnableWeightedAvg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_Enablemileagecalculation {
            get {
                return this.Bit_EnablemileagecalculationField;
            }
            set {
                if ((this.Bit_EnablemileagecalculationField.Equals(value) != true)) {
                    this.Bit_EnablemileagecalculationField = value;
                    this.RaisePropertyChanged("Bit_Enablemileagecalculation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bit_ImportMileage {
            get {
                return this.Bit_ImportMileageField;
            }
            set {
                if ((this.Bit_ImportMileageField.Equals(value) != true)) {
                    this.Bit_ImportMileageField = value;
                    this.RaisePropertyChanged("Bit_ImportMileage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bit_MissedAlert {
            get {
                return this.Bit_MissedAlertField;
            }
            set {
                if ((this.Bit_MissedAlertField.Equals(value) != true)) {
                    this.Bit_MissedAlertField = value;
                    this.RaisePropertyChanged("Bit_MissedAlert");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bit_QBLog {
            get {
                return this.Bit_QBLogField;
            }
            set {
                if ((this.Bit_QBLogField.Equals(value) != true)) {
                    this.Bit_QBLogField = value;
                    this.RaisePropertyChanged("Bit_QBLog");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bit_round_earlylogin {
            get {
                return this.Bit_round_earlyloginField;
            }
            set {
                if ((this.Bit_round_earlyloginField.Equals(value) != true)) {
                    this.Bit_round_earlyloginField = value;
                    this.RaisePropertyChanged("Bit_round_earlylogin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bit_update_con_schedule {
            get {
                return this.Bit_update_con_scheduleField;
            }
            set {
                if ((this.Bit_update_con_scheduleField.Equals(value) != true)) {
                    this.Bit_update_con_scheduleField = value;
                    this.RaisePropertyChanged("Bit_update_con_schedule");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BiwklyXfrStartDate {
            get {
                return this.BiwklyXfrStartDateField;
            }
            set {
                if ((this.BiwklyXfrStartDateField.Equals(value) != true)) {
                    this.BiwklyXfrStartDateField = value;
                    this.RaisePropertyChanged("BiwklyXfrStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CalculateOTForIC {
            get {
                return this.CalculateOTForICField;
            }
            set {
                if ((this.CalculateOTForICField.Equals(value) != true)) {
                    this.CalculateOTForICField = value;
                    this.RaisePropertyChanged("CalculateOTForIC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> CalendarDisplayOption {
            get {
                return this.CalendarDisplayOptionField;
            }
            set {
                if ((this.CalendarDisplayOptionField.Equals(value) != true)) {
                    this.CalendarDisplayOptionField = value;
                    this.RaisePropertyChanged("CalendarDisplayOption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarLimitType {
            get {
                return this.CalendarLimitTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CalendarLimitTypeField, value) != true)) {
                    this.CalendarLimitTypeField = value;
                    this.RaisePropertyChanged("CalendarLimitType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CalendarViewablePeriodType {
            get {
                return this.CalendarViewablePeriodTypeField;
            }
            set {
                if ((this.CalendarViewablePeriodTypeField.Equals(value) != true)) {
                    this.CalendarViewablePeriodTypeField = value;
                    this.RaisePropertyChanged("CalendarViewablePeriodType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CalendarViewableType {
            get {
                return this.CalendarViewableTypeField;
            }
            set {
                if ((this.CalendarViewableTypeField.Equals(value) != true)) {
                    this.CalendarViewableTypeField = value;
                    this.RaisePropertyChanged("CalendarViewableType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CanadaTaxCode {
            get {
                return this.CanadaTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CanadaTaxCodeField, value) != true)) {
                    this.CanadaTaxCodeField = value;
                    this.RaisePropertyChanged("CanadaTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChartingNoteCompletionDays {
            get {
                return this.ChartingNoteCompletionDaysField;
            }
            set {
                if ((this.ChartingNoteCompletionDaysField.Equals(value) != true)) {
                    this.ChartingNoteCompletionDaysField = value;
                    this.RaisePropertyChanged("ChartingNoteCompletionDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> ClientTelephonyID {
            get {
                return this.ClientTelephonyIDField;
            }
            set {
                if ((this.ClientTelephonyIDField.Equals(value) != true)) {
                    this.ClientTelephonyIDField = value;
                    this.RaisePropertyChanged("ClientTelephonyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompatibleAppVersion {
            get {
                return this.CompatibleAppVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.CompatibleAppVersionField, value) != true)) {
                    this.CompatibleAppVersionField = value;
                    this.RaisePropertyChanged("CompatibleAppVersion");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Connectedusers {
            get {
                return this.ConnectedusersField;
            }
            set {
                if ((this.ConnectedusersField.Equals(value) != true)) {
                    this.ConnectedusersField = value;
                    this.RaisePropertyChanged("Connectedusers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateBills {
            get {
                return this.CreateBillsField;
            }
            set {
                if ((this.CreateBillsField.Equals(value) != true)) {
                    this.CreateBillsField = value;
                    this.RaisePropertyChanged("CreateBills");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateTS_ConfirmedOnly {
            get {
                return this.CreateTS_ConfirmedOnlyField;
            }
            set {
                if ((this.CreateTS_ConfirmedOnlyField.Equals(value) != true)) {
                    this.CreateTS_ConfirmedOnlyField = value;
                    this.RaisePropertyChanged("CreateTS_ConfirmedOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CreateTsAvailShift {
            get {
                return this.CreateTsAvailShiftField;
            }
            set {
                if ((this.CreateTsAvailShiftField.Equals(value) != true)) {
                    this.CreateTsAvailShiftField = value;
                    this.RaisePropertyChanged("CreateTsAvailShift");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CustomLogoHeigth {
            get {
                return this.CustomLogoHeigthField;
            }
            set {
                if ((this.CustomLogoHeigthField.Equals(value) != true)) {
                    this.CustomLogoHeigthField = value;
                    this.RaisePropertyChanged("CustomLogoHeigth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CustomLogoWidth {
            get {
                return this.CustomLogoWidthField;
            }
            set {
                if ((this.CustomLogoWidthField.Equals(value) != true)) {
                    this.CustomLogoWidthField = value;
                    this.RaisePropertyChanged("CustomLogoWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DashboardAccess {
            get {
                return this.DashboardAccessField;
            }
            set {
                if ((this.DashboardAccessField.Equals(value) != true)) {
                    this.DashboardAccessField = value;
                    this.RaisePropertyChanged("DashboardAccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultConfirmed {
            get {
                return this.DefaultConfirmedField;
            }
            set {
                if ((this.DefaultConfirmedField.Equals(value) != true)) {
                    this.DefaultConfirmedField = value;
                    this.RaisePropertyChanged("DefaultConfirmed");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> DefaultQA {
            get {
                return this.DefaultQAField;
            }
            set {
                if ((this.DefaultQAField.Equals(value) != true)) {
                    this.DefaultQAField = value;
                    this.RaisePropertyChanged("DefaultQA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DoNotCallEndTime {
            get {
                return this.DoNotCallEndTimeField;
            }
            set {
                if ((this.DoNotCallEndTimeField.Equals(value) != true)) {
                    this.DoNotCallEndTimeField = value;
                    this.RaisePropertyChanged("DoNotCallEndTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DoNotCallStartTime {
            get {
                return this.DoNotCallStartTimeField;
            }
            set {
                if ((this.DoNotCallStartTimeField.Equals(value) != true)) {
                    this.DoNotCallStartTimeField = value;
                    this.RaisePropertyChanged("DoNotCallStartTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DoNotCallTimes {
            get {
                return this.DoNotCallTimesField;
            }
            set {
                if ((this.DoNotCallTimesField.Equals(value) != true)) {
                    this.DoNotCallTimesField = value;
                    this.RaisePropertyChanged("DoNotCallTimes");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Dtm_ProcessingDate {
            get {
                return this.Dtm_ProcessingDateField;
            }
            set {
                if ((this.Dtm_ProcessingDateField.Equals(value) != true)) {
                    this.Dtm_ProcessingDateField = value;
                    this.RaisePropertyChanged("Dtm_ProcessingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> EENumLength {
            get {
                return this.EENumLengthField;
            }
            set {
                if ((this.EENumLengthField.Equals(value) != true)) {
                    this.EENumLengthField = value;
                    this.RaisePropertyChanged("EENumLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailDisclaimer {
            get {
                return this.EmailDisclaimerField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailDisclaimerField, value) != true)) {
                    this.EmailDisclaimerField = value;
                    this.RaisePropertyChanged("EmailDisclaimer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableAmazonSES {
            get {
                return this.EnableAmazonSESField;
            }
            set {
                if ((this.EnableAmazonSESField.Equals(value) != true)) {
                    this.EnableAmazonSESField = value;
                    this.RaisePropertyChanged("EnableAmazonSES");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableClientNotifications {
            get {
                return this.EnableClientNotificationsField;
            }
            set {
                if ((this.EnableClientNotificationsField.Equals(value) != true)) {
                    this.EnableClientNotificationsField = value;
                    this.RaisePropertyChanged("EnableClientNotifications");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableClientQA {
            get {
                return this.EnableClientQAField;
            }
            set {
                if ((this.EnableClientQAField.Equals(value) != true)) {
                    this.EnableClientQAField = value;
                    this.RaisePropertyChanged("EnableClientQA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableClientViewQuestion {
            get {
                return this.EnableClientViewQuestionField;
            }
            set {
                if ((this.EnableClientViewQuestionField.Equals(value) != true)) {
                    this.EnableClientViewQuestionField = value;
                    this.RaisePropertyChanged("EnableClientViewQuestion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableClientViewTask {
            get {
                return this.EnableClientViewTaskField;
            }
            set {
                if ((this.EnableClientViewTaskField.Equals(value) != true)) {
                    this.EnableClientViewTaskField = value;
                    this.RaisePropertyChanged("EnableClientViewTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableElectronicSign {
            get {
                return this.EnableElectronicSignField;
            }
            set {
                if ((this.EnableElectronicSignField.Equals(value) != true)) {
                    this.EnableElectronicSignField = value;
                    this.RaisePropertyChanged("EnableElectronicSign");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableEmailDisclaimer {
            get {
                return this.EnableEmailDisclaimerField;
            }
            set {
                if ((this.EnableEmailDisclaimerField.Equals(value) != true)) {
                    this.EnableEmailDisclaimerField = value;
                    this.RaisePropertyChanged("EnableEmailDisclaimer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableFranchiseSetup {
            get {
                return this.EnableFranchiseSetupField;
            }
            set {
                if ((this.EnableFranchiseSetupField.Equals(value) != true)) {
                    this.EnableFranchiseSetupField = value;
                    this.RaisePropertyChanged("EnableFranchiseSetup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableMessageCenter {
            get {
                return this.EnableMessageCenterField;
            }
            set {
                if ((this.EnableMessageCenterField.Equals(value) != true)) {
                    this.EnableMessageCenterField = value;
                    this.RaisePropertyChanged("EnableMessageCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableMockLocation {
            get {
                return this.EnableMockLocationField;
            }
            set {
                if ((this.EnableMockLocationField.Equals(value) != true)) {
                    this.EnableMockLocationField = value;
                    this.RaisePropertyChanged("EnableMockLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableQAonNewSchedules {
            get {
                return this.EnableQAonNewSchedulesField;
            }
            set {
                if ((this.EnableQAonNewSchedulesField.Equals(value) != true)) {
                    this.EnableQAonNewSchedulesField = value;
                    this.RaisePropertyChanged("EnableQAonNewSchedules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableVoiceSignature {
            get {
                return this.EnableVoiceSignatureField;
            }
            set {
                if ((this.EnableVoiceSignatureField.Equals(value) != true)) {
                    this.EnableVoiceSignatureField = value;
                    this.RaisePropertyChanged("EnableVoiceSignature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnforcePasswordHistory {
            get {
                return this.EnforcePasswordHistoryField;
            }
            set {
                if ((this.EnforcePasswordHistoryField.Equals(value) != true)) {
                    this.EnforcePasswordHistoryField = value;
                    this.RaisePropertyChanged("EnforcePasswordHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Estimate_Number {
            get {
                return this.Estimate_NumberField;
            }
            set {
                if ((this.Estimate_NumberField.Equals(value) != true)) {
                    this.Estimate_NumberField = value;
                    this.RaisePropertyChanged("Estimate_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpDt {
            get {
                return this.ExpDtField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpDtField, value) != true)) {
                    this.ExpDtField = value;
                    this.RaisePropertyChanged("ExpDt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FiscalYearEnd {
            get {
                return this.FiscalYearEndField;
            }
            set {
                if ((this.FiscalYearEndField.Equals(value) != true)) {
                    this.FiscalYearEndField = value;
                    this.RaisePropertyChanged("FiscalYearEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FranchiseID {
            get {
                return this.FranchiseIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FranchiseIDField, value) != true)) {
                    this.FranchiseIDField = value;
                    this.RaisePropertyChanged("FranchiseID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GeneralOptionsScheduleEndDate {
            get {
                return this.GeneralOptionsScheduleEndDateField;
            }
            set {
                if ((this.GeneralOptionsScheduleEndDateField.Equals(value) != true)) {
                    this.GeneralOptionsScheduleEndDateField = value;
                    this.RaisePropertyChanged("GeneralOptionsScheduleEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GeneralOptionsScheduleStartDate {
            get {
                return this.GeneralOptionsScheduleStartDateField;
            }
            set {
                if ((this.GeneralOptionsScheduleStartDateField.Equals(value) != true)) {
                    this.GeneralOptionsScheduleStartDateField = value;
                    this.RaisePropertyChanged("GeneralOptionsScheduleStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HHAXEmployeeLastExport {
            get {
                return this.HHAXEmployeeLastExportField;
            }
            set {
                if ((this.HHAXEmployeeLastExportField.Equals(value) != true)) {
                    this.HHAXEmployeeLastExportField = value;
                    this.RaisePropertyChanged("HHAXEmployeeLastExport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HHAXFtpID {
            get {
                return this.HHAXFtpIDField;
            }
            set {
                if ((object.ReferenceEquals(this.HHAXFtpIDField, value) != true)) {
                    this.HHAXFtpIDField = value;
                    this.RaisePropertyChanged("HHAXFtpID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HHAXID {
            get {
                return this.HHAXIDField;
            }
            set {
                if ((this.HHAXIDField.Equals(value) != true)) {
                    this.HHAXIDField = value;
                    this.RaisePropertyChanged("HHAXID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HHAXPassword {
            get {
                return this.HHAXPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.HHAXPasswordField, value) != true)) {
                    this.HHAXPasswordField = value;
                    this.RaisePropertyChanged("HHAXPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HHAXProcessingDate {
            get {
                return this.HHAXProcessingDateField;
            }
            set {
                if ((this.HHAXProcessingDateField.Equals(value) != true)) {
                    this.HHAXProcessingDateField = value;
                    this.RaisePropertyChanged("HHAXProcessingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HideCGCategoriesAndQuestions {
            get {
                return this.HideCGCategoriesAndQuestionsField;
            }
            set {
                if ((this.HideCGCategoriesAndQuestionsField.Equals(value) != true)) {
                    this.HideCGCategoriesAndQuestionsField = value;
                    this.RaisePropertyChanged("HideCGCategoriesAndQuestions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HideClientCategoriesAndQuestions {
            get {
                return this.HideClientCategoriesAndQuestionsField;
            }
            set {
                if ((this.HideClientCategoriesAndQuestionsField.Equals(value) != true)) {
                    this.HideClientCategoriesAndQuestionsField = value;
                    this.RaisePropertyChanged("HideClientCategoriesAndQuestions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HostedTelephonyOffset {
            get {
                return this.HostedTelephonyOffsetField;
            }
            set {
                if ((this.HostedTelephonyOffsetField.Equals(value) != true)) {
                    this.HostedTelephonyOffsetField = value;
                    this.RaisePropertyChanged("HostedTelephonyOffset");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icd9Version {
            get {
                return this.Icd9VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.Icd9VersionField, value) != true)) {
                    this.Icd9VersionField = value;
                    this.RaisePropertyChanged("Icd9Version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImagePath {
            get {
                return this.ImagePathField;
            }
            set {
                if ((object.ReferenceEquals(this.ImagePathField, value) != true)) {
                    this.ImagePathField = value;
                    this.RaisePropertyChanged("ImagePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> InactivityTimeout {
            get {
                return this.InactivityTimeoutField;
            }
            set {
                if ((this.InactivityTimeoutField.Equals(value) != true)) {
                    this.InactivityTimeoutField = value;
                    this.RaisePropertyChanged("InactivityTimeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IncludeHolidayPremium {
            get {
                return this.IncludeHolidayPremiumField;
            }
            set {
                if ((this.IncludeHolidayPremiumField.Equals(value) != true)) {
                    this.IncludeHolidayPremiumField = value;
                    this.RaisePropertyChanged("IncludeHolidayPremium");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IndependentContractor {
            get {
                return this.IndependentContractorField;
            }
            set {
                if ((this.IndependentContractorField.Equals(value) != true)) {
                    this.IndependentContractorField = value;
                    this.RaisePropertyChanged("IndependentContractor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Int_CallIn {
            get {
                return this.Int_CallInField;
            }
            set {
                if ((this.Int_CallInField.Equals(value) != true)) {
                    this.Int_CallInField = value;
                    this.RaisePropertyChanged("Int_CallIn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Int_CallOut {
            get {
                return this.Int_CallOutField;
            }
            set {
                if ((this.Int_CallOutField.Equals(value) != true)) {
                    this.Int_CallOutField = value;
                    this.RaisePropertyChanged("Int_CallOut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Int_FTEAlertHours {
            get {
                return this.Int_FTEAlertHoursField;
            }
            set {
                if ((this.Int_FTEAlertHoursField.Equals(value) != true)) {
                    this.Int_FTEAlertHoursField = value;
                    this.RaisePropertyChanged("Int_FTEAlertHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Int_LateBy {
            get {
                return this.Int_LateByField;
            }
            set {
                if ((this.Int_LateByField.Equals(value) != true)) {
                    this.Int_LateByField = value;
                    this.RaisePropertyChanged("Int_LateBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Int_LateByCG {
            get {
                return this.Int_LateByCGField;
            }
            set {
                if ((this.Int_LateByCGField.Equals(value) != true)) {
                    this.Int_LateByCGField = value;
                    this.RaisePropertyChanged("Int_LateByCG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Int_MileageAct {
            get {
                return this.Int_MileageActField;
            }
            set {
                if ((this.Int_MileageActField.Equals(value) != true)) {
                    this.Int_MileageActField = value;
                    this.RaisePropertyChanged("Int_MileageAct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Int_MinimumShiftDuration {
            get {
                return this.Int_MinimumShiftDurationField;
            }
            set {
                if ((this.Int_MinimumShiftDurationField.Equals(value) != true)) {
                    this.Int_MinimumShiftDurationField = value;
                    this.RaisePropertyChanged("Int_MinimumShiftDuration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Int_RoundInterval {
            get {
                return this.Int_RoundIntervalField;
            }
            set {
                if ((this.Int_RoundIntervalField.Equals(value) != true)) {
                    this.Int_RoundIntervalField = value;
                    this.RaisePropertyChanged("Int_RoundInterval");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Int_ScheduleRoundInterval {
            get {
                return this.Int_ScheduleRoundIntervalField;
            }
            set {
                if ((this.Int_ScheduleRoundIntervalField.Equals(value) != true)) {
                    this.Int_ScheduleRoundIntervalField = value;
                    this.RaisePropertyChanged("Int_ScheduleRoundInterval");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Invoice_Number {
            get {
                return this.Invoice_NumberField;
            }
            set {
                if ((this.Invoice_NumberField.Equals(value) != true)) {
                    this.Invoice_NumberField = value;
                    this.RaisePropertyChanged("Invoice_Number");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsARChecked {
            get {
                return this.IsARCheckedField;
            }
            set {
                if ((this.IsARCheckedField.Equals(value) != true)) {
                    this.IsARCheckedField = value;
                    this.RaisePropertyChanged("IsARChecked");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAutoAttachCallCenterNote {
            get {
                return this.IsAutoAttachCallCenterNoteField;
            }
            set {
                if ((this.IsAutoAttachCallCenterNoteField.Equals(value) != true)) {
                    this.IsAutoAttachCallCenterNoteField = value;
                    this.RaisePropertyChanged("IsAutoAttachCallCenterNote");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAzureEnabled {
            get {
                return this.IsAzureEnabledField;
            }
            set {
                if ((this.IsAzureEnabledField.Equals(value) != true)) {
                    this.IsAzureEnabledField = value;
                    this.RaisePropertyChanged("IsAzureEnabled");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCallerIdMatch {
            get {
                return this.IsCallerIdMatchField;
            }
            set {
                if ((this.IsCallerIdMatchField.Equals(value) != true)) {
                    this.IsCallerIdMatchField = value;
                    this.RaisePropertyChanged("IsCallerIdMatch");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsConfirmNoteRequired {
            get {
                return this.IsConfirmNoteRequiredField;
            }
            set {
                if ((this.IsConfirmNoteRequiredField.Equals(value) != true)) {
                    this.IsConfirmNoteRequiredField = value;
                    this.RaisePropertyChanged("IsConfirmNoteRequired");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDisplayPayor {
            get {
                return this.IsDisplayPayorField;
            }
            set {
                if ((this.IsDisplayPayorField.Equals(value) != true)) {
                    this.IsDisplayPayorField = value;
                    this.RaisePropertyChanged("IsDisplayPayor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDisplayServiceShortDescription {
            get {
                return this.IsDisplayServiceShortDescriptionField;
            }
            set {
                if ((this.IsDisplayServiceShortDescriptionField.Equals(value) != true)) {
                    this.IsDisplayServiceShortDescriptionField = value;
                    this.RaisePropertyChanged("IsDisplayServiceShortDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDisplayTelephonyID {
            get {
                return this.IsDisplayTelephonyIDField;
            }
            set {
                if ((this.IsDisplayTelephonyIDField.Equals(value) != true)) {
                    this.IsDisplayTelephonyIDField = value;
                    this.RaisePropertyChanged("IsDisplayTelephonyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsHosted {
            get {
                return this.IsHostedField;
            }
            set {
                if ((this.IsHostedField.Equals(value) != true)) {
                    this.IsHostedField = value;
                    this.RaisePropertyChanged("IsHosted");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLanguagePromtRequired {
            get {
                return this.IsLanguagePromtRequiredField;
            }
            set {
                if ((this.IsLanguagePromtRequiredField.Equals(value) != true)) {
                    this.IsLanguagePromtRequiredField = value;
                    this.RaisePropertyChanged("IsLanguagePromtRequired");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsQBOE {
            get {
                return this.IsQBOEField;
            }
            set {
                if ((this.IsQBOEField.Equals(value) != true)) {
                    this.IsQBOEField = value;
                    this.RaisePropertyChanged("IsQBOE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSSN {
            get {
                return this.IsSSNField;
            }
            set {
                if ((this.IsSSNField.Equals(value) != true)) {
                    this.IsSSNField = value;
                    this.RaisePropertyChanged("IsSSN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsShowNeedsAlert {
            get {
                return this.IsShowNeedsAlertField;
            }
            set {
                if ((this.IsShowNeedsAlertField.Equals(value) != true)) {
                    this.IsShowNeedsAlertField = value;
                    this.RaisePropertyChanged("IsShowNeedsAlert");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTimeDecimalFormat {
            get {
                return this.IsTimeDecimalFormatField;
            }
            set {
                if ((this.IsTimeDecimalFormatField.Equals(value) != true)) {
                    this.IsTimeDecimalFormatField = value;
                    this.RaisePropertyChanged("IsTimeDecimalFormat");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemName {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LinkAttachments {
            get {
                return this.LinkAttachmentsField;
            }
            set {
                if ((this.LinkAttachmentsField.Equals(value) != true)) {
                    this.LinkAttachmentsField = value;
                    this.RaisePropertyChanged("LinkAttachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Localization {
            get {
                return this.LocalizationField;
            }
            set {
                if ((this.LocalizationField.Equals(value) != true)) {
                    this.LocalizationField = value;
                    this.RaisePropertyChanged("Localization");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> LoginsAllowed {
            get {
                return this.LoginsAllowedField;
            }
            set {
                if ((this.LoginsAllowedField.Equals(value) != true)) {
                    this.LoginsAllowedField = value;
                    this.RaisePropertyChanged("LoginsAllowed");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Logo {
            get {
                return this.LogoField;
            }
            set {
                if ((object.ReferenceEquals(this.LogoField, value) != true)) {
                    this.LogoField = value;
                    this.RaisePropertyChanged("Logo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Logovalue {
            get {
                return this.LogovalueField;
            }
            set {
                if ((this.LogovalueField.Equals(value) != true)) {
                    this.LogovalueField = value;
                    this.RaisePropertyChanged("Logovalue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mileageaccount_Otherexpence_ServiceCode {
            get {
                return this.Mileageaccount_Otherexpence_ServiceCodeField;
            }
            set {
                if ((this.Mileageaccount_Otherexpence_ServiceCodeField.Equals(value) != true)) {
                    this.Mileageaccount_Otherexpence_ServiceCodeField = value;
                    this.RaisePropertyChanged("Mileageaccount_Otherexpence_ServiceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MsdVstAlertMsg {
            get {
                return this.MsdVstAlertMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.MsdVstAlertMsgField, value) != true)) {
                    this.MsdVstAlertMsgField = value;
                    this.RaisePropertyChanged("MsdVstAlertMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OTHourPerWeek {
            get {
                return this.OTHourPerWeekField;
            }
            set {
                if ((this.OTHourPerWeekField.Equals(value) != true)) {
                    this.OTHourPerWeekField = value;
                    this.RaisePropertyChanged("OTHourPerWeek");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OTHoursPerDay {
            get {
                return this.OTHoursPerDayField;
            }
            set {
                if ((this.OTHoursPerDayField.Equals(value) != true)) {
                    this.OTHoursPerDayField = value;
                    this.RaisePropertyChanged("OTHoursPerDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Overtimewarning {
            get {
                return this.OvertimewarningField;
            }
            set {
                if ((this.OvertimewarningField.Equals(value) != true)) {
                    this.OvertimewarningField = value;
                    this.RaisePropertyChanged("Overtimewarning");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PagesinNewTab {
            get {
                return this.PagesinNewTabField;
            }
            set {
                if ((this.PagesinNewTabField.Equals(value) != true)) {
                    this.PagesinNewTabField = value;
                    this.RaisePropertyChanged("PagesinNewTab");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PassportID {
            get {
                return this.PassportIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PassportIDField, value) != true)) {
                    this.PassportIDField = value;
                    this.RaisePropertyChanged("PassportID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PassportLocation {
            get {
                return this.PassportLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.PassportLocationField, value) != true)) {
                    this.PassportLocationField = value;
                    this.RaisePropertyChanged("PassportLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PasswordMinLength {
            get {
                return this.PasswordMinLengthField;
            }
            set {
                if ((this.PasswordMinLengthField.Equals(value) != true)) {
                    this.PasswordMinLengthField = value;
                    this.RaisePropertyChanged("PasswordMinLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Password_Duration {
            get {
                return this.Password_DurationField;
            }
            set {
                if ((this.Password_DurationField.Equals(value) != true)) {
                    this.Password_DurationField = value;
                    this.RaisePropertyChanged("Password_Duration");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PayOvertime {
            get {
                return this.PayOvertimeField;
            }
            set {
                if ((this.PayOvertimeField.Equals(value) != true)) {
                    this.PayOvertimeField = value;
                    this.RaisePropertyChanged("PayOvertime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayPeriodEndDay {
            get {
                return this.PayPeriodEndDayField;
            }
            set {
                if ((this.PayPeriodEndDayField.Equals(value) != true)) {
                    this.PayPeriodEndDayField = value;
                    this.RaisePropertyChanged("PayPeriodEndDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProviderNum {
            get {
                return this.ProviderNumField;
            }
            set {
                if ((object.ReferenceEquals(this.ProviderNumField, value) != true)) {
                    this.ProviderNumField = value;
                    this.RaisePropertyChanged("ProviderNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QBVendorName {
            get {
                return this.QBVendorNameField;
            }
            set {
                if ((this.QBVendorNameField.Equals(value) != true)) {
                    this.QBVendorNameField = value;
                    this.RaisePropertyChanged("QBVendorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QbAPAcct {
            get {
                return this.QbAPAcctField;
            }
            set {
                if ((object.ReferenceEquals(this.QbAPAcctField, value) != true)) {
                    this.QbAPAcctField = value;
                    this.RaisePropertyChanged("QbAPAcct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> QbFlatRateHideTime {
            get {
                return this.QbFlatRateHideTimeField;
            }
            set {
                if ((this.QbFlatRateHideTimeField.Equals(value) != true)) {
                    this.QbFlatRateHideTimeField = value;
                    this.RaisePropertyChanged("QbFlatRateHideTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> QbInvoiceDescr {
            get {
                return this.QbInvoiceDescrField;
            }
            set {
                if ((this.QbInvoiceDescrField.Equals(value) != true)) {
                    this.QbInvoiceDescrField = value;
                    this.RaisePropertyChanged("QbInvoiceDescr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ReadOnlyNotes {
            get {
                return this.ReadOnlyNotesField;
            }
            set {
                if ((this.ReadOnlyNotesField.Equals(value) != true)) {
                    this.ReadOnlyNotesField = value;
                    this.RaisePropertyChanged("ReadOnlyNotes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RemoveClientPhone {
            get {
                return this.RemoveClientPhoneField;
            }
            set {
                if ((this.RemoveClientPhoneField.Equals(value) != true)) {
                    this.RemoveClientPhoneField = value;
                    this.RaisePropertyChanged("RemoveClientPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RequiredCGVisitNotes {
            get {
                return this.RequiredCGVisitNotesField;
            }
            set {
                if ((this.RequiredCGVisitNotesField.Equals(value) != true)) {
                    this.RequiredCGVisitNotesField = value;
                    this.RaisePropertyChanged("RequiredCGVisitNotes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMTPHostAddress {
            get {
                return this.SMTPHostAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.SMTPHostAddressField, value) != true)) {
                    this.SMTPHostAddressField = value;
                    this.RaisePropertyChanged("SMTPHostAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMTPPassword {
            get {
                return this.SMTPPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.SMTPPasswordField, value) != true)) {
                    this.SMTPPasswordField = value;
                    this.RaisePropertyChanged("SMTPPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SMTPPortNumber {
            get {
                return this.SMTPPortNumberField;
            }
            set {
                if ((this.SMTPPortNumberField.Equals(value) != true)) {
                    this.SMTPPortNumberField = value;
                    this.RaisePropertyChanged("SMTPPortNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMTPUserName {
            get {
                return this.SMTPUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SMTPUserNameField, value) != true)) {
                    this.SMTPUserNameField = value;
                    this.RaisePropertyChanged("SMTPUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxEmployeeLastExport {
            get {
                return this.SantraxEmployeeLastExportField;
            }
            set {
                if ((this.SantraxEmployeeLastExportField.Equals(value) != true)) {
                    this.SantraxEmployeeLastExportField = value;
                    this.RaisePropertyChanged("SantraxEmployeeLastExport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SantraxEmployeeReqFields {
            get {
                return this.SantraxEmployeeReqFieldsField;
            }
            set {
                if ((this.SantraxEmployeeReqFieldsField.Equals(value) != true)) {
                    this.SantraxEmployeeReqFieldsField = value;
                    this.RaisePropertyChanged("SantraxEmployeeReqFields");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxFTPFolder {
            get {
                return this.SantraxFTPFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxFTPFolderField, value) != true)) {
                    this.SantraxFTPFolderField = value;
                    this.RaisePropertyChanged("SantraxFTPFolder");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxFtpID {
            get {
                return this.SantraxFtpIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxFtpIDField, value) != true)) {
                    this.SantraxFtpIDField = value;
                    this.RaisePropertyChanged("SantraxFtpID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxID {
            get {
                return this.SantraxIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxIDField, value) != true)) {
                    this.SantraxIDField = value;
                    this.RaisePropertyChanged("SantraxID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxLastImport {
            get {
                return this.SantraxLastImportField;
            }
            set {
                if ((this.SantraxLastImportField.Equals(value) != true)) {
                    this.SantraxLastImportField = value;
                    this.RaisePropertyChanged("SantraxLastImport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxOHClientLastExport {
            get {
                return this.SantraxOHClientLastExportField;
            }
            set {
                if ((this.SantraxOHClientLastExportField.Equals(value) != true)) {
                    this.SantraxOHClientLastExportField = value;
                    this.RaisePropertyChanged("SantraxOHClientLastExport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxOHEmpLastExport {
            get {
                return this.SantraxOHEmpLastExportField;
            }
            set {
                if ((this.SantraxOHEmpLastExportField.Equals(value) != true)) {
                    this.SantraxOHEmpLastExportField = value;
                    this.RaisePropertyChanged("SantraxOHEmpLastExport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxOHID {
            get {
                return this.SantraxOHIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxOHIDField, value) != true)) {
                    this.SantraxOHIDField = value;
                    this.RaisePropertyChanged("SantraxOHID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxOHPassword {
            get {
                return this.SantraxOHPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxOHPasswordField, value) != true)) {
                    this.SantraxOHPasswordField = value;
                    this.RaisePropertyChanged("SantraxOHPassword");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxOHProcessingDate {
            get {
                return this.SantraxOHProcessingDateField;
            }
            set {
                if ((this.SantraxOHProcessingDateField.Equals(value) != true)) {
                    this.SantraxOHProcessingDateField = value;
                    this.RaisePropertyChanged("SantraxOHProcessingDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxOHProviderID {
            get {
                return this.SantraxOHProviderIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxOHProviderIDField, value) != true)) {
                    this.SantraxOHProviderIDField = value;
                    this.RaisePropertyChanged("SantraxOHProviderID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxOHUserName {
            get {
                return this.SantraxOHUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxOHUserNameField, value) != true)) {
                    this.SantraxOHUserNameField = value;
                    this.RaisePropertyChanged("SantraxOHUserName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxOHVisitLastExport {
            get {
                return this.SantraxOHVisitLastExportField;
            }
            set {
                if ((this.SantraxOHVisitLastExportField.Equals(value) != true)) {
                    this.SantraxOHVisitLastExportField = value;
                    this.RaisePropertyChanged("SantraxOHVisitLastExport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SantraxPassword {
            get {
                return this.SantraxPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.SantraxPasswordField, value) != true)) {
                    this.SantraxPasswordField = value;
                    this.RaisePropertyChanged("SantraxPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxProcessingDate {
            get {
                return this.SantraxProcessingDateField;
            }
            set {
                if ((this.SantraxProcessingDateField.Equals(value) != true)) {
                    this.SantraxProcessingDateField = value;
                    this.RaisePropertyChanged("SantraxProcessingDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SantraxScheduleLastExport {
            get {
                return this.SantraxScheduleLastExportField;
            }
            set {
                if ((this.SantraxScheduleLastExportField.Equals(value) != true)) {
                    this.SantraxScheduleLastExportField = value;
                    this.RaisePropertyChanged("SantraxScheduleLastExport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduleDateLastUpdated {
            get {
                return this.ScheduleDateLastUpdatedField;
            }
            set {
                if ((this.ScheduleDateLastUpdatedField.Equals(value) != true)) {
                    this.ScheduleDateLastUpdatedField = value;
                    this.RaisePropertyChanged("ScheduleDateLastUpdated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SecurityOn {
            get {
                return this.SecurityOnField;
            }
            set {
                if ((this.SecurityOnField.Equals(value) != true)) {
                    this.SecurityOnField = value;
                    this.RaisePropertyChanged("SecurityOn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ShowCalendarNotes {
            get {
                return this.ShowCalendarNotesField;
            }
            set {
                if ((this.ShowCalendarNotesField.Equals(value) != true)) {
                    this.ShowCalendarNotesField = value;
                    this.RaisePropertyChanged("ShowCalendarNotes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPItemOnCalendar {
            get {
                return this.ShowPItemOnCalendarField;
            }
            set {
                if ((this.ShowPItemOnCalendarField.Equals(value) != true)) {
                    this.ShowPItemOnCalendarField = value;
                    this.RaisePropertyChanged("ShowPItemOnCalendar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSrvOnCal {
            get {
                return this.ShowSrvOnCalField;
            }
            set {
                if ((this.ShowSrvOnCalField.Equals(value) != true)) {
                    this.ShowSrvOnCalField = value;
                    this.RaisePropertyChanged("ShowSrvOnCal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> SignatureTimeOption {
            get {
                return this.SignatureTimeOptionField;
            }
            set {
                if ((this.SignatureTimeOptionField.Equals(value) != true)) {
                    this.SignatureTimeOptionField = value;
                    this.RaisePropertyChanged("SignatureTimeOption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SplitTimesheetDays {
            get {
                return this.SplitTimesheetDaysField;
            }
            set {
                if ((this.SplitTimesheetDaysField.Equals(value) != true)) {
                    this.SplitTimesheetDaysField = value;
                    this.RaisePropertyChanged("SplitTimesheetDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_CompanyID {
            get {
                return this.Str_CompanyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.Str_CompanyIDField, value) != true)) {
                    this.Str_CompanyIDField = value;
                    this.RaisePropertyChanged("Str_CompanyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_CompanyPassword {
            get {
                return this.Str_CompanyPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.Str_CompanyPasswordField, value) != true)) {
                    this.Str_CompanyPasswordField = value;
                    this.RaisePropertyChanged("Str_CompanyPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_servername {
            get {
                return this.Str_servernameField;
            }
            set {
                if ((object.ReferenceEquals(this.Str_servernameField, value) != true)) {
                    this.Str_servernameField = value;
                    this.RaisePropertyChanged("Str_servername");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_tpwid {
            get {
                return this.Str_tpwidField;
            }
            set {
                if ((object.ReferenceEquals(this.Str_tpwidField, value) != true)) {
                    this.Str_tpwidField = value;
                    this.RaisePropertyChanged("Str_tpwid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_tpwpassword {
            get {
                return this.Str_tpwpasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.Str_tpwpasswordField, value) != true)) {
                    this.Str_tpwpasswordField = value;
                    this.RaisePropertyChanged("Str_tpwpassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TIN {
            get {
                return this.TINField;
            }
            set {
                if ((object.ReferenceEquals(this.TINField, value) != true)) {
                    this.TINField = value;
                    this.RaisePropertyChanged("TIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Tardy {
            get {
                return this.TardyField;
            }
            set {
                if ((this.TardyField.Equals(value) != true)) {
                    this.TardyField = value;
                    this.RaisePropertyChanged("Tardy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelCgCustom {
            get {
                return this.TelCgCustomField;
            }
            set {
                if ((object.ReferenceEquals(this.TelCgCustomField, value) != true)) {
                    this.TelCgCustomField = value;
                    this.RaisePropertyChanged("TelCgCustom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TelephonyFirstUpload {
            get {
                return this.TelephonyFirstUploadField;
            }
            set {
                if ((this.TelephonyFirstUploadField.Equals(value) != true)) {
                    this.TelephonyFirstUploadField = value;
                    this.RaisePropertyChanged("TelephonyFirstUpload");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> TelephonyID {
            get {
                return this.TelephonyIDField;
            }
            set {
                if ((this.TelephonyIDField.Equals(value) != true)) {
                    this.TelephonyIDField = value;
                    this.RaisePropertyChanged("TelephonyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TelephonyLastDownload {
            get {
                return this.TelephonyLastDownloadField;
            }
            set {
                if ((this.TelephonyLastDownloadField.Equals(value) != true)) {
                    this.TelephonyLastDownloadField = value;
                    this.RaisePropertyChanged("TelephonyLastDownload");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TelephonyLastUpload {
            get {
                return this.TelephonyLastUploadField;
            }
            set {
                if ((this.TelephonyLastUploadField.Equals(value) != true)) {
                    this.TelephonyLastUploadField = value;
                    this.RaisePropertyChanged("TelephonyLastUpload");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> TelephonySystem {
            get {
                return this.TelephonySystemField;
            }
            set {
                if ((this.TelephonySystemField.Equals(value) != true)) {
                    this.TelephonySystemField = value;
                    this.RaisePropertyChanged("TelephonySystem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TelephonyUploadTill {
            get {
                return this.TelephonyUploadTillField;
            }
            set {
                if ((this.TelephonyUploadTillField.Equals(value) != true)) {
                    this.TelephonyUploadTillField = value;
                    this.RaisePropertyChanged("TelephonyUploadTill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TravelTimeAlert {
            get {
                return this.TravelTimeAlertField;
            }
            set {
                if ((this.TravelTimeAlertField.Equals(value) != true)) {
                    this.TravelTimeAlertField = value;
                    this.RaisePropertyChanged("TravelTimeAlert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Travel_clientId {
            get {
                return this.Travel_clientIdField;
            }
            set {
                if ((this.Travel_clientIdField.Equals(value) != true)) {
                    this.Travel_clientIdField = value;
                    this.RaisePropertyChanged("Travel_clientId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Travel_enable {
            get {
                return this.Travel_enableField;
            }
            set {
                if ((this.Travel_enableField.Equals(value) != true)) {
                    this.Travel_enableField = value;
                    this.RaisePropertyChanged("Travel_enable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TrvlTimeDefRate {
            get {
                return this.TrvlTimeDefRateField;
            }
            set {
                if ((this.TrvlTimeDefRateField.Equals(value) != true)) {
                    this.TrvlTimeDefRateField = value;
                    this.RaisePropertyChanged("TrvlTimeDefRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> TsNoteDetail {
            get {
                return this.TsNoteDetailField;
            }
            set {
                if ((this.TsNoteDetailField.Equals(value) != true)) {
                    this.TsNoteDetailField = value;
                    this.RaisePropertyChanged("TsNoteDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> TypeOfCaregiver {
            get {
                return this.TypeOfCaregiverField;
            }
            set {
                if ((this.TypeOfCaregiverField.Equals(value) != true)) {
                    this.TypeOfCaregiverField = value;
                    this.RaisePropertyChanged("TypeOfCaregiver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ul {
            get {
                return this.UlField;
            }
            set {
                if ((object.ReferenceEquals(this.UlField, value) != true)) {
                    this.UlField = value;
                    this.RaisePropertyChanged("Ul");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorGLAcct {
            get {
                return this.VendorGLAcctField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorGLAcctField, value) != true)) {
                    this.VendorGLAcctField = value;
                    this.RaisePropertyChanged("VendorGLAcct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorGLExpAcct {
            get {
                return this.VendorGLExpAcctField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorGLExpAcctField, value) != true)) {
                    this.VendorGLExpAcctField = value;
                    this.RaisePropertyChanged("VendorGLExpAcct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitLimitCalenderDateRange {
            get {
                return this.bitLimitCalenderDateRangeField;
            }
            set {
                if ((this.bitLimitCalenderDateRangeField.Equals(value) != true)) {
                    this.bitLimitCalenderDateRangeField = value;
                    this.RaisePropertyChanged("bitLimitCalenderDateRange");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitRoundShiftTo15Mins {
            get {
                return this.bitRoundShiftTo15MinsField;
            }
            set {
                if ((this.bitRoundShiftTo15MinsField.Equals(value) != true)) {
                    this.bitRoundShiftTo15MinsField = value;
                    this.RaisePropertyChanged("bitRoundShiftTo15Mins");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitShiftVisitByClient {
            get {
                return this.bitShiftVisitByClientField;
            }
            set {
                if ((this.bitShiftVisitByClientField.Equals(value) != true)) {
                    this.bitShiftVisitByClientField = value;
                    this.RaisePropertyChanged("bitShiftVisitByClient");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_AutoCaregiverNumber {
            get {
                return this.bit_AutoCaregiverNumberField;
            }
            set {
                if ((this.bit_AutoCaregiverNumberField.Equals(value) != true)) {
                    this.bit_AutoCaregiverNumberField = value;
                    this.RaisePropertyChanged("bit_AutoCaregiverNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_BillableStatus {
            get {
                return this.bit_BillableStatusField;
            }
            set {
                if ((this.bit_BillableStatusField.Equals(value) != true)) {
                    this.bit_BillableStatusField = value;
                    this.RaisePropertyChanged("bit_BillableStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_CgMissedAlert {
            get {
                return this.bit_CgMissedAlertField;
            }
            set {
                if ((this.bit_CgMissedAlertField.Equals(value) != true)) {
                    this.bit_CgMissedAlertField = value;
                    this.RaisePropertyChanged("bit_CgMissedAlert");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_CustomMailServer {
            get {
                return this.bit_CustomMailServerField;
            }
            set {
                if ((this.bit_CustomMailServerField.Equals(value) != true)) {
                    this.bit_CustomMailServerField = value;
                    this.RaisePropertyChanged("bit_CustomMailServer");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_DoNotAllowLoginOutsideGPS {
            get {
                return this.bit_DoNotAllowLoginOutsideGPSField;
            }
            set {
                if ((this.bit_DoNotAllowLoginOutsideGPSField.Equals(value) != true)) {
                    this.bit_DoNotAllowLoginOutsideGPSField = value;
                    this.RaisePropertyChanged("bit_DoNotAllowLoginOutsideGPS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_EmailCallCenterAssigned {
            get {
                return this.bit_EmailCallCenterAssignedField;
            }
            set {
                if ((this.bit_EmailCallCenterAssignedField.Equals(value) != true)) {
                    this.bit_EmailCallCenterAssignedField = value;
                    this.RaisePropertyChanged("bit_EmailCallCenterAssigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_EnableGPS {
            get {
                return this.bit_EnableGPSField;
            }
            set {
                if ((this.bit_EnableGPSField.Equals(value) != true)) {
                    this.bit_EnableGPSField = value;
                    this.RaisePropertyChanged("bit_EnableGPS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_IncludeInactiveCGNoteType {
            get {
                return this.bit_IncludeInactiveCGNoteTypeField;
            }
            set {
                if ((this.bit_IncludeInactiveCGNoteTypeField.Equals(value) != true)) {
                    this.bit_IncludeInactiveCGNoteTypeField = value;
                    this.RaisePropertyChanged("bit_IncludeInactiveCGNoteType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_IncludeInactiveClientNoteType {
            get {
                return this.bit_IncludeInactiveClientNoteTypeField;
            }
            set {
                if ((this.bit_IncludeInactiveClientNoteTypeField.Equals(value) != true)) {
                    this.bit_IncludeInactiveClientNoteTypeField = value;
                    this.RaisePropertyChanged("bit_IncludeInactiveClientNoteType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_IncludeInactiveReferralNoteType {
            get {
                return this.bit_IncludeInactiveReferralNoteTypeField;
            }
            set {
                if ((this.bit_IncludeInactiveReferralNoteTypeField.Equals(value) != true)) {
                    this.bit_IncludeInactiveReferralNoteTypeField = value;
                    this.RaisePropertyChanged("bit_IncludeInactiveReferralNoteType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_ProcessManualExport {
            get {
                return this.bit_ProcessManualExportField;
            }
            set {
                if ((this.bit_ProcessManualExportField.Equals(value) != true)) {
                    this.bit_ProcessManualExportField = value;
                    this.RaisePropertyChanged("bit_ProcessManualExport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_ReadOnlyConfirmedSchedules {
            get {
                return this.bit_ReadOnlyConfirmedSchedulesField;
            }
            set {
                if ((this.bit_ReadOnlyConfirmedSchedulesField.Equals(value) != true)) {
                    this.bit_ReadOnlyConfirmedSchedulesField = value;
                    this.RaisePropertyChanged("bit_ReadOnlyConfirmedSchedules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_ReadOnlySignedSchedules {
            get {
                return this.bit_ReadOnlySignedSchedulesField;
            }
            set {
                if ((this.bit_ReadOnlySignedSchedulesField.Equals(value) != true)) {
                    this.bit_ReadOnlySignedSchedulesField = value;
                    this.RaisePropertyChanged("bit_ReadOnlySignedSchedules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_RequireStrongPassword {
            get {
                return this.bit_RequireStrongPasswordField;
            }
            set {
                if ((this.bit_RequireStrongPasswordField.Equals(value) != true)) {
                    this.bit_RequireStrongPasswordField = value;
                    this.RaisePropertyChanged("bit_RequireStrongPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_UsePasswordOnScreens {
            get {
                return this.bit_UsePasswordOnScreensField;
            }
            set {
                if ((this.bit_UsePasswordOnScreensField.Equals(value) != true)) {
                    this.bit_UsePasswordOnScreensField = value;
                    this.RaisePropertyChanged("bit_UsePasswordOnScreens");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bit_UseTLS {
            get {
                return this.bit_UseTLSField;
            }
            set {
                if ((this.bit_UseTLSField.Equals(value) != true)) {
                    this.bit_UseTLSField = value;
                    this.RaisePropertyChanged("bit_UseTLS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_disableVisitNoteTime {
            get {
                return this.bit_disableVisitNoteTimeField;
            }
            set {
                if ((this.bit_disableVisitNoteTimeField.Equals(value) != true)) {
                    this.bit_disableVisitNoteTimeField = value;
                    this.RaisePropertyChanged("bit_disableVisitNoteTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_enableappnotification {
            get {
                return this.bit_enableappnotificationField;
            }
            set {
                if ((this.bit_enableappnotificationField.Equals(value) != true)) {
                    this.bit_enableappnotificationField = value;
                    this.RaisePropertyChanged("bit_enableappnotification");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dec_GPSVariance {
            get {
                return this.dec_GPSVarianceField;
            }
            set {
                if ((this.dec_GPSVarianceField.Equals(value) != true)) {
                    this.dec_GPSVarianceField = value;
                    this.RaisePropertyChanged("dec_GPSVariance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> is_MsdVstAlertMsg {
            get {
                return this.is_MsdVstAlertMsgField;
            }
            set {
                if ((this.is_MsdVstAlertMsgField.Equals(value) != true)) {
                    this.is_MsdVstAlertMsgField = value;
                    this.RaisePropertyChanged("is_MsdVstAlertMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> mobileInactivityTimeout {
            get {
                return this.mobileInactivityTimeoutField;
            }
            set {
                if ((this.mobileInactivityTimeoutField.Equals(value) != true)) {
                    this.mobileInactivityTimeoutField = value;
                    this.RaisePropertyChanged("mobileInactivityTimeout");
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
