/*
 * List-backed collection whose iterators walk the same list instance, so objects added after
 * CreateIterator are still visited.
 */
using System.Collections.Generic;

namespace Lab2_visual.Iterator
{
    public class Aggregator<TypeObject> : IAggregate<TypeObject>
    {
        List<TypeObject> _list_of_object;

        /// <summary>
        /// object_count only sets the initial capacity; the list starts empty and can grow past it.
        /// </summary>
        public Aggregator(int object_count)
        {
            _list_of_object = new List<TypeObject>(object_count);
        }

        #region IAggregate<TypeObject> Members

        public IIterator<TypeObject> CreateIterator()
        {
            return new Iterator<TypeObject>(_list_of_object);
        }

        #endregion

        public void Add(TypeObject obj)
        {
            _list_of_object.Add(obj);
        }
    }
}
