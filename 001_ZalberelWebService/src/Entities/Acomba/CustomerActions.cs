/*
 * Creates a customer in the SDK from an incoming Customer, copying its number, contact name, first
 * phone, first address, first email and all notes into a fresh record. Defaults for territory,
 * sales rep, activity and receivables accounting come from the first ARSetup and ActivitySetup
 * records. A new credit line is attached before ARService.SaveCustomer stores the result. The
 * returned object is the one built here, not a value read back from the SDK.
 */
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public partial class CustomerActions : BaseAction, IAction
    {
        /// <summary>
        /// Returns null without logging in when obj is null; otherwise obj must be a Customer, or
        /// the cast throws.
        /// </summary>
        public IPoco Create(IPoco obj)
        {
            Customer customer = null;

            if (obj != null)
            {
                // Logs in at the start. LogOut is always reached, even when an exception is
                // thrown.
                Login();
                try
                {

                Customer createCustomer = (Customer)obj;

                customer = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Customer>();
                customer.InsufficientFundsCheck = 0;
                customer.CreditNotice = 0;
                customer.ConfirmExemption = false;
                customer.Number = createCustomer.Number;
                if (createCustomer.Contact != null)
                {
                    customer.Contact.Name = createCustomer.Contact.Name;
                    customer.Contact.FirstNameCareOf = createCustomer.Contact.FirstNameCareOf;
                    // Contacts created here are always marked as not individual, whatever the
                    // input says.
                    customer.Contact.IsIndividual = false;
                }

                // Only Phones[0] is used, with its type forced to PhoneType.Phone, so with two
                // incoming phones the second is dropped.
                if (createCustomer.Contact != null && createCustomer.Contact.Phones != null && createCustomer.Contact.Phones.Count > 0)
                {
                    Phone newphone = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Phone>();
                    newphone.TypeId = "PhoneType.Phone";
                    newphone.Number = createCustomer.Contact.Phones[0].Number;
                    newphone.Extension = createCustomer.Contact.Phones[0].Extension;
                    newphone.Contact = customer.Contact;
                    newphone.ContactId = customer.Contact.Id;

                    customer.Contact.Phones.Add(newphone);
                }

                // The new contact's first address entry is overwritten in place. It copies only
                // the street and, when the ISO code matches a country, that country; the type is
                // always AddressType.Office.
                if (createCustomer.Contact != null && createCustomer.Contact.Addresses != null && createCustomer.Contact.Addresses.Count > 0)
                {
                    customer.Contact.Addresses[0].TypeId = "AddressType.Office";
                    customer.Contact.Addresses[0].StreetAddress = createCustomer.Contact.Addresses[0].StreetAddress;
                    Country country = createCustomer.Contact.Addresses[0].Country == null ? null : (Country)this.CountryActions.SelectByNumber(createCustomer.Contact.Addresses[0].Country.ISOCode);
                    if (country != null)
                    {
                        customer.Contact.Addresses[0].Country = country;
                        customer.Contact.Addresses[0].CountryId = country.Id;
                    }
                }

                // Only the first email address is kept, and its type is always EmailType.Personal.
                if (createCustomer.Contact != null && createCustomer.Contact.Emails != null && createCustomer.Contact.Emails.Count > 0)
                {
                    Email newemail = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Email>();
                    newemail.TypeId = "EmailType.Personal";
                    newemail.Address = createCustomer.Contact.Emails[0].Address;

                    customer.Contact.Emails.Add(newemail);
                }

                if (createCustomer.NoteSet != null && createCustomer.NoteSet.Notes != null && createCustomer.NoteSet.Notes.Count > 0)
                {
                    // Every note is copied with Title and Value only and linked to the new
                    // customer's NoteSet; both display and print flags are turned off.
                    foreach (Note note in createCustomer.NoteSet.Notes)
                    {                     
                        Note newnote = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Note>();  
                        newnote.NoteSetId = customer.NoteSet.Id;
                        newnote.Title = note.Title;
                        newnote.Value = note.Value;
                        newnote.IsDisplayedWhileInvoicing = false;
                        newnote.IsPrintedOnInvoice = false;

                        customer.NoteSet.Notes.Add(newnote);
                    }
                }

                // The includes load the default territory, sales rep and accounting setup objects,
                // so they can be assigned below alongside their ids.
                QueryParameters<ARSetup> arparameters = new QueryParameters<ARSetup>();
                arparameters.AddInclude(x => x.DefaultTerritory);
                arparameters.AddInclude(x => x.DefaultSalesRep);
                arparameters.AddInclude(x => x.DefaultARAccountingSetup);
                ARSetup arsetup = ZalberelSDKWrapper.Instance.ZalbeRel.Read<ARSetup>(arparameters).FirstOrDefault();

                QueryParameters<ActivitySetup> activityparameters = new QueryParameters<ActivitySetup>();
                activityparameters.AddInclude(x => x.DefaultActivity);
                ActivitySetup activitysetup = ZalberelSDKWrapper.Instance.ZalbeRel.Read<ActivitySetup>(activityparameters).FirstOrDefault();

                // Both setups are required: a missing ARSetup or ActivitySetup row gives a null
                // reference here, and a null DefaultActivityId or DefaultARAccountingSetupId
                // throws on .Value.
                customer.TerritoryId = arsetup.DefaultTerritoryId; ;
                customer.Territory = arsetup.DefaultTerritory;
                customer.SalesRepId = arsetup.DefaultSalesRepId;
                customer.SalesRep = arsetup.DefaultSalesRep;
                customer.ActivityId = activitysetup.DefaultActivityId.Value;
                customer.Activity = activitysetup.DefaultActivity;
                customer.ARAccountingSetupId = arsetup.DefaultARAccountingSetupId.Value;
                customer.ARAccountingSetup = arsetup.DefaultARAccountingSetup;

                // The credit line gets type 000_NONE and a limit of 0, and the customer links to
                // it by both object and id.
                CreditLine creditline = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<CreditLine>();
                creditline.Type = "000_NONE";
                creditline.Limit = 0;
                customer.CreditLine = creditline;
                customer.CreditLineId = creditline.Id;

                // The result of SaveCustomer is not used; customer is returned as built.
                ZalberelSDKWrapper.Instance.ZalbeRel.ARService.SaveCustomer(customer);
                }
                finally
                {
                    LogOut();
                }
            }
            return customer;
        }  

        public string Update(IPoco obj)
        {
            throw new NotImplementedException();
        }

        public List<IPoco> SelectList()
        {
            throw new NotImplementedException();
        }

        public bool Delete(Guid guid)
        {
            throw new NotImplementedException();
        }
    }
}
