/*
 * Collects product movement ids in the order they are added, keeping duplicates;
 * ProductMovementIds returns the live list, so callers see later additions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;

namespace WELMEVEX.Inv.Common.Shared.Adjustment
{
    public class AdjustmentMovements
    {
        private List<Guid> productMovementIds = new List<Guid>();

        public void AddMovementId(Guid movementId)
        {
            productMovementIds.Add(movementId);
        }

        public List<Guid> ProductMovementIds { get { return productMovementIds; } }
    }
}
