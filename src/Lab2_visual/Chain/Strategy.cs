/*
 * Immutable pair of per-tick movement steps, in canvas units, which the chain elements use for
 * horizontal and vertical motion.
 */
namespace Lab2_visual.Chain
{
    class Strategy : IStrategy
    {
        int _speed_x;
        int _speed_y;
        public Strategy(int sp_x, int sp_y)
        {
            _speed_x = sp_x;
            _speed_y = sp_y;
        }

        public int SpeedX
        {
            get { return _speed_x; }
        }
        
        public int SpeedY
        {
            get { return _speed_y; }
        }
    }
}
