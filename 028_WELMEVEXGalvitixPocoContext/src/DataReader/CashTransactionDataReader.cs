/*
 * Turns each CashTransaction into a row of fifteen values and appends it to the rows list
 * inherited from BaseDataReader. GetName returns a fixed name for each column position. AddPoco
 * fills its array in the same order, so the value at index n belongs to the column that GetName(n)
 * names; for example, GetName(9) returns "Amount" and c.Amount sits at index 9. Null Description
 * and Reference are stored as DBNull.Value, so the column gets a database null instead of a null
 * reference.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Linq.Expressions;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CashTransactionDataReader : BaseDataReader, IBAFDataReader
    {
        public CashTransactionDataReader()
        {
        }

        /// <summary>
        /// Must equal the number of named cases in GetName and the length of the array AddPoco
        /// builds, so adding a column means changing all three together.
        /// </summary>
        public int FieldCount { get { return 15; } }

        public string GetName(int i)
        {
            switch (i) 
            {
                case 0:
                    return "ID";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "Date";
                case 3:
                    return "IsCommitedToGL";
                case 4:
                    return "HasGLImpact";
                case 5:
                    return "Description";
                case 6:
                    return "Reference";
                case 7:
                    return "Module";
                case 8:
                    return "Ledger";
                case 9:
                    return "Amount";
                case 10:
                    return "BaseCurrencyAmount";
                case 11:
                    return "ExchangeRate";
                case 12:
                    return "IsExchangeRateManual";
                case 13:
                    return "SaleId";
               case 14:
                    return "CurrencyId";
                // An index outside 0 to 14 returns an empty string instead of throwing;
                // GetName(15), for example, returns "".
                default:
                    return string.Empty;
            }
       }

        public void AddPoco(IPoco poco)
        {
            // Any poco that is not a CashTransaction makes this cast throw before a row is added.
            CashTransaction c = (CashTransaction)poco;

            rows.Add(new object[] {
                c.Id, 
                c.TimeStamp, 
                c.Date, 
                c.IsCommitedToGL, 
                c.HasGLImpact, 
                c.Description != null ? (object)c.Description : DBNull.Value, 
                c.Reference != null ? (object)c.Reference : DBNull.Value, 
                c.Module,
                c.Ledger,
                c.Amount,
                c.BaseCurrencyAmount,
                c.ExchangeRate,
                c.IsExchangeRateManual,
                c.SaleId,
                c.CurrencyId
            });

        }

    }
}
