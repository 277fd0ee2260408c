/*
 * Declares the private per-instance state of SaleLine, with no initializers, and three predicates
 * that each compare one property of the line with the WorkingValue of a SysEnumPair. The
 * predicates read the current property value on every call, so their answer follows later changes
 * to the line. Several field names also appear in Sale, but each class owns its own fields.
 */
using System;
using System.ComponentModel;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    // Backing fields of the SaleLine properties declared in SaleLine.PriceAndQuantityProperties.cs,
    // SaleLine.PurchaseAndLoyaltyProperties.cs, SaleLine.NavigationProperties.cs and SaleLine.SerializationAndFixups.cs,
    // which read and write these fields under the names given here; no other part of SaleLine declared them.
    // Also the predicates of the Display* properties of SaleLine.cs.
    public partial class SaleLine
    {
        private string c0ed329d67741cda0b7ff2dd5d973338f;
        private decimal? c7c103def3de3bac61ad1a40228fe5217;
        private decimal? c8a18990678d2bbf23769157f511027a5;
        private decimal? c2bd9ec24332d8d673e8400f652341070;
        private decimal? c43ab32c1de311fc52e1c88bdd879c9bb;
        private int cf3615c0565bba8e19b33f1578fa714cd;
        private Guid? c2a151bcced7d8e7e7f9bbdbafa2c8851;
        private Guid? cd8d2094c4c2be2698644b39b9ef78580;
        private Guid? c7a3864990043fff10be90490215e9eec;
        private Guid? c36941a97b2b3da6a4af4a44d19c2315a;
        private decimal? c17d54b2a7de0d1860f15509d5b1b584f;
        private Guid? cda0fcf30d44f20e845d91f37e5f3da53;
        private Guid c779854ed858666ce7e64c85a73a737dc;
        private string c3b14577264281ad69741b37de5dc6945;
        private decimal? c9ee8abaa498cad02ee19f2d3fc447484;
        /// <summary>
        /// This name, like the Location, SCReasonCode, tracker and trailing bool fields, is also
        /// declared in Sale, yet the fields are unrelated: setting one on a line leaves the sale's
        /// field untouched.
        /// </summary>
        private bool c0f4b24f04077cb1638b167feac452f88;
        private decimal? c6c8d4fec8af34e296620a4545264548a;
        private decimal? cbe5bb58f52c0220324dc4ab98ef9fad5;
        private bool cdaf2a4681aac2206cd356c3a8f10f99b;
        private bool c1dea0ecfa4ffd7405ce49ac01e9b9958;
        private string c5ac0821b9b9d15c1cbd838d88d12b027;
        private decimal? cd2856559999e027a0094d1aa030b5d17;
        private decimal? c2d325c44fef99cdd7589fd4c3b16011f;
        private Guid? c93056002ac1e29677f26725a2639b254;
        private bool ce8a5d236c52efd8154b13e88ef889824;
        private bool c3094d2711c91a1d4e5e30ad22addf120;
        private string ca83c7d5ecd255010487b87ef88be1468;
        private DateTime? cb45cc490f0033153ced5c88417683f82;
        private string c1286d9cf30528b33ad92c13ad5b81d8d;
        private bool c4daa20b0c52be0c93543da511f43dc1c;
        private bool c3b58855a1794c26b5d3c74587740ce2f;
        private bool c1ff3ec57df55f040bfb5f195dab79ef2;
        private string cdd3050172ee74ecb2082c29672bf612d;
        private decimal? c8b1aca06a19f1392332cb9bf259b49be;
        private decimal? c47361b7d71a723de7954854a27dcc537;
        private decimal? ce1e7f2144c5f0588e33d4b048e7b122a;
        private Guid? cc85415b97c5a40915912ebf47675a570;
        private string cb8d9c929191727745a77545dd507e424;
        private string c5509b9c456678903d5ef3cbabe06d49c;
        private string c2dd79b5b0a8c846e37b2f1cd7185206c;
        private string cbae38793e0276ecd163fc036ebb4fa72;
        private bool c0f7695cc25b5f76c4e9254cc6881bc15;
        private string c213b5bf98bad19529998822316eadaba;
        private bool c3c18364762186a8c5d43e27c7f039610;
        private string ced8fcf3b3b329be2bb0d4f2ad15a533c;
        private string cb559bccf7913896dabbd8a407f9ff3e0;
        private string c89cca8cfc220233da416967275dd7609;
        private string c28da2e9eb31732c18bc761282ec3844f;
        private int? cbaf73829e838988d30ff1e0720b841a7;
        private bool c5f177d4dae7306fe6e3ac619b9aeb8eb;
        /// <summary>
        /// A line holds a Sale reference and, in the next field, a SaleLine reference, so one line
        /// can point at another line or at itself; walks along that chain need a stop condition.
        /// </summary>
        private Sale cc487c26a4f94c6180e0bdafc08f08135;
        private SaleLine ce6fcf4732f8a0759c66cbcd0a8b27bfa;
        private SalesRep cd46dfba6e9b268fb0c75094dbb0b1a86;
        private TrackableCollection<SaleAmountTaxLine> cbb49ec9757326284abde2871fa30b42d;
        private Product c45e9fee643b6cbdc43f0cc0a928d096f;
        private Location ccabea46d111a8be532ad618a54db5b8c;
        private ProductOtherQuantity cce8401e12fd9061b52730b664d442b26;
        private Unit c76a497964d1693e0a56880f32a870561;
        /// <summary>
        /// The two SCReasonCode fields, like the two Product and two Translatable fields, are
        /// independent references that may point to the same object or to different ones.
        /// </summary>
        private SCReasonCode c9a20a904d1c933690dbc47239438726d;
        private SCReasonCode caaa24cbd0e031b7841defb2e9180e95d;
        private DeliveryCode c01131f6d5622ebc972debac9a926bece;
        private Product cdf5aa86bc1525443186790de8ccd6a5e;
        private Supplier c7bc96743ea5e2094e43cd7b1ab408b79;
        private Fee cf91747c3439c367abc98d4adb37d5b4e;
        private TrackableCollection<SaleLineSerialNumber> c468a5e824acdc662e76c672702db2dff;
        private Translatable cd92416365429a64bbcd7dcb04c9171d0;
        private Translatable c825b6fd09f5a0f426092bfb29a886c10;
        private Activity cfb4bcc1513033b5ea2008f11ddb285e0;
        private PropertyChangedEventHandler km;
        private ObjectChangeTracker c4f3a2263a6556a3d36872059be3501e2;
        private bool c454f5c62152aec7effe457de1652ac9c;
        private Contact cae29815789be907429d700ab5dd85828;
        private ProductCategory c31d56bae8199630fba1cc9a5c3464be2;
        private bool cf1c5295df91c7fd2d884ae4b5330c4a1;

        /// <summary>
        /// Fits Predicate&lt;SysEnumPair&gt;, so a search such as List&lt;SysEnumPair&gt;.Find
        /// returns the first pair whose WorkingValue equals the line's DiscountType. With pairs
        /// whose WorkingValue is A and B and a line whose DiscountType is B, the first call returns
        /// false and the second true. If both operands are strings, == compares their text
        /// ordinally and case-sensitively.
        /// </summary>
        private bool MatchesDiscountType(SysEnumPair s)
        {
            return this.DiscountType == s.WorkingValue;
        }

        /// <summary>
        /// Performs the same test against LineSource. It reads the property, not a field, so any
        /// logic in that getter runs on each call.
        /// </summary>
        private bool MatchesLineSource(SysEnumPair s)
        {
            return this.LineSource == s.WorkingValue;
        }

        /// <summary>
        /// Performs the same test against PriceDecimalPlace. When several pairs share the line's
        /// value, a first-match search stops at the earliest one.
        /// </summary>
        private bool MatchesPriceDecimalPlace(SysEnumPair s)
        {
            return this.PriceDecimalPlace == s.WorkingValue;
        }
    }
}
