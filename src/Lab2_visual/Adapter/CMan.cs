/*
 * CMan is an IParcel described by a route, given as from and to place names, and a time, and its
 * only drawing is a diagonal line. Its TimeArrival property is an alias for Time, and both
 * DoPackage and DoDelivery return that same line, so it can be passed to code calling either
 * without separate package or delivery objects. CAdapter wraps an instance to give it a real
 * delivery strategy.
 */
using System;
using System.Windows.Shapes;
using System.Windows.Media;
using Lab2_visual.Visitor;
using Lab2_visual.Sobitie;
using Lab2_visual.Hranitel;


namespace Lab2_visual.Adapter
{
    class CMan : IParcel
    {
        protected DateTime _time_arrival;
        protected StatusParcel _status;
        protected PostOffice _place;

        /// <summary>
        /// Origin and destination names are set once by the constructor; the protected setters let
        /// only subclasses change them afterwards.
        /// </summary>
        public string PlaceFrom { get; protected set; }
        public string PlaceTo { get; protected set; }
        public DateTime Time { get; protected set; }

        /// <summary>
        /// Returns a new Line from (1,1) to (50,50), light steel blue and 3 units thick, on every
        /// call, so each caller gets its own element to put on a canvas.
        /// </summary>
        public Shape Draw()
        {
            return new Line() { Stroke = Brushes.LightSteelBlue, X1 = 1, X2 = 50, Y1 = 1, Y2 = 50, StrokeThickness = 3 };
        }

        #region "Constructors"
        /// <summary>
        /// Stores the route and time; status and place start at their defaults.
        /// </summary>
        public CMan(DateTime time, string place_from, string place_to)
        {
            this.PlaceFrom = place_from;
            this.PlaceTo = place_to;
            this.Time = time;
        }
        #endregion "Constructors"


        #region "IParcel Members"

        /// <summary>
        /// Alias for Time: setting it changes the value a wrapping CAdapter reports as its arrival
        /// time.
        /// </summary>
        public DateTime TimeArrival
        {
            get
            {
                return this.Time;
            }
            set
            {
                this.Time = value;
            }
        }

        public StatusParcel Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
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

        /// <summary>
        /// Package and delivery drawings are the same diagonal line, created fresh for each call.
        /// </summary>
        public Shape DoPackage()
        {
            return Draw();
        }

        public Shape DoDelivery()
        {
            return Draw();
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

        public ITypeDelivery TypeDelivery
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

        #endregion "IParcel Members"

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
