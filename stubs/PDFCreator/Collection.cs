// Stand-in for the VBA runtime's Collection (VBA.Collection), as the PDFCreator COM server hands back its printer list.
using System.Collections;
using System.Collections.Generic;

namespace VBA
{
    public class Collection : IEnumerable
    {
        readonly List<object> items = new List<object>();

        public int Count { get { return items.Count; } }
        public void Add(object item) { items.Add(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
