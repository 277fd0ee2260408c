/*
 * Deep-copies a Contact together with its addresses, emails (with their operations) and phones.
 * CloneContact is the only public entry point; it passes each child collection to a private list
 * cloner, and each list cloner calls the matching item cloner. Every copied object gets a fresh
 * Guid Id, and scalar fields are copied across. A null object or a null collection at any level
 * stays null in the copy rather than becoming empty.
 */
namespace WELMEVEX.Invoicing.Common {
	using System;
	using System.Linq;
	using Unity;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Galvitix.PocoContext;
	
	
	public static class ContactExtension {
		
		/// <summary>
		/// Returns null for a null contact. TargetRelationships is assigned as is rather than
		/// cloned, so the copy refers to the same value as the source.
		/// </summary>
		public static Contact CloneContact(this Contact contact, IUnityContainer container) {
			if ((contact == null)) {
				return null;
			}
			// Each Enumerable.Single call over a one-element array yields contact itself, so
			// Addresses, Emails and Phones are read from the source and handed to the cloners
			// below.
			return new Contact {
				Id = System.Guid.NewGuid(),
				Addresses = System.Linq.Enumerable.Single<Contact>(new Contact[] {
							contact}).Addresses.CloneAddressList(),
				Emails = System.Linq.Enumerable.Single<Contact>(new Contact[] {
							contact}).Emails.CloneContactEmailList(),
				FirstNameCareOf = contact.FirstNameCareOf,
				IsActive = contact.IsActive,
				IsIndividual = contact.IsIndividual,
				LanguageId = contact.LanguageId,
				Name = contact.Name,
				Phones = System.Linq.Enumerable.Single<Contact>(new Contact[] {
							contact}).Phones.CloneContactPhoneList(),
				TargetRelationships = contact.TargetRelationships,
				WebSite = contact.WebSite
			};
		}
		
		/// <summary>
		/// Builds the new collection in source order. A null entry in the source stays a null entry
		/// in the copy, because CloneAddress returns null for it. For example, two source addresses
		/// give a two-item list with two new Ids.
		/// </summary>
		private static TrackableCollection<Address> CloneAddressList(this TrackableCollection<Address> addresses) {
			if ((addresses == null)) {
				return null;
			}
			var list = new TrackableCollection<Address>();
			// ToList takes a snapshot of the source before iterating, and the cloned items go into
			// a separate collection.
			System.Linq.Enumerable.ToList<Address>(addresses).ForEach(delegate(Address address) {
						list.Add(address.CloneAddress());
					});
			return list;
		}
		
		/// <summary>
		/// Gets a new Id and copies Sequence and TypeId, so the order and kind of the address carry
		/// over to the copy.
		/// </summary>
		private static Address CloneAddress(this Address address) {
			if ((address == null)) {
				return null;
			}
			return new Address {
				Id = System.Guid.NewGuid(),
				City = address.City,
				Country = address.Country,
				RegionId = address.RegionId,
				Sequence = address.Sequence,
				StreetAddress = address.StreetAddress,
				TypeId = address.TypeId,
				ZipCode = address.ZipCode
			};
		}
		
		private static TrackableCollection<Email> CloneContactEmailList(this TrackableCollection<Email> emails) {
			if ((emails == null)) {
				return null;
			}
			var list = new TrackableCollection<Email>();
			System.Linq.Enumerable.ToList<Email>(emails).ForEach(delegate(Email email) {
						list.Add(email.CloneEmail());
					});
			return list;
		}
		
		/// <summary>
		/// Goes one level deeper than addresses and phones: the email's EMailOperations list is
		/// cloned as well.
		/// </summary>
		private static Email CloneEmail(this Email email) {
			if ((email == null)) {
				return null;
			}
			return new Email {
				Id = System.Guid.NewGuid(),
				Address = email.Address,
				Sequence = email.Sequence,
				TypeId = email.TypeId,
				EMailOperations = System.Linq.Enumerable.Single<Email>(new Email[] {
							email}).EMailOperations.CloneEmailOperationList()
			};
		}
		
		private static TrackableCollection<EMailOperation> CloneEmailOperationList(this TrackableCollection<EMailOperation> eMailOperations) {
			if ((eMailOperations == null)) {
				return null;
			}
			var list = new TrackableCollection<EMailOperation>();
			System.Linq.Enumerable.ToList<EMailOperation>(eMailOperations).ForEach(delegate(EMailOperation operation) {
						list.Add(operation.CloneEmailOperation());
					});
			return list;
		}
		
		/// <summary>
		/// Carries over only Type and assigns a new Id.
		/// </summary>
		private static EMailOperation CloneEmailOperation(this EMailOperation emailOperation) {
			if ((emailOperation == null)) {
				return null;
			}
			return new EMailOperation {
				Id = System.Guid.NewGuid(),
				Type = emailOperation.Type
			};
		}
		
		/// <summary>
		/// Follows the same pattern as the address list: null in gives null out, and each item is
		/// cloned through ClonePhone.
		/// </summary>
		private static TrackableCollection<Phone> CloneContactPhoneList(this TrackableCollection<Phone> phones) {
			if ((phones == null)) {
				return null;
			}
			var list = new TrackableCollection<Phone>();
			System.Linq.Enumerable.ToList<Phone>(phones).ForEach(delegate(Phone phone) {
						list.Add(phone.ClonePhone());
					});
			return list;
		}
		
		private static Phone ClonePhone(this Phone phone) {
			if ((phone == null)) {
				return null;
			}
			return new Phone {
				Id = System.Guid.NewGuid(),
				Sequence = phone.Sequence,
				Type = phone.Type,
				Extension = phone.Extension,
				Number = phone.Number
			};
		}
	}
}
