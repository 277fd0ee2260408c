using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.CRM.Common.Shared.Extensions
{
    /// <summary>
    /// Deep-copy helpers for contacts. Every cloned entity gets a fresh Guid so the copy never
    /// shares an id with its source, while plain values are carried over unchanged.
    /// </summary>
    public static class ContactExtensions
    {
        /// <summary>
        /// Clones this Contact instance into a new one 
        /// </summary>
        /// <param name="contact">the contact to be cloned</param>
        /// <returns>the contact's clone</returns>
        public static Contact CloneContact(this Contact contact)
        {
            // A null contact yields null rather than throwing, and every clone helper here follows
            // the same rule.
            if (contact == null)
            {
                return null;
            }
            // Only the listed members are copied; any other member of Contact keeps its default
            // value on the clone.
            return new Contact
            {
                Id = Guid.NewGuid(),
                Addresses = CloneAddresses(contact.Addresses),
                Emails = CloneEmails(contact.Emails),
                FirstNameCareOf = contact.FirstNameCareOf,
                IsActive = contact.IsActive,
                IsIndividual = contact.IsIndividual,
                Language = contact.Language,
                LanguageId = contact.LanguageId,
                Name = contact.Name,
                Phones = ClonePhones(contact.Phones),
                TargetRelationships = CloneRelationships(contact.TargetRelationships),
                WebSite = contact.WebSite
            };
        }

        /// <summary>
        /// Clones this Relationship instance into a trackable collection
        /// </summary>
        /// <param name="relationships">the relationship to be cloned</param>
        /// <returns>the relationship's clone</returns>
        public static TrackableCollection<Relationship> CloneRelationships(this TrackableCollection<Relationship> relationships)
        {
            if (relationships == null)
            {
                return null;
            }
            // A null collection stays null, but an empty one yields a new empty collection, so
            // callers can still tell the two cases apart.
            var cloned = new TrackableCollection<Relationship>();
            // Items are cloned in source order, and a null item is added as null instead of being
            // skipped.
            relationships.ForEach(r => cloned.Add(CloneRelationship(r)));
            return cloned;
        }

        /// <summary>
        /// Clones this Relationship instance into a new one 
        /// </summary>
        /// <param name="relationship">the relationship to be cloned</param>
        /// <returns>the relationship's clone</returns>
        public static Relationship CloneRelationship(this Relationship relationship)
        {
            if (relationship == null)
            {
                return null;
            }
            // Only the relationship itself gets a new id. SourceContact is assigned by reference,
            // so the clone still points at the same source contact object.
            return new Relationship
            {
                Id = Guid.NewGuid(),
                Sequence = relationship.Sequence,
                Type = relationship.Type,
                Email = relationship.Email,
                Phone = relationship.Phone,
                RelationType = relationship.RelationType,
                SourceContact = relationship.SourceContact,
                IsInCardex = relationship.IsInCardex,
                IsSystem = relationship.IsSystem
            };
        }


        /// <summary>
        /// Clones this Address trackable collection into a new one 
        /// </summary>
        /// <param name="addresses">the addresses to be cloned</param>
        /// <returns>the addresses' clone</returns>
        public static TrackableCollection<Address> CloneAddresses(this TrackableCollection<Address> addresses)
        {
            if (addresses == null)
            {
                return null;
            }
            var cloned = new TrackableCollection<Address>();
            addresses.ForEach(a => cloned.Add(CloneAddress(a)));
            return cloned;
        }

        /// <summary>
        /// Clones this Address instance into a new one 
        /// </summary>
        /// <param name="address">the Address to be cloned</param>
        /// <returns>the Address's clone</returns>
        public static Address CloneAddress(this Address address)
        {
            if (address == null)
            {
                return null;
            }
            // Country and Region are assigned by reference alongside their ids; only the address
            // receives a new Guid.
            return new Address
            {
                Id = Guid.NewGuid(),
                City = address.City,
                Country = address.Country,
                CountryId = address.CountryId,
                Region = address.Region,
                RegionId = address.RegionId,
                Sequence = address.Sequence,
                StreetAddress = address.StreetAddress,
                TypeId = address.TypeId,
                ZipCode = address.ZipCode
            };
        }


        /// <summary>
        /// Clones this Email trackable collection into a new one 
        /// </summary>
        /// <param name="emails">the emails to be cloned</param>
        /// <returns>the emails' clone</returns>
        public static TrackableCollection<Email> CloneEmails(this TrackableCollection<Email> emails)
        {
            if (emails == null)
            {
                return null;
            }
            var cloned = new TrackableCollection<Email>();
            emails.ForEach(e => cloned.Add(CloneEmail(e)));
            return cloned;
        }

        /// <summary>
        /// Clones this Email instance into a new one 
        /// </summary>
        /// <param name="email">the Email to be cloned</param>
        /// <returns>the email's clone</returns>
        public static Email CloneEmail(this Email email)
        {
            if (email == null)
            {
                return null;
            }
            // E-mail operations are deep-cloned too, so each operation of the copy also gets its
            // own new id.
            return new Email
            {
                Id = Guid.NewGuid(),
                Address = email.Address,
                Sequence = email.Sequence,
                Type = email.Type,
                TypeId = email.TypeId,
                EMailOperations = CloneEMailOperations(email.EMailOperations)
            };
        }

        /// <summary>
        /// Clones this operations trackable collection into a new one 
        /// </summary>
        /// <param name="operations">the operations to be cloned</param>
        /// <returns>the operations' clone</returns>
        public static TrackableCollection<EMailOperation> CloneEMailOperations(this TrackableCollection<EMailOperation> operations)
        {
            if (operations == null)
            {
                return null;
            }
            var cloned = new TrackableCollection<EMailOperation>();
            operations.ForEach(o => cloned.Add(CloneEMailOperation(o)));
            return cloned;
        }

        /// <summary>
        /// Clones this operation instance into a new one 
        /// </summary>
        /// <param name="operation">the operation to be cloned</param>
        /// <returns>the operation's clone</returns>
        public static EMailOperation CloneEMailOperation(this EMailOperation operation)
        {
            if (operation == null)
            {
                return null;
            }
            // Only Type is carried over from the source operation.
            return new EMailOperation
            {
                Id = Guid.NewGuid(),
                Type = operation.Type
            };
        }

        /// <summary>
        /// Clones this phone trackable collection into a new one 
        /// </summary>
        /// <param name="phones">the phones to be cloned</param>
        /// <returns>the phones' clone</returns>
        public static TrackableCollection<Phone> ClonePhones(this TrackableCollection<Phone> phones)
        {
            if (phones == null)
            {
                return null;
            }
            var cloned = new TrackableCollection<Phone>();
            phones.ForEach(e => cloned.Add(ClonePhone(e)));
            return cloned;
        }

        /// <summary>
        /// Clones this phone instance into a new one 
        /// </summary>
        /// <param name="phone">the phone to be cloned</param>
        /// <returns>the phone's clone</returns>
        public static Phone ClonePhone(this Phone phone)
        {
            if (phone == null)
            {
                return null;
            }
            // The phone type is kept both as the Type reference and as TypeId, the same way the
            // source holds it.
            return new Phone
            {
                Id = Guid.NewGuid(),
                Sequence = phone.Sequence,
                Type = phone.Type,
                TypeId = phone.TypeId,
                Extension = phone.Extension,
                Number = phone.Number,
                Detail = phone.Detail
            };
        }   
    }
}
