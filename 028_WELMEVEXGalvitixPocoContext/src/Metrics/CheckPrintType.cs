namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Permet de définir si le chèque de paiement doit être imprimé ou pas
    public class CheckPrintType : SysEnumBase<CheckPrintType>
    {
        /// <summary>
        /// Cheque print state. NotPrinted and Printed are states, while PrintNow, PrintLater and
        /// PrintOnTransfer are requests.
        /// </summary>
        public const string None = "000_NONE";
        public const string NotPrinted = "100_NOT_PRINTED";
        public const string PrintNow = "200_PRINT_NOW";
        public const string PrintLater = "300_PRINT_LATER";
        public const string Printed = "400_PRINTED";
        public const string PrintOnTransfer = "500_PRINT_ON_TRANSFER";
    }
}
