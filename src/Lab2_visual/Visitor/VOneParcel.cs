/*
 * Returns a single parcel's arrival time and rejects aggregates.
 */
using System;

namespace Lab2_visual.Visitor
{
    class VOneParcel : Visitor
    {
        public override DateTime Visit(Parcel parcel)
        {
           return parcel.TimeArrival;
        }

        public override DateTime Visit(ManyParcels aggragate_parcel)
        {
            throw new NotSupportedException();
        }

    }
}
