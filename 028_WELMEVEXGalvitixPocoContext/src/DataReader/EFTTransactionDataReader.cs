using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Exposes a batch of EFTTransaction records as rows of 15 values, ordered as in GetName.
    /// </summary>
    public class EFTTransactionDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                // Must match both the 15 values added per row and the 15 named cases.
                return 15;
            }
        }

        public EFTTransactionDataReader()
        { }

        /// <summary>
        /// Position i here is the same position in the row array; for example index 3 is Amount and
        /// index 14 is EFTFileId. Other indexes give an empty name.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return EFTTransaction.Strings.ID;
                case 1:
                    return EFTTransaction.Strings.TIMESTAMP;
                case 2:
                    return EFTTransaction.Strings.ACCOUNTNUMBER;
                case 3:
                    return EFTTransaction.Strings.AMOUNT;
                case 4:
                    return EFTTransaction.Strings.BRANCHNUMBER;
                case 5:
                    return EFTTransaction.Strings.DATE;
                case 6:
                    return EFTTransaction.Strings.INSTITUTIONNUMBER;
                case 7:
                    return EFTTransaction.Strings.REFERENCENUMBER;
                case 8:
                    return EFTTransaction.Strings.EXPECTEDDATE;
                case 9:
                    return EFTTransaction.Strings.NUMBEROFEARNINGS;
                case 10:
                    return EFTTransaction.Strings.PAYPERIOD;
                case 11:
                    return EFTTransaction.Strings.RECIPIENTFIRSTNAME;
                case 12:
                    return EFTTransaction.Strings.RECIPIENTNAME;
                case 13:
                    return EFTTransaction.Strings.RECIPIENTNUMBER;
                case 14:
                    return EFTTransaction.Strings.EFTFILEID;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the poco is not an EFTTransaction.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            EFTTransaction typedPoco = (EFTTransaction)poco;
            // Only ExpectedDate, NumberOfEarnings, PayPeriod and RecipientFirstName become DBNull
            // when null; every other value is stored as it stands, so the recipient name and
            // number are passed through even when null.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.AccountNumber
                                                , typedPoco.Amount
                                                , typedPoco.BranchNumber
                                                , typedPoco.Date
                                                , typedPoco.InstitutionNumber
                                                , typedPoco.ReferenceNumber
                                                , (object)typedPoco.ExpectedDate ?? System.DBNull.Value
                                                , (object)typedPoco.NumberOfEarnings ?? System.DBNull.Value
                                                , (object)typedPoco.PayPeriod ?? System.DBNull.Value
                                                , (object)typedPoco.RecipientFirstName ?? System.DBNull.Value
                                                , typedPoco.RecipientName
                                                , typedPoco.RecipientNumber
                                                , typedPoco.EFTFileId
                                                });
        }
    }
}
