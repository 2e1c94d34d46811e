/*
 * A group parcel holds child parcels in an Aggregator and has its own delivery type, package type,
 * arrival time, status and place. Drawing goes to the assigned package and delivery objects.
 * Children are added through AddChildren, listed through a new iterator from GetChild, and removed
 * through a single iterator created in the constructor. State, RunState and SetMomento throw
 * NotSupportedException, so state and memento calls must not reach a group. Accept hands the group
 * to the visitor, which returns a DateTime.
 */
using System;
using System.Windows.Shapes;
using Lab2_visual.Visitor;
using Lab2_visual.Iterator;
using Lab2_visual.Sobitie;
using Lab2_visual.Hranitel;

namespace Lab2_visual
{
    public class ManyParcels : IParcel
    {
        private ITypeDelivery _type_delivery;
        private IPackageType _type_package;
        private DateTime _time_arrival;
        private StatusParcel _status;
        private PostOffice _place;

        protected Aggregator<IParcel> _parcels;
        /// <summary>
        /// Created once in the constructor and reused for every Remove call.
        /// </summary>
        protected IIterator<IParcel> _iter_for_remove;

        public DateTime TimeArrival
        {
            get => _time_arrival;
            set => _time_arrival = value;
        }
        public StatusParcel Status
        {
            get => _status;
            set => _status = value;
        }
        public PostOffice Place
        {
            get => _place;
            set => _place = value;
        }

        public IPackageType TypePackage
        {
            get => _type_package;
            set => _type_package = value;
        }

        public ManyParcels(int parcels_count)
        {
            // parcels_count is passed unchanged to the Aggregator constructor.
            _parcels = new Aggregator<IParcel>(parcels_count);
            _iter_for_remove = _parcels.CreateIterator();

            // Arrival starts at DateTime.MinValue and status at StatusParcelNotInit; the delivery
            // and package types stay null.
            this.TimeArrival = new DateTime();
            this.Place = null;
            this.Status = StatusParcel.StatusParcelNotInit;
        }

        public Shape DoPackage()
        {
            // Throws NullReferenceException until TypePackage has been assigned; DoDelivery
            // likewise needs TypeDelivery.
            return _type_package.DoPackage();
        }

        public Shape DoDelivery()
        {
            return _type_delivery.DoDelivery();
        }

        public IIterator<IParcel> GetChild()
        {
            return _parcels.CreateIterator();
        }

        public void Remove(IParcel item_for_remove)
        {
            _iter_for_remove.Remove(item_for_remove);
        }

        public void AddChildren(IParcel parcel)
        {
            _parcels.Add(parcel);
        }

        public ITypeDelivery TypeDelivery
        {
            get => _type_delivery;
            set => _type_delivery = value;
        }

        public ISostoyanie State
        {
            get => throw new NotSupportedException();

            set => throw new NotSupportedException();
        }

        public void RunState()
        {
            throw new NotSupportedException();
        }

        public void SetMomento(Momento moment)
        {
            throw new NotSupportedException();
        }

        public DateTime Accept(Visitor.Visitor visitor)
        {
            return visitor.Visit(this);
        }
    }
}
