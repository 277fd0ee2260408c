/*
 * Calls module helpers directly, with no container: discount pricing by discount and margin type,
 * amounts written in words with cents, semicolon CSV reading, and province inference from Canadian
 * postal codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WELMEVEX.Accounting.Common.Helper;
using WELMEVEX.CompanyInfo.Common.Shared;
using WELMEVEX.CRM.Common.Shared.Helpers;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Invoicing.Common.Shared;
using Xunit;

namespace Backend.Tests
{
    public class ModuleRulesTests
    {
        [Fact]
        public void APercentageDiscountLowersMarksUpOrDividesByTheMarginByItsType()
        {
            // 50 less 10% gives 45.00.
            Assert.Equal(45.00m, DiscountCalculationTool.CalculatePriceWithPercentageDiscount(50m, 10m, "030_TWO", null));
            // A zero discount leaves 33.333, and the expected result is 33.
            Assert.Equal(33m, DiscountCalculationTool.CalculatePriceWithPercentageDiscount(33.333m, 0m, "010_ZERO", "000_NONE"));
            // Profit on cost marks up: 100 × 1.20 = 120.
            Assert.Equal(120m, DiscountCalculationTool.CalculatePriceWithPercentageDiscount(100m, 20m, "030_TWO", "020_PROFIT_ON_COST"));
            // Profit on sale divides by the margin: 100 / (1 − 0.20) = 125.
            Assert.Equal(125m, DiscountCalculationTool.CalculatePriceWithPercentageDiscount(100m, 20m, "030_TWO", "030_PROFIT_ON_SALE"));
            // A zero amount gives 0%, whatever the second argument.
            Assert.Equal(0m, DiscountCalculationTool.GetPercentageFromAmountDiscount(0m, 5m));
            // A discount above 100% is rejected.
            Assert.Throws<ArgumentOutOfRangeException>(() => DiscountCalculationTool.CalculatePriceWithPercentageDiscount(50m, 101m, "030_TWO", null));
        }

        [Fact]
        public void AnAmountIsWrittenInLettersWithItsCents()
        {
            // The cents come last as a fraction of 100: 1234.25 ends with " 25/100".
            Assert.EndsWith(" 25/100", AmountToLetterHelper.NombreLettre(1234.25m, true));
            Assert.EndsWith(" 00/100", AmountToLetterHelper.NombreLettre(7m));
            // 10^12 is expected to come back with a star-filled prefix instead of words.
            Assert.StartsWith("************ ************ ", AmountToLetterHelper.NombreLettre(1000000000000m));
            // true gives English words; the default gives French, as the next line shows.
            Assert.Contains("twenty", AmountToLetterHelper.NombreLettre(21m, true).ToLowerInvariant());
            Assert.Contains("vingt", AmountToLetterHelper.NombreLettre(21m).ToLowerInvariant());
        }

        [Fact]
        public void ACsvImportReadsItsHeaderQuotedFieldsAndRows()
        {
            CsvReader reader = new CsvReader { IsFirstRowContainColummNames = true };

            // The first line gives the column names, the quoted field keeps its semicolon, and the
            // empty line does not count as a row.
            var data = reader.Read(new StringReader("Number;Name\nC-1;\"Roy; Jean\"\n\nC-2;Tremblay\n"));

            Assert.Equal(new[] { "Number", "Name" }, data.Columns);
            Assert.Equal(2, data.Rows.Count);
            Assert.Equal(new[] { "C-1", "Roy; Jean" }, data.Rows[0].Values);
            Assert.Equal(new[] { "C-2", "Tremblay" }, data.Rows[1].Values);
        }

        [Fact]
        public void APostalCodeGivesItsProvinceInEitherCaseAndX1AIsTheNorthwestTerritories()
        {
            var canada = new Country { Id = Guid.NewGuid(), ISOCode = "CA" };
            var regions = new[] { "QC", "NT" }.Select(c => new Region { Code = c, CountryId = canada.Id }).ToList();
            var inferer = new CountryRegionInferer(new List<Country> { canada }, regions);
            // Builds a contact with one address at sequence 1 and returns the inferred region
            // code, or null when nothing is inferred.
            Func<string, string> region = zip =>
            {
                var contact = new Contact();
                contact.Addresses.Add(new Address { Sequence = 1, ZipCode = zip });
                return inferer.InferCountryRegion(contact)?.Item2?.Code;
            };

            // A lower-case postal code is matched as well.
            Assert.Equal("QC", region("h2x 1y4"));
            Assert.Equal("NT", region("X1A 2L9"));
        }
    }
}
