/*
 * Turns SaleTaxLine pocos into 19-column rows in the inherited rows collection, and overrides the
 * base FieldCount and GetName so the count and names come from this class. The positions named in
 * GetName must follow the element order in AddPoco, as TaxationNumber does at index 5 in both.
 */
using System;
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SaleTaxLineDataReader : BaseDataReader, IBAFDataReader
    {
        public SaleTaxLineDataReader()
        { }
        #region Reader methods
        public override int FieldCount
        { get { return 19; } }

        public override string GetName(int i)
        {
            // Any index without a case, such as 19, returns the empty string.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
                case 2: return "SaleId"; 
                case 3: return "Sequence"; 
                case 4: return "Number"; 
                case 5: return "TaxationNumber"; 
                case 6: return "TaxExemptionNumber"; 
                case 7: return "Abbreviation_0"; 
                case 8: return "Abbreviation_1"; 
                case 9: return "Abbreviation_2"; 
                case 10: return "Abbreviation_3"; 
                case 11: return "Abbreviation_4"; 
                case 12: return "Amount"; 
                case 13: return "BaseCurrencyAmount"; 
                case 14: return "ShortAbbreviation_0"; 
                case 15: return "ShortAbbreviation_1"; 
                case 16: return "ShortAbbreviation_2"; 
                case 17: return "ShortAbbreviation_3"; 
                case 18: return "ShortAbbreviation_4"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            // A poco of any other type throws InvalidCastException before a row is added.
            SaleTaxLine p = (SaleTaxLine)poco;
            // The columns at indices 5 to 11 and 14 to 18 become DBNull.Value when null, while
            // SaleId, Sequence, Number, Amount and BaseCurrencyAmount pass through unchanged.
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
,p.SaleId
,p.Sequence
,p.Number
,p.TaxationNumber ?? (object)DBNull.Value
,p.TaxExemptionNumber ?? (object)DBNull.Value
,p.Abbreviation_0 ?? (object)DBNull.Value
,p.Abbreviation_1 ?? (object)DBNull.Value
,p.Abbreviation_2 ?? (object)DBNull.Value
,p.Abbreviation_3 ?? (object)DBNull.Value
,p.Abbreviation_4 ?? (object)DBNull.Value
,p.Amount
,p.BaseCurrencyAmount
,p.ShortAbbreviation_0 ?? (object)DBNull.Value
,p.ShortAbbreviation_1 ?? (object)DBNull.Value
,p.ShortAbbreviation_2 ?? (object)DBNull.Value
,p.ShortAbbreviation_3 ?? (object)DBNull.Value
,p.ShortAbbreviation_4 ?? (object)DBNull.Value
                });
        }

    }
}
