using System;
using System.Collections.Generic;

namespace IDRSNET{
  /// <summary>
  /// A typed list of Page objects built on CollectionBase, so other types are rejected only through
  /// these typed members.
  /// </summary>
  public class PageCollection : System.Collections.CollectionBase
    {
        public PageCollection()
        {
        }

        //Default Item property to allow easy access to individual entries
        //in the collection.

        [System.Runtime.CompilerServices.IndexerName("Items")]
        public Page this[int index]
        {
            // The cast throws if a non-Page entry was added through the untyped IList.
            get { return (Page)List[index]; }
            set { List[index] = value; }
        }

        //The default Add method has the following signature:
        // == Add(T value)
        public int Add(Page value)
        {
            // Returns the index at which the page was stored.
            return (List.Add(value));
        }

        //Example of an strongly typed IndexOf method.
        public int IndexOf(Page value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, Page value)
        {
            List.Insert(index, value);
        }

        public void Remove(Page value)
        {
            // Nothing happens when the page is not in the list.
            List.Remove(value);
        }

        public Boolean Contains(Page value)
        {
            Boolean b = List.Contains(value);
            return (b);
        }
    }
}
