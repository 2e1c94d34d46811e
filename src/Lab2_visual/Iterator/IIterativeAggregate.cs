/*
 * Declares a generic aggregate that takes items and hands out an iterator, plus that iterator's
 * HasNext, Next and Remove operations.
 */
namespace Lab2_visual.Iterator
{
    interface IAggregate<TypeObject>
    {
        IIterator<TypeObject> CreateIterator();

        void Add(TypeObject obj);
    }

    public interface IIterator<TypeObject>
    {
        bool HasNext();

        void Remove(TypeObject object_for_remove);

        TypeObject Next();
    }
}
