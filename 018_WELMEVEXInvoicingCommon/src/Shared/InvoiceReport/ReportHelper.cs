/*
 * Static, stateless helpers that build text for invoice reports. GetProductDescription adds two
 * optional parts to a product description: the segment values joined by GetItemDescription, and a
 * serial-number block from GetSerialNumbersLabel. It appends each part only when that part is
 * non-null. GetPhoneInfo pairs a contact's phone number, formatted by country when possible, with
 * a label from GetPhoneType.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common;
using WELMEVEX.CRM.Common.Shared.Helpers;
using WELMEVEX.Invoicing.Common.Shared.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.Shared.InvoiceReport
{
    public static class ReportHelper
    {
        /// <summary>
        /// Joins the non-null values with "/": ("A", null, "C") gives "A/C" and all nulls give
        /// null. A null first value followed by a non-null one leaves a leading slash, since +=
        /// treats the null left side as empty: (null, "M", null) gives "/M".
        /// </summary>
        public static string GetItemDescription(string item1Value, string item2Value, string item3Value)
        {
            string itemDescription = null;
            if (item1Value != null)
            {
                itemDescription = item1Value;
            }

            if (item2Value != null)
            {
                itemDescription += "/" + item2Value;
            }

            if (item3Value != null)
            {
                itemDescription += "/" + item3Value;
            }

            return itemDescription;
        }

        public static string GetProductDescription(string productDescription, string item1Value, string item2Value, string item3Value, bool isDisplayingSegmentation, bool isPrintingSerialNumbers = true, IEnumerable<SerialNumber> serialNumbers = null)
        {
            string printProductDescription = null;
            if (productDescription != null)
            {
                printProductDescription = productDescription;
            }

            if (isDisplayingSegmentation)
            {
                var printDetails = GetItemDescription(item1Value, item2Value, item3Value);
                if (printDetails != null)
                {
                    // The separating space is added only when text already exists, so a null or
                    // empty description yields just the segment text.
                    if (string.IsNullOrEmpty(printProductDescription) == false)
                    {
                        printProductDescription += " ";
                    }

                    printProductDescription += printDetails;
                }
            }

            if (isPrintingSerialNumbers)
            {
                var serialNumbersLabel = GetSerialNumbersLabel(serialNumbers);
                if (serialNumbersLabel != null)
                {
                    // The label begins with a line break, so this yields e.g. "Desc \n<serial
                    // line>"; with a null description the result begins with the space.
                    printProductDescription = printProductDescription + " " + serialNumbersLabel;
                }
            }

            return printProductDescription;
        }

        /// <summary>
        /// Needs text of at least one character: an empty string makes Substring(0, 1) throw, and
        /// null throws on the first call. "invoice" becomes "Invoice"; ToUpper uses the current
        /// culture.
        /// </summary>
        public static string CapitalizeFirstLetter(string text)
        {
            return text.Substring(0, 1).ToUpper() + text.Substring(1, text.Length - 1);
        }

        /// <summary>
        /// dateformat must be a composite format string whose {0} receives the current local time
        /// as formatted by DateFormatHelper.ReportDateFormat.
        /// </summary>
        public static string GetPrintDate(string dateformat)
        {
            return string.Format(dateformat, DateFormatHelper.ReportDateFormat(DateTime.Now));
        }

        public static Tuple<string, string> GetPhoneInfo(Contact contact)
        {
            // Both parts stay empty when there is no contact, no phone list or no phones.
            Tuple<string, string> phoneNumber = new Tuple<string, string>(string.Empty, string.Empty);
            if (contact != null)
            {
                if (contact.Phones != null)
                {
                    if (contact.Phones.Count() > 0)
                    {
                        // The phone with the lowest Sequence is chosen.
                        Phone p = contact.Phones.OrderBy(x => x.Sequence).FirstOrDefault();

                        if (p != null)
                        {
                            var contactAddress = contact.Addresses.FirstOrDefault(a => a.Sequence == 1);
                            // The number is formatted with the ISO code of the address whose
                            // Sequence is 1; without such an address or its country, the raw
                            // number is returned.
                            if (contactAddress != null && contactAddress.Country != null)
                            {
                                phoneNumber = new Tuple<string, string>(ValueFormatHelper.FormatPhone(contact.Addresses.First(a => a.Sequence == 1).Country.ISOCode, p.Number), ReportHelper.GetPhoneType(p.TypeId));
                            }
                            else
                            {
                                phoneNumber = new Tuple<string, string>(p.Number, ReportHelper.GetPhoneType(p.TypeId));
                            }
                        }
                    }
                }
            }

            return phoneNumber;
        }

        /// <summary>
        /// Maps the four known type ids to localized resource labels; an empty, null or
        /// unrecognized id returns string.Empty.
        /// </summary>
        public static string GetPhoneType(string typeId)
        {
            string phoneType = string.Empty;
            if (!string.IsNullOrEmpty(typeId))
            {
                if (typeId == "PhoneType.Phone")
                {
                    phoneType = Resources.A0192C018_Phone;
                }
                else if (typeId == "PhoneType.Fax")
                {
                    phoneType = Resources.A0192C018_Fax;
                }
                else if (typeId == "PhoneType.Pager")
                {
                    phoneType = Resources.A0192C018_Page;
                }
                else if (typeId == "PhoneType.Mobile")
                {
                    phoneType = Resources.A0192C018_Mobile;
                }
            }

            return phoneType;
        }

        /// <summary>
        /// Returns null rather than an empty string for null or empty input, so
        /// GetProductDescription appends nothing. Otherwise each serial, ordered by Number, becomes
        /// a line-break-prefixed line from the resource format, e.g.
        /// "\n&lt;first&gt;\n&lt;second&gt;".
        /// </summary>
        private static string GetSerialNumbersLabel(IEnumerable<SerialNumber> serialNumbers)
        {
            string serialNumbersLabel = null;

            if (serialNumbers != null)
            {
                if (serialNumbers.Any())
                {
                    serialNumbersLabel = string.Empty;
                    foreach (SerialNumber serialNumber in serialNumbers.OrderBy(sn => sn.Number))
                    {
                        serialNumbersLabel += "\n";
                        serialNumbersLabel += string.Format(Resources.A0382C102_SerialNumber, serialNumber.Number);
                    }
                }
            }

            return serialNumbersLabel;
        }
    }
}
