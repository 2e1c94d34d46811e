/*
 * Declares a state object whose single action a parcel's RunState calls.
 */
namespace Lab2_visual.Sobitie
{
    public interface ISostoyanie
    {
        void SdelatSostoyanie();
    } 
}
