/*
 * Holds one contact entry for a customer report as plain settable properties, with no logic of its
 * own; CustomerId and CustomerNumber tie the entry to its customer, and unset strings stay null.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.CustomerListReport
{
    public class CardexLine
    {
        public CardexLine()
        {
        }

        public string CardexName { get; set; }

        public string CardexFirstNameCareOf { get; set; }

        public string CardexType { get; set; }

        public string CardexHeader { get; set; }

        public string CardexEmail { get; set; }

        public string CardexPhone { get; set; }

        public string CardexPhoneExtension { get; set; }

        public string CardexLanguage { get; set; }

        public int Sequence { get; set; }

        public string CustomerNumber { get; set; }

        public Guid CustomerId { get; set; }
    }
}
