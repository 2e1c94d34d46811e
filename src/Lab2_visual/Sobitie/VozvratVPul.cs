/*
 * Returns a finished parcel to the shared pool and then leaves it in the empty final state.
 */
using Lab2_visual.SingletonAndPool;

namespace Lab2_visual.Sobitie
{
    class VozvratVPul : ISostoyanie
    {
        IParcel _parcel;
        public VozvratVPul(IParcel parcel)
        {
            _parcel = parcel;
        }
        public void SdelatSostoyanie()
        {
            // Pool.Instance() creates a default ten-parcel pool if none exists yet.
            Pool.Instance().ReturnToPool(_parcel);
            _parcel.State = new PustoeSostoyanie();
        }
    }
}
