/*
 * Groups price-adjustment lines under one group, identified by id, number and description, with
 * product lines and supplier-product lines kept in separate lists.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using System.ComponentModel.DataAnnotations;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentGroupLine : IRegularLinesContainer
    {
        public Guid GroupId { get; set; }
        public string GroupNumber { get; set; }
        public string GroupDescription { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both stay null until a caller assigns them.
        /// </summary>
        public List<PriceAdjustmentProductLine> ProductLines { get; set; }
        public List<PriceAdjustmentSupplierProductLine> SupplierProductLines { get; set; }
    }

}
