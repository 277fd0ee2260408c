/*
 * Holds a set of purchase-related quantities, texts and costs for one product as a bindable
 * object. Each property setter stores the new value and then raises PropertyChanged with the
 * property's name. It does this even when the value is unchanged, and it does no validation. No
 * value is derived from another, so callers must set each one themselves.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace WELMEVEX.Inv.Common.Shared {
    public class PurchaseProductDetail : INotifyPropertyChanged {
        private decimal mOnHandQty;
        public decimal OnHandQty {
            get { return mOnHandQty; }
            set {
                mOnHandQty = value;
                // The string passed here must match the property name exactly. A renamed property
                // with a stale string raises an event that bound listeners ignore.
                OnPropertyChanged("OnHandQty");
            }
        }

        private decimal mReservedQty;
        public decimal ReservedQty {
            get { return mReservedQty; }
            set {
                mReservedQty = value;
                OnPropertyChanged("ReservedQty");
            }
        }

        private decimal mAvailableQty;
        /// <summary>
        /// The class stores this separately and does not compute it from OnHandQty or ReservedQty,
        /// so it changes only when assigned.
        /// </summary>
        public decimal AvailableQty {
            get { return mAvailableQty; }
            set {
                mAvailableQty = value;
                OnPropertyChanged("AvailableQty");
            }
        }       

        private decimal mPurchasedQty;
        public decimal PurchasedQty {
            get { return mPurchasedQty; }
            set {
                mPurchasedQty = value;
                OnPropertyChanged("PurchasedQty");
            }
        }


        private decimal mQuotationQty;
        public decimal QuotationQty {
            get { return mQuotationQty; }
            set {
                mQuotationQty = value;
                OnPropertyChanged("QuotationQty");
            }
        }


        private decimal mOrderedQty;
        public decimal OrderedQty {
            get { return mOrderedQty; }
            set {
                mOrderedQty = value;
                OnPropertyChanged("OrderedQty");
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, though the setter will still accept null.
        /// </summary>
        private string mSPDescription = string.Empty;
        public string SPDescription {
            get { return mSPDescription; }
            set {
                mSPDescription = value;
                OnPropertyChanged("SPDescription");
            }
        }

        private decimal mSPDefaultQty;
        public decimal SPDefaultQty {
            get { return mSPDefaultQty; }
            set {
                mSPDefaultQty = value;
                OnPropertyChanged("SPDefaultQty");
            }
        }

        private string mSPCup = string.Empty;
        public string SPCup {
            get { return mSPCup; }
            set {
                mSPCup = value;
                OnPropertyChanged("SPCup");
            }
        }

        private int mSPShippingDelay;
        public int SPShippingDelay {
            get { return mSPShippingDelay; }
            set {
                mSPShippingDelay = value;
                OnPropertyChanged("SPShippingDelay");
            }
        }

        /// <summary>
        /// The cost is kept as preformatted text. It starts as zero formatted with the pattern from
        /// CustomProductAmountFormat(4, 2), and assigned strings are stored as given without
        /// parsing.
        /// </summary>
        private string mSPNextCost = 0.ToString(WELMEVEX.Inv.Common.Util.FormatUtil.CustomProductAmountFormat(4, 2));
        public string SPNextCost {
            get { return mSPNextCost; }
            set {
                mSPNextCost = value;
                OnPropertyChanged("SPNextCost");
            }
        }

        private decimal mSPPurchasedQty;
        public decimal SPPurchasedQty {
            get { return mSPPurchasedQty; }
            set {
                mSPPurchasedQty = value;
                OnPropertyChanged("SPPurchasedQty");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Being virtual, a subclass can override this to add work around every notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            // The handler is copied to a local first, so a subscriber leaving between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
