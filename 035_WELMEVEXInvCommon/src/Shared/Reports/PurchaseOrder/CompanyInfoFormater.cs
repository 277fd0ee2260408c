/*
 * Fills a report's company header from a Company and a FormFormat. SetCompanyInfo clears
 * CompanyName and CompanyAddress, then does more only when the company has a contact and the
 * format asks for the name: it builds the name and appends address, country, phone and email
 * blocks as the format allows. A running line count passes through these blocks. Newline uses it
 * to put a carriage return before every line but the first, and the email step uses it to choose a
 * new line or the same line. GetPhoneNumber supplies the phone block.
 */
using System;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.CRM.Common.Shared.Helpers;
using WELMEVEX.Inv.Common.Shared.Extensions;
using WELMEVEX.Inv.Common.Shared.Properties;
using WELMEVEX.Core.Common;

namespace WELMEVEX.Inv.Common.Shared.Reports.PurchaseOrder
{
    public static class CompanyInfoFormater
    {
        public static void SetCompanyInfo(ISupportCompanyInfoHeader result, Company company, FormFormat formFormat)
        {
            // Both fields are reset first, so a null company, a company without a contact, a null
            // format or PrintCompanyName off all leave empty strings rather than stale values.
            result.CompanyName = string.Empty;
            result.CompanyAddress = string.Empty;

            if (company != null)
            {
                if (company.Contact != null && formFormat != null && formFormat.PrintCompanyName)
                {
                    // Individuals show FirstNameCareOf and Name joined by a space; other contacts
                    // show Name alone.
                    result.CompanyName = company.Contact.IsIndividual
                                             ? company.Contact.FirstNameCareOf + " " + company.Contact.Name
                                             : company.Contact.Name;

                    // Counts the lines already written to CompanyAddress; zero means the next
                    // block starts the text with no leading separator.
                    int count = 0;

                    if (company.Contact.Addresses.Any())
                    {
                        // Uses the address with the lowest Sequence; OrderBy is stable, so ties
                        // keep collection order.
                        var address =
                            company.Contact.Addresses.OrderBy(a => a.Sequence).First();

                        var region = address.Region == null ? string.Empty : address.Region.Code;
                        var zipCode = AddressFormatHelper.FormatZipCode(address, address.ZipCode);
                        // A missing country yields an empty name, which later suppresses the
                        // country line.
                        var countryName = address.Country != null
                                              ? address.Country.Name.ValuesWithFallback(
                                                  LanguageManager.CurrentLanguageIndex)
                                              : string.Empty;

                        // When the address is not printed, count stays 0, so a printed country
                        // becomes the first line.
                        if (formFormat.PrintCompanyAddress)
                        {
                            // The default layout has three lines: 100 First St, Springfield and ON
                            // give street, then Springfield ON, then K1A, and count becomes 3.
                            var format = "{0}" + '\r' + "{1} {2}" + '\r' + "{3}";
                            count = 3;

                            // Zip after city, or an empty zip, collapses to two lines with two
                            // spaces before the zip, giving Springfield ON  K1A and count 2.
                            if (formFormat.PrintZipCodeAfterCity || zipCode == "")
                            {
                                format = "{0}" + '\r' + "{1} {2}  {3}";

                                count = 2;
                            }

                            result.CompanyAddress = string.Format(format,
                                                                  address.StreetAddress, address.City, region,
                                                                  zipCode);
                        }

                        if (formFormat.PrintCompanyCountry)
                        {
                            if (countryName != "")
                            {
                                result.CompanyAddress += Newline(count) + countryName;
                                count += 1;
                            }
                        }
                    }

                    if (formFormat.PrintCompanyPhone)
                    {
                        if (company.Contact.Phones.Any())
                        {
                            var phoneTuple = GetPhoneNumber(company.Contact);
                            // Item1 is the number and Item2 the type label, so the label prints
                            // first, as in Phone 555-0100.
                            result.CompanyAddress += Newline(count) + phoneTuple.Item2 + " " + phoneTuple.Item1;
                            count += 1;
                        }
                    }

                    if (formFormat.PrintCompanyEmail)
                    {
                        if (company.Contact.Emails.Any())
                        {
                            var email = company.Contact.Emails.OrderBy(a => a.Sequence).First();
                            // Count reaches 5 only after a three-line address, a country and a
                            // phone; the email then joins the last line after three spaces instead
                            // of starting a sixth line.
                            if (count < 5)
                            {
                                result.CompanyAddress += Newline(count) + email.Address;
                            }
                            else
                            {
                                result.CompanyAddress += "   " + email.Address;
                            }
                        }
                    }
                }
            }
        }

        private static string Newline(int count)
        {
            if (count != 0)
                return "\r";
            return "";
        }

        /// <summary>
        /// Returns (number, type label) for the contact's first phone in collection order, or two
        /// empty strings when there is no phone; a TypeId outside the four matched values keeps an
        /// empty label.
        /// </summary>
        public static Tuple<string, string> GetPhoneNumber(Contact contact)
        {
            var result = new Tuple<string, string>(string.Empty, string.Empty);
            string type = string.Empty;
            if (contact.Phones.Any())
            {
                var phone = contact.Phones.FirstOrDefault();
                if (phone != null)
                {
                    if (phone.TypeId == "PhoneType.Phone")
                    {
                        type = Resources.A0346C110_Phone;
                    }
                    else if (phone.TypeId == "PhoneType.Fax")
                    {
                        type = Resources.A0346C110_Fax;
                    }
                    else if (phone.TypeId == "PhoneType.Pager")
                    {
                        type = Resources.A0346C110_Page;
                    }
                    else if (phone.TypeId == "PhoneType.Mobile")
                    {
                        type = Resources.A0346C110_Mobile;
                    }

                    // Formatting uses the address whose Sequence equals 1, not the lowest-sequence
                    // address that SetCompanyInfo prints; with no such address or no country, the
                    // raw number is returned.
                    var address = contact.Addresses.FirstOrDefault(a => a.Sequence == 1);

                    if (address != null && address.Country != null)
                    {
                        result = new Tuple<string, string>(
                            ValueFormatHelper.FormatPhone(
                                contact.Addresses.First(a => a.Sequence == 1)
                                       .Country.ISOCode, phone.Number),
                            type);
                    }
                    else
                    {
                        result = new Tuple<string, string>(phone.Number, type);
                    }
                }
            }

            return result;
        }
    }
}
