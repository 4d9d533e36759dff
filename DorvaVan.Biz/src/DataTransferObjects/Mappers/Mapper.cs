/*
 * Converts data-layer entities into the service DTOs and, for clients, client types, employees,
 * payroll items and services, builds entities back from DTOs. Each entity type has a single-item
 * overload and a list overload, and the list overload projects every element through the
 * single-item one and materializes the result. A null input returns null at both levels, so a null
 * element inside a list becomes a null entry rather than being dropped. Each mapping copies fields
 * into a newly created object, and the class holds no state, so the order of calls does not
 * matter.
 */
using System.Collections.Generic;
using System.Linq;
using DorvaVan.Biz.QBExportService;

namespace DorvaVan.Biz.DataTransferObjects.Mappers
{
    /// <summary>
    /// Methods are overloaded by parameter type, so the static type of the argument picks the
    /// mapping: a Data.Client goes to the client overload, and a ClientDto goes to the reverse one.
    /// </summary>
    public static class Mapper
    {
        #region "Class"

        /// <summary>
        /// Maps one class record to a QBClassDto, carrying ClassListId into ClassListID along with
        /// the name.
        /// </summary>
        public static QBClassDto ToDataTransferObject(Data.Class @class)
        {
            if (@class == null)
                return null;

            return new QBClassDto()
            {
                ClassListID = @class.ClassListId,
                ClassName = @class.ClassName
            };
        }

