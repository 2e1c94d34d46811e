/*
 * Simple factory that always builds a train-delivered Parcel with arrival status, no place and a
 * default arrival time, and then chooses its package type from the enum value.
 */
using System;
using Lab2_visual.PackageType;

namespace Lab2_visual.Factory
{
    class Factory
    {
        public IParcel CreateParcelWithPackage(TypePackage tp)
        {
            IParcel parcel = new Parcel(new ByTrain())
            {
                TimeArrival = default(DateTime),
                Status = StatusParcel.StatusParcelArrive,
                Place = null
            };

            // An enum value matched by no case leaves TypePackage unassigned and throws nothing,
            // unlike ConcreteController.CreateAndAdd, which throws for unknown values.
            switch (tp)
            {
                case TypePackage.Light:
                    {
                        parcel.TypePackage = new LightPackage();
                        break;
                    }
                case TypePackage.Hard:
                    {
                        parcel.TypePackage = new HardPackage();
                        break;
                    }
                case TypePackage.Normal:
                    {
                        parcel.TypePackage = new NormalPackage();
                        break;
                    }
            }

            return parcel;
        }
    }
}
