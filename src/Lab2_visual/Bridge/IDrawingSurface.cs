/*
 * Declares a drawing surface that can draw a given parcel.
 */
using Lab2_visual.Properties;
using System.Windows;
using System.Windows.Controls;

namespace Lab2_visual.Bridge
{
    interface IDrawingSurface
    {
        void DrawParcel(IParcel parcel);
    }
}
