/*
 * Mail is an IParcel that keeps its own arrival time, status, place, delivery strategy and package
 * type in fields exposed through properties. Drawing the delivery is delegated to the delivery
 * strategy object, while drawing the package produces a fixed picture. The abstract factories
 * build it with the one-argument constructor and then assign the other properties through an
 * object initializer.
 */
using System;
using System.Windows.Shapes;
using System.Windows.Media;
using Lab2_visual.Visitor;
using Lab2_visual.Sobitie;
using Lab2_visual.Hranitel;
namespace Lab2_visual.AbstractFactory
{
    class Mail : IParcel
    {
        ITypeDelivery _type_delivery;
        IPackageType _type_package;
        DateTime _time_arrival;
        StatusParcel _status;
        PostOffice _place;

        #region "Constructors"
        /// <summary>
        /// Sets only the delivery strategy; time, status and place stay at their defaults until set
        /// through their properties, and the package type field stays null.
        /// </summary>
        public Mail(ITypeDelivery type_delivery)
        {
            _type_delivery = type_delivery;
        }
      
     
        /// <summary>
        /// Full constructor that stores all five parts exactly as given, with no checks for null.
        /// </summary>
        public Mail(DateTime time_arrival, StatusParcel status, PostOffice place, ITypeDelivery type_delivery, IPackageType package_type)
        {
            _time_arrival = time_arrival;
            _status = status;
            _place = place;
            _type_delivery = type_delivery;
            _type_package = package_type;
        }
        #endregion


        #region IParcel Members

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

        public IPackageType TypePackage
        {
            get
            {
                return _type_package;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns whatever shape the current delivery strategy draws; a null strategy makes this
        /// throw a NullReferenceException.
        /// </summary>
        public Shape DoDelivery()
        {
            return _type_delivery.DoDelivery();
        }

        /// <summary>
        /// Builds a new 163 by 125 rectangle painted with the image at the relative URI mail.jpg,
        /// creating a fresh shape on each call so every caller can place its own copy on a canvas.
        /// </summary>
        public Shape DoPackage()
        {
            Rectangle r = new Rectangle();
            ImageBrush br = new ImageBrush();
            br.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("mail.jpg", System.UriKind.Relative));
            r.Fill = br;
            r.Width = 163;
            r.Height = 125;

            return r;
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
