/*
 * Gives SDK callers one object that reaches every server endpoint for a given host and port, plus
 * generic create, save, read and delete of pocos. The constructor builds an https base path and
 * one endpoint address per service. Each service property then asks a single shared ServiceProxy
 * for a client on its address. That proxy is created lazily, replaced on Login and released by
 * Dispose, while the data service context and the enterprise and user lists are cached after first
 * use. Save validates locally and picks Create or Update from the poco's state, while Read and
 * GetNew go through the simple query endpoint.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using WELMEVEX.Core.QuaneNex.Service.Contract;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Lookup.Service.Contract;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Service.Contract;
using WELMEVEX.Accounting.Common.Service.Contract;
using WELMEVEX.AP.Common.Service.Contract;
using WELMEVEX.AR.Common.Service.Contract;
using WELMEVEX.CRM.Common.Service.Contract;
using WELMEVEX.CompanyBase.Common.Service.Contract;
using WELMEVEX.CompanyInfo.Common.Service.Contract;
using WELMEVEX.Inv.Common.Service.Contract;
using WELMEVEX.Invoicing.Common.Service.Contract;
using WELMEVEX.XRM.Common.Service.Contract;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.SDK.Update;
using System.Data.Services.Client;
using WELMEVEX.SDK.Properties;
using WELMEVEX.Security.SecurityTokenService.Client;


namespace WELMEVEX.SDK.API
{
    public class ZalbeRel : IDisposable
    {
        public ZalbeRel(string serverAddress, ushort serverPort)
        {
            // Reading knownTypes runs the poco assembly scan in the SDK KnownTypeProvider's static
            // initializer, and the resulting set is handed to the Core provider. A failed assembly
            // load therefore surfaces here, in the constructor, as a TypeInitializationException.
            WELMEVEX.Core.Service.Contract.KnownTypeProvider.SetKnownTypes(KnownTypeProvider.knownTypes);
            // Server srv and port 8443 give srv:8443, which Reconnect later uses as the STS host.
            // Every address below is a .svc file under the base path that puts this value after
            // the https scheme and before /Services.
            _stsAddress = String.Format("{0}:{1}", serverAddress, serverPort);
            _hostPath = String.Format(@"https://{0}/Services", _stsAddress);
            _membershipManagerUri = new EndpointAddress(_hostPath + "/MembershipManagerService.svc");
            _simpleServiceUri = new EndpointAddress(_hostPath + "/SimpleService.svc");
            _simpleQueryServiceUri = new EndpointAddress(_hostPath + "/SimpleQueryService.svc");
            _designTimeServiceUri = new EndpointAddress(_hostPath + "/SystemService.svc");
            _accountingServiceUri = new EndpointAddress(_hostPath + "/AccountingService.svc");
            _accountingQueryServiceUri = new EndpointAddress(_hostPath + "/AccountingQueryService.svc");
            _arServiceUri = new EndpointAddress(_hostPath + "/ARService.svc");
            _arQueryServiceUri = new EndpointAddress(_hostPath + "/ARQueryService.svc");
            _apServiceUri = new EndpointAddress(_hostPath + "/APService.svc");
            _apQueryServiceUri = new EndpointAddress(_hostPath + "/APQueryService.svc");
            _inventoryServiceUri = new EndpointAddress(_hostPath + "/InventoryService.svc");
            _inventoryQueryServiceUri = new EndpointAddress(_hostPath + "/InventoryQueryService.svc");
            _invoicingServiceUri = new EndpointAddress(_hostPath + "/InvoicingService.svc");
            _invoicingQueryServiceUri = new EndpointAddress(_hostPath + "/InvoicingQueryService.svc");
            _enumLookupServiceUri = new EndpointAddress(_hostPath + "/EnumLookupService.svc");
            _enumLookupQueryServiceUri = new EndpointAddress(_hostPath + "/EnumLookupQueryService.svc");
            _crmServiceUri = new EndpointAddress(_hostPath + "/CRMService.svc");
            _crmQueryServiceUri = new EndpointAddress(_hostPath + "/CRMQueryService.svc");
            _companyBaseServiceUri = new EndpointAddress(_hostPath + "/CompanyBaseService.svc");
            _companyBaseQueryServiceUri = new EndpointAddress(_hostPath + "/CompanyBaseQueryService.svc");
            _companyServiceUri = new EndpointAddress(_hostPath + "/CompanyService.svc");
            _companyQueryServiceUri = new EndpointAddress(_hostPath + "/CompanyQueryService.svc");
            _xrmServiceUri = new EndpointAddress(_hostPath + "/XRMService.svc");
            // The XRM query field points at POSNovaBridgeService.svc rather than at a file named
            // after the field.
            _xrmQueryServiceUri = new EndpointAddress(_hostPath + "/POSNovaBridgeService.svc");
        }

        /// <summary>
        /// Runs when the caller never called Dispose; managed objects are not touched here.
        /// </summary>
        ~ZalbeRel()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Private; backs the cached Enterprises and Users lists.
        /// </summary>
        IMembershipManagerService membershipService
        {
            get
            {
                return proxy.Create<IMembershipManagerService>(_membershipManagerUri);
            }
        }

        /// <summary>
        /// Any read when no proxy exists, including after Dispose, builds a fresh one through
        /// Reconnect, so the getter never returns null.
        /// </summary>
        ServiceProxy proxy
        {
            get
            {
                if (_proxy == null)
                    Reconnect();
                return _proxy;
            }
            set
            {
                _proxy = value;
            }
        }

        /// <summary>
        /// Replaces any current proxy with a new one set up for poco contexts and the host:port STS
        /// address. Login calls this so that each session starts on a new proxy.
        /// </summary>
        void Reconnect()
        {
            if(_proxy != null)
            {
                _proxy = null;
            }

            _proxy = new ServiceProxy();
            _proxy.UsePocoContext = true;
            _proxy.STSHost = _stsAddress;
        }

        /// <summary>
        /// IService here is the type parameter, not a contract type. The address is the host path plus
        /// the interface name with its first character dropped: IARService gives _hostPath + "/ARService.svc".
        /// </summary>
        IService CreateService<IService>()
        {
            string serviceSuffix = typeof(IService).Name.Substring(1); //ex IService is turn into /Service.svc path
            // Bare contract names map to the simple endpoints: IService gives "Service", which is
            // renamed "SimpleService", the same address as _simpleServiceUri.
            if (serviceSuffix == "Service" || serviceSuffix == "QueryService")
                serviceSuffix = "Simple" + serviceSuffix;

            var serviceUri = new EndpointAddress(_hostPath + "/" + serviceSuffix + ".svc");
            return proxy.Create<IService>(serviceUri);
        }

        /// <summary>
        /// Each service property asks the proxy for a client on every access, and nothing in this
        /// class caches that result. If no proxy exists yet, the access creates one first.
        /// </summary>
        public IService SimpleService
        {
            get 
            {
                return proxy.Create<IService>(_simpleServiceUri);
            }
        }

        public IQueryService SimpleQueryService
        {
            get
            {
                return proxy.Create<IQueryService>(_simpleQueryServiceUri);
            }
        }

        public WELMEVEX.Accounting.Common.Service.Contract.IAccountingService AccountingService
        {
            get
            {
                return proxy.Create<WELMEVEX.Accounting.Common.Service.Contract.IAccountingService>(_accountingServiceUri);
            }
        }

        public WELMEVEX.Accounting.Common.Service.Contract.IAccountingQueryService AccountingQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.Accounting.Common.Service.Contract.IAccountingQueryService>(_accountingQueryServiceUri);
            }
        }

        public WELMEVEX.AR.Common.Service.Contract.IARService ARService
        {
            get
            {
                return proxy.Create<WELMEVEX.AR.Common.Service.Contract.IARService>(_arServiceUri);
            }
        }

        public WELMEVEX.AR.Common.Service.Contract.IARQueryService ARQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.AR.Common.Service.Contract.IARQueryService>(_arQueryServiceUri);
            }
        }

        public WELMEVEX.AP.Common.Service.Contract.JALDELIXService APService
        {
            get
            {
                return proxy.Create<WELMEVEX.AP.Common.Service.Contract.JALDELIXService>(_apServiceUri);
            }
        }

        public WELMEVEX.AP.Common.Service.Contract.JALDELIXQueryService APQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.AP.Common.Service.Contract.JALDELIXQueryService>(_apQueryServiceUri);
            }
        }

        public WELMEVEX.Inv.Common.Service.Contract.IInventoryService InventoryService
        {
            get
            {
                return proxy.Create<WELMEVEX.Inv.Common.Service.Contract.IInventoryService>(_inventoryServiceUri);
            }
        }

        public WELMEVEX.Inv.Common.Service.Contract.IInventoryQueryService InventoryQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.Inv.Common.Service.Contract.IInventoryQueryService>(_inventoryQueryServiceUri);
            }
        }

        public WELMEVEX.Invoicing.Common.Service.Contract.IInvoicingService InvoicingService
        {
            get
            {
                return proxy.Create<WELMEVEX.Invoicing.Common.Service.Contract.IInvoicingService>(_invoicingServiceUri);
            }
        }

        public WELMEVEX.Invoicing.Common.Service.Contract.IInvoicingQueryService InvoicingQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.Invoicing.Common.Service.Contract.IInvoicingQueryService>(_invoicingQueryServiceUri);
            }
        }

        public WELMEVEX.Core.Lookup.Service.Contract.IEnumLookupService EnumLookup
        {
            get
            {
                return proxy.Create<WELMEVEX.Core.Lookup.Service.Contract.IEnumLookupService>(_enumLookupServiceUri);
            }
        }

        public WELMEVEX.Core.Lookup.Service.Contract.IEnumLookupQueryService EnumLookupQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.Core.Lookup.Service.Contract.IEnumLookupQueryService>(_enumLookupQueryServiceUri);
            }
        }

        public WELMEVEX.CRM.Common.Service.Contract.ICRMService CRMService
        {
            get
            {
                return proxy.Create<WELMEVEX.CRM.Common.Service.Contract.ICRMService>(_crmServiceUri);
            }
        }

        public WELMEVEX.CRM.Common.Service.Contract.ICRMQueryService CRMQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.CRM.Common.Service.Contract.ICRMQueryService>(_crmQueryServiceUri);
            }
        }

        public WELMEVEX.CompanyBase.Common.Service.Contract.ICompanyBaseService CompanyBaseService
        {
            get
            {
                return proxy.Create<WELMEVEX.CompanyBase.Common.Service.Contract.ICompanyBaseService>(_companyBaseServiceUri);
            }
        }

        public WELMEVEX.CompanyBase.Common.Service.Contract.ICompanyBaseQueryService CompanyBaseQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.CompanyBase.Common.Service.Contract.ICompanyBaseQueryService>(_companyBaseQueryServiceUri);
            }
        }

        public WELMEVEX.CompanyInfo.Common.Service.Contract.ICompanyService CompanyService
        {
            get
            {
                return proxy.Create<WELMEVEX.CompanyInfo.Common.Service.Contract.ICompanyService>(_companyServiceUri);
            }
        }

        public WELMEVEX.CompanyInfo.Common.Service.Contract.ICompanyQueryService CompanyQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.CompanyInfo.Common.Service.Contract.ICompanyQueryService>(_companyQueryServiceUri);
            }
        }

        public WELMEVEX.XRM.Common.Service.Contract.IXRMService XRMService
        {
            get
            {
                return proxy.Create<WELMEVEX.XRM.Common.Service.Contract.IXRMService>(_xrmServiceUri);
            }
        }

        public WELMEVEX.XRM.Common.Service.Contract.IXRMQueryService XRMQueryService
        {
            get
            {
                return proxy.Create<WELMEVEX.XRM.Common.Service.Contract.IXRMQueryService>(_xrmQueryServiceUri);
            }
        }

        ISystemService _designTimeService
        {
            get 
            {
                return proxy.Create<ISystemService>(_designTimeServiceUri);
            }
        }

        /// <summary>
        /// Built once, from whichever proxy is current on first access. Later Reconnect or Login
        /// calls do not rebuild it.
        /// </summary>
        public DataServiceContext DataService
        {
            get
            {
                return _dataService ?? 
                       (_dataService = proxy.CreateDataService(new Uri(_hostPath + "/DataService.svc")));
            }
        }

        public IEnumerable<Enterprise> Enterprises
        {
            get
            {
                // Cached after the first call. A null result is not cached, so the next access
                // calls the service again.
                return _enterprises ??
                       (_enterprises = membershipService.GetAllEnterprises());
            }
        }

        public IEnumerable<MembershipInfo> Users
        {
            get
            {
                // Cached like Enterprises, and retried in the same way when the service returns
                // null.
                return _memberships ??
                       (_memberships = membershipService.GetAllUsers());
            }
        }

        public TService CreateServiceProxy<TService>(string serviceName)
        {
            // serviceName is used as given: "CRMService" becomes the base path plus
            // "/CRMService.svc". Unlike CreateService, no leading character is dropped and no
            // Simple renaming happens.
            var serviceAddr = new EndpointAddress(string.Format(@"{0}/{1}.svc", _hostPath, serviceName));
            return proxy.Create<TService>(serviceAddr);
        }

        public TPoco GetNew<TPoco>() where TPoco : IPoco
        {
            // Asks the server for a new instance of TPoco; the cast throws InvalidCastException if
            // the server returns an object of another type.
            return (TPoco)SimpleQueryService.GetNewPoco(typeof(TPoco));
        }

        public TPoco Save<TPoco>(TPoco poco) where TPoco : IPoco
        {
            // Validation runs locally before any service call, so an invalid poco never reaches
            // the server. The thrown fault carries one entry per failed rule, keyed by property
            // name, and records the compile-time TPoco name rather than the runtime type.
            var validationResults = poco.Validate();
            if (!validationResults.IsValid)
            {
                throw new FaultException<ValidationFault>(new ValidationFault
                {
                    validationData = validationResults.Select(vr => new ValidationData
                    {
                        EntityId = poco.Id,
                        EntityTypeName = typeof(TPoco).Name,
                        PropertyName = vr.Key,
                        ErrorMessage = vr.Message
                    }).ToList()
                });
            }
            // New pocos are created, and Modified or Unchanged ones are updated, so saving an
            // unchanged poco still sends an Update. A Deleted poco must go through Delete instead,
            // and any other state is rejected.
            switch (poco.State)
            {
                case ObjectState.New:
                    return (TPoco)SimpleService.Create(poco);
                case ObjectState.Modified:
                case ObjectState.Unchanged:
                    return (TPoco)SimpleService.Update(poco);
                case ObjectState.Deleted:
                    throw new InvalidOperationException(Resources.PocoIsDeletedException);
                default:
                    throw new InvalidOperationException(Resources.PocoInUnknownState);
            }
        }

        public IEnumerable<TPoco> Read<TPoco>(QueryParameters<TPoco> qp) where TPoco : IPoco
        {
            // The service call happens as soon as Read is called. OfType then drops any returned
            // item that is not a TPoco, filtering lazily as the result is enumerated.
            return SimpleQueryService.Read(qp.ToData()).OfType<TPoco>();
        }

        public void Delete(IPoco poco)
        {
            // Passes the poco straight to the simple service, with none of the validation or state
            // checks that Save performs.
            SimpleService.Delete(poco);
        }

        public void Login(string username, string password, string enterpriseName = null)
        {
            // The order matters. The old session is logged out first, which creates a proxy if
            // none exists; a new proxy then receives the DevKey before Login sends the
            // credentials. enterpriseName may be left null.
            Logout();
            Reconnect();
            proxy.DevKey = DevKey;
            proxy.Login(username, password, enterpriseName);
        }

        public void Logout()
        {
            proxy.Logout();
        }

        public bool IsLoggedIn
        {
            // Reading this creates a proxy if none exists, and in that case it reports the new
            // proxy's state.
            get { return proxy.IsLoggedIn; }
        }

        public Version ServerVersion
        {
            // Fetched from the system service on every read; it is not cached.
            get { return _designTimeService.GetServerVersion(); }
        }

        /// <summary>
        /// Copied to the proxy only during Login, so a change made afterwards takes effect at the
        /// next Login.
        /// </summary>
        public string DevKey
        {
            get { return devKey; }
            set { devKey = value; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the explicit Dispose path releases the proxy; the finalizer passes false, so it
        /// does nothing here. After disposal, any property access builds a new proxy through the
        /// proxy getter.
        /// </summary>
        void Dispose(bool disposing)
        {
            if (disposing && _proxy != null)
            {
                _proxy.Dispose();
                _proxy = null;
            }
        }
        
        
        /// <summary>
        /// Host and port joined by a colon; passed to each new proxy as its STS host.
        /// </summary>
        readonly string _stsAddress;

        readonly EndpointAddress _membershipManagerUri;
        readonly EndpointAddress _simpleServiceUri;
        readonly EndpointAddress _simpleQueryServiceUri;
        readonly EndpointAddress _designTimeServiceUri;
        readonly EndpointAddress _accountingServiceUri;
        readonly EndpointAddress _accountingQueryServiceUri;
        readonly EndpointAddress _arServiceUri;
        readonly EndpointAddress _arQueryServiceUri;
        readonly EndpointAddress _apServiceUri;
        readonly EndpointAddress _apQueryServiceUri;
        readonly EndpointAddress _inventoryServiceUri;
        readonly EndpointAddress _inventoryQueryServiceUri;
        readonly EndpointAddress _invoicingServiceUri;
        readonly EndpointAddress _invoicingQueryServiceUri;
        readonly EndpointAddress _enumLookupServiceUri;
        readonly EndpointAddress _enumLookupQueryServiceUri;
        readonly EndpointAddress _crmServiceUri;
        readonly EndpointAddress _crmQueryServiceUri;
        readonly EndpointAddress _companyBaseServiceUri;
        readonly EndpointAddress _companyBaseQueryServiceUri;
        readonly EndpointAddress _companyServiceUri;
        readonly EndpointAddress _companyQueryServiceUri;
        readonly EndpointAddress _xrmServiceUri;
        readonly EndpointAddress _xrmQueryServiceUri;

        DataServiceContext _dataService;
        /// <summary>
        /// The base path, ending in /Services, on which every endpoint address in this class is
        /// built.
        /// </summary>
        readonly string _hostPath;

        string devKey = "";

        /// <summary>
        /// The current proxy. It is null before first use and after Dispose, and it is replaced on
        /// each Reconnect.
        /// </summary>
        ServiceProxy _proxy;

        /// <summary>
        /// Filled lazily by Enterprises and Users and kept for this object's lifetime, including
        /// across Login.
        /// </summary>
        IEnumerable<Enterprise> _enterprises;
        IEnumerable<MembershipInfo> _memberships;

        /// <summary>
        /// Constrained to the Core IQueryService, not the IQueryService declared in
        /// WELMEVEX.SDK.API that SimpleQueryService returns. Passing the bare Core type still
        /// resolves to "/SimpleQueryService.svc".
        /// </summary>
        public T GetQueryService<T>()
            where T : WELMEVEX.Core.Service.Contract.IQueryService
        {
            return CreateService<T>();
        }

        public T GetService<T>()
            where T : WELMEVEX.Core.Service.Contract.IService
        {
            // Derives the address from T's name on each call instead of using one of the stored
            // endpoint fields.
            return CreateService<T>();
        }
    }
}
