/*
 * Checks the messages that attribute validation of the POCO entities gives. It covers string
 * length and not-null rules, numeric ranges, a Guid check run only under the "Graph" ruleset, and
 * the self-validation of an expert session's dates. Messages come from resource templates whose
 * {0} is filled with the value and {1} with the key.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Galvitix.PocoContext;
using Xunit;

namespace Backend.Tests
{
    public class PocoValidationTests
    {
        private static AccountingTransaction ValidTransaction()
        {
            // Every field is inside its bounds. Type has 64 characters, the longest accepted,
            // since 65 fails below.
            return new AccountingTransaction { TransactionStatus = "O", Type = new string('t', 64), Ledger = "GL", Module = "M" };
        }

        private static string[] MessagesOf(ValidationResults results, string key)
        {
            return results.Where(r => r.Key == key).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void StringLengthBoundsAndNotNullOfATransactionGiveTheResourceMessages()
        {
            AccountingTransaction transaction = ValidTransaction();
            Assert.True(Validation.ValidateFromAttributes(transaction).IsValid);

            // An empty status fails its length rule, and the message's {0} shows as an empty gap.
            transaction.TransactionStatus = "";
            transaction.Type = new string('t', 65);
            transaction.Ledger = null;
            transaction.Description = null;
            transaction.Reference = new string('r', 256);
            ValidationResults results = Validation.ValidateFromAttributes(transaction);

            // The templates' {0} is the validated value.
            Assert.Equal(new[] { "Status must not have more than  characters" }, MessagesOf(results, "TransactionStatus"));
            Assert.Equal(new[] { "Type must not have more than " + transaction.Type + " characters" }, MessagesOf(results, "Type"));
            // Null fails both the length and the not-null rule; a null description is skipped ([IgnoreNulls]).
            Assert.Equal(Enumerable.Repeat("Ledger must not have more than  characters", 2), MessagesOf(results, "Ledger"));
            Assert.Equal(new[] { "TransactionReference must not have more than " + transaction.Reference + " characters" }, MessagesOf(results, "Reference"));
            // The 5 results are one each for status, type and reference, plus two for the null
            // ledger; the null description gives none.
            Assert.Equal(5, results.Count);
        }

        [Fact]
        public void RangeBoundsGiveTheResourceMessage()
        {
            AccountingTransaction transaction = ValidTransaction();
            // Transaction numbers 1 and 9999999999 pass, so the range is inclusive at both ends.
            foreach (long valid in new[] { 1L, 9999999999L })
            {
                transaction.Number = valid;
                Assert.True(Validation.ValidateFromAttributes(transaction).IsValid);
            }
            foreach (long invalid in new[] { 0L, 10000000000L })
            {
                transaction.Number = invalid;
                ValidationResult result = Validation.ValidateFromAttributes(transaction).Single();
                Assert.Equal("Number", result.Key);
                Assert.Equal("Transaction number is out of acceptable range", result.Message);
            }

            // Budget months accept up to ±999999999999.999; one thousandth more, 1000000000000,
            // fails.
            SaleBudget budget = new SaleBudget { January = 999999999999.999m, February = -999999999999.999m };
            Assert.True(Validation.ValidateFromAttributes(budget).IsValid);
            budget.January = 1000000000000m;
            ValidationResult januaryResult = Validation.ValidateFromAttributes(budget).Single();
            Assert.Equal("January", januaryResult.Key);
            // {0} is the value and {1} the key, as the validator fills every template.
            Assert.Equal("January must be between [1000000000000] and [January]", januaryResult.Message);
        }

        [Fact]
        public void TheGraphRulesetChecksTheCurrencyIdOnlyWhenAskedFor()
        {
            AccountingTransaction transaction = ValidTransaction();
            // A new transaction's CurrencyId is Guid.Empty, which the default ruleset accepts.
            Assert.Equal(Guid.Empty, transaction.CurrencyId);

            Assert.True(Validation.ValidateFromAttributes(transaction).IsValid);
            // Under the "Graph" ruleset, the empty Guid is the single failure.
            ValidationResult result = Validation.ValidateFromAttributes(transaction, "Graph").Single();

            Assert.Equal("CurrencyId", result.Key);
            Assert.Equal("The value 00000000-0000-0000-0000-000000000000 is an empty Guid.", result.Message);
            transaction.CurrencyId = Guid.NewGuid();
            Assert.True(Validation.ValidateFromAttributes(transaction, "Graph").IsValid);
        }

        [Fact]
        public void TheSelfValidationOfAnExpertSessionRefusesAStartNotBeforeTheEnd()
        {
            DateTime day = new DateTime(2020, 3, 1);
            // A start one day before the end passes.
            ExpertSession session = new ExpertSession { StartDate = day, EndDate = day.AddDays(1) };
            Assert.True(Validation.ValidateFromAttributes(session).IsValid);

            // A start equal to the end is refused, with one result on StartDate and one on
            // EndDate.
            session.EndDate = day;
            session.Description = new string('d', 256);
            ValidationResults results = Validation.ValidateFromAttributes(session);

            // ErrorStartDateGreaterThanEndDateExist and ErrorExpertSessionDescriptionLength__ have no text:
            // the resource set gives null, and the length validator keeps its own template.
            Assert.Equal(new[] { "StartDate", "EndDate", "Description" }, results.Select(r => r.Key).ToArray());
            Assert.Null(results.First().Message);
            Assert.Null(results.ElementAt(1).Message);
            // The 256-character description is over the range of 0 to 255.
            Assert.Equal("The length of the value must fall within the range \"0\" (Inclusive) - \"255\" (Inclusive).", results.Last().Message);
        }
    }
}
