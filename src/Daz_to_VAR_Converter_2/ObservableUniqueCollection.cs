using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Daz_to_VAR_Converter_2
{
    /// <summary>
    /// An ObservableCollection that leaves out an item the comparer finds already there.
    /// </summary>
    public class ObservableUniqueCollection<T> : ObservableCollection<T>
    {
        private readonly IEqualityComparer<T> comparer;

        public ObservableUniqueCollection(IEqualityComparer<T> comparer)
        {
            this.comparer = comparer;
        }

        protected override void InsertItem(int index, T item)
        {
            if (!this.Contains(item, comparer))
            {
                base.InsertItem(index, item);
            }
        }
    }
}
