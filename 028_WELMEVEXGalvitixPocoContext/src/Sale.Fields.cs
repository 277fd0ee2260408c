/*
 * Holds the per-instance state of Sale as private fields with no initializers and no logic of
 * their own, followed by a nested Poco.Sale class of string constants. Each field starts at its
 * type's default until other members of Sale assign it: null for references, strings and nullable
 * types, false for bools and 0 for the plain decimals. Any member of the class can read or write
 * all of them.
 */
using System;
using System.ComponentModel;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    // Backing fields of the Sale properties declared in Sale.TotalsAndKeys.cs, Sale.OrderProperties.cs,
    // Sale.DeliveryAndDepositProperties.cs, Sale.NavigationProperties.cs and Sale.SerializationAndFixups.cs,
    // which read and write these fields under the names given here; no other part of Sale declared them.
    public partial class Sale
    {
        private string _description;
        private string _reference;
        private Guid _currencyId;
        private Guid _territoryId;
        private string _number;
        private Guid _activityId;
        private Guid _userId;
        /// <summary>
        /// Nullable Guid keys such as this one can hold no value at all, while the plain Guid keys
        /// beside them (_currencyId, _territoryId, _activityId, _userId, _aRAccountingSetupId)
        /// always hold some Guid; reading .Value of an empty Guid? throws, so test HasValue first.
        /// </summary>
        private Guid? _billToAddressId;
        private Guid _aRAccountingSetupId;
        private Guid? _salesRepId;
        private Guid? _billToCustomerId;
        private Guid? _soldToCustomerId;
        private DateTime? _expirationDate;
        private bool _isSuspended;
        /// <summary>
        /// _shipping, _subTotal and _total are plain decimals and start at 0m. The decimal? fields
        /// further down start as null, which stays distinct from 0m until a value is assigned.
        /// </summary>
        private decimal _shipping;
        /// <summary>
        /// The payment term description is spread over five separate string fields suffixed 0 to 4,
        /// not held in an array. Code that picks one by index must map 0..4 to these fields itself,
        /// and an index of 5 or more has no field.
        /// </summary>
        private string _paymentTermDescription_0;
        private string _paymentTermDescription_1;
        private string _paymentTermDescription_2;
        private string _paymentTermDescription_3;
        private string _paymentTermDescription_4;
        private decimal _subTotal;
        private decimal _total;
        private string _type;
        private Guid? cab083212249471253f9a9ec85e48784b;
        private bool c182ce80b544ac5fe34e908ba218a98f2;
        private bool ca069d37e68134bb90e72f07a33529316;
        private string c0f4dc404dffd68fc619a8d215658262c;
        private Guid ced0e41c4a41df085dafaca0a38cf7cfe;
        private string c3d7f34e23562c6467747b23b4818170a;
        private string c1ed0910048a65cff124b4b920dd2077c;
        private string caf39fdfeb775b4090183ce2c25a03743;
        private string c6f294854cd81ca56c7f0639ff4087525;
        private Guid? c695d043f2f0256d5ec63694eb3079515;
        private string c10fa302ce33c7bbbad80639a55a6f602;
        private string cd24773ca524efc89314ea9cc3b1661b5;
        private string c48b500a381b08891281547116e431290;
        private string c1dedfa60efdfe5c21826c47881a09d08;
        private DateTime? c0784e5d31220fb8b2d0cb7f7589a9545;
        private string cc7f05dc45ff9b688910bf51679da14c9;
        private Guid? c64d3fb5fdfb7bb7d732b9ebb10864881;
        private Guid? c28672b3e23fd9a824bb26b0a88323187;
        private string cc3fb65be466ae3cd62170856e137e8a5;
        private string cab1706727420b008899d4c73d12ac6ce;
        private string c491bd6b36412c35ec75d61079cf0ac56;
        private string cb562fbeea46fbc1254810cd4d6004f35;
        private Guid? c86477d1816a7b16d54ac71088dd92bb8;
        private decimal? c1eb980c6679f93ede79122387d72abd8;
        private Guid? c7e55748ca09d45f23a01e3298251659d;
        private bool c5e18552d9e9bb5f6461b2caf69376c5b;
        private int? c98a132b7f7d5678c15197687ebfa749b;
        private DateTime? cc0b0f8dbcae01d36b1310de6b4085d9f;
        private Guid? cf54948c702b4752f2dd41a76d2cc8495;
        private int? c5f21fa6c7b386f3d864078a0e01e6731;
        private int? c243e640ede5fc480ad7d780faa349cc8;
        private int? c82f35d272bcfb5365813ad2213411d35;
        private int? ccf04470b03f531f3e6a012a0c2188ad2;
        private string c06e3206fd6c8662d269aa23dbc678552;
        private string c27ceebd89a50a3d52004b5352dfc2b9c;
        private bool c0f4b24f04077cb1638b167feac452f88;
        private decimal? ce8a8ec19f7b7b38a8752778c5ec75f47;
        private bool cc9bb5ec33ac6b31edd4204cbe97f7164;
        private bool cee41171524fdfb316aac5b824d4e3453;
        private Guid? ca5c5bc4f8511bfb1911bc247e834f4ad;
        private decimal c5935491db2f0086fabf0282bc9e8ba37;
        private decimal? c762abc077dfef1a4ed1323de02b1033a;
        private Guid? c5039f567a9734d3a16e64e94010d441f;
        private Guid? c2c26d782624c7d590f540f9d929d5fbd;
        private string cb88542b4e68a36c7ba5b276d73b15231;
        private decimal? c06dda7f3e36fc22e4f3b3a698608ada8;
        private EnumLookup c1ca7f9f94e7c0693978f9f940ef5c43a;
        private Location ccabea46d111a8be532ad618a54db5b8c;
        private Workstation c9d12a0965703b040bce8ee6d356880c9;
        private CashRegister cf5b89cef341204b0e22215d45f58e7d7;
        private Carrier c19e472244983b38f4b3baa3a1f98e423;
        private PriceList c4512650e5d272364073499653bf017e2;
        private SCReasonCode c9a20a904d1c933690dbc47239438726d;
        /// <summary>
        /// Collection fields start as null, not as empty collections, so a reader that has not
        /// assigned one must allow for null.
        /// </summary>
        private TrackableCollection<SaleDistribution> ca5c8fa971a6da6e771748c530b71aed1;
        private TrackableCollection<SaleDeposit> c53a1d9e86d9ba5fc075ced277d60c79b;
        private TrackableCollection<OrderDeposit> ca15fe9254a1862c35ae2d7152cd3215d;
        private PaymentTermsParam c35cf7493fa679863a51078e6b8dd14bc;
        private NoteSet c176ed08bfca76e76525b9885237fe10a;
        /// <summary>
        /// Three fields of type Sale (this one and the two after the AccountingTransaction field)
        /// let one sale reference other sales or itself. Code that follows them from sale to sale
        /// needs a stop condition.
        /// </summary>
        private Sale c726ed125140ef114e67dd971d27ce296;
        private AccountingTransaction cc0ef21b32196d355e267c042e935a8d9;
        private Sale c1d49c500441884ff7faa32e14860e922;
        private Sale c5b1381d01e2d81a493eb512b023d7c9e;
        private Translatable c1fb98f4795bc4a67a9e7d7f61b289c82;
        private PropertyChangedEventHandler kq;
        private ObjectChangeTracker c4f3a2263a6556a3d36872059be3501e2;
        private AREntry ca863cb280d5dfd64193ad7e444802efe;
        private Contact c1f397a81f9cac3fb739e78377548ffb5;
        private bool c454f5c62152aec7effe457de1652ac9c;
        private bool cf1c5295df91c7fd2d884ae4b5330c4a1;

        // Names of the navigation properties, as the fixup methods of Sale.SerializationAndFixups.cs record them in the change tracker.
        private static class Poco
        {
            /// <summary>
            /// Inside the nested Poco class, the name Sale means this constants class, not the
            /// entity, so code in the entity reaches these values as Poco.Sale.ActivityPropertyName
            /// and so on.
            /// </summary>
            internal static class Sale
            {
                /// <summary>
                /// Each const is copied into every use at compile time as an exact, case-sensitive
                /// string, such as "ARAccountingSetup" with a capital R. Eight names share their
                /// stem with a key field above, for example Currency with _currencyId;
                /// PaymentTermsParam and AREntry have no such field here.
                /// </summary>
                internal const string ActivityPropertyName = "Activity";
                internal const string ARAccountingSetupPropertyName = "ARAccountingSetup";
                internal const string BillToAddressPropertyName = "BillToAddress";
                internal const string CurrencyPropertyName = "Currency";
                internal const string SalesRepPropertyName = "SalesRep";
                internal const string TerritoryPropertyName = "Territory";
                internal const string BillToCustomerPropertyName = "BillToCustomer";
                internal const string SoldToCustomerPropertyName = "SoldToCustomer";
                internal const string PaymentTermsParamPropertyName = "PaymentTermsParam";
                internal const string AREntryPropertyName = "AREntry";
            }
        }
    }
}
