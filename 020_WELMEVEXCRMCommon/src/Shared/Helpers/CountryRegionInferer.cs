/*
 * Works out a contact's country and, where it can, its state or province, and returns them as a
 * Country/Region tuple looked up in the lists given to the constructor. The public
 * InferCountryRegion reads the contact's address with Sequence 1 and its first phone number of at
 * least ten characters. It tries the postal code before the phone area code. Postal codes go
 * through shape tests (IsCanadianZipcode, IsUSZipcode) and prefix tables (MatchCA, MatchUS), and
 * phone numbers go through MatchByAreaCode and the two area-code tables. Every table hit ends in
 * the private two-string InferCountryRegion overload, which turns an ISO code and a region code
 * into entities from the shared lists. Only Canada and the United States can be inferred, and
 * contacts with any other country get null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.CRM.Common.Shared.Helpers
{
    /// <summary>
    /// Holds no state beyond the two lists, and every lookup rescans them with FirstOrDefault. Two
    /// methods share the name InferCountryRegion: the public one takes a Contact, and the private
    /// one takes an ISO code and a region code.
    /// </summary>
    public class CountryRegionInferer
    {
        /// <summary>
        /// Searched by Id to turn an address CountryId into an ISO code, and by ISOCode to resolve
        /// inferred countries. When entries repeat, the first match in list order wins.
        /// </summary>
        IList<Country> _countryList;
        /// <summary>
        /// Searched by Code and CountryId together, so a region is found only when its code exists
        /// under the inferred country. For example, Code "CA" under the US country gives a US
        /// region, never a Canadian one.
        /// </summary>
        IList<Region> _regionList;

        /// <summary>
        /// Stores the list references as given, with no copying or null check. Later changes to the
        /// lists are therefore seen by later calls, and a null list fails only when a lookup runs.
        /// </summary>
        public CountryRegionInferer(IList<Country> countryList, IList<Region> regionList)
        {
            _countryList = countryList;
            _regionList = regionList;
        }

        /// <summary>
        /// Inferers the country and region.
        /// </summary>
        /// <param name="aContact">a contact.</param>
        /// <returns>Tuple<Country, Region></returns>
        public Tuple<Country, Region> InferCountryRegion(Contact aContact)
        {
            // Stays null unless a branch below assigns it. Null means no rule produced an answer,
            // for instance when the address names a country other than the US or Canada.
            Tuple<Country, Region> result = null;

            // Inference using Countries.ISOCode and Zipcodes in Addresses
            string countryISOCode = string.Empty;
            // Can end up null rather than empty, because ZipCode?. passes a null through. The
            // IsNullOrWhiteSpace checks below treat null and empty the same.
            string zipCode = string.Empty;
            // Only an address with Sequence 1 is consulted, and it is the first such address in
            // collection order. Without one, both the ISO code and the postal code stay empty, and
            // inference relies on the phone numbers alone.
            var containedAddress = aContact.Addresses.FirstOrDefault(c => c.Sequence == 1);
            if (containedAddress != null)
            {
                // A CountryId that matches no country in the list leaves the ISO code empty. That
                // sends the contact down the postal-code-only branch, as if no country were set.
                if (containedAddress.CountryId.HasValue)
                    countryISOCode = _countryList.FirstOrDefault(cn => cn.Id == containedAddress.CountryId)?.ISOCode ?? string.Empty;
                // Upper-casing lets lowercase input such as "ny10001" or "h2x 1y4" match the
                // upper-case letter prefixes in MatchUS and MatchCA. Spaces are kept, and only
                // IsCanadianZipcode strips them.
                zipCode = containedAddress.ZipCode?.ToUpperInvariant();
            }

            // Inference using Area Code when Zipcodes isn't present.
            var phoneNumber = string.Empty;
            // Takes the first phone, in list order, whose number has ten or more characters.
            // Shorter numbers are skipped because MatchByAreaCode needs at least ten characters to
            // cut out its slice. The length counts every character, including punctuation and
            // spaces.
            if (aContact.Phones.Count > 0)
            {
                for (int i = 0; i <= aContact.Phones.Count - 1; i++)
                {
                    if (aContact.Phones[i].Number.Length >= 10)
                    {
                        phoneNumber = aContact.Phones[i].Number;
                        // Stopping here makes the first qualifying phone win, not the last.
                        break;
                    }
                }
            }

            // I) Matching Country and Zipcode.
            if (!string.IsNullOrWhiteSpace(countryISOCode))
            {
                // CA or US
                if (countryISOCode == "US" || countryISOCode == "CA")
                {
                    // A US or Canadian address without a postal code leaves result null here, so
                    // the area-code fallback below decides the outcome.
                    if (!string.IsNullOrWhiteSpace(zipCode))
                    {
                        // Gives (country, region) for a known prefix and (country, null) when the
                        // code fails that country's shape test. It gives null when the shape is
                        // valid but the prefix is not in the table.
                        result = MatchCAorUS(countryISOCode, zipCode);
                    }
                }

                // Fallback on the area code when no region was found
                if ((result == null) || (result.Item2 == null))
                {
                    // Repeating the US/Canada test keeps other countries out of the fallback, so
                    // their result stays null. For example, an "FR" address returns null whatever
                    // its postal code and phone.
                    if (countryISOCode == "US" || countryISOCode == "CA")
                    {
                        if (!string.IsNullOrWhiteSpace(phoneNumber))
                        {
                            // The area-code result replaces the earlier one outright. A (country,
                            // null) tuple from the postal code therefore becomes whatever the
                            // phone gives, including null when the area code is in no table.
                            // Because the address ISO code is passed, a Canadian address is
                            // checked only against the Canadian table, and a US address only
                            // against the US table.
                            result = MatchByAreaCode(countryISOCode, phoneNumber);
                        }
                    }
                }
            }
            // II) Matching Zipcode.
            else
            {
                // With no known country, the postal code alone must reveal one. If a postal code
                // is present but fits neither shape, result stays null and the phone is never
                // tried.
                if (!string.IsNullOrWhiteSpace(zipCode))
                {
                    result = InferCountryFromZipcode(zipCode);
                }
                else if (!string.IsNullOrWhiteSpace(phoneNumber))
                {
                    // countryISOCode is empty here, which makes MatchByAreaCode try the Canadian
                    // table first and then the US table.
                    result = MatchByAreaCode(countryISOCode, phoneNumber);
                }
            }

            // The result is null, (country, region), (country, null) or (null, null). The last
            // occurs when an inferred ISO code is missing from the country list, so callers must
            // check both the tuple and each item.
            return result;
        }

        #region helper functions

        /// <summary>
        /// Matches the CAorUS.
        /// </summary>
        /// <param name="countryISOCode">The country ISOCode.</param>
        /// <param name="zipCode">The zipCode.</param>
        /// <returns>Tuple<Country, Region></returns>
        private Tuple<Country, Region> MatchCAorUS(string countryISOCode, string zipCode)
        {
            Tuple<Country, Region> result = null;
            // Any ISO code other than "CA" or "US" returns null. InferCountryRegion calls this
            // only after checking for those two codes.
            if (countryISOCode == "CA")
                result = MatchCA(zipCode);
            else if (countryISOCode == "US")
                result = MatchUS(zipCode);

            return result;
        }

        /// <summary>
        /// Matches the Area Code.
        /// </summary>
        /// <param name="countryISOCode">The country ISOCode.</param>
        /// <param name="phoneNum">The phone number.</param>
        /// <returns>Tuple<Country, Region></returns>
        private Tuple<Country, Region> MatchByAreaCode(string countryISOCode, string phoneNum)
        {
            // Returns null when the number yields no slice, when the ISO code is neither "CA",
            // "US" nor blank, or when no table entry matches.
            Tuple<Country, Region> result = null;

            // Holds a ten-character slice rather than a three-digit area code. The tables match it
            // by prefix, and the 867 entries need area code plus exchange, which is six
            // characters.
            var areaCode = "";

            // En parsing du 1 final
            if (phoneNum.Length > 10)
            {
                // Substring(1, 10) drops the first character and keeps the next ten, so
                // "15145551234" becomes "5145551234". Characters beyond the eleventh are ignored.
                areaCode = phoneNum.Substring(1, 10);
            }
            else if (phoneNum.Length == 10)
            {
                // A number shorter than ten characters never reaches this point. areaCode then
                // stays empty, every branch below is skipped, and null is returned.
                areaCode = phoneNum;
            }

            if (countryISOCode == "CA")
            {
                if (!string.IsNullOrWhiteSpace(areaCode))
                {
                    // Passing "CA" switches on the Canadian-only 250 entry, which maps to BC.
                    result = InferCanadianRegionByAreaCode(areaCode, countryISOCode);
                }
            }
            else if (countryISOCode == "US")
            {
                if (!string.IsNullOrWhiteSpace(areaCode))
                {
                    // Passing "US" switches on the 250 entry in the US table, which maps to AK.
                    result = InferUSRegionByAreaCode(areaCode, countryISOCode);
                }
            }
            else if (string.IsNullOrWhiteSpace(countryISOCode))
            {
                // With no country known, Canada is tried before the US, so a prefix present in
                // both tables resolves to Canada. "250" resolves to neither, because both of its
                // entries require an explicit ISO code.
                if (!string.IsNullOrWhiteSpace(areaCode))
                {
                    result = InferCanadianRegionByAreaCode(areaCode, countryISOCode);
                    // Falls back to the US table only on null. A (null, null) tuple, produced when
                    // the Canadian country entity is missing from the list, is not null, so it
                    // stops the fallback.
                    if (result == null)
                    {
                        result = InferUSRegionByAreaCode(areaCode, countryISOCode);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Infers the Country Region from The Zip Code.
        /// </summary>
        /// <param name="zipCode">The zip code.</param>
        /// <returns>Tuple<Country, Region></returns>
        private Tuple<Country, Region> InferCountryFromZipcode(string zipCode)
        {
            // Called only when no country is known. Returns null when the code fits neither shape,
            // for example a plain five-digit "10001".
            Tuple<Country, Region> result = null;

            // The Canadian shape is tested first, so MatchCA here only receives codes that already
            // passed IsCanadianZipcode. Its (Canada, null) branch is therefore never reached from
            // this path.
            if (IsCanadianZipcode(zipCode))
            {
                result = MatchCA(zipCode);
            }
            else if (IsUSZipcode(zipCode))
            {
                // Likewise, MatchUS only sees codes that passed IsUSZipcode. From here it returns
                // either a state match or null, never (US, null).
                result = MatchUS(zipCode);
            }

            return result;
        }

        /// <summary>
        /// Checks if the value starts with one of the given prefixes.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="prefixes">The prefixes.</param>
        /// <returns>bool?success</returns>
        private bool IsInArray(string value, string[] prefixes)
        {
            bool found = false;
            // Returns true as soon as one prefix matches at the start of value, and an empty
            // prefix array gives false. Prefixes can be longer than three characters: in the 867
            // lists, "867667" tests area code and exchange together.
            for (int i = 0; i <= prefixes.Length - 1; i++)
            {
                // StartsWith(string) without a comparison argument uses the current culture's
                // rules.
                if (value.StartsWith(prefixes[i]))
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Validate if it can be a Canadian Zip code.
        /// </summary>
        /// <param name="addressZipCode">The address zip code.</param>
        /// <returns>bool?success</returns>
        private bool IsCanadianZipcode(string addressZipCode)
        {
            // Spaces are removed only for this test, so "H2X 1Y4" and "H2X1Y4" both pass. The
            // callers then read prefixes from the unmodified string. A leading space, as in "
            // H2X1Y4", passes here but then matches no letter in MatchCA, which returns null.
            string zipCode = addressZipCode.Replace(" ", "");
            // After space removal the code must be exactly six characters. An all-space input
            // becomes empty and fails here.
            if (zipCode.IsNullOrEmpty() || zipCode.Length != 6)
                return false;

            // Positions 0, 2 and 4 are the letter slots of the letter-digit pattern, so none of
            // them may count as a digit. "12X1Y4" fails at position 0.
            if (zipCode.Substring(0, 1).IsDigit() || zipCode.Substring(2, 1).IsDigit() || zipCode.Substring(4, 1).IsDigit())
                return false;

            // Positions 1, 3 and 5 must be digits, so "H2X1Y4" passes and "HHX1Y4" fails at
            // position 1.
            if (!zipCode.Substring(1, 1).IsDigit() || !zipCode.Substring(3, 1).IsDigit() || !zipCode.Substring(5, 1).IsDigit())
                return false;

            return true;
        }
        /// <summary>
        /// Validate if its an US Zip code.
        /// </summary>
        /// <param name="addressZipCode">The address zip code.</param>
        /// <returns>bool?success</returns>
        private bool IsUSZipcode(string addressZipCode)
        {
            // Expects two leading non-digits followed by five digits (length 7) or nine digits
            // (length 11), with no separators. "NY10001" and "NY100011234" pass, while "NY 10001"
            // (8 characters) and "NY10001-1234" (12 characters) fail on length.
            if (addressZipCode.IsNullOrEmpty() || !(addressZipCode.Length == 7 || addressZipCode.Length == 11))
                return false;

            // The length check above guarantees that every Substring(i, 1) call here stays inside
            // the string.
            if (addressZipCode.Substring(0, 1).IsDigit() || addressZipCode.Substring(1, 1).IsDigit())
                return false;

            // Positions 2 to 6 hold the five-digit code. A letter anywhere among them, as in
            // "NY1A001", rejects the whole string.
            if (!addressZipCode.Substring(2, 1).IsDigit() || !addressZipCode.Substring(3, 1).IsDigit() ||
                !addressZipCode.Substring(4, 1).IsDigit() || !addressZipCode.Substring(5, 1).IsDigit() ||
                !addressZipCode.Substring(6, 1).IsDigit())
                return false;

            // Only eleven-character codes have positions 7 to 10 checked, because a
            // seven-character code ends at position 6.
            if (addressZipCode.Length == 11)
            {
                if (!addressZipCode.Substring(7, 1).IsDigit() || !addressZipCode.Substring(8, 1).IsDigit() ||
                    !addressZipCode.Substring(9, 1).IsDigit() || !addressZipCode.Substring(10, 1).IsDigit())
                    return false;
            }

            // Passing the shape test says nothing about the state. MatchUS still needs the first
            // two characters to be a listed code.
            return true;
        }

        /// <summary>
        /// Matches a Canadian Zipcode.
        /// </summary>
        /// <param name="addressZipcode">The address zip code.</param>
        /// <returns> Tuple<Country?, Region?></returns>
        private Tuple<Country, Region> MatchCA(string addressZipcode)
        {
            // Always returns a tuple. A code that fails the shape test gives Canada with no
            // region. A valid shape whose first letter has no branch, or an X code outside the
            // listed X prefixes, leaves result null.
            Tuple<Country, Region> result = null;

            // The shape test strips spaces, so a spaced code like "X0A 1H0" passes. It still
            // matches its "X0A" prefix below, which reads the raw string.
            if (IsCanadianZipcode(addressZipcode))
            {
                // Only the first letter picks the province, except for X, where the first three
                // characters separate NU from NT. For example, "A1C5T7" gives the pair ("CA",
                // "NL").
                if (addressZipcode.StartsWith("A"))
                {
                    result = InferCountryRegion("CA", "NL");
                }
                else if (addressZipcode.StartsWith("B"))
                {
                    result = InferCountryRegion("CA", "NS");
                }
                else if (addressZipcode.StartsWith("C"))
                {
                    result = InferCountryRegion("CA", "PE");
                }
                else if (addressZipcode.StartsWith("E"))
                {
                    result = InferCountryRegion("CA", "NB");
                }
                else if (addressZipcode.StartsWith("G") || addressZipcode.StartsWith("H") || addressZipcode.StartsWith("J"))
                {
                    // G, H and J all map to QC, and K, L, M, N and P share ON below. A letter with
                    // no branch, such as D or Z, leaves result null.
                    result = InferCountryRegion("CA", "QC");
                }
                else if (addressZipcode.StartsWith("K") || addressZipcode.StartsWith("L") || addressZipcode.StartsWith("M") ||
                        addressZipcode.StartsWith("N") || addressZipcode.StartsWith("P"))
                {
                    result = InferCountryRegion("CA", "ON");
                }
                else if (addressZipcode.StartsWith("R"))
                {
                    result = InferCountryRegion("CA", "MB");
                }
                else if (addressZipcode.StartsWith("S"))
                {
                    result = InferCountryRegion("CA", "SK");
                }
                else if (addressZipcode.StartsWith("T"))
                {
                    result = InferCountryRegion("CA", "AB");
                }
                else if (addressZipcode.StartsWith("V"))
                {
                    result = InferCountryRegion("CA", "BC");
                }
                else if (addressZipcode.StartsWith("X0A") || addressZipcode.StartsWith("X0B") || addressZipcode.StartsWith("X0C"))
                {
                    result = InferCountryRegion("CA", "NU");
                }
                else if (addressZipcode.StartsWith("X0E") || addressZipcode.StartsWith("X0G") || addressZipcode.StartsWith("X1A"))
                {
                    result = InferCountryRegion("CA", "NT");
                }
                else if (addressZipcode.StartsWith("Y"))
                {
                    result = InferCountryRegion("CA", "YT");
                }
            }
            else
            {
                // From the public InferCountryRegion this is reached only on the Canadian-address
                // path. The null region then sends that caller to the area-code fallback.
                result = InferCountryRegion("CA", null);
            }
            return result;
        }

        /// <summary>
        /// Matches an US Zipcode.
        /// </summary>
        /// <param name="addressZipcode">The address zip code.</param>
        /// <returns> Tuple<Country?, Region?></returns>
        private Tuple<Country, Region> MatchUS(string addressZipcode)
        {
            // Returns (US, state) when the first two characters are a listed code, and (US, null)
            // when the shape test fails. A valid shape with an unlisted prefix, such as "PR00901",
            // returns null.
            Tuple<Country, Region> result = null;

            // Unlike IsCanadianZipcode, this test keeps spaces, so the same string is both tested
            // and matched below.
            if (IsUSZipcode(addressZipcode))
            {
                // The listed prefixes are distinct two-letter codes, so at most one branch can
                // match and their order does not change the outcome. Each branch passes its own
                // prefix as the region code, so a hit also needs the region list to hold that Code
                // under the US country.
                if (addressZipcode.StartsWith("AK"))
                {
                    result = InferCountryRegion("US", "AK");
                }
                else if (addressZipcode.StartsWith("AL"))
                {
                    result = InferCountryRegion("US", "AL");
                }
                else if (addressZipcode.StartsWith("AR"))
                {
                    result = InferCountryRegion("US", "AR");
                }
                else if (addressZipcode.StartsWith("AZ"))
                {
                    result = InferCountryRegion("US", "AZ");
                }
                else if (addressZipcode.StartsWith("CA"))
                {
                    // "CA90210" gives the US country with region Code "CA". The CountryId filter
                    // in the region lookup keeps this apart from Canada.
                    result = InferCountryRegion("US", "CA");
                }
                else if (addressZipcode.StartsWith("CO"))
                {
                    result = InferCountryRegion("US", "CO");
                }
                else if (addressZipcode.StartsWith("CT"))
                {
                    result = InferCountryRegion("US", "CT");
                }
                else if (addressZipcode.StartsWith("DC"))
                {
                    result = InferCountryRegion("US", "DC");
                }
                else if (addressZipcode.StartsWith("DE"))
                {
                    result = InferCountryRegion("US", "DE");
                }
                else if (addressZipcode.StartsWith("FL"))
                {
                    result = InferCountryRegion("US", "FL");
                }
                else if (addressZipcode.StartsWith("GA"))
                {
                    result = InferCountryRegion("US", "GA");
                }
                else if (addressZipcode.StartsWith("HI"))
                {
                    result = InferCountryRegion("US", "HI");
                }
                else if (addressZipcode.StartsWith("IA"))
                {
                    result = InferCountryRegion("US", "IA");
                }
                else if (addressZipcode.StartsWith("ID"))
                {
                    result = InferCountryRegion("US", "ID");
                }
                else if (addressZipcode.StartsWith("IL"))
                {
                    result = InferCountryRegion("US", "IL");
                }
                else if (addressZipcode.StartsWith("IN"))
                {
                    result = InferCountryRegion("US", "IN");
                }
                else if (addressZipcode.StartsWith("KS"))
                {
                    result = InferCountryRegion("US", "KS");
                }
                else if (addressZipcode.StartsWith("KY"))
                {
                    result = InferCountryRegion("US", "KY");
                }
                else if (addressZipcode.StartsWith("LA"))
                {
                    result = InferCountryRegion("US", "LA");
                }
                else if (addressZipcode.StartsWith("MA"))
                {
                    result = InferCountryRegion("US", "MA");
                }
                else if (addressZipcode.StartsWith("MD"))
                {
                    result = InferCountryRegion("US", "MD");
                }
                else if (addressZipcode.StartsWith("ME"))
                {
                    result = InferCountryRegion("US", "ME");
                }
                else if (addressZipcode.StartsWith("MI"))
                {
                    result = InferCountryRegion("US", "MI");
                }
                else if (addressZipcode.StartsWith("MN"))
                {
                    result = InferCountryRegion("US", "MN");
                }
                else if (addressZipcode.StartsWith("MO"))
                {
                    result = InferCountryRegion("US", "MO");
                }
                else if (addressZipcode.StartsWith("MS"))
                {
                    result = InferCountryRegion("US", "MS");
                }
                else if (addressZipcode.StartsWith("MT"))
                {
                    result = InferCountryRegion("US", "MT");
                }
                else if (addressZipcode.StartsWith("NC"))
                {
                    result = InferCountryRegion("US", "NC");
                }
                else if (addressZipcode.StartsWith("ND"))
                {
                    result = InferCountryRegion("US", "ND");
                }
                else if (addressZipcode.StartsWith("NE"))
                {
                    result = InferCountryRegion("US", "NE");
                }
                else if (addressZipcode.StartsWith("NH"))
                {
                    result = InferCountryRegion("US", "NH");
                }
                else if (addressZipcode.StartsWith("NJ"))
                {
                    result = InferCountryRegion("US", "NJ");
                }
                else if (addressZipcode.StartsWith("NM"))
                {
                    result = InferCountryRegion("US", "NM");
                }
                else if (addressZipcode.StartsWith("NV"))
                {
                    result = InferCountryRegion("US", "NV");
                }
                else if (addressZipcode.StartsWith("NY"))
                {
                    result = InferCountryRegion("US", "NY");
                }
                else if (addressZipcode.StartsWith("OH"))
                {
                    result = InferCountryRegion("US", "OH");
                }
                else if (addressZipcode.StartsWith("OK"))
                {
                    result = InferCountryRegion("US", "OK");
                }
                else if (addressZipcode.StartsWith("OR"))
                {
                    result = InferCountryRegion("US", "OR");
                }
                else if (addressZipcode.StartsWith("PA"))
                {
                    result = InferCountryRegion("US", "PA");
                }
                else if (addressZipcode.StartsWith("RI"))
                {
                    result = InferCountryRegion("US", "RI");
                }
                else if (addressZipcode.StartsWith("SC"))
                {
                    result = InferCountryRegion("US", "SC");
                }
                else if (addressZipcode.StartsWith("SD"))
                {
                    result = InferCountryRegion("US", "SD");
                }
                else if (addressZipcode.StartsWith("TN"))
                {
                    result = InferCountryRegion("US", "TN");
                }
                else if (addressZipcode.StartsWith("TX"))
                {
                    result = InferCountryRegion("US", "TX");
                }
                else if (addressZipcode.StartsWith("UT"))
                {
                    result = InferCountryRegion("US", "UT");
                }
                else if (addressZipcode.StartsWith("VA"))
                {
                    result = InferCountryRegion("US", "VA");
                }
                else if (addressZipcode.StartsWith("VT"))
                {
                    result = InferCountryRegion("US", "VT");
                }
                else if (addressZipcode.StartsWith("WA"))
                {
                    result = InferCountryRegion("US", "WA");
                }
                else if (addressZipcode.StartsWith("WI"))
                {
                    result = InferCountryRegion("US", "WI");
                }
                else if (addressZipcode.StartsWith("WV"))
                {
                    result = InferCountryRegion("US", "WV");
                }
                else if (addressZipcode.StartsWith("WY"))
                {
                    result = InferCountryRegion("US", "WY");
                }
            }
            else
            {
                // From the public InferCountryRegion this runs only for an address already marked
                // US whose code fails the shape test, such as "10001" without a state prefix. The
                // null region then triggers the area-code fallback.
                result = InferCountryRegion("US", null);
            }
            return result;
        }

        /// <summary>
        /// Matches a Canadian region by Area Code.
        /// </summary>
        /// <param name="addessAreaCode">The address areaCode.</param>
        /// <param name="addressCountryISOCode">The address country iso code.</param>
        /// <returns> Tuple<Country?, Region?></returns>
        private Tuple<Country, Region> InferCanadianRegionByAreaCode(string addessAreaCode, string addressCountryISOCode)
        {
            // Checks the ten-character slice against Canadian area codes in a fixed order and
            // returns the first hit, or null when nothing matches. The ISO argument matters only
            // for the 250 entry.
            Tuple<Country, Region> result = null;

            // IsInArray and the chained StartsWith calls below perform the same prefix test. For
            // example, "7805551234" starts with "780" and gives AB.
            if (IsInArray(addessAreaCode, new[] { "403", "587", "780", "825" }))
            {
                result = InferCountryRegion("CA", "AB");
            }
            else if (IsInArray(addessAreaCode, new[] { "236", "604", "672", "778" }))
            {
                result = InferCountryRegion("CA", "BC");
            }
            else if (IsInArray(addessAreaCode, new[] { "250" }) && addressCountryISOCode == "CA")
            {
                // 250 counts as BC only when the address already says Canada. For a US address the
                // US table maps it to AK, and with no country it matches nowhere.
                result = InferCountryRegion("CA", "BC");
            }
            else if (IsInArray(addessAreaCode, new[] { "204", "431" }))
            {
                result = InferCountryRegion("CA", "MB");
            }
            else if (addessAreaCode.StartsWith("506"))
            {
                result = InferCountryRegion("CA", "NB");
            }
            else if (addessAreaCode.StartsWith("709"))
            {
                result = InferCountryRegion("CA", "NL");
            }
            else if (addessAreaCode.StartsWith("226") || addessAreaCode.StartsWith("249") || addessAreaCode.StartsWith("289") ||
                        addessAreaCode.StartsWith("343") || addessAreaCode.StartsWith("365") || addessAreaCode.StartsWith("416") ||
                        addessAreaCode.StartsWith("437") || addessAreaCode.StartsWith("519") || addessAreaCode.StartsWith("613") ||
                        addessAreaCode.StartsWith("647") || addessAreaCode.StartsWith("705") || addessAreaCode.StartsWith("807") ||
                        addessAreaCode.StartsWith("905"))
            {
                result = InferCountryRegion("CA", "ON");
            }
            else if (addessAreaCode.StartsWith("418") || addessAreaCode.StartsWith("438") || addessAreaCode.StartsWith("450") ||
            addessAreaCode.StartsWith("514") || addessAreaCode.StartsWith("579") || addessAreaCode.StartsWith("581") ||
            addessAreaCode.StartsWith("819") || addessAreaCode.StartsWith("873"))
            {
                result = InferCountryRegion("CA", "QC");
            }
            else if (addessAreaCode.StartsWith("306") || addessAreaCode.StartsWith("639"))
            {
                result = InferCountryRegion("CA", "SK");
            }
            else if (addessAreaCode.StartsWith("867"))
            {
                // 867 alone does not pick a territory, so the first six characters are compared
                // with three lists. "8676671234" starts with "867667" and gives YT, while an
                // exchange in none of the lists, such as "8671231234", leaves result null.
                if (IsInArray(addessAreaCode, new[] { "867332", "867333", "867334", "867335", "867336", "867393", "867455", "867456", "867633", "867667", "867668" }))
                {
                    result = InferCountryRegion("CA", "YT");
                }
                else if (IsInArray(addessAreaCode, new[] { "867222", "867974", "867975", "867979" }))
                {
                    result = InferCountryRegion("CA", "NU");
                }
                else if (IsInArray(addessAreaCode, new[] { "867371", "867392", "867444", "867445", "867446", "867620", "867621", "867669", "867678", "867765", "867766", "867767", "867777", "867870", "867872", "867873", "867874", "867875", "867876", "867920", "867999" }))
                {
                    result = InferCountryRegion("CA", "NT");
                }
            }

            // MatchByAreaCode treats a null from here as the signal to try the US table. An
            // unmatched 867 number from a contact without a country is therefore tried as a US
            // code.
            return result;
        }

        /// <summary>
        /// Matches an US state by Area Code.
        /// </summary>
        /// <param name="addessAreaCode">The address areaCode.</param>
        /// <param name="addressCountryISOCode">The address country iso code.</param>
        /// <returns> Tuple<Country?, Region?></returns>
        private Tuple<Country, Region> InferUSRegionByAreaCode(string addessAreaCode, string addressCountryISOCode)
        {
            // Uses the same ordered prefix scheme as the Canadian table and returns the first hit
            // or null. Again, only the 250 entry depends on the ISO argument.
            Tuple<Country, Region> result = null;

            // First match wins, so "2055551234" stops at AL before any later list is checked.
            if (addessAreaCode.StartsWith("205") || addessAreaCode.StartsWith("251") || addessAreaCode.StartsWith("256") ||
            addessAreaCode.StartsWith("334") || addessAreaCode.StartsWith("659") || addessAreaCode.StartsWith("938"))
            {
                result = InferCountryRegion("US", "AL");
            }
            else if (addessAreaCode.StartsWith("907"))
            {
                result = InferCountryRegion("US", "AK");
            }
            else if (addessAreaCode.StartsWith("250") && addressCountryISOCode == "US")
            {
                // Reached only with an explicit "US" country. MatchByAreaCode passes an empty code
                // when no country is known, so 250 then skips this branch.
                result = InferCountryRegion("US", "AK");
            }
            else if (addessAreaCode.StartsWith("480") || addessAreaCode.StartsWith("520") || addessAreaCode.StartsWith("602") ||
                    addessAreaCode.StartsWith("623") || addessAreaCode.StartsWith("928"))
            {
                result = InferCountryRegion("US", "AZ");
            }
            else if (addessAreaCode.StartsWith("327") || addessAreaCode.StartsWith("479") || addessAreaCode.StartsWith("501") ||
                    addessAreaCode.StartsWith("870"))
            {
                result = InferCountryRegion("US", "AR");
            }
            else if (IsInArray(addessAreaCode, new[] { "209", "213", "310", "323", "341", "369", "408", "415", "424", "442", "510", "530", "559", "562", "619", "626", "627", "628", "650", "657", "661", "669", "707", "714", "747", "760", "764", "805", "818", "831", "858", "909", "916", "925", "935", "949", "951" }))
            {
                // This state list uses IsInArray, which tests the same prefixes as the chained
                // StartsWith calls. For example, "4155551234" gives the pair ("US", "CA").
                result = InferCountryRegion("US", "CA");
            }
            else if (addessAreaCode.StartsWith("303") || addessAreaCode.StartsWith("719") || addessAreaCode.StartsWith("720") ||
                    addessAreaCode.StartsWith("970"))
            {
                result = InferCountryRegion("US", "CO");
            }
            else if (addessAreaCode.StartsWith("203") || addessAreaCode.StartsWith("475") || addessAreaCode.StartsWith("860") ||
                    addessAreaCode.StartsWith("959"))
            {
                result = InferCountryRegion("US", "CT");
            }
            else if (addessAreaCode.StartsWith("302"))
            {
                result = InferCountryRegion("US", "DE");
            }
            else if (addessAreaCode.StartsWith("202"))
            {
                result = InferCountryRegion("US", "DC");
            }
            else if (addessAreaCode.StartsWith("239") || addessAreaCode.StartsWith("305") || addessAreaCode.StartsWith("321") ||
                    addessAreaCode.StartsWith("352") || addessAreaCode.StartsWith("386") || addessAreaCode.StartsWith("407") ||
                    addessAreaCode.StartsWith("561") || addessAreaCode.StartsWith("689") || addessAreaCode.StartsWith("727") ||
                    addessAreaCode.StartsWith("754") || addessAreaCode.StartsWith("772") || addessAreaCode.StartsWith("786") ||
                    addessAreaCode.StartsWith("813") || addessAreaCode.StartsWith("850") || addessAreaCode.StartsWith("863") ||
                    addessAreaCode.StartsWith("904") || addessAreaCode.StartsWith("941") || addessAreaCode.StartsWith("954"))
            {
                result = InferCountryRegion("US", "FL");
            }
            else if (addessAreaCode.StartsWith("229") || addessAreaCode.StartsWith("404") || addessAreaCode.StartsWith("470") ||
                    addessAreaCode.StartsWith("478") || addessAreaCode.StartsWith("678") || addessAreaCode.StartsWith("706") ||
                    addessAreaCode.StartsWith("762") || addessAreaCode.StartsWith("770") || addessAreaCode.StartsWith("912"))
            {
                result = InferCountryRegion("US", "GA");
            }
            else if (addessAreaCode.StartsWith("808"))
            {
                result = InferCountryRegion("US", "HI");
            }
            else if (addessAreaCode.StartsWith("208"))
            {
                result = InferCountryRegion("US", "ID");
            }
            else if (addessAreaCode.StartsWith("217") || addessAreaCode.StartsWith("224") || addessAreaCode.StartsWith("309") ||
                    addessAreaCode.StartsWith("312") || addessAreaCode.StartsWith("331") || addessAreaCode.StartsWith("447") ||
                    addessAreaCode.StartsWith("464") || addessAreaCode.StartsWith("618") || addessAreaCode.StartsWith("630") ||
                    addessAreaCode.StartsWith("708") || addessAreaCode.StartsWith("730") || addessAreaCode.StartsWith("773") ||
                    addessAreaCode.StartsWith("779") || addessAreaCode.StartsWith("815") || addessAreaCode.StartsWith("847") ||
                    addessAreaCode.StartsWith("872"))
            {
                result = InferCountryRegion("US", "IL");
            }
            else if (addessAreaCode.StartsWith("219") || addessAreaCode.StartsWith("260") || addessAreaCode.StartsWith("317") ||
                    addessAreaCode.StartsWith("574") || addessAreaCode.StartsWith("765") || addessAreaCode.StartsWith("812"))
            {
                result = InferCountryRegion("US", "IN");
            }
            else if (addessAreaCode.StartsWith("319") || addessAreaCode.StartsWith("515") || addessAreaCode.StartsWith("563") ||
                    addessAreaCode.StartsWith("641") || addessAreaCode.StartsWith("712"))
            {
                result = InferCountryRegion("US", "IA");
            }
            else if (addessAreaCode.StartsWith("316") || addessAreaCode.StartsWith("620") || addessAreaCode.StartsWith("785") ||
                    addessAreaCode.StartsWith("913"))
            {
                result = InferCountryRegion("US", "KS");
            }
            else if (addessAreaCode.StartsWith("270") || addessAreaCode.StartsWith("364") || addessAreaCode.StartsWith("502") ||
                    addessAreaCode.StartsWith("606") || addessAreaCode.StartsWith("859"))
            {
                result = InferCountryRegion("US", "KY");
            }
            else if (addessAreaCode.StartsWith("225") || addessAreaCode.StartsWith("318") || addessAreaCode.StartsWith("337") ||
                    addessAreaCode.StartsWith("504") || addessAreaCode.StartsWith("985"))
            {
                result = InferCountryRegion("US", "LA");
            }
            else if (addessAreaCode.StartsWith("207"))
            {
                result = InferCountryRegion("US", "ME");
            }
            else if (addessAreaCode.StartsWith("227") || addessAreaCode.StartsWith("240") || addessAreaCode.StartsWith("301") ||
                    addessAreaCode.StartsWith("410") || addessAreaCode.StartsWith("443") || addessAreaCode.StartsWith("667"))
            {
                result = InferCountryRegion("US", "MD");
            }
            else if (addessAreaCode.StartsWith("339") || addessAreaCode.StartsWith("351") || addessAreaCode.StartsWith("413") ||
                    addessAreaCode.StartsWith("508") || addessAreaCode.StartsWith("617") || addessAreaCode.StartsWith("774") ||
                    addessAreaCode.StartsWith("781") || addessAreaCode.StartsWith("857") || addessAreaCode.StartsWith("978"))
            {
                result = InferCountryRegion("US", "MA");
            }
            else if (addessAreaCode.StartsWith("231") || addessAreaCode.StartsWith("248") || addessAreaCode.StartsWith("269") ||
                    addessAreaCode.StartsWith("313") || addessAreaCode.StartsWith("517") || addessAreaCode.StartsWith("586") ||
                    addessAreaCode.StartsWith("616") || addessAreaCode.StartsWith("679") || addessAreaCode.StartsWith("734") ||
                    addessAreaCode.StartsWith("810") || addessAreaCode.StartsWith("906") || addessAreaCode.StartsWith("947") ||
                    addessAreaCode.StartsWith("989"))
            {
                result = InferCountryRegion("US", "MI");
            }
            else if (addessAreaCode.StartsWith("218") || addessAreaCode.StartsWith("320") || addessAreaCode.StartsWith("507") ||
                    addessAreaCode.StartsWith("612") || addessAreaCode.StartsWith("651") || addessAreaCode.StartsWith("763") ||
                    addessAreaCode.StartsWith("952"))
            {
                result = InferCountryRegion("US", "MN");
            }
            else if (addessAreaCode.StartsWith("228") || addessAreaCode.StartsWith("601") || addessAreaCode.StartsWith("662") ||
                    addessAreaCode.StartsWith("769"))
            {
                result = InferCountryRegion("US", "MS");
            }
            else if (addessAreaCode.StartsWith("314") || addessAreaCode.StartsWith("417") || addessAreaCode.StartsWith("557") ||
                    addessAreaCode.StartsWith("573") || addessAreaCode.StartsWith("636") || addessAreaCode.StartsWith("660") ||
                    addessAreaCode.StartsWith("816") || addessAreaCode.StartsWith("975"))
            {
                result = InferCountryRegion("US", "MO");
            }
            else if (addessAreaCode.StartsWith("406"))
            {
                result = InferCountryRegion("US", "MT");
            }
            else if (addessAreaCode.StartsWith("308") || addessAreaCode.StartsWith("402") || addessAreaCode.StartsWith("531"))
            {
                result = InferCountryRegion("US", "NE");
            }
            else if (addessAreaCode.StartsWith("702") || addessAreaCode.StartsWith("775"))
            {
                result = InferCountryRegion("US", "NV");
            }
            else if (addessAreaCode.StartsWith("603"))
            {
                result = InferCountryRegion("US", "NH");
            }
            else if (addessAreaCode.StartsWith("201") || addessAreaCode.StartsWith("551") || addessAreaCode.StartsWith("609") ||
                    addessAreaCode.StartsWith("732") || addessAreaCode.StartsWith("848") || addessAreaCode.StartsWith("856") ||
                    addessAreaCode.StartsWith("862") || addessAreaCode.StartsWith("908") || addessAreaCode.StartsWith("973"))
            {
                result = InferCountryRegion("US", "NJ");
            }
            else if (addessAreaCode.StartsWith("505") || addessAreaCode.StartsWith("575"))
            {
                result = InferCountryRegion("US", "NM");
            }
            else if (addessAreaCode.StartsWith("212") || addessAreaCode.StartsWith("315") || addessAreaCode.StartsWith("347") ||
                    addessAreaCode.StartsWith("516") || addessAreaCode.StartsWith("518") || addessAreaCode.StartsWith("585") ||
                    addessAreaCode.StartsWith("607") || addessAreaCode.StartsWith("631") || addessAreaCode.StartsWith("646") ||
                    addessAreaCode.StartsWith("716") || addessAreaCode.StartsWith("718") || addessAreaCode.StartsWith("845") ||
                    addessAreaCode.StartsWith("914") || addessAreaCode.StartsWith("917") || addessAreaCode.StartsWith("929"))
            {
                result = InferCountryRegion("US", "NY");
            }
            else if (addessAreaCode.StartsWith("252") || addessAreaCode.StartsWith("336") || addessAreaCode.StartsWith("704") ||
                    addessAreaCode.StartsWith("828") || addessAreaCode.StartsWith("910") || addessAreaCode.StartsWith("919") ||
                    addessAreaCode.StartsWith("980") || addessAreaCode.StartsWith("984"))
            {
                result = InferCountryRegion("US", "NC");
            }
            else if (addessAreaCode.StartsWith("701"))
            {
                result = InferCountryRegion("US", "ND");
            }
            else if (addessAreaCode.StartsWith("216") || addessAreaCode.StartsWith("234") || addessAreaCode.StartsWith("283") ||
                    addessAreaCode.StartsWith("330") || addessAreaCode.StartsWith("380") || addessAreaCode.StartsWith("419") ||
                    addessAreaCode.StartsWith("440") || addessAreaCode.StartsWith("513") || addessAreaCode.StartsWith("567") ||
                    addessAreaCode.StartsWith("614") || addessAreaCode.StartsWith("740") || addessAreaCode.StartsWith("937"))
            {
                result = InferCountryRegion("US", "OH");
            }
            else if (addessAreaCode.StartsWith("405") || addessAreaCode.StartsWith("539") || addessAreaCode.StartsWith("580") ||
                    addessAreaCode.StartsWith("918"))
            {
                result = InferCountryRegion("US", "OK");
            }
            else if (addessAreaCode.StartsWith("458") || addessAreaCode.StartsWith("503") || addessAreaCode.StartsWith("541") ||
                    addessAreaCode.StartsWith("971"))
            {
                result = InferCountryRegion("US", "OR");
            }
            else if (addessAreaCode.StartsWith("215") || addessAreaCode.StartsWith("267") || addessAreaCode.StartsWith("272") ||
                    addessAreaCode.StartsWith("412") || addessAreaCode.StartsWith("445") || addessAreaCode.StartsWith("484") ||
                    addessAreaCode.StartsWith("570") || addessAreaCode.StartsWith("582") || addessAreaCode.StartsWith("610") ||
                    addessAreaCode.StartsWith("717") || addessAreaCode.StartsWith("724") || addessAreaCode.StartsWith("814") ||
                    addessAreaCode.StartsWith("835") || addessAreaCode.StartsWith("878"))
            {
                result = InferCountryRegion("US", "PA");
            }
            else if (addessAreaCode.StartsWith("401"))
            {
                result = InferCountryRegion("US", "RI");
            }
            else if (addessAreaCode.StartsWith("803") || addessAreaCode.StartsWith("843") || addessAreaCode.StartsWith("864"))
            {
                result = InferCountryRegion("US", "SC");
            }
            else if (addessAreaCode.StartsWith("605"))
            {
                result = InferCountryRegion("US", "SD");
            }
            else if (addessAreaCode.StartsWith("423") || addessAreaCode.StartsWith("615") || addessAreaCode.StartsWith("731") ||
                    addessAreaCode.StartsWith("865") || addessAreaCode.StartsWith("901") || addessAreaCode.StartsWith("931"))
            {
                result = InferCountryRegion("US", "TN");
            }
            else if (addessAreaCode.StartsWith("210") || addessAreaCode.StartsWith("214") || addessAreaCode.StartsWith("254") ||
                    addessAreaCode.StartsWith("281") || addessAreaCode.StartsWith("325") || addessAreaCode.StartsWith("361") ||
                    addessAreaCode.StartsWith("409") || addessAreaCode.StartsWith("430") || addessAreaCode.StartsWith("432") ||
                    addessAreaCode.StartsWith("469") || addessAreaCode.StartsWith("512") || addessAreaCode.StartsWith("682") ||
                    addessAreaCode.StartsWith("713") || addessAreaCode.StartsWith("737") || addessAreaCode.StartsWith("806") ||
                    addessAreaCode.StartsWith("817") || addessAreaCode.StartsWith("830") || addessAreaCode.StartsWith("832") ||
                    addessAreaCode.StartsWith("903") || addessAreaCode.StartsWith("915") || addessAreaCode.StartsWith("936") ||
                    addessAreaCode.StartsWith("940") || addessAreaCode.StartsWith("956") || addessAreaCode.StartsWith("972") ||
                    addessAreaCode.StartsWith("979"))
            {
                result = InferCountryRegion("US", "TX");
            }
            else if (addessAreaCode.StartsWith("385") || addessAreaCode.StartsWith("435") || addessAreaCode.StartsWith("801"))
            {
                result = InferCountryRegion("US", "UT");
            }
            else if (addessAreaCode.StartsWith("802"))
            {
                result = InferCountryRegion("US", "VT");
            }
            else if (addessAreaCode.StartsWith("276") || addessAreaCode.StartsWith("434") || addessAreaCode.StartsWith("540") ||
                    addessAreaCode.StartsWith("571") || addessAreaCode.StartsWith("703") || addessAreaCode.StartsWith("757") ||
                    addessAreaCode.StartsWith("804"))
            {
                result = InferCountryRegion("US", "VA");
            }
            else if (addessAreaCode.StartsWith("206") || addessAreaCode.StartsWith("253") || addessAreaCode.StartsWith("360") ||
                    addessAreaCode.StartsWith("425") || addessAreaCode.StartsWith("509") || addessAreaCode.StartsWith("564"))
            {
                result = InferCountryRegion("US", "WA");
            }
            else if (addessAreaCode.StartsWith("304") || addessAreaCode.StartsWith("681"))
            {
                result = InferCountryRegion("US", "WV");
            }
            else if (addessAreaCode.StartsWith("262") || addessAreaCode.StartsWith("274") || addessAreaCode.StartsWith("414") ||
                    addessAreaCode.StartsWith("534") || addessAreaCode.StartsWith("608") || addessAreaCode.StartsWith("715") ||
                    addessAreaCode.StartsWith("920"))
            {
                result = InferCountryRegion("US", "WI");
            }
            else if (addessAreaCode.StartsWith("307"))
            {
                result = InferCountryRegion("US", "WY");
            }

            // A slice outside every list, such as one starting with 800, returns null.
            return result;
        }

        /// <summary>
        /// Infers the Country Region.
        /// </summary>
        /// <param name="addressCountryISOCode">The address country iso code.</param>
        /// <param name="addressRegionCode">The address region code.</param>
        /// <returns> Tuple<Country?, Region?></returns>
        private Tuple<Country, Region> InferCountryRegion(string addressCountryISOCode, string addressRegionCode)
        {
            // Compares ISOCode by exact, case-sensitive string equality, and the first matching
            // country is used.
            var tmpCountry = _countryList.FirstOrDefault(c => c.ISOCode == addressCountryISOCode);
            if (tmpCountry != null)
            {
                // A null or empty region code skips the region search. This is how MatchCA and
                // MatchUS produce a country with no region.
                if (!addressRegionCode.IsNullOrEmpty())
                {
                    // Filtering by CountryId as well as Code keeps apart region codes that appear
                    // under more than one country.
                    var tmpRegion = _regionList.FirstOrDefault(r => r.Code == addressRegionCode && r.CountryId == tmpCountry.Id);
                    if (tmpRegion != null)
                    {
                        return new Tuple<Country, Region>(tmpCountry, tmpRegion);
                    }
                }

                // Also returned when a region code is given but no region with that code exists
                // under the country. A (country, null) result can therefore mean either case.
                return new Tuple<Country, Region>(tmpCountry, null);
            }
            // The ISO code is missing from the country list, so both items are null but the tuple
            // itself is not. The public InferCountryRegion's result == null test misses this case,
            // but its Item2 == null test catches it.
            return new Tuple<Country, Region>(null, null); ;
        }

        #endregion
    }
}
