/*
 * Declares a factory whose single method returns an IParcel.
 */
namespace Lab2_visual.FactoryMethod
{
    interface IFactory
    {
        IParcel CreateParcel();
    }
}
