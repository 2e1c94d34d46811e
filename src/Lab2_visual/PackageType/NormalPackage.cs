/*
 * Draws a normal package as a new dark-violet-filled triangle, 100 wide and 50 high, built from
 * three polyline points on each call.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace Lab2_visual.PackageType
{
    class NormalPackage : IPackageType
    {
        virtual public Shape DoPackage()
        {
            return new Polyline()
            {
                Points = { new Point(50, 0), new Point(0, 50), new Point(100, 50) },
                Fill = Brushes.DarkViolet,
            };
        }
    }
}
