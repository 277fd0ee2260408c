using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Linq;
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Each method filters the mixed record set by type and walks one relation. Missing references
    /// and null children are skipped rather than reported.
    /// </summary>
    public partial class DataReaderFactory : IDataReaderFactory
    {
        #region FEE 

        /// <summary>
        /// Gets the fee items for product category.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>
        /// A List.
        /// </returns>
        public IEnumerable<IPoco> GetPoco_FeeItem(IEnumerable<IPoco> pocos)
        {
            // OfType skips null entries and every record that is not a ProductCategory, so a mixed
            // input needs no pre-filtering. An empty input gives an empty sequence.
            return pocos.OfType<ProductCategory>().SelectMany(x => x.FeeItems).Where(x => x != null);
        }
        #endregion

        #region Label

        /// <summary>
        /// Gets label format for product label.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>
        /// A List.
        /// </returns>
        public IEnumerable<IPoco> GetPoco_LabelFormat(IEnumerable<IPoco> pocos)
        {
            // Each label contributes at most one format. Labels whose format is null are left out.
            return pocos.OfType<ProductLabel>().Select(x => x.LabelFormat).Where(x => x != null);
        }

        #endregion

        #region Note

        /// <summary>
        /// Gets the notes for product status.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>
        /// A List.
        /// </returns>
        public IEnumerable<IPoco> GetPoco_ProdStatus(IEnumerable<IPoco> pocos)
        {
            // A status without a note set is dropped before its notes are flattened, and null
            // notes are dropped after. The result is lazy: it is recomputed on every enumeration,
            // so it follows later changes to the input.
            return pocos.OfType<ProductStatus>()
                        .Select(x => x.NoteSet).Where(x => x != null)
                        .SelectMany(x => x.Notes).Where(x => x != null);
        }

        /// <summary>
        /// Gets the note set for prodcut status.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>
        /// A List.
        /// </returns>
        public IEnumerable<IPoco> GetPoco_ProdStatusNoteSet(IEnumerable<IPoco> pocos)
        {
            // This yields the note set objects only, one per status that has one. Use
            // GetPoco_ProdStatus for the notes inside them.
            return pocos.OfType<ProductStatus>()
                        .Select(x => x.NoteSet)
                        .Where(x => x != null);
        }
        #endregion

        #region Contact

        /// <summary>
        /// Gets the billto contact for purchase.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>A List.</returns>
        public IEnumerable<IPoco> GetPoco_BilltoContact(IEnumerable<IPoco> pocos)
        {
            // This returns the BillToAddress object itself, the contact that owns the addresses,
            // phones and e-mails. Purchases without one are skipped.
            return pocos.OfType<Purchase>()
                        .Select(x => x.BillToAddress).Where(x => x != null);
        }

        /// <summary>
        /// Gets the sendto contact for purchase.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>A List.</returns>
        public IEnumerable<IPoco> GetPoco_SendtoContact(IEnumerable<IPoco> pocos)
        {
            // This is the send-to counterpart of GetPoco_BilltoContact, using the same null
            // skipping.
            return pocos.OfType<Purchase>()
                        .Select(x => x.SendToAddress).Where(x => x != null);
        }
        #endregion

        #region Address

        /// <summary>
        /// Gets the sendto address for purchase.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>
        /// A List.
        /// </returns>
        public IEnumerable<IPoco> GetPoco_SendtoAddress(IEnumerable<IPoco> pocos)
        {
            // This flattens the Addresses of each send-to contact. GetPoco_SendtoContact returns
            // the contact objects themselves. A purchase with no send-to contact adds nothing.
            // Nothing is de-duplicated, so a contact shared by two purchases yields its addresses
            // twice.
            return pocos.OfType<Purchase>()
                        .Select(x => x.SendToAddress).Where(x => x != null)
                        .SelectMany(x => x.Addresses).Where(x => x != null);
        }
        /// <summary>
        /// Gets the billto address for purchase.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>A List.</returns>
        public IEnumerable<IPoco> GetPoco_BillIAddress(IEnumerable<IPoco> pocos)
        {
            // This is the bill-to counterpart of GetPoco_SendtoAddress. It returns the entries of
            // each contact's Addresses, not the contact itself.
            return pocos.OfType<Purchase>()
                        .Select(x => x.BillToAddress).Where(x => x != null)
                        .SelectMany(x => x.Addresses).Where(x => x != null);
        }
        #endregion

        #region Phone

        /// <summary>
        /// Gets the phone for the billto address.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>
        /// A List.
        /// </returns>
        public IEnumerable<IPoco> GetPoco_BilltoAddressPhone(IEnumerable<IPoco> pocos)
        {
            // Phones come from the bill-to contact, never from the entries of its Addresses.
            return pocos.OfType<Purchase>()
                        .Select(x => x.BillToAddress).Where(x => x != null)
                        .SelectMany(x => x.Phones).Where(x => x != null);
        }

        /// <summary>
        /// Gets the phone for the sendto address.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>
        /// A List.
        /// </returns>
        public IEnumerable<IPoco> GetPoco_SendtoAddressPhone(IEnumerable<IPoco> pocos)
        {
            // Phones come from the send-to contact, never from the entries of its Addresses.
            return pocos.OfType<Purchase>()
                        .Select(x => x.SendToAddress).Where(x => x != null)
                        .SelectMany(x => x.Phones).Where(x => x != null);
        }
        #endregion

        #region Email

        /// <summary>
        /// Gets the email for the billto address.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>A List.</returns>
        public IEnumerable<IPoco> GetPoco_BilltoAddressEmail(IEnumerable<IPoco> pocos)
        {
            // E-mails come from the bill-to contact, never from the entries of its Addresses.
            return pocos.OfType<Purchase>()
                        .Select(x => x.BillToAddress).Where(x => x != null)
                        .SelectMany(x => x.Emails).Where(x => x != null);
        }

        /// <summary>
        /// Gets the email for the sendto address.
        /// </summary>
        /// <param name="pocos">The pocos.</param>
        /// <returns>A List.</returns>
        public IEnumerable<IPoco> GetPoco_SendtoAddressEmail(IEnumerable<IPoco> pocos)
        {
            // E-mails come from the send-to contact, never from the entries of its Addresses.
            return pocos.OfType<Purchase>()
                        .Select(x => x.SendToAddress).Where(x => x != null)
                        .SelectMany(x => x.Emails).Where(x => x != null);
        }
        #endregion

    }
}
