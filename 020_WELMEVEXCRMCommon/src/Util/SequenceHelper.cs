/*
 * Keeps the Sequence numbers of a list of items in order, either by shifting later items down
 * around a deletion or by renumbering the whole list from 1.
 */
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.CRM.Common.Util
{
    public class SequenceHelper
    {
        public void ReorderSequencesOnDeleting(int deletingItemIndex, List<ISequenceableItem> items)
        {
            // Only items after deletingItemIndex change. For example, with four items and index 1,
            // items 2 and 3 drop from 3 and 4 to 2 and 3. The list itself is not changed.
            if (deletingItemIndex < items.Count - 1)
            {
                for (int index = deletingItemIndex + 1;
                     index < items.Count;
                     index++)
                {
                    items[index].Sequence--;
                }
            }
        }

        public void ReorderSequences(List<ISequenceableItem> items)
        {
            for (int index = 0;
                     index < items.Count();
                     index++)
            {
                items[index].Sequence = index + 1;
            }
        }
    }
}
