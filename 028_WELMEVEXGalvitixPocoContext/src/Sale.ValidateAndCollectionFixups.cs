using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class Sale
    {
        /// <summary>
        ///   Validates this object against all of its rulesets.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "SELECT [t0].[SaleID], [t0].[TypeStr] FROM [Sale] AS [t0]";
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupSaleTaxLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SaleTaxLine newSaleTaxLine in e.NewItems)
                {
                    newSaleTaxLine.Sale = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (newSaleTaxLine.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            newSaleTaxLine.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("SaleTaxLines", newSaleTaxLine);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleTaxLine oldSaleTaxLine in e.OldItems)
                {
                    if (oldSaleTaxLine.Sale == this)
                    {
                        oldSaleTaxLine.Sale = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleTaxLines", oldSaleTaxLine);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupSaleLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SaleLine newSaleLine in e.NewItems)
                {
                    newSaleLine.Sale = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (newSaleLine.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            newSaleLine.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("SaleLines", newSaleLine);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleLine oldSaleLine in e.OldItems)
                {
                    if (oldSaleLine.Sale == this)
                    {
                        oldSaleLine.Sale = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleLines", oldSaleLine);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupSaleReceipts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SaleReceipt newSaleReceipt in e.NewItems)
                {
                    newSaleReceipt.Sale = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (newSaleReceipt.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            newSaleReceipt.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("SaleReceipts", newSaleReceipt);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleReceipt oldSaleReceipt in e.OldItems)
                {
                    if (oldSaleReceipt.Sale == this)
                    {
                        oldSaleReceipt.Sale = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleReceipts", oldSaleReceipt);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupPaymentSchedules(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PaymentSchedule newPaymentSchedule in e.NewItems)
                {
                    newPaymentSchedule.Sale = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (newPaymentSchedule.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            newPaymentSchedule.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("PaymentSchedules", newPaymentSchedule);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (PaymentSchedule oldPaymentSchedule in e.OldItems)
                {
                    if (oldPaymentSchedule.Sale == this)
                    {
                        oldPaymentSchedule.Sale = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PaymentSchedules", oldPaymentSchedule);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupSaleDistributions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SaleDistribution newSaleDistribution in e.NewItems)
                {
                    newSaleDistribution.Sale = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (newSaleDistribution.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            newSaleDistribution.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("SaleDistributions", newSaleDistribution);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleDistribution oldSaleDistribution in e.OldItems)
                {
                    if (oldSaleDistribution.Sale == this)
                    {
                        oldSaleDistribution.Sale = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleDistributions", oldSaleDistribution);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupSaleDeposits(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SaleDeposit newSaleDeposit in e.NewItems)
                {
                    newSaleDeposit.Sale = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (newSaleDeposit.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            newSaleDeposit.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("SaleDeposits", newSaleDeposit);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleDeposit oldSaleDeposit in e.OldItems)
                {
                    if (oldSaleDeposit.Sale == this)
                    {
                        oldSaleDeposit.Sale = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleDeposits", oldSaleDeposit);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupOrderDeposits(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (OrderDeposit newOrderDeposit in e.NewItems)
                {
                    newOrderDeposit.Sale = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (newOrderDeposit.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            newOrderDeposit.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("OrderDeposits", newOrderDeposit);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (OrderDeposit oldOrderDeposit in e.OldItems)
                {
                    if (oldOrderDeposit.Sale == this)
                    {
                        oldOrderDeposit.Sale = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OrderDeposits", oldOrderDeposit);
                    }
                }
            }
        }

    } //~ class Sale

} //~ namespace WELMEVEX.Acomba.PocoContext
