/*
 * Holds four colored post offices and connects them to one or more views. The constructor builds
 * each office with a shared mediator and keys it by color name, then registers every office with
 * that mediator. A view first calls BeginInitView, which stores the view and gives it the color
 * names, and then DisplayPostOffices, which draws the offices. After that, parcels move between
 * the offices' collections through AddParcel, SentParcel and RemoveParcel, and SentParcel animates
 * each move on every registered view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Lab2_visual.Command;
using System.Collections.ObjectModel;

namespace Lab2_visual.MVC
{
    class ConcreteModel : IModel
    {
        /// <summary>
        /// Color name to office; the keys match the entries in _colors one for one.
        /// </summary>
        private Dictionary<string, PostOffice> _post_offices;
        private ObservableCollection<string> _colors;
        /// <summary>
        /// Views registered by BeginInitView; SentParcel runs a draw command on each of them.
        /// </summary>
        private List<IView> _views;

        public ConcreteModel()
        {
            _post_offices = new Dictionary<string, PostOffice>(5);
            _colors = new ObservableCollection<string>();
            _views = new List<IView>(2);
            // One mediator is shared by all offices, so a send from any office can reach any other
            // office by color.
            Mediator.Mediator posrednik = new Mediator.Mediator();
            // The positions are the rectangles' left and top coordinates, placing the four offices
            // in a two-by-two grid at x 100 or 500 and y 100 or 400.
            _post_offices.Add("Red", new PostOffice(Brushes.Red, 100, 100, posrednik));
            _colors.Add("Red");
            _post_offices.Add("Black", new PostOffice(Brushes.Black, 500, 100, posrednik));
            _colors.Add("Black");
            _post_offices.Add("DarkBlue", new PostOffice(Brushes.DarkBlue, 100, 400, posrednik));
            _colors.Add("DarkBlue");
            _post_offices.Add("DarkGreen", new PostOffice(Brushes.DarkGreen, 500, 400, posrednik));
            _colors.Add("DarkGreen");
            // Registration with the mediator happens only after all four offices exist.
            foreach (KeyValuePair<string, PostOffice> po in _post_offices)
            {
                posrednik.Add(po.Key, po.Value);
            }
        }
        public void BeginInitView(IView view)
        {
            _views.Add(view);
            view.InitControls(_colors);
        }

        public void DisplayPostOffices(IView view, MouseButtonEventHandler mouse_down)
        {
            foreach (KeyValuePair<string, PostOffice> po in _post_offices)
            {
                // The handler is attached on each call, so calling this twice for the same handler
                // makes it fire twice per click.
                po.Value.VisualPresentation.MouseDown += mouse_down;
                view.PlaceShapePostOffice(po.Value.VisualClass);
            }
        }

        public void SetParcelCollection(IView view, Shape shape)
        {
            // Offices are matched by shape reference; First throws InvalidOperationException if
            // the shape belongs to no office.
            view.SetParcelCollection(_post_offices.First(po => po.Value.VisualPresentation == shape).Value.Parcels);

        }

        public void AddParcel(IParcel parcel, string color)
        {
            PostOffice po = null;
            // An unknown color is ignored and the parcel is not stored anywhere.
            if (_post_offices.TryGetValue(color, out po))
            {
                po.Parcels.Add(parcel);
            }
        }

        public void SentParcel(PostOffice from, IParcel parcel)
        {
            // The parcel leaves the source collection before the animation runs and joins the
            // destination collection only after every view's command has executed. parcel.Place
            // must be set, because it supplies the destination shape.
            from.Parcels.Remove(parcel);
            foreach (IView v in _views)
            {
                CommandDrawSent command = new CommandDrawSent(v, parcel, from.VisualPresentation, parcel.Place.VisualPresentation);
                command.execute();
            }
            parcel.Place.Parcels.Add(parcel);
        }

        public void RemoveParcel(PostOffice office, IParcel parcel)
        {
            office.Parcels.Remove(parcel);
        }

        public Object GetPostOffice(string color)
        {
            PostOffice po = null;
            // Returns null for an unknown color, unlike the Shape overload, which throws.
            if (_post_offices.TryGetValue(color, out po)) return po;
            else return null;
        }

        public Object GetPostOffice(Shape shape)
        {
            return _post_offices.First(p => p.Value.VisualPresentation == shape).Value;
        }

        public void AddParcel(IParcel parcel, PostOffice office)
        {
            office.Parcels.Add(parcel);
        }
    }
}
