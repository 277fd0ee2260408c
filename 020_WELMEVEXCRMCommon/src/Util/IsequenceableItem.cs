/*
 * Contract for any item that has a readable and writable sequence number.
 */
namespace WELMEVEX.CRM.Common.Util
{
   public interface ISequenceableItem
    {
        int Sequence { get; set; }
    }
}
