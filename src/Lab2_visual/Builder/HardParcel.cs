/*
 * Builder producing a Parcel with a fixed arrival time, HardPackage and air delivery; place and
 * status keep Parcel's defaults because those steps are not overridden.
 */
using System;
using Lab2_visual.PackageType;

namespace Lab2_visual.Builder
{
    class HardParcel : Builder
    {
        public HardParcel()
            : base()
        {
            // Starts with no delivery strategy; it stays null until BuildTypeDelivery runs.
            _parcel = new Parcel(null);
        }

        public override void BuildTimeArrival()
        {
            _parcel.TimeArrival = new DateTime(2009, 11, 1);
        }

        public override void BuildTypePackage()
        {
            _parcel.TypePackage = new HardPackage();
        }

        public override void BuildTypeDelivery()
        {
            _parcel.TypeDelivery = new ByAirplane();
        }

        public override IParcel GetResult()
        {
            return _parcel;
        }
    }
}
