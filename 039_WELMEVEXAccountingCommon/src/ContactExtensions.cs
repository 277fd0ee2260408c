using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Accounting.Common
{
  /// <summary>
  /// Extensions for contact(s)
  /// </summary>
  public static class ContactExtensions
  {
    /// <summary>
    /// Makes a 'deep' copy of a contact with new IDs.
    /// </summary>
    /// <param name="contact">Contact to make a deep copy</param>
    /// <returns>deep copy of contact</returns>
    public static Contact CloneContact(this Contact contact)
    {
      // A null contact gives null rather than throwing, so callers can chain this call without a
      // check of their own.
      if (contact == null) return null;

      // TargetRelationships and WebSite are assigned as they stand, not passed through a clone
      // helper, so the relationship entries keep their existing IDs. Only addresses, e-mails and
      // phones get fresh IDs.
      var clone = new Contact()
      {
        Id = System.Guid.NewGuid(),
        Addresses = contact.Addresses.CloneAddresses(),
        Emails = contact.Emails.CloneEmails(),
        FirstNameCareOf = contact.FirstNameCareOf,
        IsActive = contact.IsActive,
        IsIndividual = contact.IsIndividual,
        LanguageId = contact.LanguageId,
        Name = contact.Name,
        Phones = contact.Phones.ClonePhones(),
        TargetRelationships = contact.TargetRelationships,
        WebSite = contact.WebSite
      };

      return clone;
    }

    /// <summary>
    /// Makes a 'deep' copy of addresses with new IDs.
    /// </summary>
    /// <param name="addresses">Addresses to clone</param>
    /// <returns>deep copy of addresses</returns>
    public static TrackableCollection<Address> CloneAddresses(this TrackableCollection<Address> addresses)
    {
      // A null collection stays null in the copy rather than becoming an empty one. Callers that
      // tell "not loaded" apart from "none" keep that difference.
      if (addresses == null) return null;
      var addressesClone = new TrackableCollection<Address>();
      // A null entry in the source stays null in the copy, because CloneAddress returns null for
      // it. The count and order of entries are kept, so Sequence values still line up.
      addresses.ForEach(item => addressesClone.Add(item.CloneAddress()));
      return addressesClone;
    }

    /// <summary>
    /// Makes a 'deep' copy of an address with a new ID.
    /// </summary>
    /// <param name="address">Address to clone</param>
    /// <returns>deep copy of address</returns>
    public static Address CloneAddress(this Address address)
    {
      if (address == null) return null;

      // Country is assigned as it stands next to CountryId, and it gets no new ID. Only the
      // Address itself is renewed.
      var clone = new Address()
      {
        Id = System.Guid.NewGuid(),
        City = address.City,
        Country = address.Country,
        CountryId = address.CountryId,
        RegionId = address.RegionId,
        Sequence = address.Sequence,
        StreetAddress = address.StreetAddress,
        TypeId = address.TypeId,
        ZipCode = address.ZipCode
      };

      return clone;
    }

    /// <summary>
    /// Makes a 'deep' copy of emails with new IDs.
    /// </summary>
    /// <param name="emails">Emails to clone</param>
    /// <returns>deep copy of emails</returns>
    public static TrackableCollection<Email> CloneEmails(this TrackableCollection<Email> emails)
    {
      // Null stays null here too, the same as for addresses and phones.
      if (emails == null) return null;
      var emailsClone = new TrackableCollection<Email>();
      emails.ForEach(item => emailsClone.Add(item.CloneEmail()));
      return emailsClone;
    }

    /// <summary>
    /// Makes a 'deep' copy of an email with a new ID.
    /// </summary>
    /// <param name="email">Email to clone</param>
    /// <returns>deep copy of email</returns>
    public static Email CloneEmail(this Email email)
    {
      if (email == null) return null;

      var clone = new Email()
      {
        Id = System.Guid.NewGuid(),
        Address = email.Address,
        Sequence = email.Sequence,
        TypeId = email.TypeId,
        EMailOperations = email.EMailOperations.CloneEMailOperations()
      };

      return clone;
    }

    /// <summary>
    /// Makes a 'deep' copy of EmailOperations with new IDs.
    /// </summary>
    /// <param name="operations">EmailOperations to clone</param>
    /// <returns>deep copy of EmailOperations</returns>
    public static TrackableCollection<EMailOperation> CloneEMailOperations(this TrackableCollection<EMailOperation> operations)
    {
      // Null stays null; an empty collection gives a new empty collection.
      if (operations == null) return null;
      var operationsClone = new TrackableCollection<EMailOperation>();
      operations.ForEach(item => operationsClone.Add(item.CloneEMailOperation()));
      return operationsClone;
    }

    /// <summary>
    /// Makes a 'deep' copy of an EmailOperation with a new ID.
    /// </summary>
    /// <param name="operation">EmailOperation to clone</param>
    /// <returns>deep copy of EmailOperation</returns>
    public static EMailOperation CloneEMailOperation(this EMailOperation operation)
    {
      if (operation == null) return null;

      // Only Type is carried over. Every other field of the operation is left at its default on
      // the copy.
      var clone = new EMailOperation()
      {
        Id = System.Guid.NewGuid(),
        Type = operation.Type
      };

      return clone;
    }

    /// <summary>
    /// Makes a 'deep' copy of phones with new IDs.
    /// </summary>
    /// <param name="phones">Phones to clone</param>
    /// <returns>deep copy of phones</returns>
    public static TrackableCollection<Phone> ClonePhones(this TrackableCollection<Phone> phones)
    {
      // Null stays null. Each phone gets its own new Guid, so two copies of one contact never
      // collide on phone IDs.
      if (phones == null) return null;
      var phonesClone = new TrackableCollection<Phone>();
      phones.ForEach(item => phonesClone.Add(item.ClonePhone()));
      return phonesClone;
    }

    /// <summary>
    /// Makes a 'deep' copy of a phone with a new ID.
    /// </summary>
    /// <param name="phone">Phone to clone</param>
    /// <returns>deep copy of phone</returns>
    public static Phone ClonePhone(this Phone phone)
    {
      if (phone == null) return null;

      var clone = new Phone()
      {
        Id = System.Guid.NewGuid(),
        Sequence = phone.Sequence,
        Type = phone.Type,
        TypeId = phone.TypeId,
        Extension = phone.Extension,
        Number = phone.Number
      };

      return clone;
    }
  }
}
