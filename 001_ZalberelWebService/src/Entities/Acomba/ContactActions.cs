/*
 * Copies an incoming contact into a fresh record obtained from the SDK, saves it and returns the
 * saved contact; Select reads one contact by id. Create fills the new record's first address,
 * phone and email in place and appends new entries for the rest. Each copied address, phone and
 * email is stamped with the new contact's id. Countries are looked up by ISO code through the
 * inherited CountryActions handler, but only for the first address.
 */
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public class ContactActions : BaseAction, IAction
    {
        /// <summary>
        /// Returns null when obj is null; otherwise obj must be a Contact, since the cast throws
        /// InvalidCastException for any other IPoco. From the contact itself, only FirstNameCareOf,
        /// Name and IsInternal are copied.
        /// </summary>
        public IPoco Create(IPoco obj)
        {
            Contact result = null;

            if (obj != null)
            {
                Contact contact = (Contact)obj;

                // The SDK record supplies the Id used as ContactId below. The code expects it to
                // already hold a first address, phone and email entry, because index 0 is written
                // rather than added.
                result = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Contact>();
                result.FirstNameCareOf = contact.FirstNameCareOf;
                result.Name = contact.Name;
                result.IsInternal = contact.IsInternal;

                if (contact.Addresses != null)
                {
                    for (int i = 0; i < contact.Addresses.Count; i++)
                    {
                        Address address = contact.Addresses[i];

                        // Index 0 overwrites the entry already on the new record, and later
                        // indexes become new entries. For three incoming addresses, the first
                        // fills Addresses[0] and the other two are appended, giving three.
                        if (i == 0)
                        {
                            result.Addresses[i].ContactId = result.Id;
                            result.Addresses[i].RegionId = address.RegionId;
                            // When no country has this ISO code, Country and CountryId on this
                            // address keep whatever the new record held.
                            Country country = (Country)this.CountryActions.SelectByNumber(address.Country.ISOCode);
                            if (country != null)
                            {
                                result.Addresses[i].Country = country;
                                result.Addresses[i].CountryId = country.Id;
                            }
                            result.Addresses[i].Sequence = address.Sequence;
                            result.Addresses[i].StreetAddress = address.StreetAddress;
                            result.Addresses[i].City = address.City;
                            // A null TypeId falls back to AddressType.Office; an empty string is
                            // kept as is, since only null is tested.
                            if (address.TypeId == null)
                            {
                                result.Addresses[i].TypeId = "AddressType.Office";
                            }
                            else
                            {
                                result.Addresses[i].TypeId = address.TypeId;
                            }
                            // Empty and null zip codes are both stored as null.
                            if (String.IsNullOrEmpty(address.ZipCode))
                            {
                                result.Addresses[i].ZipCode = null;
                            }
                            else
                            {
                                result.Addresses[i].ZipCode = address.ZipCode;
                            }
                        }
                        else
                        {
                            // Later addresses copy CountryId straight from the input instead of
                            // looking it up by ISO code, so the input's id must already be one the
                            // SDK knows.
                            Address newaddress = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Address>();
                            newaddress.ContactId = result.Id;
                            newaddress.RegionId = address.RegionId;
                            newaddress.CountryId = address.CountryId;
                            newaddress.Sequence = address.Sequence;
                            newaddress.StreetAddress = address.StreetAddress;
                            newaddress.City = address.City;
                            if (address.TypeId == null)
                            {
                                newaddress.TypeId = "AddressType.Office";
                            }
                            else
                            {
                                newaddress.TypeId = address.TypeId;
                            }
                            if (String.IsNullOrEmpty(address.ZipCode))
                            {
                                newaddress.ZipCode = null;
                            }
                            else
                            {
                                newaddress.ZipCode = address.ZipCode;
                            }

                            result.Addresses.Add(newaddress);

                        }
                    }
                }
                if (contact.Phones != null)
                {
                    // Phones follow the same rule as addresses: the first fills the existing
                    // entry, and the rest are built with new Phone() and appended.
                    for (int i = 0; i < contact.Phones.Count; i++)
                    {
                        Phone phone = contact.Phones[i];
                        if (i == 0)
                        {
                            result.Phones[i].ContactId = result.Id;
                            result.Phones[i].Type = phone.Type;
                            result.Phones[i].Sequence = phone.Sequence;
                            result.Phones[i].Extension = phone.Extension;
                            result.Phones[i].Number = phone.Number;
                            result.Phones[i].Detail = phone.Detail;
                        }
                        else
                        {
                            Phone newphone = new Phone();
                            newphone.ContactId = result.Id;
                            newphone.Type = phone.Type;
                            newphone.Sequence = phone.Sequence;
                            newphone.Extension = phone.Extension;
                            newphone.Number = phone.Number;
                            newphone.Detail = phone.Detail;

                            result.Phones.Add(newphone);
                        }
                    }
                }
                if (contact.Emails != null)
                {
                    // Emails copy Sequence, Type and Address the same way: the first in place, the
                    // rest appended as new Email objects.
                    for (int i = 0; i < contact.Emails.Count; i++)
                    {
                        Email email = contact.Emails[i];
                        if (i == 0)
                        {
                            result.Emails[i].ContactId = result.Id;
                            result.Emails[i].Sequence = email.Sequence;
                            result.Emails[i].Type = email.Type;
                            result.Emails[i].Address = email.Address;
                        }
                        else
                        {
                            Email newemail = new Email();
                            newemail.ContactId = result.Id;
                            newemail.Sequence = email.Sequence;
                            newemail.Type = email.Type;
                            newemail.Address = email.Address;

                            result.Emails.Add(newemail);
                        }
                    }
                }
                // The return value replaces result, so the caller gets the record as Save returns
                // it rather than the one built above.
                result = ZalberelSDKWrapper.Instance.ZalbeRel.Save<Contact>(result);
            }

            return result;
        }

        public string Update(IPoco obj)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the first contact with the given Id, or null when none has it; Login runs before
        /// the read.
        /// </summary>
        public IPoco Select(Guid guid)
        {
            Login();
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<Contact>(new QueryParameters<Contact>()).FirstOrDefault(x => x.Id == guid);
        }

        public List<IPoco> SelectList(Guid guid)
        {
            throw new NotImplementedException();
        }

        public bool Delete(Guid guid)
        {
            throw new NotImplementedException();
        }

        public IPoco SelectByNumber(string number)
        {
            throw new NotImplementedException();
        }

        public List<IPoco> SelectList()
        {
            throw new NotImplementedException();
        }
    }
}
