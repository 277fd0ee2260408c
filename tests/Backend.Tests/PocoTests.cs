/*
 * Checks generated POCOs: change-tracking state transitions, data readers that expose the POCOs
 * added to them as rows read by column name, and enum classes that list and display their codes.
 */
using System;
using System.Linq;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using Xunit;

namespace Backend.Tests
{
    public class PocoTests
    {
        [Fact]
        public void SettingAPropertyOfATrackedCustomerMarksItModified()
        {
            Customer customer = new Customer { Number = "C-1" };
            // A new POCO starts as Added. MarkAsUnchanged resets it, so the next setter call moves
            // it to Modified.
            Assert.Equal(ObjectState.Added, customer.ChangeTracker.State);
            customer.MarkAsUnchanged();

            customer.Number = "C-2";

            Assert.Equal(ObjectState.Modified, customer.ChangeTracker.State);
            // Once the POCO is tracked, setting Id throws.
            Assert.Throws<InvalidOperationException>(() => customer.Id = Guid.NewGuid());
        }

        [Fact]
        public void ADataReaderReadsTheRowsOfThePocosAddedToIt()
        {
            Customer customer = new Customer { Number = "C-7" };
            CustomerDataReader reader = new CustomerDataReader();

            reader.AddPoco(customer);

            Assert.True(reader.Read());
            Assert.Equal("C-7", reader.GetValue(reader.GetOrdinal("Number")));
            Assert.Equal(customer.Id, reader.GetValue(reader.GetOrdinal("Id")));
            // One POCO added gives exactly one row.
            Assert.False(reader.Read());
        }

        [Fact]
        public void AFinancialReportDefinitionReaderPutsEachAccountIdUnderItsOwnName()
        {
            FinancialReportDefinition definition = new FinancialReportDefinition { AccountMappingId = Guid.NewGuid(), AccountColumnSetId = Guid.NewGuid() };
            FinancialReportDefinitionDataReader reader = new FinancialReportDefinitionDataReader();

            reader.AddPoco(definition);

            Assert.True(reader.Read());
            Assert.Equal(definition.AccountMappingId, reader.GetValue(reader.GetOrdinal("AccountMappingId")));
            Assert.Equal(definition.AccountColumnSetId, reader.GetValue(reader.GetOrdinal("AccountColumnSetId")));
        }

        [Fact]
        public void APReadersPutEachForeignKeyUnderItsOwnName()
        {
            APPaymentLine line = new APPaymentLine { APEntryId = Guid.NewGuid() };
            APPaymentSchedule schedule = new APPaymentSchedule { APEntryId = Guid.NewGuid() };
            APPaymentAccount account = new APPaymentAccount { ControlAccountId = Guid.NewGuid() };
            ARControlAccount control = new ARControlAccount { ControlAccountId = Guid.NewGuid() };

            Assert.Equal(line.APEntryId, ReadOne(new APPaymentLineDataReader(), line, "APEntryId"));
            Assert.Equal(schedule.APEntryId, ReadOne(new APPaymentScheduleDataReader(), schedule, "APEntryId"));
            Assert.Equal(account.ControlAccountId, ReadOne(new APPaymentAccountDataReader(), account, "ControlAccountId"));
            Assert.Equal(control.ControlAccountId, ReadOne(new ARControlAccountDataReader(), control, "ControlAccountId"));
        }

        /// <summary>
        /// Adds one POCO to the reader, moves to its first row and returns the named column. Each
        /// caller passes a fresh reader, so that row is the POCO just added.
        /// </summary>
        private static object ReadOne(IBAFDataReader reader, IPoco poco, string column)
        {
            reader.AddPoco(poco);
            Assert.True(reader.Read());
            return reader.GetValue(reader.GetOrdinal(column));
        }

        [Fact]
        public void EnumClassesListAndShowTheirOwnCodes()
        {
            TransaxionLog log = new TransaxionLog { OwnerEntityType = TransaxionLogEntityType.Customer, ParentEntityType = TransaxionLogEntityType.Sale };

            Assert.Equal(TransaxionLogEntityType.Customer, log.DisplayOwnerEntityType.WorkingValue);
            Assert.Equal(TransaxionLogEntityType.Sale, log.DisplayParentEntityType.WorkingValue);
            Assert.Contains(TransaxionLogEntityType.Items, pair => pair.WorkingValue == TransaxionLogEntityType.SaleLine);
            Assert.Contains(DepositSlipState.Items, pair => pair.WorkingValue == DepositSlipState.Validated);
            // The parameter type chooses the display; its WorkingValue comes back as the stored
            // string value.
            Assert.Equal(DecimalPlaceType.Two, new SCParameterValue { Type = SCParameterType.NumberOfDecimalForUnitPrice, StringValue = DecimalPlaceType.Two }.DisplayPriceDecimalPlace.WorkingValue);
        }
    }
}
