/*
 * Pairs one data row with the product movement it came with, so both travel together as a single
 * value. Both are set once by the constructor and have private setters, so callers can only read
 * them afterwards.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.CompanyInfo.Common.Shared;

namespace WELMEVEX.Inv.Common.Shared
{
    public class ProductMovementInfo
    {
        private DataRow _row;

        public DataRow Row
        {
            get
            {
                return _row;
            }
            private set
            {
                _row = value;
            }
        }

        private ProductMovement _productMovement;

        public ProductMovement ProductMovement
        {
            get
            {
                return _productMovement;
            }
            private set
            {
                _productMovement = value;
            }
        }   

        /// <summary>
        /// Stores both arguments as given, with no null checks, so either property may be null if
        /// the caller passes null.
        /// </summary>
        public ProductMovementInfo(DataRow row, ProductMovement productMovement)
        {
            Row = row;
            ProductMovement = productMovement;
        }
    }
}
