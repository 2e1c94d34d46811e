/*
 * Console drawing surface that writes two Russian lines per parcel: whether it is a single Parcel
 * or anything else, reported as many parcels, and then which of the three package types it
 * carries, or an unknown-parcel message.
 */
using System;

namespace Lab2_visual.Bridge
{
    class DrawingConsole : IDrawingSurface
    {
        #region "IDrawingSurface Members"

        public void DrawParcel(IParcel parcel)
        {
            if (parcel is Parcel)
                Console.WriteLine("Одна посылка.");
            else
                Console.WriteLine("Много посылок.");
                
            // The type checks run in the order hard, light, normal; a null package type matches
            // none of them and prints the unknown message.
            if (parcel.TypePackage is PackageType.HardPackage)
                Console.WriteLine("Хорошо упакованная посылка.");
            else
            if (parcel.TypePackage is PackageType.LightPackage)
                Console.WriteLine("Посылка в лёгкой упаковке.");
                else
            if (parcel.TypePackage is PackageType.NormalPackage)
                Console.WriteLine("Посылка в нормальной упаковке.");
                else 
                Console.WriteLine("Неизвестная посылка.");

        }
        #endregion "IDrawingSurface Members"
    }
}
