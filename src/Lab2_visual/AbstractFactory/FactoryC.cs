/*
 * Abstract factory variant pairing a train-delivered Parcel in LightPackage with train-delivered
 * Mail in HardPackage, both with arrival status, no place and default time.
 */
using System;
using Lab2_visual.PackageType;

namespace Lab2_visual.AbstractFactory
{
    class FactoryC : IFactory
    {
        public IParcel CreateParcel()
        {
            return new Parcel(new ByTrain()) { TimeArrival = default(DateTime), Status = StatusParcel.StatusParcelArrive, Place = null, TypePackage = new LightPackage() };
        }

        public Mail CreateMaile()
        {
            return new Mail(new ByTrain()) { TimeArrival = default(DateTime), Status = StatusParcel.StatusParcelArrive, Place = null, TypePackage = new HardPackage() };
        }
    }
}
