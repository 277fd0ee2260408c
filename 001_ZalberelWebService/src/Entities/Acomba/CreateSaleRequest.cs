/*
 * Holds one entry of the JSON list that CreateInvoiceJob deserializes. A null Sale means the other
 * side sent an error in Message and MessageType instead, and MessageType is read and written as
 * its enum name.
 */
using WELMEVEX.Galvitix.PocoContext;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Utilities;

namespace ZalberelWebService.Entities.Acomba
{
    public class CreateSaleRequest
    {
        public Sale Sale { get; set; }
        public long TxId { get; set; }
        public string TxCode { get; set; }
        public string TaxGroupId { get; set; }
        public bool UseCustomTaxComputation { get; set; }
        public long ClientId { get; set; }
        public string Message { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public MessageType MessageType { get; set; }
    }
}
