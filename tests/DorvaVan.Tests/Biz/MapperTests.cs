/*
 * Pins down how Mapper converts between the Data entities and the QBExportService DTOs, one
 * behaviour per test. Client and Employee survive a round trip field for field, including renamed
 * members; ClientType keeps its ID and update audit fields only on the way out; Service,
 * PayrollItem and Class are checked going out, with Service and PayrollItem coming back without
 * the values checked. The last test covers null input and lists holding nulls.
 */
using System;
using System.Linq;
using DorvaVan.Biz.DataTransferObjects.Mappers;
using DorvaVan.Biz.QBExportService;
using Data = DorvaVan.Biz.Data;
using Xunit;

namespace DorvaVan.Tests.Biz
{
    public class MapperTests
    {
        [Fact]
        public void ClientAndEmployeeRoundTripKeepEveryField()
        {
            var born = new DateTime(1950, 2, 3);
            // Each field set here has a non-default value, so a field the mapper skipped would
            // show up as null, zero or false in the comparison below.
            var client = new Data.Client { ClientID = 7, FirstName = "Ann", LastName = "Lee", MedicalRecord_ = "MR1", LocationID = "North",
                QuickBooksID = "80000001-1", DateOfBirth = born, GstExempt = true, Weight = 150, CreatedBy = "admin" };
            ClientDto dto = Mapper.ToDataTransferObject(client);
            // The entity's MedicalRecord_ lands in the DTO's MedicalRecord; it is checked on the
            // DTO itself so a wrong mapping cannot hide behind a symmetric round trip.
            Assert.Equal("MR1", dto.MedicalRecord);
            Assert.Equal(born, dto.DateOfBirth);
            Data.Client back = Mapper.FromDataTransferObject(dto);
            Assert.Equal(new object[] { 7, "Ann", "Lee", "MR1", "North", "80000001-1", born, true, 150, "admin" },
                new object[] { back.ClientID, back.FirstName, back.LastName, back.MedicalRecord_, back.LocationID, back.QuickBooksID, back.DateOfBirth, back.GstExempt, back.Weight, back.CreatedBy });

            var emp = new Data.Employee { SocialSecurityNum = "123456789", FirstName = "Bo", LastName = "Ray", ClassName = "Field", PayOvertime = true, WeightLimit = 40 };
            Data.Employee empBack = Mapper.FromDataTransferObject(Mapper.ToDataTransferObject(emp));
            // WeightLimit comes back as short?, so the expected value is cast; a plain 40 boxes as
            // int and would not equal the boxed short.
            Assert.Equal(new object[] { "123456789", "Bo", "Ray", "Field", true, (short?)40 },
                new object[] { empBack.SocialSecurityNum, empBack.FirstName, empBack.LastName, empBack.ClassName, empBack.PayOvertime, empBack.WeightLimit });
        }

        [Fact]
        public void ClientTypeCopiesAuditFieldsOneWayOnly()
        {
            var created = new DateTime(2020, 1, 1);
            var type = new Data.ClientType { ClientTypeID = 3, Name = "Private", QuickBooksId = "QB3", ShortDescr = "P", Created = created,
                CreatedBy = "a", UpdatedBy = "b", LastUpdated = created.AddDays(1) };
            ClientTypeDto dto = Mapper.ToDataTransferObject(type);
            Assert.Equal(3, dto.ClientTypeID);
            Assert.Equal("b", dto.UpdatedBY);
            Assert.Equal(created.AddDays(1), dto.LastUpdated);

            // On the way back the ID and both update fields are dropped, giving ClientTypeID 0 and
            // null UpdatedBy and LastUpdated, while the name, codes and creation fields survive.
            Data.ClientType back = Mapper.FromDataTransferObject(dto);
            Assert.Equal(new object[] { "Private", "QB3", "P", created, "a" }, new object[] { back.Name, back.QuickBooksId, back.ShortDescr, back.Created, back.CreatedBy });
            Assert.Equal(0, back.ClientTypeID);
            Assert.Null(back.UpdatedBy);
            Assert.Null(back.LastUpdated);
        }

        [Fact]
        public void ServicePayrollItemAndClassMapOutwardButComeBackEmpty()
        {
            ServicesDto svc = Mapper.ToDataTransferObject(new Data.Service { ServiceCode = 12, Description = "Personal care", Cost = 21.5m, FlatRate = true, Status = 'A' });
            Assert.Equal(new object[] { 12, "Personal care", 21.5m, true, 'A' }, new object[] { svc.ServiceCode, svc.Description, svc.Cost, svc.FlatRate, svc.Status });
            Data.Service svcBack = Mapper.FromDataTransferObject(svc);
            // Mapping a ServicesDto back gives a Service whose Description is null even though the
            // DTO carried one.
            Assert.Null(svcBack.Description);

            PayrollItemDto pay = Mapper.ToDataTransferObject(new Data.PayrollItem { ItemName = "Hourly", flatRate = false, status = "A", IsActive = true });
            // The entity's flatRate and status map to FlatRate and Stauts on the DTO.
            Assert.Equal(new object[] { "Hourly", false, "A", true }, new object[] { pay.ItemName, pay.FlatRate, pay.Stauts, pay.IsActive });
            // The reverse PayrollItem mapping returns an object without the ItemName.
            Assert.Null(Mapper.FromDataTransferObject(pay).ItemName);

            // Class is only checked outward; ClassListId becomes ClassListID.
            QBClassDto cls = Mapper.ToDataTransferObject(new Data.Class { ClassListId = "C1", ClassName = "North" });
            Assert.Equal("C1", cls.ClassListID);
            Assert.Equal("North", cls.ClassName);
        }

        [Fact]
        public void NullsPassThroughAndListsKeepOrderAndCount()
        {
            // The casts choose the overload; a bare null would be ambiguous among Mapper's
            // reference-type overloads and would not compile.
            Assert.Null(Mapper.ToDataTransferObject((Data.Client)null));
            Assert.Null(Mapper.FromDataTransferObject((ServicesDto)null));
            Assert.Null(Mapper.ToDataTransferObjects((Data.Class[])null));
            // A null element in the middle is kept as a null entry rather than skipped, so indices
            // 0 and 2 still line up with the input.
            var list = Mapper.ToDataTransferObjects(new[] { new Data.Class { ClassName = "A" }, null, new Data.Class { ClassName = "B" } });
            Assert.Equal(3, list.Count);
            Assert.Null(list[1]);
            Assert.Equal(new[] { "A", "B" }, new[] { list[0].ClassName, list[2].ClassName });
        }
    }
}
