/*
 * Finds the latest arrival time among all single parcels nested, at any depth, inside an aggregate
 * parcel.
 */
using System;
using Lab2_visual.Iterator;

namespace Lab2_visual.Visitor
{
    class VAggregateParcel : Visitor
    {
        /// <summary>
        /// Running maximum that Packing updates as a side effect and Visit(ManyParcels) resets.
        /// </summary>
        private DateTime _max;
        public override DateTime Visit(Parcel parcel)
        {
            // Single parcels are handled by VOneParcel; this visitor accepts only aggregates.
            throw new NotSupportedException();
        }

        protected DateTime Packing(IParcel parcel_for_packing)
        {
            Parcel p;
            ManyParcels agr;
            if ((p = parcel_for_packing as Parcel) != null)
            {
                if (_max < p.TimeArrival)
                {
                    return _max = p.TimeArrival;
                }
            }
            else
            {
                if ((agr = parcel_for_packing as ManyParcels) != null)
                {
                    IIterator<IParcel> it = agr.GetChild();
                    while (it.HasNext()) Packing(it.Next());
                }
            }
            // Nested items that are neither Parcel nor ManyParcels are skipped. For arrivals at
            // 10:00 and 12:00, plus a nested 11:00, the result is 12:00.
            return _max;
        }

        public override DateTime Visit(ManyParcels aggragate_parcel)
        {
            // Reset per visit; an aggregate holding no single parcels yields DateTime.MinValue.
            _max = DateTime.MinValue;
            return Packing(aggragate_parcel);
        }
    }
}
