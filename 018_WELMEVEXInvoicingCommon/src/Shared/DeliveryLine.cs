/*
 * Holds one delivery's header data (identifiers, date, customer, bill-to and ship-to details,
 * shipment mode and flags) together with its product lines, as a plain mutable object. Every
 * property reads and writes its own backing field directly, with no validation, conversion or
 * cross-field checks, so callers must keep related values consistent. A new instance keeps the
 * language defaults: DateTime.MinValue, the empty Guid, null strings, a null list, false flags and
 * no customer id.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DeliveryLine
    {
        /// <summary>
        /// Stays at DateTime.MinValue until assigned; the value is stored as given, so its Kind and
        /// time of day are whatever the caller supplied.
        /// </summary>
        private System.DateTime date;

        /// <summary>
        /// Remains Guid.Empty on a new instance; nothing here generates an identifier, so callers
        /// must assign one.
        /// </summary>
        private System.Guid id;

        private string number;

        private string reference;

        private string customerName;

        private string customerNumber;

        private string billToName;

        private string billToAddressStreet;

        /// <summary>
        /// The bill-to address parts are stored separately. For example, setting BillToZipCode to a
        /// new value leaves BillToAddressCityRegionZipCode and BillToAddress exactly as they were.
        /// </summary>
        private string billToAddressCityRegionZipCode;

        private string billToZipCode;

        private string billToAddress;

        private string shipmentMode;

        private string billToPhoneNumber;

        private string billToPhoneType;

        private string shipToName;

        private string shipToAddressStreet;

        /// <summary>
        /// The ship-to address parts follow the same rule as the bill-to ones: each is independent,
        /// and no setter updates a sibling field.
        /// </summary>
        private string shipToAddressCityRegionZipCode;

        private string shipToZipCode;

        private string shipToAddress;

        private string shipToPhoneNumber;

        private string shipToPhoneType;

        /// <summary>
        /// Only stored. Setting it true neither copies the bill-to values into the ship-to fields
        /// nor clears them, so both sets keep whatever was assigned.
        /// </summary>
        private bool isSameAddressAsOrder;

        /// <summary>
        /// This flag and isInvoice are independent booleans. Nothing prevents both from being true
        /// or both false.
        /// </summary>
        private bool isOpenOrder;

        private bool isInvoice;

        /// <summary>
        /// Nullable, so null (no customer) is distinct from Guid.Empty. It is not tied to
        /// customerName or customerNumber, which can be set without it.
        /// </summary>
        private System.Nullable<System.Guid> customerId;

        /// <summary>
        /// Null until a list is assigned. Callers must set ProductLines before adding items, or the
        /// add fails with a NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<DeliveryProductLine> productLines;

        /// <summary>
        /// Initializes nothing, so every field keeps its default value.
        /// </summary>
        public DeliveryLine()
        {
        }

        public System.DateTime Date
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
            }
        }

        public System.Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Number
        {
            get
            {
                return this.number;
            }
            set
            {
                this.number = value;
            }
        }

        public string Reference
        {
            get
            {
                return this.reference;
            }
            set
            {
                this.reference = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            set
            {
                this.customerName = value;
            }
        }

        public string CustomerNumber
        {
            get
            {
                return this.customerNumber;
            }
            set
            {
                this.customerNumber = value;
            }
        }

        public string BillToName
        {
            get
            {
                return this.billToName;
            }
            set
            {
                this.billToName = value;
            }
        }

        public string BillToAddressStreet
        {
            get
            {
                return this.billToAddressStreet;
            }
            set
            {
                this.billToAddressStreet = value;
            }
        }

        public string BillToAddressCityRegionZipCode
        {
            get
            {
                return this.billToAddressCityRegionZipCode;
            }
            set
            {
                this.billToAddressCityRegionZipCode = value;
            }
        }

        public string BillToZipCode
        {
            get
            {
                return this.billToZipCode;
            }
            set
            {
                this.billToZipCode = value;
            }
        }

        /// <summary>
        /// Holds a separate value from the street and zip fields above. Reading it does not combine
        /// those parts.
        /// </summary>
        public string BillToAddress
        {
            get
            {
                return this.billToAddress;
            }
            set
            {
                this.billToAddress = value;
            }
        }

        public string ShipmentMode
        {
            get
            {
                return this.shipmentMode;
            }
            set
            {
                this.shipmentMode = value;
            }
        }

        public string BillToPhoneNumber
        {
            get
            {
                return this.billToPhoneNumber;
            }
            set
            {
                this.billToPhoneNumber = value;
            }
        }

        public string BillToPhoneType
        {
            get
            {
                return this.billToPhoneType;
            }
            set
            {
                this.billToPhoneType = value;
            }
        }

        public string ShipToName
        {
            get
            {
                return this.shipToName;
            }
            set
            {
                this.shipToName = value;
            }
        }

        public string ShipToAddressStreet
        {
            get
            {
                return this.shipToAddressStreet;
            }
            set
            {
                this.shipToAddressStreet = value;
            }
        }

        public string ShipToAddressCityRegionZipCode
        {
            get
            {
                return this.shipToAddressCityRegionZipCode;
            }
            set
            {
                this.shipToAddressCityRegionZipCode = value;
            }
        }

        public string ShipToZipCode
        {
            get
            {
                return this.shipToZipCode;
            }
            set
            {
                this.shipToZipCode = value;
            }
        }

        public string ShipToAddress
        {
            get
            {
                return this.shipToAddress;
            }
            set
            {
                this.shipToAddress = value;
            }
        }

        public string ShipToPhoneNumber
        {
            get
            {
                return this.shipToPhoneNumber;
            }
            set
            {
                this.shipToPhoneNumber = value;
            }
        }

        public string ShipToPhoneType
        {
            get
            {
                return this.shipToPhoneType;
            }
            set
            {
                this.shipToPhoneType = value;
            }
        }

        public bool IsSameAddressAsOrder
        {
            get
            {
                return this.isSameAddressAsOrder;
            }
            set
            {
                this.isSameAddressAsOrder = value;
            }
        }

        public bool IsOpenOrder
        {
            get
            {
                return this.isOpenOrder;
            }
            set
            {
                this.isOpenOrder = value;
            }
        }

        public bool IsInvoice
        {
            get
            {
                return this.isInvoice;
            }
            set
            {
                this.isInvoice = value;
            }
        }

        /// <summary>
        /// Accepts null to clear the customer link. HasValue tells callers whether an id was set.
        /// </summary>
        public System.Nullable<System.Guid> CustomerId
        {
            get
            {
                return this.customerId;
            }
            set
            {
                this.customerId = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's list reference rather than a copy, and the getter returns
        /// that same instance. Items added or removed through either reference therefore appear in
        /// both, and assigning null is accepted.
        /// </summary>
        public System.Collections.Generic.List<DeliveryProductLine> ProductLines
        {
            get
            {
                return this.productLines;
            }
            set
            {
                this.productLines = value;
            }
        }
    }
}
