/*
 * Holds one specification filter that a UI can bind to. Each setter raises PropertyChanged only
 * when the value really changes. Validate says whether a product passes the filter by checking its
 * three specification items. A filter with a default SpecificationId lets every product through,
 * and one with an empty item value matches on the specification alone.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Utils;
using System;
using System.ComponentModel;

namespace WELMEVEX.Inv.Common.Util
{
    public class SpecificationValueFilter : INotifyPropertyChanged
    {
        private string _specificationNumber;

        public string SpecificationNumber
        {
            get
            {
                return _specificationNumber;
            }
            set
            {
                if (_specificationNumber != value)
                {
                    _specificationNumber = value;
                    OnPropertyChanged("SpecificationNumber");
                }
            }
        }

        private Guid _specificationId;

        public Guid SpecificationId
        {
            get
            {
                return _specificationId;
            }
            set
            {
                if (_specificationId != value)
                {
                    _specificationId = value;
                    OnPropertyChanged("SpecificationId");
                }
            }
        }

        private string _specificationItemValue;

        public string SpecificationItemValue
        {
            get
            {
                return _specificationItemValue;
            }
            set
            {
                if (_specificationItemValue != value)
                {
                    _specificationItemValue = value;
                    OnPropertyChanged("SpecificationItemValue");
                }
            }
        }

        private Guid _specificationItemId;

        public Guid SpecificationItemId
        {
            get
            {
                return _specificationItemId;
            }
            set
            {
                if (_specificationItemId != value)
                {
                    _specificationItemId = value;
                    OnPropertyChanged("SpecificationItemId");
                }
            }
        }

        /// <summary>
        /// The check stops at the first item that matches. Item1 to Item3 are read from the product
        /// without a null check on the product itself.
        /// </summary>
        public bool Validate(Product item)
        {
            if (SpecificationId == Guid.Empty)
            {
                return true;
            }
            else
            {
                return
                    ValidateItem(item.Item1) ||
                    ValidateItem(item.Item2) ||
                    ValidateItem(item.Item3);
            }
        }

        /// <summary>
        /// An item matches when it has the filter's specification id and, if SpecificationItemValue
        /// is set, its value is equal to that text, case included. For example, with a value of
        /// "Red", an item with the value "red" fails. With no value set, any item of that
        /// specification passes.
        /// </summary>
        private bool ValidateItem(SpecificationItem item)
        {
            if (item == null)
            {
                return false;
            }

            if (item.SpecificationId == SpecificationId)
            {
                if (!SpecificationItemValue.IsNullOrEmpty())
                {
                    if (item.Value == SpecificationItemValue)
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            return false;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local before it is invoked, so a subscriber that detaches at
        /// the same moment cannot cause a null call. With no subscribers, nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler h = PropertyChanged;
            h?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
