/*
 * Plain property bag for one cardex entry in a supplier report. It holds names, type, header,
 * email, phone with extension, language, an integer Sequence and a SupplierNumber string.
 */
namespace WELMEVEX.AP.Common.Shared.SupplierReport
{
    public class CardexLine
    {
        public string CardexName { get; set; }
        public string CardexFirstNameCareOf { get; set; }
        public string CardexType { get; set; }
        public string CardexHeader { get; set; }
        public string CardexEmail { get; set; }
        public string CardexPhone { get; set; }
        public string CardexPhoneExtension { get; set; }
        public string CardexLanguage { get; set; }
        /// <summary>
        /// Nothing here validates Sequence or orders entries by it.
        /// </summary>
        public int Sequence { get; set; }
        public string SupplierNumber { get; set; }
    }
}