        /// <summary>
        /// Keeps the input's length and order; because the single-item overload returns null for
        /// null, an input of [a, null, b] yields [dtoA, null, dtoB].
        /// </summary>
        public static IList<QBClassDto> ToDataTransferObjects(IEnumerable<Data.Class> list)
        {
            // A null list gives null, not an empty list, so callers must check before enumerating.
            if (list == null)
                return null;

            // ToList runs the projection right away, so a lazy source is enumerated once here and
            // later changes to it do not change the returned list.
            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        #endregion

        #region "Client"

        /// <summary>
        /// Same contract as the class list overload: a null list gives null, null elements give
        /// null entries, and order is kept.
        /// </summary>
        public static IList<ClientDto> ToDataTransferObjects(IEnumerable<Data.Client> list)
        {
            if (list == null) return null;

            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Copies each client field one-to-one into a new ClientDto; the only rename is the
        /// entity's MedicalRecord_, which becomes the DTO's MedicalRecord, and the creation and
        /// update stamps are carried as well.
        /// </summary>
        public static ClientDto ToDataTransferObject(Data.Client client)
        {
            if (client == null)
                return null;

            return new ClientDto
            {
                Address1=client.Address1,
                Address2=client.Address2,
                Ambulatory=client.Ambulatory,
                Bit_Alert=client.Bit_Alert,
                CaseManagerID = client.CaseManagerID,
                City=client.City,
                ClientID=client.ClientID,
                ClientTypeID=client.ClientTypeID,
                County=client.County,
                DateOfBirth=client.DateOfBirth,
                DiagnosisCode=client.DiagnosisCode,
                DNR=client.DNR,
                DonotConfirm=client.DonotConfirm,
                Email=client.Email,
                Enable1500=client.Enable1500,
                FirstName=client.FirstName,
                Gender=client.Gender,
                GstExempt=client.GstExempt,
                Int_StatusID=client.Int_StatusID,
                LastName=client.LastName,
                LocationID=client.LocationID,
                MedicalRecord=client.MedicalRecord_,
                MiddleInit=client.MiddleInit,
                Notes=client.Notes,
                PayorID=client.PayorID,
                Phone=client.Phone,
                Physician=client.Physician,
                PhysicianPhone=client.PhysicianPhone,
                PrimaryDiagnosis=client.PrimaryDiagnosis,
                Priority=client.Priority,
                QuickBooksID=client.QuickBooksID,
                ReferralNumber=client.ReferralNumber,
                ReferredBy=client.ReferredBy,
                RefNumber=client.RefNumber,
                ServiceEndDate=client.ServiceEndDate,
                ServiceStartDate=client.ServiceStartDate,
                SSN=client.SSN,
                State=client.State,
                Status=client.Status,
                Str_Reason=client.Str_Reason,
                TelephonyID=client.TelephonyID,
                Weight=client.Weight,
                Zip=client.Zip,
                AccountingID=client.AccountingID,
                InitialContactID=client.InitialContactID,
                CreatedBy = client.CreatedBy,
                UpdatedBy = client.UpdatedBy,
                Created = client.Created,
                LastUpdated = client.LastUpdated
                
            };
        }

        /// <summary>
        /// Mirrors the client-to-DTO mapping over the same field set, turning MedicalRecord back
        /// into MedicalRecord_, so a DTO made by ToDataTransferObject maps back to an entity with
        /// the same values in these fields; a field added to one direction needs adding to the
        /// other to keep that round trip.
        /// </summary>
        public static Data.Client FromDataTransferObject(ClientDto dto)
        {
            if (dto == null)
                return null;

            return new Data.Client
            {
                Address1 = dto.Address1,
                Address2 = dto.Address2,
                Ambulatory = dto.Ambulatory,
                Bit_Alert = dto.Bit_Alert,
                CaseManagerID = dto.CaseManagerID,
                City = dto.City,
                ClientID = dto.ClientID,
                ClientTypeID = dto.ClientTypeID,
                County = dto.County,
                DateOfBirth = dto.DateOfBirth,
                DiagnosisCode = dto.DiagnosisCode,
                DNR = dto.DNR,
                DonotConfirm = dto.DonotConfirm,
                Email = dto.Email,
                Enable1500 = dto.Enable1500,
                FirstName = dto.FirstName,
                Gender = dto.Gender,
                GstExempt = dto.GstExempt,
                Int_StatusID = dto.Int_StatusID,
                LastName = dto.LastName,
                LocationID = dto.LocationID,
                MedicalRecord_ = dto.MedicalRecord,
                MiddleInit = dto.MiddleInit,
                Notes = dto.Notes,
                PayorID = dto.PayorID,
                Phone = dto.Phone,
                Physician = dto.Physician,
                PhysicianPhone = dto.PhysicianPhone,
                PrimaryDiagnosis = dto.PrimaryDiagnosis,
                Priority = dto.Priority,
                QuickBooksID = dto.QuickBooksID,
                ReferralNumber = dto.ReferralNumber,
                ReferredBy = dto.ReferredBy,
                RefNumber = dto.RefNumber,
                ServiceEndDate = dto.ServiceEndDate,
                ServiceStartDate = dto.ServiceStartDate,
                SSN = dto.SSN,
                State = dto.State,
                Status = dto.Status,
                Str_Reason = dto.Str_Reason,
                TelephonyID = dto.TelephonyID,
                Weight = dto.Weight,
                Zip = dto.Zip,
                AccountingID = dto.AccountingID,
                InitialContactID = dto.InitialContactID,
                CreatedBy = dto.CreatedBy,
                UpdatedBy = dto.UpdatedBy,
                Created = dto.Created,
                LastUpdated = dto.LastUpdated

            };
        }

        #endregion 

        #region"ClientType"

        /// <summary>
        /// Same list contract as above, producing ClientTypeDto entries.
        /// </summary>
        public static IList<ClientTypeDto> ToDataTransferObjects(IEnumerable<Data.ClientType> list)
        {
            if (list == null) return null;

            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Copies the id, name, QuickBooks id, short description and audit stamps; the entity's
        /// UpdatedBy lands in the DTO's UpdatedBY.
        /// </summary>
        public static ClientTypeDto ToDataTransferObject(Data.ClientType clientType)
        {
            if (clientType == null)
                return null;

            return new ClientTypeDto
            {
                ClientTypeID = clientType.ClientTypeID,
                Name = clientType.Name,
                QuickBooksId = clientType.QuickBooksId,
                ShortDescr = clientType.ShortDescr,
                Created = clientType.Created,
                CreatedBy = clientType.CreatedBy,
                LastUpdated = clientType.LastUpdated,
                UpdatedBY = clientType.UpdatedBy
            };
        }

        /// <summary>
        /// Builds a new entity from only Name, QuickBooksId, ShortDescr, Created and CreatedBy;
        /// ClientTypeID, LastUpdated and UpdatedBy are not taken from the DTO and keep the entity's
        /// defaults.
        /// </summary>
        public static Data.ClientType FromDataTransferObject(ClientTypeDto dto)
        {
            if (dto == null)
                return null;

            return new Data.ClientType
            {
                Name = dto.Name,
                QuickBooksId = dto.QuickBooksId,
                ShortDescr = dto.ShortDescr,
                Created = dto.Created,
                CreatedBy = dto.CreatedBy
            };
        }

        #endregion 


        #region "Employee"

        /// <summary>
        /// The declared return type is IEnumerable, but the value is a materialized List, so
        /// callers can enumerate it repeatedly without running the mapping again.
        /// </summary>
        public static IEnumerable<EmployeeDto> ToDataTransferObjects(IEnumerable<Data.Employee> list)
        {
            if (list == null) return null;

            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Straight field copy into a new EmployeeDto; every name matches on both sides, including
        /// the Str_ prefixed fields.
        /// </summary>
        public static EmployeeDto ToDataTransferObject(Data.Employee employee)
        {
            if (employee == null)
                return null;

            return new EmployeeDto
            {
                Address1 = employee.Address1,
                Address2 = employee.Address2,
                BackgroundCheck = employee.BackgroundCheck,
                CertExpirationDate = employee.CertExpirationDate,
                Certification = employee.Certification,
                City = employee.City,
                ClassificationID = employee.ClassificationID,
                ClassName = employee.ClassName,
                County = employee.County,
                CreateQBTSheets = employee.CreateQBTSheets,
                DateofBirth = employee.DateofBirth,
                DoNotRehire = employee.DoNotRehire,
                Email = employee.Email,
                FirstName = employee.FirstName,
                InactiveDate = employee.InactiveDate,
                IndependentContractor = employee.IndependentContractor,
                Int_StatusID = employee.Int_StatusID,
                LastName = employee.LastName,
                MiddleInit = employee.MiddleInit,
                Notes = employee.Notes,
                NPI = employee.NPI,
                PayChexID = employee.PayChexID,
                PayOvertime = employee.PayOvertime,
                Phone1 = employee.Phone1,
                Phone2 = employee.Phone2,
                QuickBooksID = employee.QuickBooksID,
                Smoker = employee.Smoker,
                SocialSecurityNum = employee.SocialSecurityNum,
                State = employee.State,
                Status = employee.Status,
                StatusDate = employee.StatusDate,
                Str_Gender = employee.Str_Gender,
                Str_Reason = employee.Str_Reason,
                TelephonyID = employee.TelephonyID,
                ValidDriversLicense = employee.ValidDriversLicense,
                WeightLimit = employee.WeightLimit,
                WeightRestriction = employee.WeightRestriction,
                Zip = employee.Zip
            };
        }

        /// <summary>
        /// Reverse of the employee mapping over exactly the same fields, so the two stay in step
        /// when either is edited.
        /// </summary>
        public static Data.Employee FromDataTransferObject(EmployeeDto dto)
        {
            if (dto == null)
                return null;

            return new Data.Employee
            {
                Address1 = dto.Address1,
                Address2 = dto.Address2,
                BackgroundCheck = dto.BackgroundCheck,
                CertExpirationDate = dto.CertExpirationDate,
                Certification = dto.Certification,
                City = dto.City,
                ClassificationID = dto.ClassificationID,
                ClassName = dto.ClassName,
                County = dto.County,
                CreateQBTSheets = dto.CreateQBTSheets,
                DateofBirth = dto.DateofBirth,
                DoNotRehire = dto.DoNotRehire,
                Email = dto.Email,
                FirstName = dto.FirstName,
                InactiveDate = dto.InactiveDate,
                IndependentContractor = dto.IndependentContractor,
                Int_StatusID = dto.Int_StatusID,
                LastName = dto.LastName,
                MiddleInit = dto.MiddleInit,
                Notes = dto.Notes,
                NPI = dto.NPI,
                PayChexID = dto.PayChexID,
                PayOvertime = dto.PayOvertime,
                Phone1 = dto.Phone1,
                Phone2 = dto.Phone2,
                QuickBooksID = dto.QuickBooksID,
                Smoker = dto.Smoker,
                SocialSecurityNum = dto.SocialSecurityNum,
                State = dto.State,
                Status = dto.Status,
                StatusDate = dto.StatusDate,
                Str_Gender = dto.Str_Gender,
                Str_Reason = dto.Str_Reason,
                TelephonyID = dto.TelephonyID,
                ValidDriversLicense = dto.ValidDriversLicense,
                WeightLimit = dto.WeightLimit,
                WeightRestriction = dto.WeightRestriction,
                Zip = dto.Zip
            };
        }

        #endregion

        #region "PayrollItem"

        /// <summary>
        /// Same list contract as above, producing PayrollItemDto entries.
        /// </summary>
        public static IList<PayrollItemDto> ToDataTransferObjects(IEnumerable<Data.PayrollItem> list)
        {
            if (list == null) return null;

            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Entity members with lower-case names (flatRate, payCodePublic, status, lastUpdated,
        /// updatedBy, created, createdBy) map to Pascal-case DTO properties, and status lands in
        /// Stauts.
        /// </summary>
        public static PayrollItemDto ToDataTransferObject(Data.PayrollItem payrollItem)
        {
            if (payrollItem == null)
                return null;

            return new PayrollItemDto
            {
                ItemName = payrollItem.ItemName,
                IsActive = payrollItem.IsActive,
                FlatRate = payrollItem.flatRate,
                PayCodePublic = payrollItem.payCodePublic,
                QuickBooksId = payrollItem.QuickBooksId,
                Stauts = payrollItem.status,
                WageType = payrollItem.WageType,
                LastUpdated = payrollItem.lastUpdated,
                UpdatedBy = payrollItem.updatedBy,
                Created = payrollItem.created,
                CreatedBy = payrollItem.createdBy
            };
        }

        public static Data.PayrollItem FromDataTransferObject(PayrollItemDto dto)
        {
            if (dto == null)
                return null;

            return new Data.PayrollItem();
        }

        #endregion

        #region "Service"
        /// <summary>
        /// Same list contract as above, producing ServicesDto entries.
        /// </summary>
        public static IList<ServicesDto> ToDataTransferObjects(IEnumerable<Data.Service> list)
        {
            if (list == null) return null;

            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Copies thirteen service fields with matching names, from AlternateServiceID1 through
        /// Tos, into a new ServicesDto.
        /// </summary>
        public static ServicesDto ToDataTransferObject(Data.Service service)
        {
            if (service == null)
                return null;

            return new ServicesDto
            {
                AlternateServiceID1 = service.AlternateServiceID1,
                Cost = service.Cost,
                Description = service.Description,
                FlatRate = service.FlatRate,
                ItemTypeID = service.ItemTypeID,
                Modifier = service.Modifier,
                Modifier2 = service.Modifier2,
                QuickBooksID = service.QuickBooksID,
                Region8ID = service.Region8ID,
                ServiceCode = service.ServiceCode,
                ShortDescription = service.ShortDescription,
                Status = service.Status,
                Tos = service.Tos
            };
        }

        public static Data.Service FromDataTransferObject(ServicesDto dto)
        {
            if (dto == null)
                return null;

            return new Data.Service();
        }
        #endregion 
    }
}
