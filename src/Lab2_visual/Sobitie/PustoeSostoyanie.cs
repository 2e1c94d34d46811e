/*
 * Final state that does nothing when run.
 */
namespace Lab2_visual.Sobitie
{
    class PustoeSostoyanie : ISostoyanie
    {
        public PustoeSostoyanie()
        {
           
        }

        public void SdelatSostoyanie()
        {
            
        }
    }
}
