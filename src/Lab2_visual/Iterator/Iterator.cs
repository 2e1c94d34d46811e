/*
 * Forward-only cursor over a list shared with its Aggregator: HasNext compares the index with the
 * current count, and Next returns the element there and then advances.
 */
using System.Collections.Generic;

namespace Lab2_visual.Iterator
{
    class Iterator<TypeObject> : IIterator<TypeObject>
    {
        private List<TypeObject> _list_of_objects;
        private int _index;

        public Iterator(List<TypeObject> list_of_object)
        {
            _list_of_objects = list_of_object;
        }

        #region "IIterator<TypeObject> Members"

        public bool HasNext()
        {
            return _index < _list_of_objects.Count;
        }

        /// <summary>
        /// Calling Next when HasNext is false makes the List indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public TypeObject Next()
        {
            return _list_of_objects[_index++];
        }
        /// <summary>
        /// Removes from the shared list itself, so the aggregator and other iterators see the
        /// removal; the index does not change.
        /// </summary>
        public void Remove(TypeObject object_for_remove)
        {
            _list_of_objects.Remove(object_for_remove);
        }
        #endregion
    }
}
