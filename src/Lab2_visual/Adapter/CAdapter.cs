/*
 * Adapts a CMan so it can be handled wherever an IParcel is expected: drawing the package
 * delegates to the wrapped man's Draw, and the arrival time reads the man's Time. Status and place
 * live in the adapter's own fields rather than on the wrapped object, and delivery is drawn by the
 * strategy supplied at construction.
 */
using System;
using System.Windows.Shapes;
using Lab2_visual.Visitor;
using Lab2_visual.Sobitie;
using Lab2_visual.Hranitel;

namespace Lab2_visual.Adapter
{
    class CAdapter : IParcel
    {
        /// <summary>
        /// Delivery strategy used by DoDelivery; it can be replaced later through the TypeDelivery
        /// property.
        /// </summary>
        ITypeDelivery _type_delivery;
        protected CMan _man;
        protected StatusParcel _status_parcel;
        protected PostOffice _place;
        /// <summary>
        /// Both arguments are stored as given; a null man makes DoPackage and TimeArrival throw,
        /// and a null strategy makes DoDelivery throw.
        /// </summary>
        public CAdapter(CMan man, ITypeDelivery type_del)
        {
            _type_delivery = type_del;
            _man = man;
        }

        #region "IParcel Members"
        public Shape DoPackage()
        {
            return _man.Draw();
        }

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
        /// Reads through to the wrapped man's Time on each access, so it reflects later changes
        /// made to that man.
        /// </summary>
        public DateTime TimeArrival
        {
            get
            {
                return _man.Time;
            }
            set
            {
            }
        }

        /// <summary>
        /// Kept on the adapter only; the wrapped CMan's own Status is not read or changed.
        /// </summary>
        public StatusParcel Status
        {
            get
            {
                return _status_parcel;
            }
            set
            {
                _status_parcel = value; 
            }
        }

        public PostOffice Place
        {
            get
            {
                return _place;
            }
            set
            {
                _place = value;
            }
        }

        public Shape DoDelivery()
        {
            return _type_delivery.DoDelivery();
        }

        public IPackageType TypePackage
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion IParcel Members

        public ISostoyanie State
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void RunState()
        {
            throw new NotImplementedException();
        }

        public void SetMomento(Momento moment)
        {
            throw new NotImplementedException();
        }

        public DateTime Accept(Visitor.Visitor visitor)
        {
            throw new NotImplementedException();
        }
    }
}
