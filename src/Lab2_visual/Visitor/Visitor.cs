/*
 * Visitor base class with one overload per parcel kind, each producing a time.
 */
using System;

namespace Lab2_visual.Visitor
{
    public abstract class Visitor
    {
        public abstract DateTime Visit(Parcel parcel);
        public abstract DateTime Visit(ManyParcels aggragate_parcel);
    }
}
