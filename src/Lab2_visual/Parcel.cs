/*
 * Defines the parcel status, package and delivery enums and a single parcel that hands its packing
 * and delivery drawing to strategy objects and its state action to a state object. A snapshot can
 * copy out five values and restore them later through SetMomento.
 */
using System;
using System.Windows.Shapes;

namespace Lab2_visual
{
    /// <summary>
    /// Статусы посылок
    /// </summary>
    public enum StatusParcel
    {
        StatusParcelOnWay,
        StatusParcelArrive, 
        StatusParcelNotInit
    }

    /// <summary>
    /// Типы посылок
    /// </summary>
    public enum TypePackage
    {
        Hard, 
        Light,
        Normal
    }

    /// <summary>
    /// Типы доставки
    /// </summary>
    public enum TypeDelivery
    {
        ByAirPlain,
        ByTrain,
        ByCar,
        ByShip
    }

    /// <summary>
    /// Создание одиночной посылки
    /// </summary>
    public class Parcel : IParcel
    {
        #region Fields
        private ITypeDelivery _type_delivery;
        private IPackageType _type_package;
        private DateTime _time_arrival;
        private StatusParcel _status;
        private PostOffice _place;
        #endregion

        #region Properties
        public DateTime TimeArrival
        {
            get { return _time_arrival; }
            set { _time_arrival = value; }
        }

        public StatusParcel Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public PostOffice Place
        {
            get { return _place; }
            set { _place = value; }
        }

        public IPackageType TypePackage
        {
            get { return _type_package; }
            set { _type_package = value; }
        }

        /// <summary>
        /// Assigning null is ignored, so a state cannot be cleared once set; it stays null until
        /// the first assignment.
        /// </summary>
        public Sobitie.ISostoyanie State
        {
            get { return _sostoyanie; }
            set
            {
                if (value != null)
                {
                    _sostoyanie = value;
                }
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Осуществить доставку 
        /// </summary>
        public Shape DoDelivery()
        {
            return _type_delivery.DoDelivery();
        }

        /// <summary>
        /// Needs State to have been set first, since the call goes straight to the stored state
        /// object.
        /// </summary>
        public void RunState()
        {
            _sostoyanie.SdelatSostoyanie();
        }

        /// <summary>
        /// Упаковать посылку 
        /// </summary>
        public Shape DoPackage()
        {
            // Needs a package strategy; the one-argument constructor leaves it null until
            // TypePackage is set.
            return _type_package.DoPackage();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Everything else keeps its default: a zero DateTime, status StatusParcelOnWay (value 0),
        /// and no place, package or state.
        /// </summary>
        public Parcel(ITypeDelivery type_delivery)
        {
            _type_delivery = type_delivery;
        }

        public Parcel(DateTime time_arrival, StatusParcel status, PostOffice place, ITypeDelivery type_delivery, IPackageType package_type)
        {
            _time_arrival = time_arrival;
            _status = status;
            _place = place;
            _type_delivery = type_delivery;
            _type_package = package_type;
        }
        #endregion

        public ITypeDelivery TypeDelivery
        {
            get
            {
                return _type_delivery;
            }

            set
            {
                _type_delivery = value;
            }
        }
        /// <summary>
        /// Overwrites place, status, time, package and delivery from the snapshot but leaves State
        /// as it was.
        /// </summary>
        public void SetMomento(Hranitel.Momento moment)
        {
            Status = moment.Status;
            TimeArrival = moment.Date;
            Place = moment.Place;
            TypePackage = moment.PackageType;
            TypeDelivery = moment.DeliveryType;
        }

        /// <summary>
        /// Only Parcel has Save, not IParcel; calling Save and later SetMomento with its result
        /// brings back the same five values.
        /// </summary>
        public Hranitel.Momento Save()
        {
            return new Hranitel.Momento(Place, Status, TimeArrival, TypePackage, TypeDelivery);
        }

        #region Visitor
        /// <summary>
        /// Since this is typed Parcel here, the visitor's Visit overload for Parcel is the one
        /// picked, and the date it returns is passed on.
        /// </summary>
        public DateTime Accept(Visitor.Visitor visitor)
        {
            return visitor.Visit(this);
        }
        #endregion

        private Sobitie.ISostoyanie _sostoyanie;
    }




}
