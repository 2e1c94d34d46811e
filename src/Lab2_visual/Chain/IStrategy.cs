/*
 * Exposes two read-only integer values, SpeedX and SpeedY.
 */
namespace Lab2_visual.Chain
{
    public interface IStrategy
    {
        int SpeedX { get; }

        int SpeedY { get; }
    }
}
