/*
 * Draws a hard package as a new 70 by 70 silver square, created on each call so every animation
 * gets its own shape.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace Lab2_visual.PackageType
{
    class HardPackage : IPackageType
    {
        virtual public Shape DoPackage()
        {
            return new Rectangle()
            {
                Width = 70d,
                Height = 70d,
                Fill = Brushes.Silver
            };
        }
    }
}
