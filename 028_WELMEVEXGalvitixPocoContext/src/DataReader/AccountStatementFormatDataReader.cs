/*
 * Turns AccountStatementFormat objects into rows of twenty-eight column values under a
 * BaseDataReader. GetName names the columns in this order: Id and TimeStamp; five numbered
 * variants each of Title, Message, DelayInPaymentTitle and DelayInPaymentMessage; then six print
 * and template settings. AddPoco appends one object array per format to the inherited rows
 * collection in exactly that index order. GetName, FieldCount and the array must therefore all
 * change together.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using WELMEVEX.Core.Poco;

    public class AccountStatementFormatDataReader : BaseDataReader
    {
        public AccountStatementFormatDataReader()
        {
        }

        /// <summary>
        /// Derived from GetName: two leading columns, four groups of five numbered texts (20) and
        /// six trailing settings give 2 + 20 + 6 = 28, which is also the length of each array
        /// AddPoco builds.
        /// </summary>
        public override int FieldCount => 28;

        /// <summary>
        /// Indexes 2 to 21 step through the four text groups in order, so index 2 + 5g + n is
        /// variant n of group g; for example 14 = 2 + 5·2 + 2 gives DelayInPaymentTitle_2. Anything
        /// below 0 or above 27 gets an empty string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.Title_0;
                case 3:
                    return ColumnName.Title_1;
                case 4:
                    return ColumnName.Title_2;
                case 5:
                    return ColumnName.Title_3;
                case 6:
                    return ColumnName.Title_4;
                case 7:
                    return ColumnName.Message_0;
                case 8:
                    return ColumnName.Message_1;
                case 9:
                    return ColumnName.Message_2;
                case 10:
                    return ColumnName.Message_3;
                case 11:
                    return ColumnName.Message_4;
                case 12:
                    return ColumnName.DelayInPaymentTitle_0;
                case 13:
                    return ColumnName.DelayInPaymentTitle_1;
                case 14:
                    return ColumnName.DelayInPaymentTitle_2;
                case 15:
                    return ColumnName.DelayInPaymentTitle_3;
                case 16:
                    return ColumnName.DelayInPaymentTitle_4;
                case 17:
                    return ColumnName.DelayInPaymentMessage_0;
                case 18:
                    return ColumnName.DelayInPaymentMessage_1;
                case 19:
                    return ColumnName.DelayInPaymentMessage_2;
                case 20:
                    return ColumnName.DelayInPaymentMessage_3;
                case 21:
                    return ColumnName.DelayInPaymentMessage_4;
                case 22:
                    return ColumnName.IsPrintedOnForm;
                case 23:
                    return ColumnName.ReportTemplateId;
                case 24:
                    return ColumnName.IsNameAndAddressPrintedOnForm;
                case 25:
                    return ColumnName.PrintColumnsName;
                case 26:
                    return ColumnName.PrintColumnsHeaderBackgroundColor;
                case 27:
                    return ColumnName.CompanyLogo;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Nothing in this method checks for an earlier row with the same Id, so adding the same
        /// format twice yields two rows.
        /// </summary>
        public override void AddPoco(IPoco poco)
        {
            // A poco of another type throws InvalidCastException; a null poco gets past the cast
            // and fails on the first property read.
            var item = (AccountStatementFormat)poco;

            // Each nullable value is cast to object before ?? so both operands share a type. A
            // null reference, or a boxed empty nullable value (boxing it gives null), then becomes
            // DBNull.Value, which readers of the row treat as a database null. For example, a
            // format whose Title_3 is null yields DBNull.Value at index 5. IsPrintedOnForm,
            // IsNameAndAddressPrintedOnForm, PrintColumnsName and
            // PrintColumnsHeaderBackgroundColor are written as read, with no substitution.
            this.rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,

                // Title_0
                (object)item.Title_0 ?? System.DBNull.Value,

                // Title_1
                (object)item.Title_1 ?? System.DBNull.Value,

                // Title_2
                (object)item.Title_2 ?? System.DBNull.Value,

                // Title_3
                (object)item.Title_3 ?? System.DBNull.Value,

                // Title_4
                (object)item.Title_4 ?? System.DBNull.Value,

                // Message_0
                (object)item.Message_0 ?? System.DBNull.Value,

                // Message_1
                (object)item.Message_1 ?? System.DBNull.Value,

                // Message_2
                (object)item.Message_2 ?? System.DBNull.Value,

                // Message_3
                (object)item.Message_3 ?? System.DBNull.Value,

                // Message_4
                (object)item.Message_4 ?? System.DBNull.Value,

                // DelayInPaymentTitle_0
                (object)item.DelayInPaymentTitle_0 ?? System.DBNull.Value,

                // DelayInPaymentTitle_1
                (object)item.DelayInPaymentTitle_1 ?? System.DBNull.Value,

                // DelayInPaymentTitle_2
                (object)item.DelayInPaymentTitle_2 ?? System.DBNull.Value,

                // DelayInPaymentTitle_3
                (object)item.DelayInPaymentTitle_3 ?? System.DBNull.Value,

                // DelayInPaymentTitle_4
                (object)item.DelayInPaymentTitle_4 ?? System.DBNull.Value,

                // DelayInPaymentMessage_0
                (object)item.DelayInPaymentMessage_0 ?? System.DBNull.Value,

                // DelayInPaymentMessage_1
                (object)item.DelayInPaymentMessage_1 ?? System.DBNull.Value,

                // DelayInPaymentMessage_2
                (object)item.DelayInPaymentMessage_2 ?? System.DBNull.Value,

                // DelayInPaymentMessage_3
                (object)item.DelayInPaymentMessage_3 ?? System.DBNull.Value,

                // DelayInPaymentMessage_4
                (object)item.DelayInPaymentMessage_4 ?? System.DBNull.Value,

                // IsPrintedOnForm
                item.IsPrintedOnForm,

                // ReportTemplateId
                (object)item.ReportTemplateId ?? System.DBNull.Value,

                // IsNameAndAddressPrintedOnForm
                item.IsNameAndAddressPrintedOnForm,

                // PrintColumnsName
                item.PrintColumnsName,

                // PrintColumnsHeaderBackgroundColor
                item.PrintColumnsHeaderBackgroundColor,

                // CompanyLogo
                (object)item.CompanyLogo ?? System.DBNull.Value
            });
        }
    }
}
