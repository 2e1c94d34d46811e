/*
 * Factory method producing a train-delivered Parcel in HardPackage through Parcel's full
 * constructor.
 */
using System;
using Lab2_visual.PackageType;

namespace Lab2_visual.FactoryMethod
{
    class HParcel : IFactory
    {
        public IParcel CreateParcel()
        {
            return new Parcel(default(DateTime), StatusParcel.StatusParcelArrive, null, new ByTrain(), new HardPackage());
        }
    }
}
