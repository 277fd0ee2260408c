using System;

namespace WELMEVEX
{
   /// <summary>
   /// GroupPath holds a value for a particular member of a collection that has been grouped
   /// to be superimposed on the original collection to provide synthetic 'drill-down'
   /// capability while dealing with the original collection in a consistent way (with regard 
   /// for sorting and pageing). 
   /// </summary>
   public class GroupPath
   {
      /// <summary>
      /// A dot-separated property path of the grouped collection, and the value that narrows the
      /// original collection to one group.
      /// </summary>
      public string PropertyName { get; set; }
      public Object Value { get; set; }
   }
}
