/*
 * Minimal cached product state: id, active flag and whether serials exist.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.DataImporter
{
    public class ProductCacheInfo
    {
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public bool HasSerials { get; set; }
    }
}
