/*
 * Carries one purchase-order line for reporting: the product, the supplier and its supplier
 * product, five description slots, quantity, ratio, price, category, activity, price-decimal-place
 * text and a sequence. OnPropertyChanged raises PropertyChanged for a given property name.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Report;

namespace WELMEVEX.AP.Common.Shared
{
    using System.ComponentModel;
    public class OrderPurchaseLine : ReportPocoBase, INotifyPropertyChanged
    {
        public Product Product { get; set; }
        public string Description_0 { get; set; }
        public string Description_1 { get; set; }
        public string Description_2 { get; set; }
        public string Description_3 { get; set; }
        public string Description_4 { get; set; }
        public Supplier Supplier { get; set; }
        public SupplierProduct SupplierProduct { get; set; }
        public Product ProductItem { get; set; }
        public decimal Quantity { get; set; }
        public double Ratio { get; set; }
        public decimal Price { get; set; }
        public ProductCategory ProductCategory { get; set; }
        public Activity Activity { get; set; }
        public string PriceDecimalPlace { get; set; }
        public int Sequence { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
