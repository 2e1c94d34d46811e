/*
 * Snapshot of a parcel's place, status, arrival time, package type and delivery type, used as the
 * type taken by SetMomento. Every field is readonly, so it is filled once by the constructor and
 * can only be read afterwards.
 */
using System;

namespace Lab2_visual.Hranitel
{
    public class Momento
    {
        readonly private ITypeDelivery _type_delivery;
        readonly private IPackageType _type_package;
        readonly private DateTime _time_arrival;
        readonly private StatusParcel _status;
        readonly private PostOffice _place;

        /// <summary>
        /// The time argument is exposed as Date, and the package and delivery types as PackageType
        /// and DeliveryType.
        /// </summary>
        public Momento(PostOffice place, StatusParcel status, DateTime data, IPackageType pack_type, ITypeDelivery type_deliv)
        {
            _place = place;
            _status = status;
            _time_arrival = data;
            _type_package = pack_type;
            _type_delivery = type_deliv;
        }

        public PostOffice Place
        {
            get { return _place; }
        }


        public StatusParcel Status
        {
            get { return _status; }
        }


        public DateTime Date
        {
            get { return _time_arrival; }
        }

        public IPackageType PackageType
        {
            get { return _type_package; }
        }

        public ITypeDelivery DeliveryType
        {
            get { return _type_delivery; }
        }

    }
}
