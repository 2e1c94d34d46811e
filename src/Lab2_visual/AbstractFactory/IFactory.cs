/*
 * Declares a factory that yields both a parcel and a mail object.
 */
namespace Lab2_visual.AbstractFactory
{
    interface IFactory
    {
        IParcel CreateParcel();
        Mail CreateMaile();
    }

}
