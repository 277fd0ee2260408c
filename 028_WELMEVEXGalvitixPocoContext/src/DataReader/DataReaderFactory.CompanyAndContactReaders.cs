/*
 * Flattens a mixed sequence of POCOs into the child objects hanging off companies and contacts,
 * such as addresses, e-mails, phones, web pages, currencies, payment modes and e-mail operations.
 * Each reader keeps only inputs of one type through OfType, walks one or more navigation steps and
 * drops null items at every step. The results are deferred LINQ queries, so they run again on each
 * enumeration and see the source as it is at that time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        private IEnumerable<IPoco> ReadCompanyAddress(IEnumerable<IPoco> pocos)
        {
            // OfType also skips null entries of the input, so a null in pocos is passed over
            // rather than dereferenced.
            var restCompanies = pocos.OfType<Company>();
            // Companies without a Contact are skipped; nothing is de-duplicated, so a Contact
            // shared by two companies yields its addresses twice.
            var rest          = restCompanies.Select(r => r.Contact)
                                             .Where(r => r != null)
                                             .SelectMany(r => r.Addresses).Where(r => r != null);

            return rest;
        }
        private IEnumerable<IPoco> ReadCompanyEmail(IEnumerable<IPoco> pocos)
        {
            var restCompanies = pocos.OfType<Company>();
            var rest          = restCompanies.Select(r => r.Contact)
                                             .Where(r => r != null)
                                             .SelectMany(r => r.Emails).Where(r => r != null);
            return rest;
        }

        private IEnumerable<IPoco> ReadCompanyPhone(IEnumerable<IPoco> pocos)
        {
            var restCompanies = pocos.OfType<Company>();
            var rest          = restCompanies.Select(r => r.Contact)
                                             .Where(r => r != null)
                                             .SelectMany(r => r.Phones).Where(r => r != null);
            return rest;
        }

        private IEnumerable<IPoco> ReadCompanyWebPage(IEnumerable<IPoco> pocos)
        {
            // A company whose contact has three web pages contributes three items.
            return pocos.OfType<Company>()
                        .Select(r => r.Contact)
                        .Where(r => r != null)
                        .SelectMany(r => r.WebPages).Where(r => r != null);
        }

        private IEnumerable<IPoco> ReadCompanyContact(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<Company>()
                        .Select(r => r.Contact)
                        .Where(r => r != null);
        }

        private IEnumerable<IPoco> ReadCompanyCurrency(IEnumerable<IPoco> pocos)
        {
            // Currencies belong to the company itself, so no Contact step is needed.
            return pocos.OfType<Company>().SelectMany(r => r.Currencies).Where(r => r != null);
        }

        private IEnumerable<IPoco> ReadCompanyPayment(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<Company>().SelectMany(r => r.PaymentModes).Where(r => r != null);
        }

        private IEnumerable<IPoco> ReadContactAddress(IEnumerable<IPoco> pocos)
        {
            // Here the Contact is the input itself, unlike the company readers that reach it
            // through Company.Contact.
            var restPeople = pocos.OfType<Contact>();

            var rest = restPeople.SelectMany(r => r.Addresses).Where(r => r != null);
            return rest;
        }

        private IEnumerable<IPoco> ReadContactEmailOperation(IEnumerable<IPoco> pocos)
        {
            // Two levels deep: each contact's e-mails, then each e-mail's operations; a contact
            // with two e-mails of three operations each yields six.
            var rest = pocos.OfType<Contact>().SelectMany(r => r.Emails).Where(r => r != null).SelectMany(r => r.EMailOperations)
                            .Where(r => r != null);

            return rest;
        }

        private IEnumerable<IPoco> ReadContactEmail(IEnumerable<IPoco> pocos)
        {
            var rest = pocos.OfType<Contact>().SelectMany(r => r.Emails)
                            .Where(r => r != null);

            return rest;
        }

        private IEnumerable<IPoco> ReadContactPhone(IEnumerable<IPoco> pocos)
        {
            var rest = pocos.OfType<Contact>().SelectMany(r => r.Phones)
                            .Where(r => r != null);

            return rest;
        }

        private IEnumerable<IPoco> ReadContactSharingEMail(IEnumerable<IPoco> pocos)
        {
            // Follows each target relationship to its Email, skipping relationships with none,
            // then expands that e-mail's operations.
            var rest = pocos.OfType<Contact>().SelectMany(r => r.TargetRelationships)
                            .Where(r => r != null).Select(r => r.Email).Where(r => r != null)
                            .SelectMany(r => r.EMailOperations).Where(r => r != null);
            return rest;
        }

        private IEnumerable<IPoco> ReadContactSharingEMailAddress(IEnumerable<IPoco> pocos)
        {
            // An e-mail reached through several relationships is returned once per relationship.
            var rest = pocos.OfType<Contact>().SelectMany(r => r.TargetRelationships)
                            .Where(r => r != null).Select(r => r.Email).Where(r => r != null);
            return rest;
        }
    }
}
