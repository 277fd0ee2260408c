/*
 * Runs private methods of SaleActions and ZalberelService through reflection with Call, which
 * unwraps invocation errors so assertions see the method's own exception. The mapping tests build
 * entities in memory and check the objects the methods return or change. The heartbeat test works
 * on a service object whose constructor never ran, and moves its lastHeartbeat field back in time
 * instead of waiting. The busy-job test starts the real service with
 * SyncServiceTests.StartedService, marks the job RUNNING in the state file that service shares,
 * then triggers the job over HTTP.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using HttpServer;
using HttpServer.Configurations;
using Newtonsoft.Json;
using Utilities;
using Utilities.Jobs.State;
using WELMEVEX.Galvitix.PocoContext;
using Xunit;
using ZalberelWebService;
using ZalberelWebService.Entities.Acomba;

namespace Backend.Tests
{
    /// <summary>
    /// The rules the sync jobs rest on: SaleActions' mapping where it needs no server (the rest goes
    /// through the SDK's GetNew, which asks the server), the push's heartbeat timing, and a trigger
    /// of a job already busy. ZalberelService's constructor needs an entry assembly, which a test
    /// host lacks: the heartbeat is reached on the class itself, the trigger through the started service.
    /// </summary>
    public class SyncRulesTests
    {
        /// <summary>
        /// Looks up a non-public instance method by name on the target's runtime type and invokes
        /// it, returning null for void methods. A name that matches no method leaves GetMethod
        /// returning null, so Invoke fails with a NullReferenceException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            // Invoke wraps whatever the method throws in a TargetInvocationException, and
            // Capture(...).Throw rethrows the inner exception with its own stack, so
            // Assert.Throws<Exception> can match its exact type. The bare throw is never reached;
            // it only closes the catch block for the compiler.
            try { return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        [Fact]
        public void ASaleTypeCodeMapsToItsKindAndAnyOtherCodeIsAnInvoice()
        {
            SaleActions actions = new SaleActions();
            // The 400, 300 and 200 codes map to their named kinds, while an unknown code such as
            // 500_OTHER falls back to INVOICE.
            Assert.Equal("QUOTATION", Call(actions, "getEnumValue", "400_QUOTATION").ToString());
            Assert.Equal("OPEN_ORDER", Call(actions, "getEnumValue", "300_OPEN_ORDER").ToString());
            Assert.Equal("ORDER", Call(actions, "getEnumValue", "200_ORDER").ToString());
            Assert.Equal("INVOICE", Call(actions, "getEnumValue", "500_OTHER").ToString());
            // The null is wrapped in an array because a lone null passed as the params argument
            // would arrive as a null args array, not as one null argument.
            Assert.Equal("INVOICE", Call(actions, "getEnumValue", new object[] { null }).ToString());
        }

        [Fact]
        public void ThePlatformsBillToContactFillsTheSalesOwnFirstEntriesAndAppendsTheOthers()
        {
            // The request's bill-to contact carries one address with an empty ZipCode, two phones
            // (only the first with an extension) and two emails, and its MessageType arrives as a
            // string.
            CreateSaleRequest request = JsonConvert.DeserializeObject<CreateSaleRequest>("{\"TxCode\":\"T-1\",\"MessageType\":\"FAILURE\",\"Sale\":{\"BillToAddress\":"
                + "{\"FirstNameCareOf\":\"Ann\",\"Name\":\"Lee\",\"Addresses\":[{\"StreetAddress\":\"1 Main\",\"City\":\"Town\",\"ZipCode\":\"\"}],"
                + "\"Phones\":[{\"Number\":\"555-1\",\"Extension\":\"12\"},{\"Number\":\"555-2\"}],\"Emails\":[{\"Address\":\"a@x.org\"},{\"Address\":\"b@x.org\"}]}}}");
            // The sale's own contact already holds one address, phone and email, and these are the
            // entries the request is expected to overwrite.
            Contact own = new Contact();
            own.Addresses.Add(new Address { TypeId = "AddressType.Home", ZipCode = "H0H" });
            own.Phones.Add(new Phone());
            own.Emails.Add(new Email());
            Sale sale = new Sale { BillToAddress = own };

            Call(new SaleActions(), "SetBillToAddress", request.Sale, sale);

            // Shows that Json.NET turned the string "FAILURE" into the MessageType enum value.
            Assert.Equal(MessageType.FAILURE, request.MessageType);
            // The sale keeps its own contact object, so the request's values are copied into it
            // and the object is not replaced.
            Assert.Same(own, sale.BillToAddress);
            Assert.Equal("Ann Lee", own.FirstNameCareOf + " " + own.Name);
            Assert.True(own.IsInternal);
            Address address = Assert.Single(own.Addresses);
            // The Home address was filled in place: it takes the request's street and city, its
            // ZipCode becomes null from the empty string, and its TypeId becomes
            // AddressType.Office. It is tied to own.Id with Sequence 1.
            Assert.Equal(new object[] { own.Id, 1, "1 Main", "Town", null, "AddressType.Office" },
                new object[] { address.ContactId, address.Sequence, address.StreetAddress, address.City, address.ZipCode, address.TypeId });
            // The first phone is overwritten and the second is appended, numbered 1 and 2. A
            // missing extension adds nothing to the string, which gives "2:555-2:".
            Assert.Equal(new[] { "1:555-1:12", "2:555-2:" }, own.Phones.Select(p => p.Sequence + ":" + p.Number + ":" + p.Extension));
            Assert.Equal(new[] { "1:a@x.org", "2:b@x.org" }, own.Emails.Select(e => e.Sequence + ":" + e.Address));
            Assert.All(own.Phones, p => Assert.Equal(own.Id, p.ContactId));
        }

        [Fact]
        public void ASaleWithoutASalesRepTakesTheBillToCustomersRep()
        {
            SalesRep rep = new SalesRep();
            Customer billTo = new Customer { SalesRepId = rep.Id, SalesRep = rep };
            Sale sale = new Sale();

            // The first argument is an empty Sale. The sale being set has no rep, so it takes both
            // the id and the object from the bill-to customer.
            Call(new SaleActions(), "SetSalesRep", new Sale(), sale, billTo);

            Assert.Equal(rep.Id, sale.SalesRepId);
            Assert.Same(rep, sale.SalesRep);
        }

        [Fact]
        public void CustomTaxesAreFoundInTheRequestByLineAndTaxIdAndAMissingTaxLineStopsTheSale()
        {
            // pst is added to neither the line nor the request, so every lookup by pst.Id has to
            // miss.
            SaleTaxLine gst = new SaleTaxLine(), pst = new SaleTaxLine();
            SaleLine line = new SaleLine();
            SaleAmountTaxLine gstAmount = new SaleAmountTaxLine { SaleTaxLine = gst, Amount = 1.5m };
            line.SaleAmountTaxLines.Add(gstAmount);
            Sale platformSale = new Sale();
            platformSale.SaleLines.Add(line);
            platformSale.SaleTaxLines.Add(gst);
            CreateSaleRequest request = new CreateSaleRequest { Sale = platformSale };
            SaleActions actions = new SaleActions();

            // Lines are found by Id among the platform sale's SaleLines, and an unknown Guid
            // yields null.
            Assert.Same(line, Call(actions, "GetSaleLineById", platformSale, line.Id));
            Assert.Null(Call(actions, "GetSaleLineById", platformSale, Guid.NewGuid()));
            // A line's amount entry is matched by the tax line's id, and an absent tax gives null
            // rather than an error.
            Assert.Same(gstAmount, Call(actions, "GetSaleAmountTaxLineFromProgression", line, gst.Id));
            Assert.Null(Call(actions, "GetSaleAmountTaxLineFromProgression", line, pst.Id));
            Assert.Same(gst, Call(actions, "GetSaleTaxLineFromProgression", request, gst.Id));
            // A tax missing from request.Sale.SaleTaxLines throws a plain Exception whose message
            // names the id. The exact-type match only works because Call unwraps the
            // TargetInvocationException.
            Exception missing = Assert.Throws<Exception>(() => Call(actions, "GetSaleTaxLineFromProgression", request, pst.Id));
            Assert.Contains(pst.Id + " not found", missing.Message);
        }

        [Fact]
        public void TheHeartbeatGoesOnTheFirstRefreshThenAnHourAfterTheLastHeartbeatWhateverTheRefreshesBetween()
        {
            // GetUninitializedObject skips every constructor, so all fields hold their defaults
            // and lastHeartbeat starts at 0.
            ZalberelService service = (ZalberelService)FormatterServices.GetUninitializedObject(typeof(ZalberelService));
            // HttpServerConfig is a non-public property of the HttpServerService base class. It is
            // set here because no constructor ran to fill it.
            typeof(HttpServerService).GetProperty("HttpServerConfig", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(service, new HttpServerConfiguration { ProgressionLiveUrl = "http://127.0.0.1:9090", DisableIPLookup = true });
            FieldInfo lastHeartbeat = typeof(ZalberelService).GetField("lastHeartbeat", BindingFlags.NonPublic | BindingFlags.Instance);
            // Runs the refresh handler on an empty list and returns the actions it added.
            Func<Utilities.Action[]> refresh = () =>
            {
                List<DataToPush> pushes = new List<DataToPush>();
                Call(service, "OnRefreshDataToPushHandler", pushes);
                return pushes.Select(p => p.Action).ToArray();
            };
            // Subtracting ms from lastHeartbeat makes the handler see that much more time as
            // passed since the last heartbeat, with no real waiting.
            Action<long> pass = ms => lastHeartbeat.SetValue(service, (long)lastHeartbeat.GetValue(service) - ms);

            // With lastHeartbeat at 0, the first refresh sends a heartbeat.
            Assert.Equal(new[] { Utilities.Action.HEARTBEAT }, refresh());
            pass(3590000);
            // 3,590,000 ms is 10 s short of an hour, so nothing is pushed. This refresh must also
            // leave lastHeartbeat alone, or the next 20 s would not add up to an hour.
            Assert.Empty(refresh());
            pass(20000);
            // 3,590,000 + 20,000 = 3,610,000 ms since the first heartbeat, which is past
            // 3,600,000, so the heartbeat goes again.
            Assert.Equal(new[] { Utilities.Action.HEARTBEAT }, refresh());
        }

        [Fact]
        public void TriggeringABusyJobAnswersItsStateAndQueuesNoOtherRun()
        {
            // The cron's year of 2099 keeps the scheduled syncClients run from firing during the
            // test, so only the start-up run and the trigger can reach the platform.
            using (SyncServiceTests.StartedService service = new SyncServiceTests.StartedService("", "<CronSyncClients>0 0 12 1/1 * ? 2099</CronSyncClients>"))
            {
                string received = Path.Combine(service.Platform, "received.log");
                // The platform has logged the start-up client query, which makes it the single one
                // the final assertion expects.
                SyncServiceTests.WaitFor(received, "/getQueryParams/Client");
                // The state service reads the same job state file as the running service, in the
                // service's folder.
                JobStateService states = new JobStateService(new JobStateDAO(service.Folder));
                // "LastEnd": null stands from the jobs' declaration: wait until the three start-up runs have ended.
                SyncServiceTests.WaitFor(Path.Combine(service.Folder, JobStateDAO.FILE_NAME), "\"LastEnd\": \"", 3);
                // Marks syncClients RUNNING in the shared file, as if a run were in progress.
                states.MarkBegin("syncClients");

                string body = SyncServiceTests.Body(SyncServiceTests.Send("POST", service.Url + "/local/triggerJob?name=syncClients"));
                // The pause gives any run that was queued by mistake time to reach the platform
                // before the log is counted.
                Thread.Sleep(2000);

                // The trigger answers with the job's current state instead of starting it.
                Assert.Contains("\"CurrentStatus\":\"RUNNING\"", body);
                Assert.Equal(JobState.Status.RUNNING, states.DAO.Get("syncClients").CurrentStatus);
                // Exactly one client query means the trigger added no run to the one from
                // start-up.
                Assert.Single(Regex.Matches(File.ReadAllText(received), "/getQueryParams/Client").Cast<Match>());
            }
        }
    }
}
