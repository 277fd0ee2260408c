/*
 * Gathers the objects nested under the contacts of Location objects in a poco sequence: contacts,
 * their addresses, phones and emails, the email operations under those emails, and their target
 * relationships along with each relationship's email and phone. Pocos that are not Location are
 * ignored, and nulls are dropped at every level. Each query is lazy, so it runs only when the
 * caller enumerates it. Nothing removes duplicates, so a contact shared by two locations is
 * yielded twice, along with everything under it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public partial class DataReaderFactory : IDataReaderFactory, IDisposable
  {
    private static IEnumerable<IPoco> GetContactAddresses(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.Addresses).Where(address => address != null);

    /// <summary>
    /// Two levels are flattened. For example, a contact with two emails that have three and zero
    /// operations yields three operations.
    /// </summary>
    private static IEnumerable<IPoco> GetContactEmailOperations(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.Emails).Where(email => email != null).SelectMany(email => email.EMailOperations).Where(eMailOperation => eMailOperation != null);

    /// <summary>
    /// A null email inside a contact's Emails is skipped, but the contact's other emails are still
    /// yielded.
    /// </summary>
    private static IEnumerable<IPoco> GetContactEmails(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.Emails).Where(email => email != null);

    private static IEnumerable<IPoco> GetContactPhones(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.Phones).Where(phone => phone != null);

    /// <summary>
    /// Each relationship has at most one Email, so Select is used rather than SelectMany. Only the
    /// operations of those emails are flattened.
    /// </summary>
    private static IEnumerable<IPoco> GetRelationshipEmailOperations(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.TargetRelationships).Where(relationship => relationship != null).Select(relationship => relationship.Email).Where(email => email != null).SelectMany(email => email.EMailOperations).Where(eMailOperation => eMailOperation != null);

    /// <summary>
    /// Yields at most one email per relationship, and relationships whose Email is null add
    /// nothing.
    /// </summary>
    private static IEnumerable<IPoco> GetRelationshipEmails(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.TargetRelationships).Where(relationship => relationship != null).Select(relationship => relationship.Email).Where(email => email != null);

    /// <summary>
    /// Yields at most one phone per non-null relationship.
    /// </summary>
    private static IEnumerable<IPoco> GetRelationshipPhones(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.TargetRelationships).Where(relationship => relationship != null).Select(relationship => relationship.Phone).Where(phone => phone != null);

    private static IEnumerable<IPoco> GetContactRelationships(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null).SelectMany(contact => contact.TargetRelationships).Where(relationship => relationship != null);

    /// <summary>
    /// This chain is the first step that every other query in this file repeats.
    /// </summary>
    private static IEnumerable<IPoco> GetContacts(IEnumerable<IPoco> pocos) =>
      pocos.OfType<Location>().Select(location => location.Contact).Where(contact => contact != null);
  }
}
